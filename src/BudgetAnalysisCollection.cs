using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.AssetManagement;
using Welririx.WorkManagement;

namespace Welririx.AssetManagement.AssetAnalysis {
    /// <summary>
    ///  Represents a collection of BudgetAnalysis objects.
    /// </summary>
    [Serializable]
    public class BudgetAnalysisCollection : BudgetAnalysisCollectionBase, IBudgetAnalysisCollection {

        #region Initialization

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BudgetAnalysisCollection() {
		}

        /// <summary>
        /// Custom Deserialize constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public BudgetAnalysisCollection(SerializationInfo info, StreamingContext context) : base(info, context) { 
		}

        #endregion

        #region Public Methods

        /// <summary>
        /// Give a 2-dimensional array containing a list of budget analysis options and corresponding data.
        /// This is use in the creation of a performance curve to be shown in a graph on the BA options details page.
        /// There is an array for every budget analysis option where each array contains a list of
        /// x-y coordinate values (as DateTime and Value).
        /// </summary>
        /// <param name="intAssetType">Asset type key.</param>
        /// <param name="sIndex">The index name when running Test Index and the activity definition record ID
        /// when running Perform Activity.</param>
        /// <param name="intYears">The end year for the deterioration loop.</param>
        /// <param name="data">An output containing the x and y chart values.</param>
        /// <returns></returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public Result GetBudgetComparisionData(int intAssetType, string sIndex, int intYears, ref double[][,] data) {
            Result res = Result.Success;

            DataSetPager ds = null;

            int tempBudgetIndex = 0;// counter to resize budget anlysis options array
            int endYear;            //Last year to be plotted
            int startYear;            //First year to be plotted
            double dAvgIndex;
            DateTime today = ServerApplication.GetDateNow();//Get the current date
            startYear = today.Year;
            if (res.IsSuccess && this != null && this.Count > 0) {
                // Only the first analysis is loaded here; its asset rows and current-year index
                // values make the no-funding baseline series.
                foreach (IBudgetAnalysis oBA in this) {
                    res = GetAssets(sIndex, intAssetType, oBA.BudgetAnalysisKey, out ds);
                    break;
                }

                if (res.IsSuccess && ds.Tables[0].Rows.Count > 0) {
                    // One series per analysis plus the baseline in slot 0. Example: 2 analyses and
                    // intYears = 5 give 3 arrays of 5 rows, row k holding the ticks of 1 January
                    // of startYear + k and the average index for that year. A series whose
                    // GetAssets fails is skipped without advancing tempBudgetIndex, so later
                    // series shift down and the trailing slots stay null.
                    data = new double[this.Count + 1][,];
                    //To draw a straight line based on the Assets Present Condition Index Value, as do not care about the budget allocation only now
                    data[tempBudgetIndex] = new double[intYears, 2];

                    endYear = startYear;

                    dAvgIndex = 0;
                    // The first point is the current-year average, before any deterioration step.
                    res = GetIndexAvgForEachYear(sIndex, endYear, false, ds, out dAvgIndex);
                    data[tempBudgetIndex][0, 0] = new DateTime(endYear, 1, 1).Ticks; ;  // output asset index value array[x, y]
                    data[tempBudgetIndex][0, 1] = dAvgIndex;

                    // Increase the end year till the specified number of year
                    for (int k = 1; k < intYears; k++) {
                        endYear++;

                        // A year's deterioration runs before that year's average is taken, so
                        // point k reflects k yearly steps from the current year. When res is not a
                        // success, the point is left unwritten and keeps 0.
                        res += DeteriorateInternalIndexValues(sIndex, endYear);

                        if (res.IsSuccess) {
                            res += GetIndexAvgForEachYear(sIndex, endYear, false, ds, out dAvgIndex);

                            data[tempBudgetIndex][k, 0] = new DateTime(endYear, 1, 1).Ticks;  // output asset index value array[x, y]
                            data[tempBudgetIndex][k, 1] = dAvgIndex;
                        }
                    }

                    tempBudgetIndex++;
                    if (res.IsSuccess) {
                        foreach (IBudgetAnalysis oBA in this) {
                            // GetAssets clears and refills the shared index dictionary, so each
                            // analysis starts again from current-year values instead of from the
                            // state the previous series deteriorated to.
                            res = GetAssets(sIndex, intAssetType, oBA.BudgetAnalysisKey, out ds);

                            if (res.IsSuccess) {
                                data[tempBudgetIndex] = new double[intYears, 2];

                                endYear = startYear;

                                // Funded activities are applied even at the first point, for those
                                // whose funding year is startYear.
                                res = GetIndexAvgForEachYear(sIndex, endYear, true, ds, out dAvgIndex);

                                data[tempBudgetIndex][0, 0] = new DateTime(endYear, 1, 1).Ticks;  // output asset index value array[x, y]
                                data[tempBudgetIndex][0, 1] = dAvgIndex;

                                for (int i = 1; i < intYears; i++) {
                                    endYear++;

                                    // A failed step stops this series; its remaining rows stay 0
                                    // and tempBudgetIndex still advances.
                                    res += DeteriorateInternalIndexValues(sIndex, endYear);
                                    if (!res.IsSuccess)
                                        break;

                                    res += GetIndexAvgForEachYear(sIndex, endYear, true, ds, out dAvgIndex);

                                    data[tempBudgetIndex][i, 0] = new DateTime(endYear, 1, 1).Ticks;  // output asset index value array[x, y]
                                    data[tempBudgetIndex][i, 1] = dAvgIndex;
                                }

                                tempBudgetIndex++;
                            }
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Find the average index of all assets of a budget analysis per ys for the budget comparision performance curve
        /// </summary>
        /// <param name="sIndex">The index name when running Test Index and the activity definition record ID
        /// when running Perform Activity.</param>
        /// <param name="intTempYear">The current year of the iteration used to deteriorate the index value.</param>        
        /// <param name="bFundingCase">True if simulating a proposed plan (i.e. performing activities),
        /// false if simulating a backlog plan (i.e. just testing the index).</param>
        /// <param name="ds">The dataset containing the asset recordset going through the budget analysis.</param>
        /// <param name="dIndexTotal">An output containing the total index values.</param>
        /// <returns></returns>
        Result GetIndexAvgForEachYear(string sIndex, int intTempYear, bool bFundingCase, DataSetPager ds, out double dIndexTotal) {
            // Averages the stored values over the rows of ds. Each row counts once, so an asset
            // listed in several rows weighs that many times. Every COMPKEY in ds must be a key of
            // the dictionary, or the indexer throws KeyNotFoundException. With no rows the average
            // is 0 / 0, which is NaN.
            Result res = Result.Success;

            dIndexTotal = 0;
            double dOriginalIndexValue = 0;
            double dCurrentDeteriorated = 0;
            int iNumberOfAssets = 0;
            DateTime dtInspDate = NullDefault.DateTimeDefault;

            AssetIndex assetPresentConditionIndexValue;
            // The baseline case only reads the values; the dictionary is left unchanged.
            if (!bFundingCase) {
                foreach (DataRow row in ds.Tables[0].Rows) {
                    int intAssetKey = Converter.CastToInt(row["COMPKEY"]);

                    assetPresentConditionIndexValue = _assetPresentConditionIndexValues[intAssetKey];

                    dCurrentDeteriorated = assetPresentConditionIndexValue.Value;

                    dOriginalIndexValue = assetPresentConditionIndexValue.Value;

                    dIndexTotal += dCurrentDeteriorated;
                    iNumberOfAssets++;
                }

                dIndexTotal = dIndexTotal / iNumberOfAssets;
            } else {
                foreach (DataRow row in ds.Tables[0].Rows) {
                    int intAssetKey = Converter.CastToInt(row["COMPKEY"]);
                    int intActivityKey = Converter.CastToInt(row["ACTIVITYKEY"]);
                    string strIsFunded = Converter.CastToString(row["ISFUNDED"]);
                    int intYearFunded = Converter.CastToInt(row["FUNDINGYEAR"]);
                    assetPresentConditionIndexValue = _assetPresentConditionIndexValues[intAssetKey];

                    dCurrentDeteriorated = assetPresentConditionIndexValue.Value;
                    dOriginalIndexValue = assetPresentConditionIndexValue.Value;

                    dtInspDate = new DateTime(assetPresentConditionIndexValue.Year, 1, 1);

                    // An activity is applied only in the iteration year equal to its FUNDINGYEAR,
                    // and only when ACTIVITYKEY and FUNDINGYEAR exceed 1 and ISFUNDED is Y in
                    // either case.
                    if (intActivityKey > 1) {
                        if (strIsFunded == "Y" || strIsFunded == "y") {
                            if (intYearFunded > 1) {
                                if (intYearFunded == intTempYear) {
                                    // Both the recorded and the current argument get the asset's
                                    // current value, so the handler works from the deteriorated
                                    // figure.
                                    res += GetIndexForFundedActivity(sIndex, intActivityKey, dtInspDate, dOriginalIndexValue, dOriginalIndexValue, out dCurrentDeteriorated);
                                }
                            }
                        }
                    }
                    if (!res.IsSuccess) {
                        break;
                    } else {
                        // AssetIndex is a struct, so the value read above is a copy; it is written
                        // back so later deterioration steps start from the value after any funded
                        // activity. Year is left as it was.
                        assetPresentConditionIndexValue.Value = dCurrentDeteriorated;
                        _assetPresentConditionIndexValues[intAssetKey] = assetPresentConditionIndexValue;

                        dIndexTotal += dCurrentDeteriorated;
                        iNumberOfAssets++;
                    }
                }

                // On failure dIndexTotal holds a partial sum, not an average.
                if (res.IsSuccess)
                    dIndexTotal = dIndexTotal / iNumberOfAssets;
            }

            return res;
        }
        /// <summary>
        /// For an index value already calculated with a date, deteriorates it to a new year
        /// </summary>
        /// <param name="indexName">The index name to get deteriorated.</param>
        /// <param name="targetYear">The year to take the index to.</param>
        /// <returns></returns>
        Result DeteriorateInternalIndexValues(string indexName, int targetYear) {
            // Moves every stored value from its own year to targetYear along the asset's curve.
            // One Asset component is reused for all keys by resetting AssetKey before each load.
            Result res = Result.Success;

            double dDeterioratedValue = 0;
            AssetIndex assetPresentConditionIndexValue;
            IAsset currentAsset = (IAsset)ServerApplication.NewComponent("Welririx.AssetManagement.Asset", this.UserInfo);
            // Keys are copied to a list so dictionary entries can be reassigned while walking
            // them.
            List<int> keys = new List<int>(_assetPresentConditionIndexValues.Keys);
            for (int i = 0; i < keys.Count; i++) {
                int intAssetKey = keys[i];
                currentAsset.AssetKey = intAssetKey;

                assetPresentConditionIndexValue = _assetPresentConditionIndexValues[intAssetKey];
                
                res = currentAsset.LoadByKey();
                // An asset that does not load keeps its old year and value, so a later call
                // deteriorates it from that older year.
                if (res.IsSuccess && !res.IsNoDataFound) {
                    res = GetDeterioratedValue(indexName, currentAsset, null, assetPresentConditionIndexValue.Year, assetPresentConditionIndexValue.Value, targetYear, out dDeterioratedValue);
                    if (res.IsSuccess) {
                        assetPresentConditionIndexValue.Year = targetYear;
                        assetPresentConditionIndexValue.Value = dDeterioratedValue;
                        _assetPresentConditionIndexValues[intAssetKey] = assetPresentConditionIndexValue;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Separated for when an activity is funded and then the index needs to be deteriorated from the activity definition value
        /// </summary>
        /// <param name="sIndex">The index name to get deteriorated.</param>
        /// <param name="intActDefnKey"></param>
        /// <param name="dtInspDate"></param>
        /// <param name="dIndex"></param>
        /// <param name="currentDeterioratedIndex"></param>
        /// <param name="dDeterioratedIndex"></param>
        /// <returns></returns>
        Result GetIndexForFundedActivity(string sIndex, int intActDefnKey, DateTime dtInspDate, double dIndex, double currentDeterioratedIndex, out double dDeterioratedIndex) {
            // Starts from currentDeterioratedIndex, which is returned unchanged when the
            // definition does not load or none of its affected indexes matches sIndex.
            Result res = Result.Success;

            dDeterioratedIndex = currentDeterioratedIndex;
            IActivityDefinition oActDefn = (IActivityDefinition)ServerApplication.NewComponent("Welririx.WorkManagement.ActivityDefinition", this.UserInfo);
            if (oActDefn != null) {
                oActDefn.ActivityDefinitionKey = intActDefnKey;
                res = oActDefn.LoadByKey();//Load the Activity definition record

                if (res.IsSuccess && !res.IsNoDataFound) {
                    foreach (IAffectedIndexes oActDefnIndexes in oActDefn.AffectedIndexes) {
                        // The name match here is case-sensitive. If several affected indexes
                        // match, the last handler's result wins; a failed handler stops the loop
                        // and keeps the last successful value.
                        if (oActDefnIndexes.Index.InspectionIndex == sIndex) {
                            IWorkOrder oWO = (IWorkOrder)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrder", this.UserInfo);
                            object oDeterioratedIndex = null;
                            res += ServerApplication.InvokeSpecificEvent(oActDefnIndexes.HandlerKey.HandlerKey, this.UserInfo, ref oDeterioratedIndex, oWO, dIndex, dtInspDate, currentDeterioratedIndex);
                            if (!res.IsSuccess) {
                                break;
                            } else {
                                dDeterioratedIndex = Converter.CastToDouble(oDeterioratedIndex);
                            }
                        }
                    }
                }
            }

            return res;
        }
        /// <summary>
        /// Separated for the getting of the index of the asset in the year it was inspected
        /// </summary>
        /// <param name="sIndex">The index of for the current asset.</param>
        /// <param name="intAssetKey">The key to the current asset.</param>
        /// <param name="intTargetYear">The year to take the index to.</param>
        /// <param name="dtInspDate">An output for the date the index was inspected on.</param>
        /// <param name="dIndex">An output for the index value when it was inspected.</param>
        /// <param name="dDeterioratedIndex">An output for the index value after deteriorating to the target year.</param>
        /// <returns></returns>
        Result GetIndexForAsset(string sIndex, int intAssetKey, int intTargetYear, out DateTime dtInspDate, out double dIndex, out double dDeterioratedIndex) {
            // Uses the first current index history whose name matches sIndex, ignoring case. When
            // no such history exists, the outputs stay 0 and the default date with no error, so
            // the caller stores 0 for that asset.
            Result res = Result.Success;

            double dOrigionalYValue = 0;
            dIndex = 0;
            dDeterioratedIndex = 0;
            dtInspDate = NullDefault.DateTimeDefault;

            IAsset oAsset = (IAsset)ServerApplication.NewComponent("Welririx.AssetManagement.Asset", this.UserInfo);
            if (oAsset != null) {
                oAsset.AssetKey = intAssetKey;
                res = oAsset.LoadByKey();
                if (res.IsSuccess && !res.IsNoDataFound) {
                    IAssetIndexHistory[] oIndexHistories = new IAssetIndexHistory[0];

                    res = oAsset.GetCurrentIndexes(false, ref oIndexHistories);

                    if (res.IsSuccess && oIndexHistories.Length > 0) {
                        IAssetIndexHistory oAssetIndexHist = null;
                        foreach (IAssetIndexHistory oIndexHistory in oIndexHistories) {
                            if (oIndexHistory.Index.InspectionIndex.ToUpper() == sIndex.ToUpper()) {
                                oAssetIndexHist = oIndexHistory;
                                break;
                            }
                        }

                        if (oAssetIndexHist != null) {
                            // The inspection year is the starting x and the recorded index value
                            // the starting y.
                            res = GetDeterioratedValue(sIndex, oAsset, oAssetIndexHist, oAssetIndexHist.InspectionDate.Year, oAssetIndexHist.IndexValue, intTargetYear, out dOrigionalYValue);
                            if (res.IsSuccess) {
                                dtInspDate = oAssetIndexHist.InspectionDate;
                                dIndex = oAssetIndexHist.IndexValue;
                                dDeterioratedIndex = dOrigionalYValue;
                            }
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Looks up the curve formula for the index and the asset's type and runs its handler with
        /// the asset. A string result is used as a predictive curve name to project
        /// dOrigionalYValue from dOrigionalXvalue to dTargetXValue. A null or non-string result
        /// leaves dYValue at 0.
        /// </summary>
        Result GetDeterioratedValue(string sIndex, IAsset oAsset, IAssetIndexHistory oAssetIndexHist, double dOrigionalXvalue, double dOrigionalYValue, double dTargetXValue, out double dYValue) {
            Result res = Result.Success;
            object oCurveDeterioration = null;
            dYValue = 0;

            IAssetInspectionIndex ocurrIndex = (IAssetInspectionIndex)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionIndex", this.UserInfo);
            ocurrIndex.InspectionIndex = sIndex;
            ocurrIndex.AssetType.AssetType = oAsset.AssetType.AssetType;
            res = ocurrIndex.LoadByID();

            //  Reset the location for each index on each asset, since it always needs to find which bridge is closest to the asset
            if (oAssetIndexHist != null)
                oAssetIndexHist.Curve = "";


            res += ServerApplication.InvokeSpecificEvent(ocurrIndex.CurveFormular.HandlerKey, this.UserInfo, ref oCurveDeterioration, oAsset);

            if (oCurveDeterioration != null && oCurveDeterioration is string) {
                IPredictiveCurve oCurv = (IPredictiveCurve)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.PredictiveCurve", this.UserInfo);
                if (oCurv != null) {
                    oCurv.Name = oCurveDeterioration.ToString();
                    oCurv.LoadByID();

                    res += oCurv.PredictedYValue(dOrigionalXvalue, dOrigionalYValue, dTargetXValue, out dYValue);
                    // For these two result codes the prediction is replaced by a point of the
                    // curve and res is reset to success, so callers carry on. Here the point is
                    // the one with the lowest YValue.
                    if (res.Code == Core.Resource.GetResourceCode(AssetAnalysisResources.str8925999)) {//inspect earlier or same year only
                        // With no curve points, the error code stands and dYValue keeps whatever
                        // PredictedYValue wrote.
                        if (oCurv.PredictiveCurvePoints.Count > 0)  //Make sure theres data for this predicitive curve
                        {
                            //  Get earlier year values
                            oCurv.PredictiveCurvePoints.SetOrderBy("YValue", OrderByDirection.Ascending);

                            oCurv.PredictiveCurvePoints.Load();
                            dYValue = oCurv.PredictiveCurvePoints[0].YValue;
                            res = Result.Success;
                        }
                    } else if (res.Code == Core.Resource.GetResourceCode(AssetAnalysisResources.str8925998)) {//inspect later than predictive curves only
                        if (oCurv.PredictiveCurvePoints.Count > 0)  //Make sure theres data for this predicitive curve
                        {
                            oCurv.PredictiveCurvePoints.SetOrderBy("XValue", OrderByDirection.Ascending);
                            oCurv.PredictiveCurvePoints.Load();
                            dYValue = oCurv.PredictiveCurvePoints[0].YValue;
                            res = Result.Success;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Value type: every read from _assetPresentConditionIndexValues yields a copy, so callers
        /// must store it back after changing Year or Value.
        /// </summary>
        struct AssetIndex {
            public int Year;
            public double Value;

            public AssetIndex(int IndexYear, double IndexValue) {
                Year = IndexYear;
                Value = IndexValue;
            }

        }

        /// <summary>
        /// Per-asset index state keyed by asset key. It is shared by all series of
        /// GetBudgetComparisionData and rebuilt by each GetAssets call. Year is the year Value has
        /// been deteriorated to.
        /// </summary>
        Dictionary<int, AssetIndex> _assetPresentConditionIndexValues = new Dictionary<int, AssetIndex>();

        /// <summary>
        /// Selects one analysis's result rows for one asset type and seeds the dictionary with each
        /// asset's index brought to the current year.
        /// </summary>
        Result GetAssets(string indexName, int intAssetType, int intBAKey, out DataSetPager ds) {
            Result theResult = Result.Success;
            ds = null;

            CDBSchema theDBSchema = null;
            DataSource theDataSource = new DataSource();
            SchemaLoader theSchemaLoader = ServerApplication.GetSchemaLoader(GetProvider());

            DBOperativeCollection oColumns = new DBOperativeCollection();
            DBOperativeCollection oConditions = new DBOperativeCollection();

            // Other methods read the rows as COMPKEY, ACTIVITYKEY, ISFUNDED and FUNDINGYEAR, so
            // these selections must yield those column names.
            oColumns.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "BudgetAnalysisResult.NeedsAnalysisResult.NeedsAnalysisSegment.Asset.AssetKey"));
            oColumns.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "BudgetAnalysisResult.NeedsAnalysisResult.Activity"));
            oColumns.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "BudgetAnalysisResult.IsFunded"));
            oColumns.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "BudgetAnalysisResult.FundingYear"));
            

            oConditions.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "BudgetAnalysisResult.BudgetAnalysis", ComparisonOperator.Equal, intBAKey));
            oConditions.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "BudgetAnalysisResult.NeedsAnalysisResult.NeedsAnalysisSegment.Asset.AssetType", ComparisonOperator.Equal, intAssetType));
            // Each schema step runs only after the previous one succeeded.
            theResult = theSchemaLoader.GenerateSchemaByCommonID("AssetManagement.AssetAnalysis", "BudgetAnalysisResult.BudgetAnalysis", ref theDBSchema);

            if (theResult.IsSuccess)
                theResult = theSchemaLoader.AddToSchemaByCommonID("AssetManagement.AssetAnalysis", "BudgetAnalysisResult.NeedsAnalysisResult", ref theDBSchema);
            if (theResult.IsSuccess)
                theResult = theSchemaLoader.AddToSchemaByCommonID("AssetManagement.AssetAnalysis", "BudgetAnalysisResult.NeedsAnalysisResult.NeedsAnalysisSegment", ref theDBSchema);
            if (theResult.IsSuccess)
                theResult = theSchemaLoader.AddToSchemaByCommonID("AssetManagement.AssetAnalysis", "BudgetAnalysisResult.NeedsAnalysisResult.NeedsAnalysisSegment.Asset", ref theDBSchema);

            if (theResult.IsSuccess)
                theResult = theDataSource.Init(theDBSchema, GetProvider());
            if (theResult.IsSuccess) {
                theResult = theDataSource.Select_AsSingleTable(oColumns, oConditions, ref ds);
            }

            if (theResult.IsSuccess && !theResult.IsNoDataFound) {
                // The dictionary is cleared only when rows came back; on failure or no data, the
                // previous analysis's entries remain.
                _assetPresentConditionIndexValues.Clear();

                int intCurrentYear = ServerApplication.GetDateNow().Year;
                double dDeterioratedAssetIndexValue = 0;
                double dOrigionalValue = 0;
                DateTime oInspectedDate = NullDefault.DateTimeDefault;

                foreach (DataRow row in ds.Tables[0].Rows) {
                    int intAssetKey = Converter.CastToInt(row["COMPKEY"]);

                    // A failing asset stops the loop, leaving the dictionary partly filled.
                    theResult += GetIndexForAsset(indexName, intAssetKey, intCurrentYear, out oInspectedDate, out dOrigionalValue, out dDeterioratedAssetIndexValue);
                    if (!theResult.IsSuccess) {
                        break;
                    }

                    // Stored with the current year, the year the value was already deteriorated
                    // to.
                    AssetIndex assetPresentConditionIndexValue = new AssetIndex(intCurrentYear, dDeterioratedAssetIndexValue);

                    _assetPresentConditionIndexValues[intAssetKey] = assetPresentConditionIndexValue;
                }
            }
            return theResult;
        }
        #endregion

    }
}
