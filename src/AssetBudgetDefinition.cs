/*
 * Wraps the base class's insert, update and delete of an asset budget definition in named database
 * transactions, committing when the inner step succeeds and rolling back when it fails or throws.
 * Three obsolete methods forward to Add, Update and Delete so that older callers keep working.
 * Each method returns a Result that carries errors from both the step and any rollback.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;




namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// Define Welririx.AssetManagement.AssetAnalysis.AssetBudgetDefinition
	/// </summary>
	/// <remarks>
	/// NOTE: V2.0.0 api compatible method calls have been added below and require an exact match of parameters.  
	/// These methods have been deprecated in lieu of more generic inherited methods.  These v2.0.0 api compatible
	/// methods call the new, more generic virtual methods.
	/// </remarks>
	[System.Serializable]
	public class AssetBudgetDefinition : AssetBudgetDefinitionBase, AssetAnalysis.IAssetBudgetDefinition
	{
    
		public AssetBudgetDefinition() : base()
		{
		}
    
		public AssetBudgetDefinition(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}



	
		#region V2.0.0 api compatible methods

		[System.Obsolete("This method has been deprecated, use the Add method")]
		public Result AddAssetBudgetDefinition()
		{
			Result result = Result.Success;
			// The outcome of Add is combined into a starting Success result, so any error from Add
			// is what the caller gets back.
			result += this.Add();
			return result;
		}

		[System.Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateAssetBudgetDefinition()
		{
			Result result = Result.Success;
			result += this.Update();
			return result;
		}

		[System.Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteAssetBudgetDefinition()
		{
			Result result = Result.Success;
			result += this.Delete();
			return result;
		}
		#endregion

		public override Result Add()
		{
			Result result = Result.Success;
			// The same transaction name must be passed to the commit and the rollback below;
			// Update and Delete follow this pattern with their own names.
			result = BeginTransaction("A_1141_9075");
			// If the transaction cannot start, AddInternal is never called and the failure from
			// BeginTransaction is returned.
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess) 
					{
						// On success, the commit result replaces the inner result, so a failed
						// commit is what the caller sees.
						result = CommitTransaction("A_1141_9075");
					} 
					else 
					{
						// += keeps the inner failure and appends any rollback error.
						result += RollBackTransaction("A_1141_9075");
					}
				} 
				catch (Exception e) 
				{
					result += RollBackTransaction("A_1141_9075");
					// An exception from AddInternal or the commit becomes an error Result with
					// code 9075999 instead of propagating; Update uses 9075998 and Delete uses
					// 9075997.
					result += new Result(9075999, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1141_9075");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess) 
					{
						result = CommitTransaction("U_1141_9075");
					} 
					else 
					{
						result += RollBackTransaction("U_1141_9075");
					}
				} 
				catch (Exception e) 
				{
					result += RollBackTransaction("U_1141_9075");
					result += new Result(9075998, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1141_9075");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess) 
					{
						result = CommitTransaction("D_1141_9075");
					} 
					else 
					{
						result += RollBackTransaction("D_1141_9075");
					}
				} 
				catch (Exception e) 
				{
					result += RollBackTransaction("D_1141_9075");
					result += new Result(9075997, ResultSeverity.Error, e);
				}
			}
			return result;
		}


	}
}
