using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// Collection of CurveGroup objects
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class CurveGroupCollectionBase : ComponentCodeCollection, ICurveGroupCollectionBase
    {
		private CurveGroupBase.CurveGroupBaseData _curveGroupBaseData = new CurveGroupBase.CurveGroupBaseData();
		
		#region Constructors
		
        /// <summary>
        /// Constructs an instance of CurveGroupCollection
        /// </summary>
        public CurveGroupCollectionBase()
        {
			m_sTableName = "CURVEGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
        }
		
        /// <summary>
        /// Constructs an instance of CurveGroupCollection
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context</param>
        public CurveGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
			m_sTableName = "CURVEGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
        }
		#endregion
		#region Properties
		#region ** ChildMoniker
        /// <summary>
        /// Gets an Moniker of the type of object to create.
        /// </summary>
        protected override string ChildMoniker { get { return "Welririx.AssetManagement.AssetAnalysis.CurveGroup"; } }
		#endregion
		#region ** Code
        /// <summary>
        /// CODE property 
        /// </summary>
        /// <value>Nullable string value</value>
        public virtual string Code
        {
            get
            {
				return _curveGroupBaseData.CODE;
            }
            set
            {
				bool bParent = false;
				bool bNotify = false;
				if (_curveGroupBaseData.CODE != value)
				{
					_curveGroupBaseData.SetDirty("CODE");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bParent = true;
				}
                if ( IsEmptyValue(value) )
	            {
					_curveGroupBaseData.SetNull("CODE");
	                _curveGroupBaseData.CODE = NullDefault.StringDefault;
	            }
	            else
	            {
					_curveGroupBaseData.SetNotNull("CODE");
		            _curveGroupBaseData.CODE = value;
	            }
				if (bParent) NotifyParent();
				if (bNotify) InternalOnPropertyChanged("CODE", _curveGroupBaseData.CODE);
            }
        }
		#endregion
		#region ** SystemLicense
		/// <summary>
		/// SystemLicense property
		/// </summary>
		public override string SystemLicense { get { return "Asset Analysis"; } }
		#endregion
		#region ** UnderlyingDataStore
		/// <summary>
		/// Gets the Underlying IComponentData instance
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore { get { return _curveGroupBaseData; } }
		#endregion
		#endregion
		#region Methods
		#region ** GetDataValue
        /// <summary>
        /// Gets the value of the specified data member
        /// </summary>
        /// <param name="name">Name of the data member</param>
        /// <remarks>
        /// The name is case sensitive.  It can either be the simple name "Name" 
        /// or include a qualifier such as table "table.Name".
        /// </remarks>
        public override object GetDataValue(string name)
        {
            object oReturn = null;
			switch( name.ToUpper() )
			{
				case "CODE":
					oReturn = _curveGroupBaseData.CODE;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
            return oReturn;
        }
		#endregion
		#region ** GetSchemaTable
		/// <summary>
		/// Get the static schema table for the collection.
		/// </summary>
		/// <param name="oTable">Schema table.</param>
		/// <returns>Success or Failure</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return CurveGroupBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Get the static schema table for the collection.
		/// </summary>
		/// <param name="oTable">Schema table.</param>
		/// <returns>Success or Failure</returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable)
		{
			oTable = null;
			return CurveGroupBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region ** SetDataValue
        /// <summary>
        /// Sets the value of the specified data member.
        /// </summary>
        /// <param name="name">Name of the data member.</param>
        /// <param name="value">Value of the data member.</param>
        public override Result SetDataValue(string name, object value)
        {
			Result result = Result.Success;
			switch( name.ToUpper() )
			{
				case "CODE":
					if ( value is String )
					{
						if ( ((System.String)value) != _curveGroupBaseData.CODE)
						{
							_curveGroupBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_curveGroupBaseData.CODE = (System.String)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _curveGroupBaseData.CODE);
						}
		                if ( Component.IsEmptyValue(value) )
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
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(string).ToString(), Convert.ToString( value )));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
            return result;
        }
		#endregion
		#region ** SetDefaultValues
        /// <summary>
        /// Sets the default values for properties that require it.
        /// </summary>
        /// <remarks>
        /// This is called in the constructor.
        /// </remarks>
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
		#endregion
    }
}
