/*
 * Models a predictive curve as a set of points and does four jobs. It checks that the axis bounds
 * are ordered. It interpolates linearly between the nearest points to turn a Y into an X, or an X
 * into a Y. It predicts a value by moving a known point along the curve by an X offset. It runs
 * Add, Update and Delete inside named transactions, committing or rolling back according to each
 * step's Result. The prediction methods depend on GetXValue and GetYValue and stop early when the
 * first lookup does not succeed.
 */
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.Core;
using Welririx.Core.Data;
using System;

namespace Welririx.AssetManagement.AssetAnalysis
{
    [Serializable()]
    public class PredictiveCurve : PredictiveCurveBase, IPredictiveCurve
    {
        public PredictiveCurve() : base()
        {
        }
        #region serialization

        /// Serialization Constructor
        public PredictiveCurve(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }


        #endregion

        #region Deprecated Methods

        /// This method has been deprecated, use the Add method.
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddPredictiveCurve()
        {
            // This wrapper and the two below it return exactly what the newer method returns,
            // because the initial Success is overwritten.
            Result res = Result.Success;
            res = Add();
            return res;
        }

        /// This method has been deprecated, use the Update method.
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdatePredictiveCurve()
        {
            Result res = Result.Success;
            res = Update();
            return res;
        }

        /// This method has been deprecated, use the Delete method.
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeletePredictiveCurve()
        {
            Result res = Result.Success;
            res = Delete();
            return res;
        }

        #endregion

        #region Additional Public Methods

        /// <summary>
        /// Each failed bound check appends an Informational result with code 21 and a localized
        /// message, so several problems can be reported together. A bound that is both equal and
        /// greater cannot occur, so each axis adds at most one message.
        /// </summary>
        public Result ValidateCurve()
        {
            Result result = Result.Success;

            // The casts unbox the property values, so they throw InvalidCastException if a bound
            // is not stored as a double.
            if ((double)GetProperty("MinXValue") == (double)GetProperty("MaxXValue"))
            {
                result += result.Add(new Result(21, ResultSeverity.Informational, ServerApplication.Strings.LoadLocalString("MinXEqualToMaxX", this)));
            }

            if ((double)GetProperty("MinYValue") == (double)GetProperty("MaxYValue"))
            {
                result += result.Add(new Result(21, ResultSeverity.Informational, ServerApplication.Strings.LoadLocalString("MinYEqualToMaxY", this)));
            }

            if ((double)GetProperty("MinXValue") > (double)GetProperty("MaxXValue"))
            {
                result += result.Add(new Result(21, ResultSeverity.Informational, ServerApplication.Strings.LoadLocalString("MinXGreaterThanMaxX", this)));
            }

            if ((double)GetProperty("MinYValue") > (double)GetProperty("MaxYValue"))
            {
                result += result.Add(new Result(21, ResultSeverity.Informational, ServerApplication.Strings.LoadLocalString("MinYGreaterThanMaxY", this)));
            }

            return result;
        }

        /// Determines the PredictiveCurve XValue, given a YValue
        public Result GetXValue(double YValue, out double XValue)
        {
            Result result = Result.Success;
            PredictiveCurvePoint p1 = null;
            PredictiveCurvePoint p2 = null;
            bool exactMatch = false;
            double d = 0;

            // The points are not assumed to be sorted. The loop keeps p1 as the point with the
            // largest Y below the target and p2 as the point with the smallest Y above it. An
            // exact Y match ends the scan, and when several points share that Y the first one in
            // collection order is used.
            foreach (PredictiveCurvePoint p in this.PredictiveCurvePoints)
            {
                if (p.YValue == YValue)
                {
                    d = p.XValue;
                    exactMatch = true;
                    break;
                }
                else if (p.YValue < YValue)
                {
                    if (p1 == null)
                    {
                        p1 = p;
                    }
                    else if (p1.YValue < p.YValue)
                    {
                        p1 = p;
                    }
                }

                if (p.YValue > YValue)
                {
                    if (p2 == null)
                    {
                        p2 = p;
                    }
                    else if (p2.YValue > p.YValue)
                    {
                        p2 = p;
                    }
                }
            }

            if (!exactMatch)
            {
                // This branch is taken when the target Y lies outside every point's Y, or when
                // there are no points. XValue is then left at 0 and the result carries a localized
                // out-of-range message. That message is prefixed with the Y axis label only when
                // the curve type has a non-empty code.
                if (p2 == null || p1 == null)
                {
                    string axisLabel = "";
                    if (this.CurveType.Code.Length > 0)
                        axisLabel = this.CurveType.YAxisLabel + " ";
                    result += result.Add(new Result(8925998, ResultSeverity.Informational, ServerApplication.Strings.LoadLocalString("YOutOfRange", this, axisLabel, Math.Round(YValue, 8).ToString(), this.Name)));
                }
                else
                {
                    // Because p1.Y < YValue < p2.Y, the divisor cannot be zero. Example:
                    // p1=(2,10), p2=(6,30), Y=20 gives 6 - (4*10/20) = 4.
                    d = p2.XValue - ((p2.XValue - p1.XValue) * (p2.YValue - YValue) / (p2.YValue - p1.YValue));
                }
            }

            XValue = d;
            return result;
        }

        /// Determines the PredictiveCurve YValue, relative to a specified XValue
        public Result GetYValue(double XValue, out double YValue)
        {
            Result result = Result.Success;
            PredictiveCurvePoint p1 = null;
            PredictiveCurvePoint p2 = null;
            bool exactMatch = false;
            double d = 0;
            // This loop mirrors GetXValue with the axes swapped. p1 is the nearest point with a
            // smaller X, p2 the nearest with a larger X, and the first exact X match wins.
            foreach (PredictiveCurvePoint p in this.PredictiveCurvePoints)
            {
                if (p.XValue == XValue)
                {
                    d = p.YValue;
                    exactMatch = true;
                    break;
                }
                else if (p.XValue < XValue)
                {
                    if (p1 == null)
                    {
                        p1 = p;
                    }
                    else if (p1.XValue < p.XValue)
                    {
                        p1 = p;
                    }
                }

                if (p.XValue > XValue)
                {
                    if (p2 == null)
                    {
                        p2 = p;
                    }
                    else if (p2.XValue > p.XValue)
                    {
                        p2 = p;
                    }
                }
            }

            if (!exactMatch)
            {
                // If the target X is outside the points' X span or there are no points, YValue
                // stays 0 and code 8925999 reports it, using the X axis label.
                if (p2 == null || p1 == null)
                {
                    string axisLabel = "";
                    if (this.CurveType.Code.Length > 0)
                        axisLabel = this.CurveType.XAxisLabel + " ";
                    result += result.Add(new Result(8925999, ResultSeverity.Informational, ServerApplication.Strings.LoadLocalString("XOutOfRange", this, axisLabel, Math.Round(XValue, 8).ToString(), this.Name)));
                }
                else
                {
                    // Example: p1=(1,5), p2=(3,9), X=2 gives 9 - (4*1/2) = 7.
                    d = p2.YValue - ((p2.YValue - p1.YValue) * (p2.XValue - XValue) / (p2.XValue - p1.XValue));
                }
            }
            
            YValue = d;
            return result;
        }

        /// Determines the predicted value, given the X and Y vals of the original point, and the target X val for which the predicted Y val should be calculated.
        /// Note that if the target X val is outside the predictive curve range, the predicted Y val will be out of bounds, and no exception will be thrown (GetYValue will be called using the target X val)
        public Result PredictedYValue(double OriginalXValue, double OriginalYValue, double TargetXValue, out double PredictedYValue)
        {
            Result result = Result.Success;
            double xValue = 0, intersectXValue = 0;
            PredictedYValue = 0;

            // This locates where the original point's Y value sits on the curve. If that lookup
            // does not succeed, the method returns at once and PredictedYValue stays 0.
            result += GetXValue(OriginalYValue, out xValue);
            if (!result.IsSuccess)
                return result;

            // The curve position is shifted by the same X distance that separates the target from
            // the original. Example: the curve gives x=4 for the original Y, OriginalX=10 and
            // TargetX=15, so the curve is read at 4+15-10=9.
            intersectXValue = xValue + TargetXValue - OriginalXValue;

            result += GetYValue(intersectXValue, out PredictedYValue);
            return result;
        }

        /// Determines the predicted value, given the X and Y vals of the original point, and the target Y val for which the predicted X val should be calculated.
        /// Note that if the target Y val is outside the predictive curve range, the predicted X val will be out of bounds, and no exception will be thrown (GetXValue will be called using the target Y val)
        public Result PredictedXValue(double OriginalXValue, double OriginalYValue, double TargetYValue, out double PredictedXValue)
        {
            Result result = Result.Success;
            double intersectXValue;

            PredictedXValue = 0;

            // The curve X found for the original Y, minus OriginalX, is the offset between the
            // original point and the curve.
            result += GetXValue(OriginalYValue, out intersectXValue);
            if (!result.IsSuccess)
                return result;

            result += GetXValue(TargetYValue, out PredictedXValue);
            // The offset is removed from the curve X found for the target Y. Example: the curve X
            // at the original Y is 4 and OriginalX is 10, so the offset is -6. If the curve X at
            // the target Y is 7, the result is 7-(-6)=13.
            PredictedXValue = PredictedXValue - (intersectXValue - OriginalXValue);
            return result;
        }
        #endregion
        
        #region Additional public interface methods

        public override Result Add()
        {
            Result result = Result.Success;

            bool valid = true;
            // Every point is validated before any transaction begins. The first failing point's
            // result is returned unchanged and nothing is written.
            foreach (IPredictiveCurvePoint point in PredictiveCurvePoints)
            {
                result = point.ValidatePoint();
                if (!result.IsSuccess)
                {
                    valid = false;
                    break;
                }
            }

            if (valid)
            {
                // The begin, commit and rollback calls all use the same transaction name so that
                // they refer to one transaction.
                result = BeginTransaction("A_1141_8925");
                if (result.IsSuccess)
                {
                    try
                    {
                        // The outcome of AddInternal decides the next step: success leads to a
                        // commit, and anything else leads to a rollback whose result is combined
                        // with the failure.
                        result = AddInternal();

                        if (result.IsSuccess)
                        {
                            result = CommitTransaction("A_1141_8925");
                        }
                        else
                        {
                            result += RollBackTransaction("A_1141_8925");
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception also rolls back, and it is reported as error 2031 carrying
                        // the exception, so callers receive a Result instead of a thrown
                        // exception.
                        result += RollBackTransaction("A_1141_8925");
                        result += new Result(2031, ResultSeverity.Error, e);
                    }
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;

            // Update and Delete follow the same begin, internal call, commit-or-rollback pattern
            // as Add, but they do not validate the points first.
            result = BeginTransaction("U_1141_8925");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1141_8925");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1141_8925");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1141_8925");
                    // Update failures that throw are reported as error 2032.
                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }

            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction("D_1141_8925");
            if (result.IsSuccess)
            {
                try
                {
                    // Backward Compatability - Ensure point curves are deleted even if client did not mark points for delete
                    this.ProcessCollectionsRecursively = true;

                    // The flag is set before DeleteInternal runs so that the delete also processes
                    // child collections.
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1141_8925");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1141_8925");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("D_1141_8925");
                    // Delete failures that throw are reported as error 2033, after the rollback
                    // result.
                    result += new Result(2033, ResultSeverity.Error, e);
                }
            }

            return result;
        }

        #endregion
    }
}
