/*
 * Wraps the inherited add, update and delete operations of this record in a named transaction
 * each. Add, Update and Delete each begin their own transaction, run the matching Internal method,
 * commit on success, and otherwise roll back. A thrown exception also triggers a rollback and adds
 * a numbered error that carries the exception. DeleteResultIndex just forwards to Delete.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.AssetAnalysis
{

	[Serializable()]
	public class NeedsAnalysisResultIndex : Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultIndexBase, INeedsAnalysisResultIndex
	{
		public NeedsAnalysisResultIndex() : base() { }

		/// <summary>
		/// Deserialization constructor; restoring state is left entirely to the base class.
		/// </summary>
		public NeedsAnalysisResultIndex(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public Result DeleteResultIndex()
		{
			Result oResult = Result.Success;
			oResult = Delete();
			return oResult;
		}

		public override Result Add()
		{
			Result oResult = Result.Success;
			// If the transaction cannot start, no Internal method runs and that failure is
			// returned as is.
			oResult = BeginTransaction("A_1141_9035");
			if( oResult.IsSuccess )
			{
				try
				{
					oResult = AddInternal();
					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction("A_1141_9035");
					}
					else
					{
						// Using += keeps the original failure and adds the rollback outcome to it.
						oResult += RollBackTransaction("A_1141_9035");
					}
				}
				catch( Exception e )
				{
					oResult += RollBackTransaction("A_1141_9035");
					// Codes 2031, 2032 and 2033 mark which of add, update or delete threw.
					oResult += new Result(2031, ResultSeverity.Unknown, e);
				}
			}
			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1141_9035");
			if( oResult.IsSuccess )
			{
				try
				{
					oResult = UpdateInternal();
					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction("U_1141_9035");
					}
					else
					{
						oResult += RollBackTransaction("U_1141_9035");
					}
				}
				catch( Exception e )
				{
					oResult += RollBackTransaction("U_1141_9035");
					oResult += new Result(2032, ResultSeverity.Unknown, e);
				}
			}
			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1141_9035");
			if( oResult.IsSuccess )
			{
				try
				{
					// The flag is turned off before DeleteInternal runs and is not restored
					// afterwards.
					ProcessCollectionsRecursively = false;
					oResult = DeleteInternal();
					if( oResult.IsSuccess )
					{
						oResult = CommitTransaction("D_1141_9035");
					}
					else
					{
						oResult += RollBackTransaction("D_1141_9035");
					}
				}
				catch( Exception e )
				{
					oResult += RollBackTransaction("D_1141_9035");
					oResult += new Result(2033, ResultSeverity.Unknown, e);
				}
			}
			return oResult;
		}

	}
}
