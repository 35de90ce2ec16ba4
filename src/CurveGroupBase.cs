using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// Base class for Welririx.AssetManagement.AssetAnalysis.CurveGroup
	/// </summary>
	/// <remarks>
	/// CURVEGROUP
	/// </remarks> 
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CurveGroupBase : Welririx.Core.ComponentCode, ICurveGroupBase 
	{
		#region Private Members.
		
		private CurveGroupBaseData _curveGroupBaseData = new CurveGroupBaseData();
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		#endregion
					
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public CurveGroupBase()
		{
			// Set the table and field name properties.
			base.Init("CURVEGROUP", "CurveGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			// m_data may be a surrogate for other data stores.
			_componentCodeData = _curveGroupBaseData;
			this.SetDefaultValues();		
		}

		/// <summary>
		/// Constructor for serializable interface.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public CurveGroupBase(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{	
			// Set the table and field name properties.
			base.Init("CURVEGROUP", "CurveGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			// m_data may be a surrogate for other data stores.
			_componentCodeData = _curveGroupBaseData;
			this.SetDefaultValues();		
		}

		#endregion

		#region Public Properties and Methods

		/// <summary>
		/// Determines if this instance is effective. Checks the EffectiveDate and 
		/// the ExpireDate fields (if they are set) against the current system date to 
		/// determine if the record is currently effective or not.
		/// </summary>
		/// <value><c>true</c> if this instance is effective; otherwise, <c>false</c>.</value>
		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault && this.ExpireDate.Date < System.DateTime.Now.Date)
				{
					return false;
				}

				if (this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault)
				{
					return true;
				}

				return this.EffectiveDate.Date <= System.DateTime.Now.Date;
			}
		}
		/// <summary>
		/// Gets the name of the system license this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
			   return "Asset Analysis";
			}
		}
		/// <summary>
		/// Gets the underlying data store.
		/// </summary>
		/// <value>The underlying data store.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientAndServer)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return (IComponentData) _curveGroupBaseData;
			}
		} // property
		
		///<summary>
		/// Carries out the business rules for checking if the required properties have all been set.
		/// </summary>
		/// <returns>The result of this operation (true = success, false = failure). </returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			
			result = base.CheckAllRequired();
			return result;
		}

		/// <summary>
		/// Carries out the business rules for any children collections within this component.
		/// </summary>
		/// <returns>The result of testing the rule.</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			result = base.CheckChildrenInDatabase();
						
			return result;
		}		
	
		/// <summary>
		/// Returns the value of the property by name.
		/// </summary>
		/// <param name="name">The property name to retrieve.</param>
		/// <returns>The value represented by the name.</returns>
		public override Object GetDataValue(string name)
		{
			Object oValue = null;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
					
					if (base.CanAutoLoad(name))
						this.LoadByKey();

					oValue = _curveGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					
					if (base.CanAutoLoad(name))
						this.LoadByKey();

					oValue = _curveGroupBaseData.ADDDTTM;
					break;
				case "CODE":
					
					oValue = _curveGroupBaseData.CODE;
					break;
				case "DESCRIPT":
					
					if (base.CanAutoLoad(name))
						this.LoadByKey();

					oValue = _curveGroupBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					
					if (base.CanAutoLoad(name))
						this.LoadByKey();

					oValue = _curveGroupBaseData.EFFDATE;
					break;
				case "EXPDATE":
					
					if (base.CanAutoLoad(name))
						this.LoadByKey();

					oValue = _curveGroupBaseData.EXPDATE;
					break;
				case "MODBY":
					
					if (base.CanAutoLoad(name))
						this.LoadByKey();

					oValue = _curveGroupBaseData.MODBY;
					break;
				case "MODDTTM":
					
					if (base.CanAutoLoad(name))
						this.LoadByKey();

					oValue = _curveGroupBaseData.MODDTTM;
					break;
				default:
					
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		} // GetDataValue

		/// <summary>
		/// Gets the collection of relationships for the current table.
		/// </summary>
		/// <param name="oFKRelationships">A reference to a RelationPool to fill with
		/// table relationship definitions.</param>
		/// <returns>The result of attempting to fill the collection.</returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
		
			return oResult;
		}		
	
		/// <summary>
		/// Gets the table definition.
		/// </summary>
		/// <param name="oTable">A reference to a SchemaTable instance to pass out to the caller.</param>
		/// <returns>The result of retrieving a table schema.</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						SchemaTable schemaTable = new SchemaTable();
						schemaTable.Name = "CURVEGROUP";
						schemaTable.Owner = "AssetManagement_AssetAnalysis";
						schemaTable.CommonID = "CurveGroup";
						schemaTable.ProductFamily = "AssetManagement.AssetAnalysis";
						schemaTable.HasNullRec = true;
						schemaTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.CurveGroup";
						schemaTable.TableType = TableType.Code | TableType.Relational;
						
						SchemaColumn scADDBY = new SchemaColumn();
						scADDBY.Name = "ADDBY";
						scADDBY.CommonID = "AddedBy";
						scADDBY.DataType = "V";
						scADDBY.ParentObject = schemaTable;
						scADDBY.Length = 30;
						scADDBY.UseSearchOrder = 0;
						scADDBY.ShowSearchOrder = 0;
						scADDBY.DefaultValue = "";
						scADDBY.HasCheckConstraint = false;
						schemaTable.Columns.Add("ADDBY", scADDBY);						
						
						SchemaColumn scADDDTTM = new SchemaColumn();
						scADDDTTM.Name = "ADDDTTM";
						scADDDTTM.CommonID = "AddedDateTime";
						scADDDTTM.DataType = "T";
						scADDDTTM.ParentObject = schemaTable;
						scADDDTTM.Length = 0;
						scADDDTTM.UseSearchOrder = 0;
						scADDDTTM.ShowSearchOrder = 0;
						scADDDTTM.DefaultValue = "GETDATE()";
						scADDDTTM.HasCheckConstraint = false;
						schemaTable.Columns.Add("ADDDTTM", scADDDTTM);						
						
						SchemaColumn scCODE = new SchemaColumn();
						scCODE.Name = "CODE";
						scCODE.CommonID = "Code";
						scCODE.DataType = "V";
						scCODE.ParentObject = schemaTable;
						scCODE.Length = 10;
						scCODE.UseSearchOrder = 1;
						scCODE.ShowSearchOrder = 1;
						scCODE.DefaultValue = "";
						scCODE.HasCheckConstraint = false;
						scCODE.Key = "PRIMARY";
						schemaTable.PrimaryKeyColl.Add("CODE");
						schemaTable.Columns.Add("CODE", scCODE);						
						
						SchemaColumn scDESCRIPT = new SchemaColumn();
						scDESCRIPT.Name = "DESCRIPT";
						scDESCRIPT.CommonID = "Description";
						scDESCRIPT.DataType = "V";
						scDESCRIPT.ParentObject = schemaTable;
						scDESCRIPT.Length = 300;
						scDESCRIPT.UseSearchOrder = 2;
						scDESCRIPT.ShowSearchOrder = 2;
						scDESCRIPT.DefaultValue = "";
						scDESCRIPT.HasCheckConstraint = false;
						schemaTable.Columns.Add("DESCRIPT", scDESCRIPT);						
						
						SchemaColumn scEFFDATE = new SchemaColumn();
						scEFFDATE.Name = "EFFDATE";
						scEFFDATE.CommonID = "EffectiveDate";
						scEFFDATE.DataType = "T";
						scEFFDATE.ParentObject = schemaTable;
						scEFFDATE.Length = 0;
						scEFFDATE.UseSearchOrder = 0;
						scEFFDATE.ShowSearchOrder = 3;
						scEFFDATE.DefaultValue = "";
						scEFFDATE.HasCheckConstraint = false;
						schemaTable.Columns.Add("EFFDATE", scEFFDATE);						
						
						SchemaColumn scEXPDATE = new SchemaColumn();
						scEXPDATE.Name = "EXPDATE";
						scEXPDATE.CommonID = "ExpireDate";
						scEXPDATE.DataType = "T";
						scEXPDATE.ParentObject = schemaTable;
						scEXPDATE.Length = 0;
						scEXPDATE.UseSearchOrder = 0;
						scEXPDATE.ShowSearchOrder = 4;
						scEXPDATE.DefaultValue = "";
						scEXPDATE.HasCheckConstraint = false;
						schemaTable.Columns.Add("EXPDATE", scEXPDATE);						
						
						SchemaColumn scMODBY = new SchemaColumn();
						scMODBY.Name = "MODBY";
						scMODBY.CommonID = "LastModifiedBy";
						scMODBY.DataType = "V";
						scMODBY.ParentObject = schemaTable;
						scMODBY.Length = 30;
						scMODBY.UseSearchOrder = 0;
						scMODBY.ShowSearchOrder = 0;
						scMODBY.DefaultValue = "";
						scMODBY.HasCheckConstraint = false;
						schemaTable.Columns.Add("MODBY", scMODBY);						
						
						SchemaColumn scMODDTTM = new SchemaColumn();
						scMODDTTM.Name = "MODDTTM";
						scMODDTTM.CommonID = "LastModifiedDateTime";
						scMODDTTM.DataType = "T";
						scMODDTTM.ParentObject = schemaTable;
						scMODDTTM.Length = 0;
						scMODDTTM.UseSearchOrder = 0;
						scMODDTTM.ShowSearchOrder = 0;
						scMODDTTM.DefaultValue = "";
						scMODDTTM.HasCheckConstraint = false;
						schemaTable.Columns.Add("MODDTTM", scMODDTTM);						
						m_SchemaTable = schemaTable; 
					}
				}
			} // if table is not already initialised
			oTable = m_SchemaTable;
			return result;
		}		
		
		/// <summary>
		/// Gets the child table name based on the property passed in.
		/// </summary>
		/// <param name="sFKCommonID">The name of the CommonID in a FK relationship.</param>
		/// <returns>Always null; this table has no child collections.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		
		/// <summary>
		/// Gets the schema.
		/// </summary>
		/// <param name="oTable">The O table.</param>
		/// <returns></returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			
			oTable = null;
			result = GetSchemaTable(out oTable);
			
			if (result == Welririx.Core.Result.Success)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return result;
		}
		
		/// <summary>
		/// Sets the value of the given property.
		/// </summary>
		/// <param name="name">The name of the property to set.</param>
		/// <param name="value">The value to assign.</param>
		/// <returns>The result of the assignment.</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			
			switch(name.ToUpper())
			{
				case "ADDBY":

					if (base.CanAutoLoad(name))
						this.LoadByKey();

					if (value is string)
					{
						if((string) value != _curveGroupBaseData.ADDBY)
						{
							_curveGroupBaseData.SetDirty("ADDBY");
							_curveGroupBaseData.ADDBY = (string) value;
							this.InternalOnPropertyChanged("ADDBY", _curveGroupBaseData.ADDBY);
						}
					
						if (Component.IsEmptyValue(value))
						{
							_curveGroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_curveGroupBaseData.SetNotNull("ADDBY");
						}
					}
					else 
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[3] {name, "System.String", System.Convert.ToString(value)})); 
					}

					break;
				case "ADDDTTM":

					if (base.CanAutoLoad(name))
						this.LoadByKey();

					if (value is System.DateTime)
					{
						if((System.DateTime) value != _curveGroupBaseData.ADDDTTM)
						{
							_curveGroupBaseData.SetDirty("ADDDTTM");
							_curveGroupBaseData.ADDDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("ADDDTTM", _curveGroupBaseData.ADDDTTM);
						}
					
						if (Component.IsEmptyValue(value))
						{
							_curveGroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_curveGroupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else 
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[3] {name, "System.DateTime", System.Convert.ToString(value)})); 
					}

					break;
				case "CODE":

					if (value is string)
					{
						if((string) value != _curveGroupBaseData.CODE)
						{
							_curveGroupBaseData.SetDirty("CODE");
							
							base.IsValid = false;
							base.IsLoaded = false;
							
							_curveGroupBaseData.CODE = (string) value;
							this.NotifyParent();

							this.InternalOnPropertyChanged("CODE", _curveGroupBaseData.CODE);
						}
					
						if (Component.IsEmptyValue(value))
						{
							_curveGroupBaseData.SetNull("CODE");
						}
						else
						{
							_curveGroupBaseData.SetNotNull("CODE");
						}
					}
					else 
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[3] {name, "System.String", System.Convert.ToString(value)})); 
					}

					break;
				case "DESCRIPT":

					if (base.CanAutoLoad(name))
						this.LoadByKey();

					if (value is string)
					{
						if((string) value != _curveGroupBaseData.DESCRIPT)
						{
							_curveGroupBaseData.SetDirty("DESCRIPT");
							_curveGroupBaseData.DESCRIPT = (string) value;
							this.InternalOnPropertyChanged("DESCRIPT", _curveGroupBaseData.DESCRIPT);
						}
					
						if (Component.IsEmptyValue(value))
						{
							_curveGroupBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_curveGroupBaseData.SetNotNull("DESCRIPT");
						}
					}
					else 
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[3] {name, "System.String", System.Convert.ToString(value)})); 
					}

					break;
				case "EFFDATE":

					if (base.CanAutoLoad(name))
						this.LoadByKey();

					if (value is System.DateTime)
					{
						if((System.DateTime) value != _curveGroupBaseData.EFFDATE)
						{
							_curveGroupBaseData.SetDirty("EFFDATE");
							_curveGroupBaseData.EFFDATE = (System.DateTime) value;
							this.InternalOnPropertyChanged("EFFDATE", _curveGroupBaseData.EFFDATE);
						}
					
						if (Component.IsEmptyValue(value))
						{
							_curveGroupBaseData.SetNull("EFFDATE");
						}
						else
						{
							_curveGroupBaseData.SetNotNull("EFFDATE");
						}
					}
					else 
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[3] {name, "System.DateTime", System.Convert.ToString(value)})); 
					}

					break;
				case "EXPDATE":

					if (base.CanAutoLoad(name))
						this.LoadByKey();

					if (value is System.DateTime)
					{
						if((System.DateTime) value != _curveGroupBaseData.EXPDATE)
						{
							_curveGroupBaseData.SetDirty("EXPDATE");
							_curveGroupBaseData.EXPDATE = (System.DateTime) value;
							this.InternalOnPropertyChanged("EXPDATE", _curveGroupBaseData.EXPDATE);
						}
					
						if (Component.IsEmptyValue(value))
						{
							_curveGroupBaseData.SetNull("EXPDATE");
						}
						else
						{
							_curveGroupBaseData.SetNotNull("EXPDATE");
						}
					}
					else 
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[3] {name, "System.DateTime", System.Convert.ToString(value)})); 
					}

					break;
				case "MODBY":

					if (base.CanAutoLoad(name))
						this.LoadByKey();

					if (value is string)
					{
						if((string) value != _curveGroupBaseData.MODBY)
						{
							_curveGroupBaseData.SetDirty("MODBY");
							_curveGroupBaseData.MODBY = (string) value;
							this.InternalOnPropertyChanged("MODBY", _curveGroupBaseData.MODBY);
						}
					
						if (Component.IsEmptyValue(value))
						{
							_curveGroupBaseData.SetNull("MODBY");
						}
						else
						{
							_curveGroupBaseData.SetNotNull("MODBY");
						}
					}
					else 
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[3] {name, "System.String", System.Convert.ToString(value)})); 
					}

					break;
				case "MODDTTM":

					if (base.CanAutoLoad(name))
						this.LoadByKey();

					if (value is System.DateTime)
					{
						if((System.DateTime) value != _curveGroupBaseData.MODDTTM)
						{
							_curveGroupBaseData.SetDirty("MODDTTM");
							_curveGroupBaseData.MODDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("MODDTTM", _curveGroupBaseData.MODDTTM);
						}
					
						if (Component.IsEmptyValue(value))
						{
							_curveGroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_curveGroupBaseData.SetNotNull("MODDTTM");
						}
					}
					else 
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[3] {name, "System.DateTime", System.Convert.ToString(value)})); 
					}

					break;
				default:
					
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		} // SetDataValue
		
		/// <summary>
		/// Sets the custom defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			_curveGroupBaseData.ADDBY = NullDefault.StringDefault;
			_curveGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_curveGroupBaseData.CODE = NullDefault.StringDefault;
			_curveGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_curveGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_curveGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_curveGroupBaseData.MODBY = NullDefault.StringDefault;
			_curveGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}		

		#endregion
						
		#region CurveGroupBaseData

		/// <summary>
		/// Data store class for CurveGroupBase components
		/// </summary>
		[Serializable()]
        [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class CurveGroupBaseData : ComponentCodeData<CurveGroupBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Constructor.
			/// </summary>
			public CurveGroupBaseData() : base(8)
			{
			}
			
			/// <summary>
			/// Gets the index of the column.
			/// </summary>
			/// <param name="name">The name to match on.</param>
			/// <returns>
			/// The numeric index of a named column previously registered.
			/// </returns>
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						result = 0;
						break;
					case "ADDDTTM":
						result = 1;
						break;
					case "CODE":
						result = 2;
						break;
					case "DESCRIPT":
						result = 3;
						break;
					case "EFFDATE":
						result = 4;
						break;
					case "EXPDATE":
						result = 5;
						break;
					case "MODBY":
						result = 6;
						break;
					case "MODDTTM":
						result = 7;
						break;
				}
				return result;
			}
			
			/// <summary>
			/// Copies data from one object to another.
			/// </summary>
			/// <param name="from">The instance of CurveGroupBaseData to copy from.</param>
			/// <param name="to">The instance of CurveGroupBaseData to copy to.</param>
			protected override void Copy(CurveGroupBaseData from, CurveGroupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			
			/// <summary>
			/// Gets or sets the ADD date time.
			/// </summary>
			/// <value>The ADD date time.</value>
			System.DateTime IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}
			/// <summary>
			/// Gets or sets the ADD by.
			/// </summary>
			/// <value>The ADD by.</value>
			string IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}
			/// <summary>
			/// Gets or sets the MOD by.
			/// </summary>
			/// <value>The MOD by.</value>
			string IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}
			/// <summary>
			/// Gets or sets the MOD date time.
			/// </summary>
			/// <value>The MOD date time.</value>
			System.DateTime IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}
			/// <summary>
			/// Gets or sets the effective date.
			/// </summary>
			/// <value>The effective date.</value>
			System.DateTime IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}
			/// <summary>
			/// Gets or sets the expire date.
			/// </summary>
			/// <value>The expire date.</value>
			System.DateTime IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}
			/// <summary>
			/// Gets or sets the code.
			/// </summary>
			/// <value>The code.</value>
			string IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}
			/// <summary>
			/// Gets or sets the description.
			/// </summary>
			/// <value>The description.</value>
			string IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}
		} // CurveGroupBaseData
		#endregion
	}
}
