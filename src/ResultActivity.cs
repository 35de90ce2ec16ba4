/*
 * Adds save-time validation, formula-completeness checking and transaction handling to a result
 * activity record whose fields come from ResultActivityBase. Add first checks that an activity
 * type with a non-empty code is set. It then opens a named transaction, calls AddInternal, and
 * commits or rolls back depending on the Result it gets back. Update and Delete follow the same
 * transaction pattern but skip the validation step. ValidateResultActivity rebuilds the
 * ResultActivityErrors text from the options passed in, and CopyFromResultActivity copies the
 * activity key, the three formulas and the error text from another IResultActivity.
 * AddResultActivity, UpdateResultActivity and DeleteResultActivity forward to Add, Update and
 * Delete.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.WorkManagement;

namespace Welririx.AssetManagement.AssetAnalysis
{
   //-------------------------------------------------------------------------

   [Serializable()]
   public class ResultActivity
      : ResultActivityBase, IResultActivity
   {

      /// <summary>
      /// Comma-separated list of missing formulas, written by ValidateResultActivity, which resets
      /// it to null at the start of each call.
      /// </summary>
      private string m_ResultActivityErrors;
      

      //-------------------------------------------------------------------------
   
      public ResultActivity()
         :base()
      {
      }

      //-------------------------------------------------------------------------
      
      public ResultActivity(SerializationInfo info, StreamingContext context)
         :base(info, context)
      {
      }
      //-------------------------------------------------------------------------


      public string ResultActivityErrors
      {
         get{return this.m_ResultActivityErrors;}
         set{this.m_ResultActivityErrors = value;}
      }

      //-------------------------------------------------------------------------
      public Result CopyFromResultActivity(IResultActivity oSrc)
      {
         Result oResult = Result.Success;
         
         // A null source leaves this object unchanged and still returns Success.
         if ( oSrc != null )
         {
            // Only these five properties are copied from the source.
            ActivityKey = oSrc.ActivityKey;
            BenefitFormula = oSrc.BenefitFormula;
            CostFormula = oSrc.CostFormula;
            ResultActivityErrors = oSrc.ResultActivityErrors;
            TargetYearFormula = oSrc.TargetYearFormula;
         }

         return oResult;
      }

      //-------------------------------------------------------------------------
      
      [Obsolete("This method has been deprecated, use the Add method")]
      public Result AddResultActivity()
      {
         Result oResult = Result.Success;
         // Combines Add's result with the initial Success through the Result + operator, whereas
         // the Update and Delete wrappers return the inner result directly.
         oResult = oResult + Add();
         return oResult;
      }

      //-------------------------------------------------------------------------
      
      [Obsolete("This method has been deprecated, use the Update method")]
      public Result UpdateResultActivity()
      {
         Result oResult = Result.Success;
         oResult = Update();
         return oResult;
      }

      //-------------------------------------------------------------------------
      
      [Obsolete("This method has been deprecated, use the Delete method")]
      public Result DeleteResultActivity()
      {
         Result oResult = Result.Success;
         
         oResult = Delete();
         return oResult;
      }

      //-------------------------------------------------------------------------
      public Result ValidateResultActivity_OnSave()
      {
         Result oResult = Result.Success;


         // A missing key and a key whose ActivityCode is an empty string both produce the same
         // validation error 21.
         if ( ActivityKey == null )
         {
            oResult = oResult + oResult.Add( new Result( 21, ResultSeverity.ValidationError, "Activity Type must be set" ) );
         }
         else
         {
            if ( ActivityKey.ActivityCode == "" )
            {
               oResult = oResult + oResult.Add( new Result( 21, ResultSeverity.ValidationError, "Activity Type must be set" ) );
            }
         }
         
         return oResult;
         
      }


      //-------------------------------------------------------------------------
      public Result ValidateResultActivity( IValidationOptions oOptions )
      {
         Result oResult = Result.Success;

         // Clearing first means each call reports only the current state, not messages from an
         // earlier run.
         this.ResultActivityErrors = null;

         if ( oOptions.TestBenefitFormula )
         {
            // A HandlerKey of 0 or 1 counts as no formula, the same as null; for example,
            // HandlerKey 1 adds the message.
            if ( ( this.BenefitFormula == null ) 
               || ( this.BenefitFormula.HandlerKey <= 1) )
            {
               // The separator is added only when an earlier message exists, so with the benefit
               // and target year formulas missing the text becomes "No Benefit Formula set, No
               // Target Year Formula set".
               if ( this.ResultActivityErrors != null )
               {
                  this.ResultActivityErrors = this.ResultActivityErrors + ", " ;
               }
               this.ResultActivityErrors = this.ResultActivityErrors + "No Benefit Formula set" ;
            }
         }

         if ( oOptions.TestCostFormula )
         {
            if ( ( this.CostFormula == null )
                || ( this.CostFormula.HandlerKey <= 1) )
            {
               if ( this.ResultActivityErrors != null )
               {
                  this.ResultActivityErrors = this.ResultActivityErrors + ", ";
               }
               this.ResultActivityErrors = this.ResultActivityErrors + "No Cost Formula set";
            }
         }

         if ( oOptions.TestTargetYearFormula )
         {
            if ( ( this.TargetYearFormula == null )
                || ( this.TargetYearFormula.HandlerKey <= 1))
            {
               if ( this.ResultActivityErrors != null )
               {
                  this.ResultActivityErrors = this.ResultActivityErrors + ", ";
               }
               this.ResultActivityErrors = this.ResultActivityErrors + "No Target Year Formula set";
            }
         }

         // Findings are reported only through ResultActivityErrors; the returned Result is the
         // initial Success in every path.
         return oResult;
         
      }

      //-------------------------------------------------------------------------
      public override Result Add()
      {

         Result oResult = Result.Success;
         bool bValidationSuccess = true;

         // Validation runs before any transaction is begun, so a missing activity type returns its
         // error and nothing more happens.
         oResult = ValidateResultActivity_OnSave();
         if ( oResult.IsSuccess == false  )
         {
            bValidationSuccess = false ;
         }
      
         if ( bValidationSuccess )
         {
            // The same transaction name is passed to Begin, Commit and RollBack throughout Add.
            oResult = BeginTransaction( "A_1141_8975" );
            if ( oResult.IsSuccess )
            {
               try
               {
                  // Commit happens only when AddInternal succeeds; a failed Result triggers a
                  // rollback, and the two results are combined.
                  oResult = AddInternal();
                  if ( oResult.IsSuccess )
                  {
                     oResult = CommitTransaction( "A_1141_8975" );
                  }
                  else
                  {
                     oResult = oResult + RollBackTransaction( "A_1141_8975" );
                  }
               }
               catch ( System.Exception e )
               {
                  // An exception also rolls back, then appends error 2031 carrying the exception,
                  // so the caller receives a Result instead of the exception.
                  oResult = oResult + RollBackTransaction( "A_1141_8975" );
                  oResult = oResult + new Result(2031, ResultSeverity.Error,e);
               }
            }
         }


         return oResult;
         
      }

      //-------------------------------------------------------------------------
      public override Result Update()
      { 
         
         Result oResult = Result.Success;

         // Update skips the save validation that Add performs and goes straight to the
         // transaction; exceptions are reported as error 2032.
         oResult = BeginTransaction( "U_1141_8975" );
         if ( oResult.IsSuccess )
         {
            try
            {
               oResult = UpdateInternal();
               if ( oResult.IsSuccess )
               {
                  oResult = CommitTransaction( "U_1141_8975" );
               }
               else
               {
                  oResult = oResult + RollBackTransaction( "U_1141_8975" );
               }
            }
            catch ( System.Exception e )
            {
               oResult = oResult + RollBackTransaction( "U_1141_8975" );
               oResult = oResult + new Result(2032, ResultSeverity.Error,e);
            }
         }
         return oResult;
      }         
   
      //-------------------------------------------------------------------------
      public override Result Delete()
      {
         Result oResult = Result.Success;

         // Delete follows the same pattern as Update, with its own transaction name and error 2033
         // for exceptions.
         oResult = BeginTransaction( "D_1141_8975" );
         if ( oResult.IsSuccess )
         {
            try
            {
               oResult = DeleteInternal();
               if ( oResult.IsSuccess )
               {
                  oResult = CommitTransaction( "D_1141_8975" );
               }
               else
               {
                  oResult = oResult + RollBackTransaction( "D_1141_8975" );
               }
            }
            catch ( System.Exception e )
            {
               oResult = oResult + RollBackTransaction( "D_1141_8975" );
               oResult = oResult + new Result(2033, ResultSeverity.Error,e);
            }
         }
         return oResult;
      }

            


   }
   //-------------------------------------------------------------------------
} //- end of namespace
