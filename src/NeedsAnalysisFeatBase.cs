using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// NeedsAnalysisFeatBase Component
    /// </summary>    
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public abstract class NeedsAnalysisFeatBase : Component, INeedsAnalysisFeatBase
    {
        /// <summary>
        /// Static Schema Table object for this component.
        /// This can always be retrieved statically thru the public static method GetSchemaTable.
        /// </summary>        
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private NeedsAnalysisFeatBaseData _needsAnalysisFeatBaseData = new NeedsAnalysisFeatBaseData();

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the NeedsAnalysisFeatBase component.
        /// </summary>
        public NeedsAnalysisFeatBase()
        {
            m_sTableName = "NEEDSANALYSISFEAT";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"NEEDSANALYSISFEATKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("NEEDSANALYSIS", "NEEDSANALYSISKEY", "NEEDSANALYSIS"));
            
            	SetDefaultValues();
        }

        /// <summary>
        /// Constructs a new NeedsAnalysisFeatBase component using serialization
        /// </summary>
        /// <param name="info">The SerializationInfo</param>
        /// <param name="context">The StreamingContext</param>
        public NeedsAnalysisFeatBase(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            m_sTableName = "NEEDSANALYSISFEAT";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"NEEDSANALYSISFEATKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("NEEDSANALYSIS", "NEEDSANALYSISKEY", "NEEDSANALYSIS"));
            SetDefaultValues();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of the underlying database column FEATURECODE.
        /// </summary>
        public virtual System.String FeatureCode
        {
            get 
            {
                if (CanAutoLoad("FEATURECODE"))
                    LoadByKey();        
                return _needsAnalysisFeatBaseData.FEATURECODE;
            }

            set
            {
                if (CanAutoLoad("FEATURECODE"))
                    LoadByKey();

                bool modified = false;

                    if ((_needsAnalysisFeatBaseData.FEATURECODE != value))
                    {
                        _needsAnalysisFeatBaseData.SetDirty("FEATURECODE");
                        modified = true;
                    }

                    #region Set Column Value
                    if(IsEmptyValue(value))
                    { 
                        _needsAnalysisFeatBaseData.SetNull("FEATURECODE");
                        _needsAnalysisFeatBaseData.FEATURECODE = NullDefault.StringDefault;
                    }
                    else
                    {
                        _needsAnalysisFeatBaseData.SetNotNull("FEATURECODE");
                        _needsAnalysisFeatBaseData.FEATURECODE = value;
                    }
                    #endregion

                //notify change
                if(modified)
                    InternalOnPropertyChanged("FEATURECODE", _needsAnalysisFeatBaseData.FEATURECODE);
            }
        }

        /// <summary>
        /// Gets or sets the value of the underlying database column FEATURETYPE.
        /// In the database underlying FEATURETYPE represents an (ordinal) enumerated type.
        /// </summary>
        /// <value>Type: FeatureType</value>
        public virtual FeatureType FeatureType
        {
            get 
            {
                if (CanAutoLoad("FEATURETYPE"))
                    LoadByKey();

                String strValue = _needsAnalysisFeatBaseData.FEATURETYPE;
                if (strValue.Length == 0)
                    return FeatureType.Usage;
                else
                    return (FeatureType)strValue[0];
            }

            set
            {
                bool modified = false;

                if (CanAutoLoad("FEATURETYPE"))
                    LoadByKey();

                if ((_needsAnalysisFeatBaseData.FEATURETYPE != ((char)value).ToString()))
                    {
                        _needsAnalysisFeatBaseData.SetDirty("FEATURETYPE");
                        modified = true;
                    }

                    #region Set Column Value
                    if(value == FeatureType.Usage)
                    { 
                        _needsAnalysisFeatBaseData.SetNull("FEATURETYPE");
                        _needsAnalysisFeatBaseData.FEATURETYPE = NullDefault.StringDefault;
                    }
                    else
                    {
                        _needsAnalysisFeatBaseData.SetNotNull("FEATURETYPE");
                        _needsAnalysisFeatBaseData.FEATURETYPE = ((char)value).ToString();
                    }
                    #endregion

                //notify change
                if(modified)
                    InternalOnPropertyChanged("FEATURETYPE", _needsAnalysisFeatBaseData.FEATURETYPE);
            }
        }

        /// <summary>
        /// Gets or sets the value of the underlying database column NEEDSANALYSIS.
        /// </summary>
        public virtual INeedsAnalysis NeedsAnalysis
        {
            get 
            {
                if (CanAutoLoad("NEEDSANALYSIS"))
                    LoadByKey();        

                Result oResult = null;
                IComponent oChildComponent = null;
					if (_needsAnalysisFeatBaseData.NEEDSANALYSIS == NullDefault.IntDefault)
					{
						_needsAnalysisFeatBaseData.NEEDSANALYSIS = 1;
						_needsAnalysisFeatBaseData.SetNotNull("NEEDSANALYSIS");            
					}
				
                oResult = GetChild(
				"Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis",
				"NeedsAnalysis",
				ref oChildComponent,
				true);

				if (oResult[0].Code == ResultCode.NewBO)
				{
					((INeedsAnalysisBase)oChildComponent).NeedsAnalysisKey = _needsAnalysisFeatBaseData.NEEDSANALYSIS;
				}
				else if(oChildComponent != null)
				{
					_needsAnalysisFeatBaseData.NEEDSANALYSIS = ((INeedsAnalysisBase)oChildComponent).NeedsAnalysisKey;
					InternalOnPropertyChanged("NEEDSANALYSIS", _needsAnalysisFeatBaseData.NEEDSANALYSIS);
				}
                return (INeedsAnalysis)oChildComponent;
            }

            set
            {
                if (CanAutoLoad("NEEDSANALYSIS"))
                    LoadByKey();

                bool modified = false;
                
                if( ((value == null) && (_needsAnalysisFeatBaseData.NEEDSANALYSIS != NullDefault.IntDefault)) || 
                    ((value != null) && (_needsAnalysisFeatBaseData.NEEDSANALYSIS != ((INeedsAnalysisBase)value).NeedsAnalysisKey))) 
                {
                    _needsAnalysisFeatBaseData.SetDirty("NEEDSANALYSIS");
                    modified = true;
                }
                
                if(value == null || ((INeedsAnalysisBase)value).NeedsAnalysisKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis", "NeedsAnalysis");
                    _needsAnalysisFeatBaseData.NEEDSANALYSIS = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis", "NeedsAnalysis", value);
                    _needsAnalysisFeatBaseData.NEEDSANALYSIS = ((INeedsAnalysisBase)value).NeedsAnalysisKey;
                }
                _needsAnalysisFeatBaseData.SetNotNull("NEEDSANALYSIS"); 

                //notify change
                if(modified)
                    InternalOnPropertyChanged("NEEDSANALYSIS", _needsAnalysisFeatBaseData.NEEDSANALYSIS);
            }
        }

        /// <summary>
        /// Gets or sets the value of the underlying database column NEEDSANALYSISFEATKEY.
        /// </summary>
        public virtual int NeedsAnalysisFeatKey
        {
            get 
            {
                return _needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY;
            }

            set
            {
                bool modified = false;
                bool nkModified = false;

            if (_needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY != value)
                {
                    _needsAnalysisFeatBaseData.SetDirty("NEEDSANALYSISFEATKEY");
                    nkModified = true;
                    IsValid = false;
                    IsLoaded = false;
                    modified = true;
                }
                
                #region Set Column Value
                if(IsEmptyValue(value))
				{ 
					_needsAnalysisFeatBaseData.SetNull("NEEDSANALYSISFEATKEY");
					_needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisFeatBaseData.SetNotNull("NEEDSANALYSISFEATKEY");
					_needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY = value;
				}
                #endregion

                if(modified)
                    NotifyParent();

                if (nkModified)
                    InternalOnPropertyChanged("NEEDSANALYSISFEATKEY", _needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY);
            }
        }

        /// <summary>
        /// Gets the value of the assembly attribute SystemLicense.
        /// </summary>
        public override System.String SystemLicense
        {
            get 
            {
                return "Asset Analysis";
            }
        }

        /// <summary>
        /// Data structure to hold database column values for this component.
        /// This property is used to allow data to be passed faster between the database and the component.
        /// It is not meant to be a publicly accessible property.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.DllPrivate)] 
        public override IComponentData UnderlyingDataStore
        {
            get 
            {
                return _needsAnalysisFeatBaseData;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// This method checks that all required columns/properties have a value.  
        /// If all required columns have been populated successfully a True is returned.  
        /// If a required column is not populated a False is returned.
        /// </summary>
        /// <returns>A Result object indicating errors, if any, or success.</returns>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            oResult = base.CheckAllRequired();
            if (IsNull("FEATURECODE"))
                oResult = oResult.Add(new Result(Result.SEVERITY_ERROR_MASK | 8969000,LoadLocalString("Component_ErrorRequired","FeatureCode","NeedsAnalysisFeat")));
            if (IsNull("FEATURETYPE"))
                oResult = oResult.Add(new Result(Result.SEVERITY_ERROR_MASK | 8969001,LoadLocalString("Component_ErrorRequired","FeatureType","NeedsAnalysisFeat")));
            return oResult;
        }

        /// <summary>
        /// This method checks referential integrity for the columns/properties of type foreign key in the database.
        /// </summary>
        /// <returns>A Result object indicating errors, if any, or success.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
			Result oChildCompResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            if (NeedsAnalysis != null)
            {
                oChildCompResult = NeedsAnalysis.CheckInDatabase();
                if (!oChildCompResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(Result.SEVERITY_ERROR_MASK | 8969003,LoadLocalString("Component_ErrorInvalidRecord","NeedsAnalysis")));
                    oResult = oResult.Add(oChildCompResult);
                }  
                else if (IsDirty("NEEDSANALYSIS") && !NeedsAnalysis.IsEffective && NeedsAnalysis.IsLoaded) 
                {
                    oResult = oResult.Add(new Result(Result.SEVERITY_ERROR_MASK | 2029,LoadLocalString("Component_ErrorNotEffective","NeedsAnalysis")));
                }
                else
                {
                    NeedsAnalysis = NeedsAnalysis;
                }   
            }
            return oResult;
        }

        /// <summary>
        /// Generic method for retrieving the value of a specific database column in the database.
        /// </summary>
        /// <param name="name">Name of the database column in the database.</param>
        /// <returns>The object value found in the database.</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch(name.ToUpper())
            {
                case ("ADDBY"):
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _needsAnalysisFeatBaseData.ADDBY;        
                    break;
                case ("ADDDTTM"):
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _needsAnalysisFeatBaseData.ADDDTTM;        
                    break;
                case ("FEATURECODE"):
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _needsAnalysisFeatBaseData.FEATURECODE;        
                    break;
                case ("FEATURETYPE"):
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _needsAnalysisFeatBaseData.FEATURETYPE;        
                    break;
                case ("MODBY"):
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _needsAnalysisFeatBaseData.MODBY;        
                    break;
                case ("MODDTTM"):
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _needsAnalysisFeatBaseData.MODDTTM;        
                    break;
                case ("NEEDSANALYSIS"):
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oValue = _needsAnalysisFeatBaseData.NEEDSANALYSIS;        
                    break;
                case ("NEEDSANALYSISFEATKEY"):
					oValue = _needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY;        
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }


        /// <summary>
        /// Gets the foreign key relationships.
        /// </summary>
        /// <param name="oFKRelationships">Container we will stuff the EnterpriseFrameworkForeignKeyMap objects into/</param>
        /// <returns>Result object.  Check this for success before using oFKRelationships</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) 
        {
            Result oResult = Result.Success;
            if(!oFKRelationships.ContainsKey("FK_NEEDSANALYSISFEAT_NEEDS1"))
            {
                CRelation oFKRelationship = new CRelation();
                oFKRelationship.Name = "FK_NEEDSANALYSISFEAT_NEEDS";
                oFKRelationship.FromProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSISFEAT";
                oFKRelationship.FromKey = "NEEDSANALYSIS";
                oFKRelationship.ToProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSIS";
                oFKRelationship.ToKey = "NEEDSANALYSISKEY";
                oFKRelationship.CommonID = "NeedsAnalysisFeature";
                oFKRelationships.Add("FK_NEEDSANALYSISFEAT_NEEDS1", oFKRelationship);
            }
            return oResult;
        }

        /// <summary>
        /// Static function for obtaining the Schema Table object for this component. 
        /// This should always be retrieved through this method as this method will ensure the object is loaded.
        /// Since this is static, an instance of the component is not needed.
        /// </summary>
        /// <param name="oTable">Returns the SchemaTable or null if an error</param>
        /// <returns>Result indicating success or failure.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            SchemaColumn oSchemaColumn;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "NEEDSANALYSISFEAT";
                        oTable.Owner = "AssetManagement_AssetAnalysis";
                        oTable.CommonID = "NeedsAnalysisFeat";
                        oTable.ProductFamily = "AssetManagement.AssetAnalysis";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisFeat";
                        oTable.TableType = (Welririx.Core.Data.TableType)'T';

                       oSchemaColumn = new SchemaColumn();
                       oSchemaColumn.Name = "ADDBY";
                       oSchemaColumn.CommonID = "AddedBy";
                       oSchemaColumn.DataType = "V";
                       oSchemaColumn.ParentObject = oTable;
                       oSchemaColumn.Length = 30;
                       oSchemaColumn.UseSearchOrder = 0;
                       oSchemaColumn.ShowSearchOrder = 0;
                       oSchemaColumn.DefaultValue = "";
                       oSchemaColumn.HasCheckConstraint = false;
                       oTable.Columns.Add("ADDBY", oSchemaColumn);

                       oSchemaColumn = new SchemaColumn();
                       oSchemaColumn.Name = "ADDDTTM";
                       oSchemaColumn.CommonID = "AddedDateTime";
                       oSchemaColumn.DataType = "T";
                       oSchemaColumn.ParentObject = oTable;
                       oSchemaColumn.Length = 0;
                       oSchemaColumn.UseSearchOrder = 0;
                       oSchemaColumn.ShowSearchOrder = 0;
                       oSchemaColumn.DefaultValue = @"GETDATE()";
                       oSchemaColumn.HasCheckConstraint = false;
                       oTable.Columns.Add("ADDDTTM", oSchemaColumn);

                       oSchemaColumn = new SchemaColumn();
                       oSchemaColumn.Name = "FEATURECODE";
                       oSchemaColumn.CommonID = "FeatureCode";
                       oSchemaColumn.DataType = "V";
                       oSchemaColumn.ParentObject = oTable;
                       oSchemaColumn.Length = 50;
                       oSchemaColumn.UseSearchOrder = 1;
                       oSchemaColumn.ShowSearchOrder = 1;
                       oSchemaColumn.DefaultValue = "";
                       oSchemaColumn.HasCheckConstraint = false;
                       oTable.Columns.Add("FEATURECODE", oSchemaColumn);

                       oSchemaColumn = new SchemaColumn();
                       oSchemaColumn.Name = "FEATURETYPE";
                       oSchemaColumn.CommonID = "FeatureType";
                       oSchemaColumn.DataType = "V";
                       oSchemaColumn.ParentObject = oTable;
                       oSchemaColumn.Length = 1;
                       oSchemaColumn.UseSearchOrder = 2;
                       oSchemaColumn.ShowSearchOrder = 2;
                       oSchemaColumn.DefaultValue = "";
                       oSchemaColumn.HasCheckConstraint = true;
                       oTable.Columns.Add("FEATURETYPE", oSchemaColumn);

                       oSchemaColumn = new SchemaColumn();
                       oSchemaColumn.Name = "MODBY";
                       oSchemaColumn.CommonID = "LastModifiedBy";
                       oSchemaColumn.DataType = "V";
                       oSchemaColumn.ParentObject = oTable;
                       oSchemaColumn.Length = 30;
                       oSchemaColumn.UseSearchOrder = 0;
                       oSchemaColumn.ShowSearchOrder = 0;
                       oSchemaColumn.DefaultValue = "";
                       oSchemaColumn.HasCheckConstraint = false;
                       oTable.Columns.Add("MODBY", oSchemaColumn);

                       oSchemaColumn = new SchemaColumn();
                       oSchemaColumn.Name = "MODDTTM";
                       oSchemaColumn.CommonID = "LastModifiedDateTime";
                       oSchemaColumn.DataType = "T";
                       oSchemaColumn.ParentObject = oTable;
                       oSchemaColumn.Length = 0;
                       oSchemaColumn.UseSearchOrder = 0;
                       oSchemaColumn.ShowSearchOrder = 0;
                       oSchemaColumn.DefaultValue = "";
                       oSchemaColumn.HasCheckConstraint = false;
                       oTable.Columns.Add("MODDTTM", oSchemaColumn);

                       oSchemaColumn = new SchemaColumn();
                       oSchemaColumn.Name = "NEEDSANALYSIS";
                       oSchemaColumn.CommonID = "NeedsAnalysis";
                       oSchemaColumn.DataType = "I";
                       oSchemaColumn.ParentObject = oTable;
                       oSchemaColumn.Length = 0;
                       oSchemaColumn.UseSearchOrder = 0;
                       oSchemaColumn.ShowSearchOrder = 0;
                       oSchemaColumn.DefaultValue = "1";
                       oSchemaColumn.HasCheckConstraint = false;
                       oSchemaColumn.FKey = "AssetManagement.AssetAnalysis.NEEDSANALYSIS";
                       oSchemaColumn.FKeyAsCommonID = "AssetManagement.AssetAnalysis.NeedsAnalysis";
                       oSchemaColumn.FKeyColName = "NEEDSANALYSISKEY";
                       oTable.Columns.Add("NEEDSANALYSIS", oSchemaColumn);

                       oSchemaColumn = new SchemaColumn();
                       oSchemaColumn.Name = "NEEDSANALYSISFEATKEY";
                       oSchemaColumn.CommonID = "NeedsAnalysisFeatKey";
                       oSchemaColumn.DataType = "I";
                       oSchemaColumn.ParentObject = oTable;
                       oSchemaColumn.Length = 0;
                       oSchemaColumn.UseSearchOrder = 0;
                       oSchemaColumn.ShowSearchOrder = 0;
                       oSchemaColumn.DefaultValue = @"";
                       oSchemaColumn.HasCheckConstraint = false;
                       oSchemaColumn.Key = "PRIMARY";
                       oSchemaColumn.RefTable = "ZEQ_NEEDSANALYSISFEAT";
                       oTable.PrimaryKeyColl.Add("NEEDSANALYSISFEATKEY");
                       oTable.Columns.Add("NEEDSANALYSISFEATKEY", oSchemaColumn);

                         m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        /// <summary>
        /// Returns the name of the child table corresponding to a particular child collection.
        /// </summary>
        /// <param name="sFKCommonID"></param>
        /// <returns></returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        /// <summary>
        /// For valid results the component should be loaded.
        /// </summary>             
        /// <param name="oTable">Returns null if the schema is not retrieved successfully</param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if(oResult.IsSuccess)
            {
               oResult = AppendParentClassColumnsToSchema(ref oTable); 
            }

               return oResult;
        }

        /// <summary>
        /// Generic method for updating the value of a specific database column in the database for this component.
        /// </summary>
        /// <param name="name">Name of the database column in the database.</param>
        /// <param name="value">Value to be set for that database column.</param>
        /// <returns>Result indicating success or failure.</returns>
        /// <exception cref="System.InvalidCastException">Thrown when the data type passed in does not match the database data type.</exception>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch(name.ToUpper())
            {
                case("ADDBY"):
                        if (CanAutoLoad(name))
                        LoadByKey();
                        if(value is System.String)
                        {
                            
                            if ((string)value != _needsAnalysisFeatBaseData.ADDBY)
                            {
                                _needsAnalysisFeatBaseData.SetDirty("ADDBY");
                                _needsAnalysisFeatBaseData.ADDBY = (string)value;
                                InternalOnPropertyChanged("ADDBY", _needsAnalysisFeatBaseData.ADDBY);
                            }                        
                            	if(IsEmptyValue(value))
								{ 
									_needsAnalysisFeatBaseData.SetNull("ADDBY");
								}
								else
								{
									_needsAnalysisFeatBaseData.SetNotNull("ADDBY");
								}
                        }
                        else
                        {
                            oResult = new Result(Result.SEVERITY_ERROR_MASK | ResultIDs.FrameworkErrors.INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                    break;
                case("ADDDTTM"):
                        if (CanAutoLoad(name))
                        LoadByKey();
                        if(value is System.DateTime)
                        {
                            
                            if ((DateTime)value != _needsAnalysisFeatBaseData.ADDDTTM)
                            {
                                _needsAnalysisFeatBaseData.SetDirty("ADDDTTM");
                                _needsAnalysisFeatBaseData.ADDDTTM = (DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _needsAnalysisFeatBaseData.ADDDTTM);
                            }                        
                            	if(IsEmptyValue(value))
								{ 
									_needsAnalysisFeatBaseData.SetNull("ADDDTTM");
								}
								else
								{
									_needsAnalysisFeatBaseData.SetNotNull("ADDDTTM");
								}
                        }
                        else
                        {
                            oResult = new Result(Result.SEVERITY_ERROR_MASK | ResultIDs.FrameworkErrors.INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                    break;
                case("FEATURECODE"):
                        if (CanAutoLoad(name))
                        LoadByKey();
                        if(value is System.String)
                        {
                            
                            if ((string)value != _needsAnalysisFeatBaseData.FEATURECODE)
                            {
                                _needsAnalysisFeatBaseData.SetDirty("FEATURECODE");
                                _needsAnalysisFeatBaseData.FEATURECODE = (string)value;
                                InternalOnPropertyChanged("FEATURECODE", _needsAnalysisFeatBaseData.FEATURECODE);
                            }                        
                            	if(IsEmptyValue(value))
								{ 
									_needsAnalysisFeatBaseData.SetNull("FEATURECODE");
								}
								else
								{
									_needsAnalysisFeatBaseData.SetNotNull("FEATURECODE");
								}
                        }
                        else
                        {
                            oResult = new Result(Result.SEVERITY_ERROR_MASK | ResultIDs.FrameworkErrors.INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                    break;
                case("FEATURETYPE"):
                        if (CanAutoLoad(name))
                        LoadByKey();
                        if(value is FeatureType)
                        {
                            SetProperty("FeatureType", value);
                        }
                        else if(value is System.String)
                        {
                            
                            if ((string)value != _needsAnalysisFeatBaseData.FEATURETYPE)
                            {
                                _needsAnalysisFeatBaseData.SetDirty("FEATURETYPE");
                                _needsAnalysisFeatBaseData.FEATURETYPE = (string)value;
                                InternalOnPropertyChanged("FEATURETYPE", _needsAnalysisFeatBaseData.FEATURETYPE);
                            }                        
                            	if(IsEmptyValue(value))
								{ 
									_needsAnalysisFeatBaseData.SetNull("FEATURETYPE");
								}
								else
								{
									_needsAnalysisFeatBaseData.SetNotNull("FEATURETYPE");
								}
                        }
                        else
                        {
                            oResult = new Result(Result.SEVERITY_ERROR_MASK | ResultIDs.FrameworkErrors.INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                    break;
                case("MODBY"):
                        if (CanAutoLoad(name))
                        LoadByKey();
                        if(value is System.String)
                        {
                            
                            if ((string)value != _needsAnalysisFeatBaseData.MODBY)
                            {
                                _needsAnalysisFeatBaseData.SetDirty("MODBY");
                                _needsAnalysisFeatBaseData.MODBY = (string)value;
                                InternalOnPropertyChanged("MODBY", _needsAnalysisFeatBaseData.MODBY);
                            }                        
                            	if(IsEmptyValue(value))
								{ 
									_needsAnalysisFeatBaseData.SetNull("MODBY");
								}
								else
								{
									_needsAnalysisFeatBaseData.SetNotNull("MODBY");
								}
                        }
                        else
                        {
                            oResult = new Result(Result.SEVERITY_ERROR_MASK | ResultIDs.FrameworkErrors.INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                    break;
                case("MODDTTM"):
                        if (CanAutoLoad(name))
                        LoadByKey();
                        if(value is System.DateTime)
                        {
                            
                            if ((DateTime)value != _needsAnalysisFeatBaseData.MODDTTM)
                            {
                                _needsAnalysisFeatBaseData.SetDirty("MODDTTM");
                                _needsAnalysisFeatBaseData.MODDTTM = (DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _needsAnalysisFeatBaseData.MODDTTM);
                            }                        
                            	if(IsEmptyValue(value))
								{ 
									_needsAnalysisFeatBaseData.SetNull("MODDTTM");
								}
								else
								{
									_needsAnalysisFeatBaseData.SetNotNull("MODDTTM");
								}
                        }
                        else
                        {
                            oResult = new Result(Result.SEVERITY_ERROR_MASK | ResultIDs.FrameworkErrors.INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                    break;
                case("NEEDSANALYSIS"):
                        if (CanAutoLoad(name))
                        LoadByKey();
                        if(value is System.Int32)
                        {
                            
                            if ((int)value != _needsAnalysisFeatBaseData.NEEDSANALYSIS)
                            {
                                _needsAnalysisFeatBaseData.SetDirty("NEEDSANALYSIS");
                                _needsAnalysisFeatBaseData.NEEDSANALYSIS = (int)value;
                                InternalOnPropertyChanged("NEEDSANALYSIS", _needsAnalysisFeatBaseData.NEEDSANALYSIS);
                            }                        
                            	if(IsEmptyValue(value))
								{ 
									_needsAnalysisFeatBaseData.SetNull("NEEDSANALYSIS");
								}
								else
								{
									_needsAnalysisFeatBaseData.SetNotNull("NEEDSANALYSIS");
								}
                        }
                        else
                        {
                            oResult = new Result(Result.SEVERITY_ERROR_MASK | ResultIDs.FrameworkErrors.INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                    break;
                case("NEEDSANALYSISFEATKEY"):
					if(value is System.Int32)
					{
                        
                        if ((int)value != _needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY)
                        {
                            _needsAnalysisFeatBaseData.SetDirty("NEEDSANALYSISFEATKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("NEEDSANALYSISFEATKEY", _needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY);
                        }                        
						if(IsEmptyValue(value))
						{ 
							_needsAnalysisFeatBaseData.SetNull("NEEDSANALYSISFEATKEY");
						}
						else
						{
							_needsAnalysisFeatBaseData.SetNotNull("NEEDSANALYSISFEATKEY");
						}
					}
					else
					{
						oResult = new Result(Result.SEVERITY_ERROR_MASK | ResultIDs.FrameworkErrors.INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        #endregion

        public override void SetDefaultValues()
        {
            _needsAnalysisFeatBaseData.ADDBY = NullDefault.StringDefault;
            _needsAnalysisFeatBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _needsAnalysisFeatBaseData.FEATURECODE = NullDefault.StringDefault;
            _needsAnalysisFeatBaseData.FEATURETYPE = NullDefault.StringDefault;
            _needsAnalysisFeatBaseData.MODBY = NullDefault.StringDefault;
            _needsAnalysisFeatBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _needsAnalysisFeatBaseData.NEEDSANALYSIS = NullDefault.IntDefault;
            _needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        #region Data Transfer Object

        /// <summary>
        /// ComponentData structure for the NeedsAnalysisFeatBase Component.
        /// This structure is used to hold the values of the underlying data so data can be transferred easily between
        /// the database and the NeedsAnalysisFeatBase component.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
        public class NeedsAnalysisFeatBaseData : ComponentData<NeedsAnalysisFeatBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string FEATURECODE;
            public string FEATURETYPE;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int NEEDSANALYSIS;
            public int NEEDSANALYSISFEATKEY;
            public NeedsAnalysisFeatBaseData():base(8)
            {
            }

            #region System-defined methods
            public override int GetColumnIndex(string name)
            {
                int index = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "FEATURECODE":
                        index = 2;
                        break;
                    case "FEATURETYPE":
                        index = 3;
                        break;
                    case "MODBY":
                        index = 4;
                        break;
                    case "MODDTTM":
                        index = 5;
                        break;
                    case "NEEDSANALYSIS":
                        index = 6;
                        break;
                    case "NEEDSANALYSISFEATKEY":
                        index = 7;
                        break;
                    default:
                        break;
                }

                return index;
            }
            protected override void Copy(NeedsAnalysisFeatBaseData from, NeedsAnalysisFeatBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.FEATURECODE = from.FEATURECODE;
                to.FEATURETYPE = from.FEATURETYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEEDSANALYSIS = from.NEEDSANALYSIS;
                to.NEEDSANALYSISFEATKEY = from.NEEDSANALYSISFEATKEY;
            }
            #endregion
        }
        #endregion
    }
}
