/*
 * Checks that a curve point's X and Y values lie within the minimum and maximum limits held on its
 * parent's parent, and runs add, update and delete each inside a named transaction. Add and Update
 * validate the point first, then call the base internal operation, then commit. Any failure rolls
 * the transaction back, and any exception also appends a critical result with its own code.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.AssetManagement.AssetAnalysis;

namespace Welririx.AssetManagement.AssetAnalysis {
	/// <summary>
	/// The <c>PredictiveCurvePoint</c> class defines a point on the predictive curve.
	/// </summary>
	[Serializable()]
	public class PredictiveCurvePoint : PredictiveCurvePointBase, IPredictiveCurvePoint
	{
		public PredictiveCurvePoint() : base() { }
		/// <summary>
		/// Deserialization constructor; all state is restored by the base class.
		/// </summary>
		public PredictiveCurvePoint(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Checks that the X and Y values of the curvepoint are within the predictive curve's defined range.
		/// </summary>
		/// <returns>Returns Result.</returns>
		public Result ValidatePoint()
		{
			// Starts as success; each bound that is broken adds one error with code 21, so a point
			// can collect up to four errors.
			Result returnResult = Result.Success;

			// A point with no parent is not range-checked and passes.
			if (Parent != null)
			{
				// The comparisons are strict, so a value equal to a limit passes. With limits 0 to
				// 10, an X of 10 passes and an X of 12.5 fails only the maximum check.
				if ((double)GetProperty("XValue") < (double)Parent.Parent.GetProperty("MinXValue"))
				{
					// The message text is looked up by key from the localized strings, with this
					// point passed as context.
					returnResult = returnResult + returnResult.Add(
						new Result(21, ResultSeverity.Error | ResultSeverity.Undisplayed
						, Welririx.Core.ServerApplication.Strings.LoadLocalString
							("XValueLessThanMin", this)));
				}
				if ((double)GetProperty("XValue") > (double)Parent.Parent.GetProperty("MaxXValue"))
				{
					returnResult = returnResult + returnResult.Add(
						new Result(21, ResultSeverity.Error | ResultSeverity.Undisplayed
						, Welririx.Core.ServerApplication.Strings.LoadLocalString
							("XValueGreaterThanMax", this)));
				}
				if ((double)GetProperty("YValue") < (double)Parent.Parent.GetProperty("MinYValue"))
				{
					returnResult = returnResult + returnResult.Add(
						new Result(21, ResultSeverity.Error | ResultSeverity.Undisplayed
						, Welririx.Core.ServerApplication.Strings.LoadLocalString
							("YValueLessThanMin", this)));
				}
				if ((double)GetProperty("YValue") > (double)Parent.Parent.GetProperty("MaxYValue"))
				{
					returnResult = returnResult + returnResult.Add(
						new Result(21, ResultSeverity.Error | ResultSeverity.Undisplayed
						, Welririx.Core.ServerApplication.Strings.LoadLocalString
							("YValueGreaterThanMax", this)));
				}
			}

			return returnResult;
		}

		/// <summary>
		/// Addition method for the <c>PredictiveCurvePoint</c> component.
		/// </summary>
		/// <returns>Returns a value of type 'Result'.</returns>
		public override Result Add()
		{
			Result returnValue = Result.Success;
			// Begin, commit and rollback must all use the same transaction name.
			returnValue = BeginTransaction("A_1141_8927");

			if (returnValue.IsSuccess)
			{
				try
				{
					returnValue = ValidatePoint();


					// If validation fails, AddInternal is skipped, the transaction is rolled back
					// and the validation errors are returned.
					if (returnValue.IsSuccess) returnValue = AddInternal();
					if (returnValue.IsSuccess) returnValue = CommitTransaction("A_1141_8927");
					else returnValue += RollBackTransaction("A_1141_8927");
				}
				catch (Exception e)
				{
					// The rollback is added before the exception result (code 2031), so both reach
					// the caller.
					returnValue += RollBackTransaction("A_1141_8927");
					returnValue += new Result(2031, ResultSeverity.Critical, e);
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Update method for the <c>PredictiveCurvePoint</c> component.
		/// </summary>
		/// <returns>Returns a value of type 'Result'.</returns>
		public override Result Update()
		{
			Result returnValue = Result.Success;
			returnValue = BeginTransaction("U_1141_8927");
			if (returnValue.IsSuccess)
			{
				try
				{
					// An out-of-range point is never written, the same as in Add.
					returnValue = ValidatePoint();
					if (returnValue.IsSuccess)
					{
						returnValue = UpdateInternal();
					}
					if (returnValue.IsSuccess)
					{
						returnValue = CommitTransaction("U_1141_8927");
					}
					else
					{
						returnValue += RollBackTransaction("U_1141_8927");
					}
				}
				catch (Exception e)
				{
					returnValue += RollBackTransaction("U_1141_8927");
					// Same handling as in Add, with code 2032 marking an update failure.
					returnValue += new Result(2032, ResultSeverity.Critical, e);
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Delete method for the <c>PredictiveCurvePoint</c> component.
		/// </summary>
		/// <returns>Returns a value of type 'Result'.</returns>
		public override Result Delete()
		{
			Result returnValue = Result.Success;
			returnValue = BeginTransaction("D_1141_8927");
			if (returnValue.IsSuccess)
			{
				try
				{
					// Delete does not validate, so a point that is out of range can still be
					// removed.
					returnValue = DeleteInternal();
					if (returnValue.IsSuccess)
					{
						returnValue = CommitTransaction("D_1141_8927");
					}
					else
					{
						returnValue += RollBackTransaction("D_1141_8927");
					}
				}
				catch (Exception e)
				{
					returnValue += RollBackTransaction("D_1141_8927");
					// Code 2033 marks an exception raised during a delete.
					returnValue += new Result(2033, ResultSeverity.Critical, e);
				}
			}
			return returnValue;
		}
	}
}
