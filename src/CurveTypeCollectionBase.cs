using System;
using Welririx.Core.Business;
using Welririx.Core;

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// A collection of CurveType components.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode( "Example Vendor Tools - Example Suite Rev 8.4.0.0", "8.4.0.0" )]
    public class CurveTypeCollectionBase : Welririx.Core.ComponentCodeCollection, ICurveTypeCollectionBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public CurveTypeCollectionBase()
        {
            m_sTableName = "CURVETYPE";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">The information needed to serialize this component.</param>
        /// <param name="context">The context requirements for serialization.</param>
        public CurveTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
			base (info, context)
        {
            m_sTableName = "CURVETYPE";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }
        #region Component Name
        private CurveTypeBase.CurveTypeBaseData _curveTypeBaseData = new CurveTypeBase.CurveTypeBaseData();
        /// <summary>
        /// The name of the component in the system. This is primarily used for serialization.
        ///</summary>
        protected override string ChildMoniker { get { return "Welririx.AssetManagement.AssetAnalysis.CurveType"; } }
        #endregion

		#region License Code
			///<value>This property gets the license module for this object.</value>
			public override string SystemLicense
			{
				get
                {
                    return "Asset Analysis";
                }
			}
		
		#endregion
        #region Data Members
        /// <summary>
        /// The underlying Data Object for the CurveType component.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PublicVisibility)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get { return _curveTypeBaseData as IComponentData; }
        }

        /// <summary>
        /// Gets/Sets the Code
        /// </summary>
        public virtual string Code
        {
            get { return _curveTypeBaseData.CODE; }
            set 
            {
                bool bGotError = false;
                bool bHasChanged = false;
               
                if(_curveTypeBaseData.CODE != value)
                {                   
		            _curveTypeBaseData.SetDirty( "CODE" );
                    bHasChanged = true;
		            IsValid  = false;
                    IsLoaded = false;	
                    bGotError = true;
                }
                    
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
					_curveTypeBaseData.SetNull("CODE");
					_curveTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _curveTypeBaseData.SetNotNull("CODE");                
                    _curveTypeBaseData.CODE = value;
                }
                
                if ( bGotError)
                    NotifyParent(); 
    
                if (bHasChanged)
                    InternalOnPropertyChanged("CODE", _curveTypeBaseData.CODE);
            }
        }
  
        /// <summary>
        /// This returns the value of a component object.
        /// </summary>
        /// <param name="name">The name of the object we are returning</param>
        /// <returns>The object whose value we are returning</returns>
        public override object GetDataValue(string name)
        {
            object oRetVal = null;
            switch(name.ToUpper())
            {
                case "CODE":
                    oRetVal = _curveTypeBaseData.CODE;
                break;
                default:
                   oRetVal = base.GetDataValue( name );
                break;
            }
            return oRetVal;
        }

        /// <summary>
        /// This is a stand-alone function to get a Schema Table without loading the object.
        /// </summary>
        /// <param name="oTable">Where we are putting the data table after we load it up</param>
	    /// <returns>An Welririx.Core.Result Object</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return CurveTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Used to return the schema table from other functions located in this class.
        /// </summary>
        /// <param name="oTable">This is the table where we are writing the data.</param>
        /// <returns>An Welririx.Core.Result Object.</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return CurveTypeBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// This sets the value of a data object.
        /// </summary>
        /// <param name="name">The name of the Component Object we are changing.</param>
        /// <param name="value">The value we are setting for the field.</param>
        /// <returns>An Welririx.Core.Result Object</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oRetVal = Result.Success;
            switch(name.ToUpper())
            {
                case "CODE":
                    if(value is string)
                    {
                        if ((string)value != _curveTypeBaseData.CODE)
                        {
                        
                            _curveTypeBaseData.SetDirty( "CODE" );
                            IsValid   = false;
                            IsLoaded = false;
                            _curveTypeBaseData.CODE = (string)value;
                            NotifyParent();    
                            InternalOnPropertyChanged("CODE", _curveTypeBaseData.CODE);
                            
                        }
                        if(IsEmptyValue(value))
                        {
                            _curveTypeBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _curveTypeBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        oRetVal = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", (string) name ,"System.String", (string) Convert.ToString(value)));
                    }
                    break;
                 default:
                  oRetVal = base.SetDataValue(name, value);
                break;
            }
            return oRetVal;
        }
        /// <summary>
        /// This resets the calling object back to the default values.
        /// </summary>
        public override void SetDefaultValues()
        { 
            _curveTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _curveTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _curveTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
            _curveTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
            _curveTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _curveTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _curveTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _curveTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _curveTypeBaseData.XAXISLABEL = Welririx.Core.Business.NullDefault.StringDefault;
            _curveTypeBaseData.YAXISLABEL = Welririx.Core.Business.NullDefault.StringDefault;
            base.SetDefaultValues();
        } 

        #endregion
    }
}
