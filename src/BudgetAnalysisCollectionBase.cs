using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.AssetManagement.AssetAnalysis {
    /// <summary>
    /// Represents the strongly named DataContext for the BudgetAnalysisCollectionBase class.
    /// <para>The generated comments for this class are based on the comments of the corresponding .NET interfaces.</para>
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class BudgetAnalysisCollectionBase : ComponentCollection, IBudgetAnalysisCollectionBase {

        /// <summary>
        /// Internal data store used to manage the persistence of BudgetAnalysis related business component classes.
        /// </summary>
        BudgetAnalysisBase.BudgetAnalysisBaseData _budgetAnalysisBaseData = new BudgetAnalysisBase.BudgetAnalysisBaseData();

        #region Initialization


        /// <summary>
        /// Default constructor.
        /// </summary>
        public BudgetAnalysisCollectionBase() {

            m_sTableName = "BUDGETANALYSIS";
            this.KeyColumns.Add(new DBRef(m_sTableName, "BUDGETANALYSISKEY"));
            SetDefaultValues();
        }
		/// <summary>
		/// Custom Deserialize constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
        public BudgetAnalysisCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
           m_sTableName = "BUDGETANALYSIS";
            this.KeyColumns.Add(new DBRef(m_sTableName, "BUDGETANALYSISKEY"));
            SetDefaultValues();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the full name of the dynamically generated business component class that is to be used for the items in this collection.
        /// </summary>
        protected override string ChildMoniker {
            get {
                return "Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis";
            }
        }

        
        /// <summary>
        /// Gets and sets the AssetBudgetDefinition value.
        /// <para>Gets and sets the <see cref="AssetAnalysisResources.str1973">AssetBudgetDefinition</see> foreign key value. Minimum value 0.</para>
        /// </summary>
        /// <value><see cref="AssetAnalysisResources.usr2616">Foreign key</see> referencing the Budget Analysis's <see cref="AssetAnalysisResources.usr5651">asset budget definition</see> </value>
        public virtual int AssetBudgetDefinition {
            get { if(CanAutoLoad("BUDGETDEFINITION")) LoadByKey(); return _budgetAnalysisBaseData.BUDGETDEFINITION; }
            set { 
                if(CanAutoLoad("BUDGETDEFINITION")) LoadByKey();
                bool hasChanged = false;
                if ( _budgetAnalysisBaseData.BUDGETDEFINITION != value ) {
                    _budgetAnalysisBaseData.SetDirty("BUDGETDEFINITION");
                    hasChanged = true;
                }
                if (IsEmptyValue(value)) {
                    _budgetAnalysisBaseData.SetNull("BUDGETDEFINITION");
                    _budgetAnalysisBaseData.BUDGETDEFINITION = NullDefault.IntDefault;
                } else {
                    _budgetAnalysisBaseData.SetNotNull("BUDGETDEFINITION");
                    _budgetAnalysisBaseData.BUDGETDEFINITION = value;
                }
                   if(hasChanged)
                       InternalOnPropertyChanged("BUDGETDEFINITION", _budgetAnalysisBaseData.BUDGETDEFINITION);
                   
            }
        }

        /// <summary>
        /// Gets and sets the BudgetAnalysisKey value.
        /// <para>Gets and sets the <see cref="AssetAnalysisResources.str1974">BudgetAnalysisKey</see> primary key value. Minimum value 0.</para>
        /// </summary>
        /// <value><see cref="AssetAnalysisResources.usr6050">Primary key</see> field that identifies a Budget Analysis record uniquely. </value>
        /// <remarks>
        /// <para>
        ///  Primary key property.
        ///  Setting the primary key automatically invalidates the component.
        /// </para>
        /// <para>
        ///  Failure to set a Non-Null Value on this primary key property prior
        ///  to any attempt to save this component will result in an error.
        /// </para>
        /// </remarks>
        public virtual int BudgetAnalysisKey {
            get { return _budgetAnalysisBaseData.BUDGETANALYSISKEY; }
            set { 
                bool hasChanged = false, isNamedColumnChange = false;
                if ( _budgetAnalysisBaseData.BUDGETANALYSISKEY != value ) {
                    _budgetAnalysisBaseData.SetDirty("BUDGETANALYSISKEY");
                    isNamedColumnChange = true;
                    IsValid=false;
                    IsLoaded=false;
                    hasChanged = true;
                }
                if (IsEmptyValue(value)) {
                    _budgetAnalysisBaseData.SetNull("BUDGETANALYSISKEY");
                    _budgetAnalysisBaseData.BUDGETANALYSISKEY = NullDefault.IntDefault;
                } else {
                    _budgetAnalysisBaseData.SetNotNull("BUDGETANALYSISKEY");
                    _budgetAnalysisBaseData.BUDGETANALYSISKEY = value;
                }
                   if(hasChanged)
                       NotifyParent();
                   if(isNamedColumnChange)
                       InternalOnPropertyChanged("BUDGETANALYSISKEY", _budgetAnalysisBaseData.BUDGETANALYSISKEY);
            }
        }
        
        /// <summary>
        /// Gets the system license for these components.
        /// </summary>
        public override string SystemLicense {
            get { return "Asset Analysis"; }
        }

        /// <summary>
        /// Gets the underlying data store for the Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis object.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {
            get { return _budgetAnalysisBaseData; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the value of a named property for this business component.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        /// <returns>The value of the Asset Analysis named proeprty.</returns>
        public override object GetDataValue(string name){
            object val = null;

            switch(name.ToUpper()){

            case "BUDGETANALYSISKEY":
                    val = _budgetAnalysisBaseData.BUDGETANALYSISKEY; 
                break;
        
            case "BUDGETDEFINITION":
                if(CanAutoLoad(name)) LoadByKey(); 
                   val = _budgetAnalysisBaseData.BUDGETDEFINITION; 
                break;
        
            default:
                val = base.GetDataValue(name);
                break;
            }
            return val;
        }
        
        /// <summary>
        /// Gets the data dictionary schema for the current defininion of this business component.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            return BudgetAnalysisBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the schema of the column.
        /// </summary>
        /// <returns>Schema of the column.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return BudgetAnalysisBase.GetSchemaTable(out oTable);
        }

        #region Properties

        
        /// <summary>
        /// Sets the value of a named property for this business component.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        /// <returns></returns>
        public override Result SetDataValue(string name, object value){

            Result theResult = Result.Success;
            if(name.ToUpper() == "BUDGETANALYSISKEY"){
                if (value is int){
                    if(((int)value) != _budgetAnalysisBaseData.BUDGETANALYSISKEY){
                        _budgetAnalysisBaseData.SetDirty("BUDGETANALYSISKEY");
                        IsValid=false;
                        IsLoaded=false;
                        _budgetAnalysisBaseData.BUDGETANALYSISKEY= (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("BUDGETANALYSISKEY", _budgetAnalysisBaseData.BUDGETANALYSISKEY);
                    }
                    if(Component.IsEmptyValue(value)){
                        _budgetAnalysisBaseData.SetNull("BUDGETANALYSISKEY");
                    } else {
                    _budgetAnalysisBaseData.SetNotNull("BUDGETANALYSISKEY");
                    }
                   return theResult;
                }
                else
                    return new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }
            else if(name.ToUpper() == "BUDGETDEFINITION"){
                if(CanAutoLoad(name)) LoadByKey();
                if (value is int){
                    if(((int)value) != _budgetAnalysisBaseData.BUDGETDEFINITION){
                        _budgetAnalysisBaseData.SetDirty("BUDGETDEFINITION");
                        _budgetAnalysisBaseData.BUDGETDEFINITION= (int)value;
                        InternalOnPropertyChanged("BUDGETDEFINITION", _budgetAnalysisBaseData.BUDGETDEFINITION);
                    }
                    if(Component.IsEmptyValue(value)){
                        _budgetAnalysisBaseData.SetNull("BUDGETDEFINITION");
                    } else {
                    _budgetAnalysisBaseData.SetNotNull("BUDGETDEFINITION");
                    }
                   return theResult;
                }
                else
                    return new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }
            else theResult = base.SetDataValue(name, value);
            return theResult;
        }
        #endregion

        /// <summary>
        /// Set the default values on this business component.
        /// </summary>
        public override void SetDefaultValues(){

            _budgetAnalysisBaseData.ADDBY = NullDefault.StringDefault;
            _budgetAnalysisBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _budgetAnalysisBaseData.BEGINYEAR = NullDefault.IntDefault;
            _budgetAnalysisBaseData.BUDGETANALYSISKEY = NullDefault.IntDefault;
            _budgetAnalysisBaseData.BUDGETDEFINITION = NullDefault.IntDefault;
            _budgetAnalysisBaseData.DESCRIPTION = NullDefault.StringDefault;
            _budgetAnalysisBaseData.INFLATIONRATE = NullDefault.DoubleDefault;
            _budgetAnalysisBaseData.LOGOPTIONS = "ERROR";
            _budgetAnalysisBaseData.MODBY = NullDefault.StringDefault;
            _budgetAnalysisBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _budgetAnalysisBaseData.RUNDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();

        }
        
        #endregion
    }
}
