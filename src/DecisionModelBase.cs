#pragma warning disable 1591,3021
namespace Welririx.AssetManagement.AssetAnalysis 
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Data = Welririx.Core.Data;
    using Att = Welririx.Core.Attributes;



    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class DecisionModelBase : Welririx.Core.Business.Component, IDecisionModelBase
    {

        protected static Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private DecisionModelBaseData _decisionModelBaseData = new DecisionModelBaseData();








        /// <summary>
        /// DecisionModelBase constructor
        /// </summary>
        public DecisionModelBase()
        {
            m_sTableName = "DECISIONMODEL";
            KeyColumns.Add(new Data.DBRef(m_sTableName,"DECISIONMODELKEY"));
            IDColumns.Add(new Data.DBRef(m_sTableName,"NAME"));

            SetDefaultValues();

        }

        /// <summary>
        /// DecisionModelBase constructor for Serialization
        /// </summary>
        public DecisionModelBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "DECISIONMODEL";
            KeyColumns.Add(new Data.DBRef(m_sTableName,"DECISIONMODELKEY"));
            IDColumns.Add(new Data.DBRef(m_sTableName,"NAME"));

            SetDefaultValues();

        }


        /// <summary >
        /// DecisionModelKey
        /// </summary>
        /// <value>Type: Int</value> 
        /// <remarks>This property is a key field. </remarks>
        public virtual int DecisionModelKey
        {
            get { return _decisionModelBaseData.DECISIONMODELKEY; }
            set 
            {
                bool isNotifiable = false;
                bool isPropertyChanged = false;
                if(_decisionModelBaseData.DECISIONMODELKEY != value)
                {
                    _decisionModelBaseData.SetDirty("DECISIONMODELKEY"); 
					isPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    isNotifiable = true;
                }
                if(IsEmptyValue(value))
                {
                    _decisionModelBaseData.SetNull("DECISIONMODELKEY");    
                    _decisionModelBaseData.DECISIONMODELKEY = NullDefault.IntDefault;
                }
                else
                {
                    _decisionModelBaseData.SetNotNull("DECISIONMODELKEY");
                    _decisionModelBaseData.DECISIONMODELKEY = value;
                }
                if(isNotifiable)
                {
                    NotifyParent();
                }
                if (isPropertyChanged)
                    InternalOnPropertyChanged("DECISIONMODELKEY", _decisionModelBaseData.DECISIONMODELKEY);
            }
        }







        public virtual IDecisionModelNodeCollection DecisionModelNodes
        {
            get 
            {
                IComponent oChild = null;
                Result oResult = GetChild("Welririx.AssetManagement.AssetAnalysis.DecisionModelNodeCollection", "DecisionModelNodes", ref oChild);
                if(oResult[0].Code == ResultCode.NewBO ) // new object instantiated
                {
                    ((IDecisionModelNodeCollectionBase)((IDecisionModelNodeCollection)oChild)).DecisionModel = _decisionModelBaseData.DECISIONMODELKEY;
                }
                return (IDecisionModelNodeCollection)oChild;
            }
        }




        /// <summary >
        /// Description
        /// </summary>
        /// <value>Type: String</value> 
        /// <remarks>This property has a maximum length of 500.  This property is indexed for use when searching. Order the properties are to be used is 2.</remarks>
        public virtual String Description
        {
            get { 
	             if (CanAutoLoad("DESCRIPTION")) { LoadByKey(); }
	            return _decisionModelBaseData.DESCRIPTION; 
			}
            set 
            {
	             if (CanAutoLoad("DESCRIPTION")) { LoadByKey(); }
                bool isPropertyChanged = false;

                if(_decisionModelBaseData.DESCRIPTION != value)
                {
                    _decisionModelBaseData.SetDirty("DESCRIPTION"); 
                    isPropertyChanged = true;
                }
                if(IsEmptyValue(value))
                {
                    _decisionModelBaseData.SetNull("DESCRIPTION");    
                    _decisionModelBaseData.DESCRIPTION = NullDefault.StringDefault; 
                }
                else
                {
                    _decisionModelBaseData.SetNotNull("DESCRIPTION");
                    _decisionModelBaseData.DESCRIPTION = value;
                }
                if (isPropertyChanged)
                    InternalOnPropertyChanged("DESCRIPTION", _decisionModelBaseData.DESCRIPTION); 
            }
        }


        /// <summary >
        /// Name
        /// </summary>
        /// <value>Type: String</value> 
        /// <remarks>This property has a maximum length of 20.  This property is indexed for use when searching. </remarks>
        public virtual String Name
        {
            get { 
	             if (CanAutoLoad("NAME")) { LoadByKey(); }
	            return _decisionModelBaseData.NAME; 
			}
            set 
            {
	             if (CanAutoLoad("NAME")) { LoadByKey(); }
                bool isPropertyChanged = false;

                if(_decisionModelBaseData.NAME != value)
                {
                    _decisionModelBaseData.SetDirty("NAME"); 
                    isPropertyChanged = true;
                    IsValid = false;

                    // if the Name value set is empty, then discard the property DecisionModelKey changes as well.
                    if (IsEmptyValue(value))
                        {
                            DecisionModelKey = NullDefault.IntDefault;
                        }
                }
                if(IsEmptyValue(value))
                {
                    _decisionModelBaseData.SetNull("NAME");    
                    _decisionModelBaseData.NAME = NullDefault.StringDefault; 
                }
                else
                {
                    _decisionModelBaseData.SetNotNull("NAME");
                    _decisionModelBaseData.NAME = value;
                }
                if (isPropertyChanged)
                    InternalOnPropertyChanged("NAME", _decisionModelBaseData.NAME); 
            }
        }


        public override string SystemLicense
        {
			get { return "Asset Analysis"; }
        }

        [Att.ClientVisibility(Att.ClientVisibility.VisibilityLevel.Hide)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get { return _decisionModelBaseData; }
        }






        protected override Result CheckAllRequired()
        {
            Result returnValue = Result.Success;
            Result oMethodResult = Result.Success;
            // Call the CheckAllRequired for the parent class(es) first
            returnValue = base.CheckAllRequired();

            // Test Required Properties for NULL values
            if(IsNull("DESCRIPTION"))
                returnValue = returnValue.Add(new Result(8971000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Description", "DecisionModel")));
            if(IsNull("NAME"))
                returnValue = returnValue.Add(new Result(8971001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Name", "DecisionModel")));
            return returnValue;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result returnValue = Result.Success;
            Result oMethodResult = Result.Success;
            // Call the CheckChildrenInDatabase for the parent class(es) first
            returnValue = base.CheckChildrenInDatabase();
            return returnValue;
        }







        public override object GetDataValue(string name)
        {

            object value = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
	                 if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _decisionModelBaseData.ADDBY;
                    break;
                case "ADDDTTM":
	                 if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _decisionModelBaseData.ADDDTTM;
                    break;
                case "DECISIONMODELKEY":
                    value = _decisionModelBaseData.DECISIONMODELKEY;
                    break;
                case "DESCRIPTION":
	                 if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _decisionModelBaseData.DESCRIPTION;
                    break;
                case "MODBY":
	                 if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _decisionModelBaseData.MODBY;
                    break;
                case "MODDTTM":
	                 if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _decisionModelBaseData.MODDTTM;
                    break;
                case "NAME":
	                 if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _decisionModelBaseData.NAME;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }






        public static Result GetFKRelationships(ref Data.RelationPool oFKRelationships)
        {
            Result returnValue = Result.Success;
            return returnValue;
        }

        public static Result GetSchemaTable(out Data.SchemaTable oTable)
        {
            Result returnValue = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {

                        oTable = new Data.SchemaTable();
                        oTable.Name = "DECISIONMODEL";
                        oTable.Owner = "AssetManagement_AssetAnalysis";
                        oTable.CommonID = "DecisionModel";
                        oTable.ProductFamily = "AssetManagement.AssetAnalysis";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.DecisionModel";
                        oTable.TableType = Data.TableType.Interface;

                        // AddedBy
                        Data.SchemaColumn oADDBY = 
                        new Data.SchemaColumn();
                        oADDBY.Name = "ADDBY";
                        oADDBY.CommonID = "AddedBy";
                        oADDBY.DataType = "V";
                        oADDBY.ParentObject = oTable;
                        oADDBY.Length = 30;
                        oADDBY.UseSearchOrder = 0;
                        oADDBY.ShowSearchOrder = 0;
                        oADDBY.DefaultValue = "";
                        oADDBY.HasCheckConstraint = false;



                        oTable.Columns.Add("ADDBY", oADDBY);


                        // AddedDateTime
                        Data.SchemaColumn oADDDTTM = 
                        new Data.SchemaColumn();
                        oADDDTTM.Name = "ADDDTTM";
                        oADDDTTM.CommonID = "AddedDateTime";
                        oADDDTTM.DataType = "T";
                        oADDDTTM.ParentObject = oTable;
                        oADDDTTM.Length = 0;
                        oADDDTTM.UseSearchOrder = 0;
                        oADDDTTM.ShowSearchOrder = 0;
                        oADDDTTM.DefaultValue = "GETDATE()";
                        oADDDTTM.HasCheckConstraint = false;



                        oTable.Columns.Add("ADDDTTM", oADDDTTM);


                        // DecisionModelKey
                        Data.SchemaColumn oDECISIONMODELKEY = 
                        new Data.SchemaColumn();
                        oDECISIONMODELKEY.Name = "DECISIONMODELKEY";
                        oDECISIONMODELKEY.CommonID = "DecisionModelKey";
                        oDECISIONMODELKEY.DataType = "I";
                        oDECISIONMODELKEY.ParentObject = oTable;
                        oDECISIONMODELKEY.Length = 0;
                        oDECISIONMODELKEY.UseSearchOrder = 0;
                        oDECISIONMODELKEY.ShowSearchOrder = 0;
                        oDECISIONMODELKEY.DefaultValue = "";
                        oDECISIONMODELKEY.HasCheckConstraint = false;
                        oDECISIONMODELKEY.Key = "PRIMARY";


                        // Foreign Key
                        oDECISIONMODELKEY.RefTable = "ZEQ_DECISIONMODEL";
                        oTable.PrimaryKeyColl.Add("DECISIONMODELKEY");

                        oTable.Columns.Add("DECISIONMODELKEY", oDECISIONMODELKEY);

                        // Description
                        Data.SchemaColumn oDESCRIPTION = 
                        new Data.SchemaColumn();
                        oDESCRIPTION.Name = "DESCRIPTION";
                        oDESCRIPTION.CommonID = "Description";
                        oDESCRIPTION.DataType = "V";
                        oDESCRIPTION.ParentObject = oTable;
                        oDESCRIPTION.Length = 500;
                        oDESCRIPTION.UseSearchOrder = 2;
                        oDESCRIPTION.ShowSearchOrder = 2;
                        oDESCRIPTION.DefaultValue = "";
                        oDESCRIPTION.HasCheckConstraint = false;



                        oTable.Columns.Add("DESCRIPTION", oDESCRIPTION);


                        // LastModifiedBy
                        Data.SchemaColumn oMODBY = 
                        new Data.SchemaColumn();
                        oMODBY.Name = "MODBY";
                        oMODBY.CommonID = "LastModifiedBy";
                        oMODBY.DataType = "V";
                        oMODBY.ParentObject = oTable;
                        oMODBY.Length = 30;
                        oMODBY.UseSearchOrder = 0;
                        oMODBY.ShowSearchOrder = 0;
                        oMODBY.DefaultValue = "";
                        oMODBY.HasCheckConstraint = false;



                        oTable.Columns.Add("MODBY", oMODBY);


                        // LastModifiedDateTime
                        Data.SchemaColumn oMODDTTM = 
                        new Data.SchemaColumn();
                        oMODDTTM.Name = "MODDTTM";
                        oMODDTTM.CommonID = "LastModifiedDateTime";
                        oMODDTTM.DataType = "T";
                        oMODDTTM.ParentObject = oTable;
                        oMODDTTM.Length = 0;
                        oMODDTTM.UseSearchOrder = 0;
                        oMODDTTM.ShowSearchOrder = 0;
                        oMODDTTM.DefaultValue = "";
                        oMODDTTM.HasCheckConstraint = false;



                        oTable.Columns.Add("MODDTTM", oMODDTTM);


                        // Name
                        Data.SchemaColumn oNAME = 
                        new Data.SchemaColumn();
                        oNAME.Name = "NAME";
                        oNAME.CommonID = "Name";
                        oNAME.DataType = "V";
                        oNAME.ParentObject = oTable;
                        oNAME.Length = 20;
                        oNAME.UseSearchOrder = 1;
                        oNAME.ShowSearchOrder = 1;
                        oNAME.DefaultValue = "";
                        oNAME.HasCheckConstraint = false;
                        oNAME.Key = "UNIQUE";

                        oTable.UniqueConstraintColl.Add("Name");

                        oTable.Columns.Add("NAME", oNAME);


                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

            return returnValue;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if( sFKCommonID.CompareTo("DecisionModelNodes")==0)
            {
                return "AssetManagement.AssetAnalysis.DecisionModelNode";
            }
            return null;
        }

        protected override Result GetTheSchemaTable(out Data.SchemaTable oTable)
        {
            
            Result returnValue = Result.Success;
            oTable = null;
            returnValue = GetSchemaTable(out oTable);
            if(returnValue.IsSuccess) 
                returnValue = AppendParentClassColumnsToSchema(ref oTable);
            return returnValue;
        }


        public override Result SetDataValue(string name, object value)
        {
            Result returnValue = Result.Success;
            switch(name.ToUpper())
            {
                case "ADDBY":
	                 if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string)
                    {
                        if((string)value != _decisionModelBaseData.ADDBY)
                        {
                            _decisionModelBaseData.SetDirty("ADDBY");
                            _decisionModelBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _decisionModelBaseData.ADDBY);
                        }
                        if(IsEmptyValue(value))
                            _decisionModelBaseData.SetNull("ADDBY");
                        else
                            _decisionModelBaseData.SetNotNull("ADDBY");
                    }
                    else
                        returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)), null);
                    break;
                case "ADDDTTM":
	                 if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if((DateTime)value != _decisionModelBaseData.ADDDTTM)
                        {
                            _decisionModelBaseData.SetDirty("ADDDTTM");
                            _decisionModelBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _decisionModelBaseData.ADDDTTM);
                        }
                        if(IsEmptyValue(value))
                            _decisionModelBaseData.SetNull("ADDDTTM");
                        else
                            _decisionModelBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)), null);
                    break;
                case "DECISIONMODELKEY":
                    if (value is int)
                    {
                        if((int)value != _decisionModelBaseData.DECISIONMODELKEY)
                        {
                            _decisionModelBaseData.SetDirty("DECISIONMODELKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _decisionModelBaseData.DECISIONMODELKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("DECISIONMODELKEY", _decisionModelBaseData.DECISIONMODELKEY);
                        }
                        if(IsEmptyValue(value))
                            _decisionModelBaseData.SetNull("DECISIONMODELKEY");
                        else
                            _decisionModelBaseData.SetNotNull("DECISIONMODELKEY");
                    }
                    else
                        returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)), null);
                    break;
                case "DESCRIPTION":
	                 if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string)
                    {
                        if((string)value != _decisionModelBaseData.DESCRIPTION)
                        {
                            _decisionModelBaseData.SetDirty("DESCRIPTION");
                            _decisionModelBaseData.DESCRIPTION = (string)value;
                            InternalOnPropertyChanged("DESCRIPTION", _decisionModelBaseData.DESCRIPTION);
                        }
                        if(IsEmptyValue(value))
                            _decisionModelBaseData.SetNull("DESCRIPTION");
                        else
                            _decisionModelBaseData.SetNotNull("DESCRIPTION");
                    }
                    else
                        returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)), null);
                    break;
                case "MODBY":
	                 if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string)
                    {
                        if((string)value != _decisionModelBaseData.MODBY)
                        {
                            _decisionModelBaseData.SetDirty("MODBY");
                            _decisionModelBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _decisionModelBaseData.MODBY);
                        }
                        if(IsEmptyValue(value))
                            _decisionModelBaseData.SetNull("MODBY");
                        else
                            _decisionModelBaseData.SetNotNull("MODBY");
                    }
                    else
                        returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)), null);
                    break;
                case "MODDTTM":
	                 if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if((DateTime)value != _decisionModelBaseData.MODDTTM)
                        {
                            _decisionModelBaseData.SetDirty("MODDTTM");
                            _decisionModelBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _decisionModelBaseData.MODDTTM);
                        }
                        if(IsEmptyValue(value))
                            _decisionModelBaseData.SetNull("MODDTTM");
                        else
                            _decisionModelBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)), null);
                    break;
                case "NAME":
	                 if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string)
                    {
                        if((string)value != _decisionModelBaseData.NAME)
                        {
                            _decisionModelBaseData.SetDirty("NAME");
                            IsValid = false;
                            _decisionModelBaseData.NAME = (string)value;
                            InternalOnPropertyChanged("NAME", _decisionModelBaseData.NAME);

                            if (IsEmptyValue(value))
                                {
                                    SetDataValue("DECISIONMODELKEY", NullDefault.IntDefault);
                                }
                        }
                        if(IsEmptyValue(value))
                            _decisionModelBaseData.SetNull("NAME");
                        else
                            _decisionModelBaseData.SetNotNull("NAME");
                    }
                    else
                        returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)), null);
                    break;
                default:
                    returnValue = base.SetDataValue(name, value);
                    break;
            }
            return returnValue;
        }



        public override void SetDefaultValues()
        {
            _decisionModelBaseData.ADDBY = NullDefault.StringDefault;
            _decisionModelBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _decisionModelBaseData.DECISIONMODELKEY = NullDefault.IntDefault;
            _decisionModelBaseData.DESCRIPTION = NullDefault.StringDefault;
            _decisionModelBaseData.MODBY = NullDefault.StringDefault;
            _decisionModelBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _decisionModelBaseData.NAME = NullDefault.StringDefault;

            base.SetDefaultValues();


        }




        [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class DecisionModelBaseData : ComponentData<DecisionModelBaseData>
        {

            public string ADDBY;
            public DateTime ADDDTTM;
            public int DECISIONMODELKEY;
            public string DESCRIPTION;
            public string MODBY;
            public DateTime MODDTTM;
            public string NAME;

            public DecisionModelBaseData(): base(7) {}
            
             public override int GetColumnIndex(string name)
             {
                int returnValue = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        returnValue = 0;
                        break;
                    case "ADDDTTM":
                        returnValue = 1;
                        break;
                    case "DECISIONMODELKEY":
                        returnValue = 2;
                        break;
                    case "DESCRIPTION":
                        returnValue = 3;
                        break;
                    case "MODBY":
                        returnValue = 4;
                        break;
                    case "MODDTTM":
                        returnValue = 5;
                        break;
                    case "NAME":
                        returnValue = 6;
                        break;

                    default:
                        break;
                }
                return returnValue;
             }

            protected override void Copy(DecisionModelBaseData from, DecisionModelBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.DECISIONMODELKEY = from.DECISIONMODELKEY;
                to.DESCRIPTION = from.DESCRIPTION;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NAME = from.NAME;

            }
        }
    }
}
#pragma warning restore 1591
