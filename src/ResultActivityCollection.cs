using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetAnalysis
{
   //-------------------------------------------------------------------------
   [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
   public class ResultActivityCollectionBase
      : ComponentCollection, IResultActivityCollectionBase
   {
      private ResultActivityBase.ResultActivityBaseData _resultActivityBaseData = new ResultActivityBase.ResultActivityBaseData();
 
      //-------------------------------------------------------------------------

      public ResultActivityCollectionBase()
      {
            
         this.m_sTableName = "RESULTACTIVITY";
         this.KeyColumns.Add(new DBRef(this.m_sTableName, "RESULTACTIVITYKEY"));
            
         ParentLinkages.Add(new DBParentLinkage("NODEKEY", "DECISIONMODELNODEKEY", "DECISIONMODELNODE"));
            
         this.SetDefaultValues();

      }
      
      //-------------------------------------------------------------------------

      public ResultActivityCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
      {
            
         this.m_sTableName = "RESULTACTIVITY";
         this.KeyColumns.Add(new DBRef(this.m_sTableName, "RESULTACTIVITYKEY"));
                  
         ParentLinkages.Add(new DBParentLinkage("NODEKEY", "DECISIONMODELNODEKEY", "DECISIONMODELNODE"));
         

         this.SetDefaultValues();
      }

      
      //-------------------------------------------------------------------------

      protected override String ChildMoniker
      {
         get
         {
            return "Welririx.AssetManagement.AssetAnalysis.ResultActivity"; 
         }
      }
      
      /// <summary>
      /// Activity Type
      /// </summary>
      //-------------------------------------------------------------------------
      public virtual int ActivityKey
      {
         get
         {
            if ( this.CanAutoLoad( "ACTIVITYKEY" ) )
            {
               this.LoadByKey();
            }
            return this._resultActivityBaseData.ACTIVITYKEY;
         }
         set
         {
            if ( this.CanAutoLoad( "ACTIVITYKEY" ) )
            {
               this.LoadByKey();
            }
            bool bIsDirty = false;
            if ( this._resultActivityBaseData.ACTIVITYKEY != value )
            {
               this._resultActivityBaseData.SetDirty( "ACTIVITYKEY" );
               bIsDirty = true;
            }
            if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
            {
               this._resultActivityBaseData.SetNull( "ACTIVITYKEY" );
               this._resultActivityBaseData.ACTIVITYKEY = NullDefault.IntDefault;
            }
            else 
            {
               this._resultActivityBaseData.SetNotNull( "ACTIVITYKEY" );
               this._resultActivityBaseData.ACTIVITYKEY = value;
            }
            if ( bIsDirty )
            {
                  
               InternalOnPropertyChanged( "ACTIVITYKEY", this._resultActivityBaseData.ACTIVITYKEY );
            }
         }
      }

      /// <summary>
      /// Benefit Formula
      /// </summary>
      //-------------------------------------------------------------------------
      public virtual int BenefitFormula
      {
         get
         {
            if ( this.CanAutoLoad( "BENEFITFORMULA" ) )
            {
               this.LoadByKey();
            }
            return this._resultActivityBaseData.BENEFITFORMULA;
         }
         set
         {
            if ( this.CanAutoLoad( "BENEFITFORMULA" ) )
            {
               this.LoadByKey();
            }
            bool bIsDirty = false;
            if ( this._resultActivityBaseData.BENEFITFORMULA != value )
            {
               this._resultActivityBaseData.SetDirty( "BENEFITFORMULA" );
               bIsDirty = true;
            }
            if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
            {
               this._resultActivityBaseData.SetNull( "BENEFITFORMULA" );
               this._resultActivityBaseData.BENEFITFORMULA = NullDefault.IntDefault;
            }
            else 
            {
               this._resultActivityBaseData.SetNotNull( "BENEFITFORMULA" );
               this._resultActivityBaseData.BENEFITFORMULA = value;
            }
            if ( bIsDirty )
            {
                  
               InternalOnPropertyChanged( "BENEFITFORMULA", this._resultActivityBaseData.BENEFITFORMULA );
            }
         }
      }

      /// <summary>
      /// Cost Formula
      /// </summary>
      //-------------------------------------------------------------------------
      public virtual int CostFormula
      {
         get
         {
            if ( this.CanAutoLoad( "COSTFORMULA" ) )
            {
               this.LoadByKey();
            }
            return this._resultActivityBaseData.COSTFORMULA;
         }
         set
         {
            if ( this.CanAutoLoad( "COSTFORMULA" ) )
            {
               this.LoadByKey();
            }
            bool bIsDirty = false;
            if ( this._resultActivityBaseData.COSTFORMULA != value )
            {
               this._resultActivityBaseData.SetDirty( "COSTFORMULA" );
               bIsDirty = true;
            }
            if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
            {
               this._resultActivityBaseData.SetNull( "COSTFORMULA" );
               this._resultActivityBaseData.COSTFORMULA = NullDefault.IntDefault;
            }
            else 
            {
               this._resultActivityBaseData.SetNotNull( "COSTFORMULA" );
               this._resultActivityBaseData.COSTFORMULA = value;
            }
            if ( bIsDirty )
            {
                  
               InternalOnPropertyChanged( "COSTFORMULA", this._resultActivityBaseData.COSTFORMULA );
            }
         }
      }

      /// <summary>
      /// Decision Model Node Key
      /// </summary>
      //-------------------------------------------------------------------------
      public virtual int NodeKey
      {
         get
         {
            if ( this.CanAutoLoad( "NODEKEY" ) )
            {
               this.LoadByKey();
            }
            return this._resultActivityBaseData.NODEKEY;
         }
         set
         {
            if ( this.CanAutoLoad( "NODEKEY" ) )
            {
               this.LoadByKey();
            }
            bool bIsDirty = false;
            if ( this._resultActivityBaseData.NODEKEY != value )
            {
               this._resultActivityBaseData.SetDirty( "NODEKEY" );
               bIsDirty = true;
            }
            if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
            {
               this._resultActivityBaseData.SetNull( "NODEKEY" );
               this._resultActivityBaseData.NODEKEY = NullDefault.IntDefault;
            }
            else 
            {
               this._resultActivityBaseData.SetNotNull( "NODEKEY" );
               this._resultActivityBaseData.NODEKEY = value;
            }
            if ( bIsDirty )
            {
                  
               InternalOnPropertyChanged( "NODEKEY", this._resultActivityBaseData.NODEKEY );
            }
         }
      }

      /// <summary>
      /// Identity
      /// </summary>
      //-------------------------------------------------------------------------
      public virtual int ResultActivityKey
      {
         get
         {
            return this._resultActivityBaseData.RESULTACTIVITYKEY;
         }
         set
         {
            bool bIsDirty = false;
            bool bChangedKey = false;
            if ( this._resultActivityBaseData.RESULTACTIVITYKEY != value )
            {
               this._resultActivityBaseData.SetDirty( "RESULTACTIVITYKEY" );
               bChangedKey = true;
               this.IsValid = false;
               this.IsLoaded = false;
               bIsDirty = true;
            }
            
            if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
            {
               this._resultActivityBaseData.SetNull( "RESULTACTIVITYKEY" );
               this._resultActivityBaseData.RESULTACTIVITYKEY = NullDefault.IntDefault;
            }
            else 
            {
               this._resultActivityBaseData.SetNotNull( "RESULTACTIVITYKEY" );
               this._resultActivityBaseData.RESULTACTIVITYKEY = value;
            }
            
            if ( bIsDirty )
            {
                  
               this.NotifyParent();
            }
            if ( bChangedKey )
            {
                  
               InternalOnPropertyChanged( "RESULTACTIVITYKEY", this._resultActivityBaseData.RESULTACTIVITYKEY );
            }
         }
      }

      /// <summary>
      /// Target Year Formula
      /// </summary>
      //-------------------------------------------------------------------------
      public virtual int TargetYearFormula
      {
         get
         {
            if ( this.CanAutoLoad( "TARGETYEARFORMULA" ) )
            {
               this.LoadByKey();
            }
            return this._resultActivityBaseData.TARGETYEARFORMULA;
         }
         set
         {
            if ( this.CanAutoLoad( "TARGETYEARFORMULA" ) )
            {
               this.LoadByKey();
            }
            bool bIsDirty = false;
            if ( this._resultActivityBaseData.TARGETYEARFORMULA != value )
            {
               this._resultActivityBaseData.SetDirty( "TARGETYEARFORMULA" );
               bIsDirty = true;
            }
            if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
            {
               this._resultActivityBaseData.SetNull( "TARGETYEARFORMULA" );
               this._resultActivityBaseData.TARGETYEARFORMULA = NullDefault.IntDefault;
            }
            else 
            {
               this._resultActivityBaseData.SetNotNull( "TARGETYEARFORMULA" );
               this._resultActivityBaseData.TARGETYEARFORMULA = value;
            }
            if ( bIsDirty )
            {
                  
               InternalOnPropertyChanged( "TARGETYEARFORMULA", this._resultActivityBaseData.TARGETYEARFORMULA );
            }
         }
      }



      //-------------------------------------------------------------------------
      public override string SystemLicense
      { 
         get
         { 
            return "Asset Analysis";
         }
      }
      //-------------------------------------------------------------------------
      [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Design)]
      public override Welririx.Core.Business.IComponentData UnderlyingDataStore
      {
         get
         {
            return this._resultActivityBaseData;
         }
      }
   

      //-------------------------------------------------------------------------
      public override object GetDataValue( string name )
      {
         object oValue = null;
         switch ( name.ToUpper() )
         {
            case ( "ACTIVITYKEY" ):
            {
               if ( this.CanAutoLoad( name ) )
               {
                  this.LoadByKey();
               }
               oValue = this._resultActivityBaseData.ACTIVITYKEY; 
               break;
            }
            case ( "BENEFITFORMULA" ):
            {
               if ( this.CanAutoLoad( name ) )
               {
                  this.LoadByKey();
               }
               oValue = this._resultActivityBaseData.BENEFITFORMULA; 
               break;
            }
            case ( "COSTFORMULA" ):
            {
               if ( this.CanAutoLoad( name ) )
               {
                  this.LoadByKey();
               }
               oValue = this._resultActivityBaseData.COSTFORMULA; 
               break;
            }
            case ( "NODEKEY" ):
            {
               if ( this.CanAutoLoad( name ) )
               {
                  this.LoadByKey();
               }
               oValue = this._resultActivityBaseData.NODEKEY; 
               break;
            }
            case ( "RESULTACTIVITYKEY" ):
            {
               oValue = this._resultActivityBaseData.RESULTACTIVITYKEY; 
               break;
            }
            case ( "TARGETYEARFORMULA" ):
            {
               if ( this.CanAutoLoad( name ) )
               {
                  this.LoadByKey();
               }
               oValue = this._resultActivityBaseData.TARGETYEARFORMULA; 
               break;
            }
            default:
            {
               oValue = base.GetDataValue( name );
               break;
            }
         }
         return oValue;
      }


      //-------------------------------------------------------------------------
      public static Result GetSchemaTable( out SchemaTable oTable )
      {
         return ResultActivityBase.GetSchemaTable( out oTable );
      }
      
      //-------------------------------------------------------------------
      protected override Result GetTheSchemaTable( out SchemaTable oTable )
      {
         oTable = null;
         return ResultActivityBase.GetSchemaTable( out oTable );
      }
      

      //-------------------------------------------------------------------------
      public override Result SetDataValue( string name, object value )
      {
         Result oResult = Result.Success;

         switch ( name.ToUpper() )
         {
            case ( "ACTIVITYKEY" ):
            {
               if ( this.CanAutoLoad( name ) )
               {
                  this.LoadByKey();
               }
               if ( value is int ) 
               {
                  if ( ( int ) value != this._resultActivityBaseData.ACTIVITYKEY )
                  {
                     this._resultActivityBaseData.SetDirty( "ACTIVITYKEY" );
                     this._resultActivityBaseData.ACTIVITYKEY = ( int ) value;
                     InternalOnPropertyChanged( "ACTIVITYKEY", this._resultActivityBaseData.ACTIVITYKEY );
                  }
                  if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                  {
                     this._resultActivityBaseData.SetNull( "ACTIVITYKEY" );
                  }
                  else 
                  {
                     this._resultActivityBaseData.SetNotNull( "ACTIVITYKEY" );
                  }
               }
               else
               {
                  oResult = new Result ( ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
               }
               break;
            }
            case ( "BENEFITFORMULA" ):
            {
               if ( this.CanAutoLoad( name ) )
               {
                  this.LoadByKey();
               }
               if ( value is int ) 
               {
                  if ( ( int ) value != this._resultActivityBaseData.BENEFITFORMULA )
                  {
                     this._resultActivityBaseData.SetDirty( "BENEFITFORMULA" );
                     this._resultActivityBaseData.BENEFITFORMULA = ( int ) value;
                     InternalOnPropertyChanged( "BENEFITFORMULA", this._resultActivityBaseData.BENEFITFORMULA );
                  }
                  if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                  {
                     this._resultActivityBaseData.SetNull( "BENEFITFORMULA" );
                  }
                  else 
                  {
                     this._resultActivityBaseData.SetNotNull( "BENEFITFORMULA" );
                  }
               }
               else
               {
                  oResult = new Result ( ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
               }
               break;
            }
            case ( "COSTFORMULA" ):
            {
               if ( this.CanAutoLoad( name ) )
               {
                  this.LoadByKey();
               }
               if ( value is int ) 
               {
                  if ( ( int ) value != this._resultActivityBaseData.COSTFORMULA )
                  {
                     this._resultActivityBaseData.SetDirty( "COSTFORMULA" );
                     this._resultActivityBaseData.COSTFORMULA = ( int ) value;
                     InternalOnPropertyChanged( "COSTFORMULA", this._resultActivityBaseData.COSTFORMULA );
                  }
                  if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                  {
                     this._resultActivityBaseData.SetNull( "COSTFORMULA" );
                  }
                  else 
                  {
                     this._resultActivityBaseData.SetNotNull( "COSTFORMULA" );
                  }
               }
               else
               {
                  oResult = new Result ( ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
               }
               break;
            }
            case ( "NODEKEY" ):
            {
               if ( this.CanAutoLoad( name ) )
               {
                  this.LoadByKey();
               }
               if ( value is int ) 
               {
                  if ( ( int ) value != this._resultActivityBaseData.NODEKEY )
                  {
                     this._resultActivityBaseData.SetDirty( "NODEKEY" );
                     this._resultActivityBaseData.NODEKEY = ( int ) value;
                     InternalOnPropertyChanged( "NODEKEY", this._resultActivityBaseData.NODEKEY );
                  }
                  if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                  {
                     this._resultActivityBaseData.SetNull( "NODEKEY" );
                  }
                  else 
                  {
                     this._resultActivityBaseData.SetNotNull( "NODEKEY" );
                  }
               }
               else
               {
                  oResult = new Result ( ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
               }
               break;
            }
            case ( "RESULTACTIVITYKEY" ):
            {
               if ( value is int ) 
               {
                  if ( ( int ) value != this._resultActivityBaseData.RESULTACTIVITYKEY )
                  {
                     this._resultActivityBaseData.SetDirty( "RESULTACTIVITYKEY" );
                     this.IsValid = false;
                     this.IsLoaded = false;
                     this._resultActivityBaseData.RESULTACTIVITYKEY = ( int ) value;
                     NotifyParent();
                     InternalOnPropertyChanged( "RESULTACTIVITYKEY", this._resultActivityBaseData.RESULTACTIVITYKEY );
                  }
                  if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                  {
                     this._resultActivityBaseData.SetNull( "RESULTACTIVITYKEY" );
                  }
                  else 
                  {
                     this._resultActivityBaseData.SetNotNull( "RESULTACTIVITYKEY" );
                  }
               }
               else
               {
                  oResult = new Result ( ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
               }
               break;
            }
            case ( "TARGETYEARFORMULA" ):
            {
               if ( this.CanAutoLoad( name ) )
               {
                  this.LoadByKey();
               }
               if ( value is int ) 
               {
                  if ( ( int ) value != this._resultActivityBaseData.TARGETYEARFORMULA )
                  {
                     this._resultActivityBaseData.SetDirty( "TARGETYEARFORMULA" );
                     this._resultActivityBaseData.TARGETYEARFORMULA = ( int ) value;
                     InternalOnPropertyChanged( "TARGETYEARFORMULA", this._resultActivityBaseData.TARGETYEARFORMULA );
                  }
                  if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
                  {
                     this._resultActivityBaseData.SetNull( "TARGETYEARFORMULA" );
                  }
                  else 
                  {
                     this._resultActivityBaseData.SetNotNull( "TARGETYEARFORMULA" );
                  }
               }
               else
               {
                  oResult = new Result ( ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
               }
               break;
            }
            default:
            {
               oResult = base.SetDataValue( name, value );
               break;
            }
         }
         return oResult;
      }

      //-------------------------------------------------------------------------
      public override void SetDefaultValues()
      {
         this._resultActivityBaseData.ACTIVITYKEY = Welririx.Core.Business.NullDefault.IntDefault;
         this._resultActivityBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
         this._resultActivityBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
         this._resultActivityBaseData.BENEFITFORMULA = Welririx.Core.Business.NullDefault.IntDefault;
         this._resultActivityBaseData.COSTFORMULA = Welririx.Core.Business.NullDefault.IntDefault;
         this._resultActivityBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
         this._resultActivityBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
         this._resultActivityBaseData.NODEKEY = Welririx.Core.Business.NullDefault.IntDefault;
         this._resultActivityBaseData.RESULTACTIVITYKEY = Welririx.Core.Business.NullDefault.IntDefault;
         this._resultActivityBaseData.TARGETYEARFORMULA = Welririx.Core.Business.NullDefault.IntDefault;
         base.SetDefaultValues();
      }

      //-------------------------------------------------------------------------
   }
   
   //-------------------------------------------------------------------------

   [Serializable()]
   public class ResultActivityCollection 
      : ResultActivityCollectionBase, IResultActivityCollection
   {

      //-------------------------------------------------------------------------
      
      public ResultActivityCollection()
      {
      }

      public ResultActivityCollection(SerializationInfo info, StreamingContext context) : base (info, context)
      {
      }
      //-------------------------------------------------------------------------
   }
}
