/*
 * Represents one segment of a needs analysis run for a roadway asset, adding persistence wrappers,
 * index lookups and feature searches to its base. Index values start from the inspection index's
 * low range and are replaced by the asset's first matching index history. Where a predictive curve
 * can be found, that value is replaced again by the curve's prediction for a target year.
 * Improvement estimates invoke an activity's handler on that projected value and take the
 * difference in the scale's improving direction. Feature checks turn a feature kind and code into
 * keys, load the matching roadway records for the asset, and report whether any overlaps a
 * distance range. AssetIndexHistories must be assigned before any index method runs.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.AssetManagement.Roadway;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// Marked serializable; the serialization constructor further down hands the stored data to the
	/// base class.
	/// </summary>
	[Serializable()]	
	public class NeedsAnalysisSegment : NeedsAnalysisSegmentBase, INeedsAnalysisSegment
	{
		#region Properties
		/// <summary>
		/// Backing store for AssetIndexHistories. The index methods read it in array order and stop
		/// at the first entry whose index matches, so order decides which history is used.
		/// GetLastestAssetIndexHistory reads this field directly and overwrites entries'
		/// DeterioratedValue.
		/// </summary>
		private IAssetIndexHistory[] oAssetIndexHistories;

		/// <summary>This property gets and sets an array of Asset Index histories last an asset.</summary>
		public IAssetIndexHistory[] AssetIndexHistories
		{
			get
			{
				return oAssetIndexHistories;
			}
			set
			{
				oAssetIndexHistories = value;
			}
		}

		/// <summary>
		/// Read-only text taken from the asset's formatted ID, so Asset must be set before it is
		/// read.
		/// </summary>
		public string AssetExtendedDesc
		{
			get
			{
				return Asset.GetFormattedAssetID() ;  
			}
		}


		#endregion
		#region Constructors
		/// <summary>
		/// This is the Public constructor for NeedsAnalysisSegment object.
		/// </summary>
		public NeedsAnalysisSegment() :base() 
		{
		}
		/// <summary>
		/// Deserialization constructor that passes the data to the base constructor and adds
		/// nothing of its own.
		/// </summary>
		public NeedsAnalysisSegment(System.Runtime.Serialization.SerializationInfo info,
				System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
			
		}

	
		#endregion

		#region Public Methods
		/// <summary>
		/// Returns the outcome of Add unchanged, so the transaction and error code are those of
		/// Add.
		/// </summary>
		public Result AddSegment()
		{
			Result oResult = Result.Success;

			oResult = Add();

			return oResult;

		}

		/// <summary>
		/// Returns the outcome of Update unchanged, including its own named transaction.
		/// </summary>
		public Result UpdateSegment()
		{
			Result oResult = Result.Success;


			oResult = Update();

			return oResult;
		}

		/// <summary>
		/// Marks the segment processed and saves it. A segment with no results returns NoDataFound
		/// without touching Processed. Processed is set before the outer transaction begins and
		/// stays true in memory if the save fails and is rolled back. UpdateSegment opens its own
		/// named transaction inside this one, and the returned Result is the update's, because the
		/// commit's outcome is not captured.
		/// </summary>
		public Result SetFinishedProcessingFlag()
		{
			Result oResult = Result.Success;

			if (Results.Count == 0)
			{
				oResult = Result.NoDataFound;
				return oResult;
			}

			Processed = true;

			oResult = BeginTransaction( "SegmentFinishedProcessing" );
			if( oResult.IsSuccess )
			{
				oResult = UpdateSegment();
				if( oResult.IsSuccess )
				{
					CommitTransaction( "SegmentFinishedProcessing" );					
				}
				else
				{
					RollBackTransaction( "SegmentFinishedProcessing" );
				}
			}

			return oResult;
		}
		#region Needs Analysis Logic Functions
		/// <summary>
		/// Deletes every result through the results collection's own Delete and returns that
		/// outcome; the segment itself is not changed.
		/// </summary>
		public Result RemoveResults()
		{

			return ((INeedsAnalysisResultCollection)Results).Delete();

		}

		/// <summary>
		/// Returns the target year of the last non-failed result in collection order, not the
		/// largest year. For example, results for years Y (succeeded), Y+1 (succeeded) and Y+2
		/// (failed) give Y+1. With no results, or with all of them failed, it falls back to the
		/// current clock year minus one, so callers projecting to this year plus one land on the
		/// current year.
		/// </summary>
		public int GetLastResultYear()
		{
			int iYear = 0;
			DateTime datNow = DateTime.Now;
			
			foreach (INeedsAnalysisResult oResult in Results)
			{
				if (oResult.Failed == false)
				{
					iYear = oResult.TargetYear;
				}

			}

			if (iYear == 0)
				iYear = datNow.Year - 1;

			return iYear;

		}

		/// <summary>
		/// Returns the value of the first history for this index in array order. It returns the
		/// index's low range when there is no match, or when that first match is NaN; a later match
		/// is not consulted after a NaN. If the index cannot be loaded, the fallback is 0.0.
		/// AssetIndexHistories must be non-null, since a foreach over a null array throws.
		/// </summary>
		public double GetLastestIndexValue(string sInspectionIndex)
		{
			double dblIndexValue = 0.0;

			dblIndexValue = GetMinimumIndexValue(sInspectionIndex);

			foreach (IAssetIndexHistory oAssetIndexHistory in AssetIndexHistories)
			{
				if (oAssetIndexHistory.Index.InspectionIndex == sInspectionIndex)
				{
					if(Double.IsNaN( oAssetIndexHistory.IndexValue))
						break;
					dblIndexValue = oAssetIndexHistory.IndexValue;
					break;
				}
			}
			return dblIndexValue;
		}

		/// <summary>
		/// Does the same lookup as GetLastestIndexValue, then, when a predictive curve is known or
		/// can be found, replaces the value with the curve's prediction for GetLastResultYear() +
		/// 1. The prediction starts from the history's inspection year and value. Exceptions are
		/// caught and recorded only in the local Result, which is not returned, so the caller gets
		/// whatever value had been reached: the low range, the raw history value or the prediction.
		/// </summary>
		public double GetLastestIndexDeterioratedValue(string sInspectionIndex)
		{
			Result oResult = Result.Success;
			double dblIndexValue = 0.0;

			try
			{
				dblIndexValue = GetMinimumIndexValue(sInspectionIndex);

				foreach (IAssetIndexHistory oAssetIndexHistory in AssetIndexHistories)
				{
					if (oAssetIndexHistory.Index.InspectionIndex == sInspectionIndex)
					{
						if (Double.IsNaN(oAssetIndexHistory.IndexValue))
							break;
						dblIndexValue = oAssetIndexHistory.IndexValue;
						object oCurve = null;
						double dblCurveYValue = 0;

						// A null curve name is set to empty so the two checks below only compare
						// against the empty string.
						if (oAssetIndexHistory.Curve == null)
						{
							oAssetIndexHistory.Curve = "";
						}

						// With no stored curve, the handler registered on the index's curve
						// formula is asked, with the asset, for a curve name. A string answer is
						// written back onto the history, so later calls on the same history skip
						// the handler. Any other answer leaves the name empty, and the raw value
						// stands.
						if (oAssetIndexHistory.Curve == "")
						{

							oResult += ServerApplication.InvokeSpecificEvent(oAssetIndexHistory.Index.CurveFormular.HandlerKey, UserInfo, ref oCurve, new object[] { Asset });

							if (oCurve != null)
							{
								if (oCurve is System.String)
								{
									oAssetIndexHistory.Curve = oCurve.ToString();
								}
							}
						}
						if (oAssetIndexHistory.Curve != "")
						{
							// A new PredictiveCurve component is created and loaded by name on
							// every call. If it cannot be created, the loop ends and the raw
							// history value is returned.
							IPredictiveCurve oCurveToUse =
								(IPredictiveCurve)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.PredictiveCurve", UserInfo);
							if (oCurveToUse == null)
							{
								break;
							}
							oCurveToUse.Name = oAssetIndexHistory.Curve;
							oCurveToUse.LoadByID();
							// Only a curve that loaded replaces the value. The predicted value is
							// used even if PredictedYValue reports a failure, because its Result
							// is only accumulated locally.
							if (oCurveToUse.IsLoaded)
							{
								oResult += oCurveToUse.PredictedYValue(oAssetIndexHistory.InspectionDate.Year,
								oAssetIndexHistory.IndexValue, GetLastResultYear() + 1, out dblCurveYValue);
								dblIndexValue = dblCurveYValue;
							}
						}
						// Only the first history matching the index is considered, whether or not
						// a curve was applied.
						break;
					}
				}
			}
			catch (Exception e)
			{
				oResult += oResult.Add(new Result(21, ResultSeverity.Severe, e));
			}
			return dblIndexValue;
		}

		/// <summary>
		/// Same steps as the overload above, but projects to the caller's iCurrentYear instead of
		/// the year after the last successful result. GetLastestAssetIndexHistory uses it to fill
		/// DeterioratedValue.
		/// </summary>
		public double GetLastestIndexDeterioratedValue(string sInspectionIndex, int iCurrentYear)
		{
			Result oResult = Result.Success;
			double dblIndexValue = 0.0;

			try
			{
				dblIndexValue = GetMinimumIndexValue(sInspectionIndex);

				foreach (IAssetIndexHistory oAssetIndexHistory in AssetIndexHistories)
				{
					if (oAssetIndexHistory.Index.InspectionIndex == sInspectionIndex)
					{
						if (Double.IsNaN(oAssetIndexHistory.IndexValue))
							break;
						dblIndexValue = oAssetIndexHistory.IndexValue;
						object oCurve = null;
						double dblCurveYValue = 0;

						if (oAssetIndexHistory.Curve == null)
						{
							oAssetIndexHistory.Curve = "";
						}

						if (oAssetIndexHistory.Curve == "")
						{

							oResult += ServerApplication.InvokeSpecificEvent(oAssetIndexHistory.Index.CurveFormular.HandlerKey, UserInfo, ref oCurve, new object[] { Asset });

							if (oCurve != null)
							{
								if (oCurve is System.String)
								{
									oAssetIndexHistory.Curve = oCurve.ToString();
								}
							}
						}
						if (oAssetIndexHistory.Curve != "")
						{
							IPredictiveCurve oCurveToUse =
								(IPredictiveCurve)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.PredictiveCurve", UserInfo);
							if (oCurveToUse == null)
							{
								break;
							}
							oCurveToUse.Name = oAssetIndexHistory.Curve;
							oCurveToUse.LoadByID();
							if (oCurveToUse.IsLoaded)
							{
								oResult += oCurveToUse.PredictedYValue(oAssetIndexHistory.InspectionDate.Year,
								oAssetIndexHistory.IndexValue, iCurrentYear, out dblCurveYValue);
								dblIndexValue = dblCurveYValue;
							}
						}
						break;
					}
				}
			}
			catch (Exception e)
			{
				oResult += oResult.Add(new Result(21, ResultSeverity.Severe, e));
			}
			return dblIndexValue;
		}

		/// <summary>
		/// Estimates how much an activity changes an index in the year after the last successful
		/// result. The history for that year gets its DeterioratedValue projected. The activity's
		/// first affected-index entry for this index then has its handler invoked, and a non-null
		/// answer becomes the after-value. On a normal scale, deteriorated 60 and after 85 give 25;
		/// on a reversed scale, deteriorated 40 and after 20 give 20. With no matching affected
		/// index, or a null answer, the after-value equals the deteriorated value and the result is
		/// 0.
		/// </summary>
		public double GetIndexImprovementValueDiff(Welririx.WorkManagement.IActivityDefinition oActivityDefinition, string sInspectionIndex)
		{
			double dblAfterValue = 0.0;
			double dblDiff = 0.0;
			int iYear = GetLastResultYear() + 1;
			IAssetIndexHistory oIndexHistory = null;
			object oResult = null;

			oIndexHistory = GetLastestAssetIndexHistory(sInspectionIndex, iYear);

			if (oIndexHistory != null)
			{
				dblAfterValue = oIndexHistory.DeterioratedValue;

				foreach (Welririx.WorkManagement.IAffectedIndexes oAffectedIndex in oActivityDefinition.AffectedIndexes)
				{
					if (oAffectedIndex.Index.InspectionIndex == sInspectionIndex)
					{
						// Work orders numbered below 2 get this segment's asset attached before
						// the handler runs; other work orders are passed on as they are.
						if (oIndexHistory.WorkOrder.WorkOrderNumber < 2 )
							oIndexHistory.WorkOrder.Asset = Asset;

						ServerApplication.InvokeSpecificEvent(oAffectedIndex.HandlerKey.HandlerKey,
							UserInfo,
							ref oResult,
							new object[] { oIndexHistory.WorkOrder, oIndexHistory.IndexValue, 
											oIndexHistory.InspectionDate, oIndexHistory.DeterioratedValue });


						if (oResult == null)
							break;

						// The handler's answer is unboxed to double, so an answer of any other
						// type throws here, and nothing in this method catches it.
						dblAfterValue = (double)oResult;
						break;
					}
				}


				// IndexScaleIsReverse loads the inspection index again on each call.
				if (IndexScaleIsReverse(sInspectionIndex)==false)
				{
					dblDiff = dblAfterValue - oIndexHistory.DeterioratedValue ;
				}
				else
				{
					dblDiff = oIndexHistory.DeterioratedValue - dblAfterValue;
				}

			}
			return dblDiff;
			

		}
		
		/// <summary>
		/// Reports the Failed flag of the last result in collection order; an empty collection
		/// counts as failed.
		/// </summary>
		public bool LastResultFailed()
		{
			bool bLastResultFailed = true;

			foreach (INeedsAnalysisResult oResult in Results)
			{
				bLastResultFailed = oResult.Failed;
			}

			return bLastResultFailed;
		}
		/// <summary>
		/// Creates a new result component and copies each result into it in turn, so it ends up
		/// holding the last one's data. With no results, the blank new component is returned.
		/// </summary>
		public INeedsAnalysisResult GetLastResult()
		{
			INeedsAnalysisResult oLastResult = (INeedsAnalysisResult)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", UserInfo);
			foreach (INeedsAnalysisResult oResult in Results)
			{
				oLastResult.CopyFrom(oResult);
			}

			return oLastResult;

		}

		/// <summary>
		/// Returns the loaded index's LowRange, which on a reversed scale is the larger bound, or
		/// 0.0 when the index cannot be loaded. It is the starting value for the index lookups
		/// above.
		/// </summary>
		public double GetMinimumIndexValue(string sInspectionIndex)
		{
			double dblIndexValue = 0.0;

			IAssetInspectionIndex oInspectionIndex = GetAssetInspectionIndex(sInspectionIndex);
			if (oInspectionIndex != null)
			{
				dblIndexValue = oInspectionIndex.LowRange;
			}

			return dblIndexValue;
		}

		/// <summary>
		/// Searches this segment's own DistFromFt to DistToFt range and compares the value as text
		/// for equality.
		/// </summary>
		public bool FeatureExists(string sFeatureType, string sFeatureCode, string sFeatureValue)
		{
			bool bFeatureExists = false;

			bFeatureExists = FeatureExists(DistFromFt, DistToFt, sFeatureType, sFeatureCode, sFeatureValue);

			return bFeatureExists;

		}

		/// <summary>
		/// The number is turned into text with ToString, which follows the current culture. Only
		/// ATTRIBUTE features apply this NUMBER filter; other kinds ignore the value.
		/// </summary>
		public bool FeatureExists(string sFeatureType, string sFeatureCode, double dFeatureValue)
		{
			bool bFeatureExists = false;

			bFeatureExists = FeatureExists(DistFromFt, DistToFt, sFeatureType, sFeatureCode, dFeatureValue.ToString(), ComparisonOperator.EqualTo, "NUMBER");

			return bFeatureExists;

		}

		/// <summary>
		/// The date is compared through its ToString text against the attribute's date field; other
		/// feature kinds ignore the value.
		/// </summary>
		public bool FeatureExists(string sFeatureType, string sFeatureCode, DateTime datFeatureValue)
		{
			bool bFeatureExists = false;

			bFeatureExists = FeatureExists(DistFromFt, DistToFt, sFeatureType, sFeatureCode, datFeatureValue.ToString(), ComparisonOperator.EqualTo, "DATE");

			return bFeatureExists;

		}

		/// <summary>
		/// The empty value passed on adds no value filter, so any feature of this code within range
		/// counts.
		/// </summary>
		public bool FeatureExists(string sFeatureType, string sFeatureCode)
		{
			bool bFeatureExists = false;

			bFeatureExists = FeatureExists(DistFromFt, DistToFt, sFeatureType, sFeatureCode);

			return bFeatureExists;

		}


		public bool FeatureExists(double iFeetFromEntity, double iFeetToEntity, string sFeatureType, string sFeatureCode)
		{
			bool bFeatureExists = false;

			bFeatureExists = FeatureExists(iFeetFromEntity, iFeetToEntity, sFeatureType, sFeatureCode, "", ComparisonOperator.EqualTo, "TEXT");

			return bFeatureExists;

		}

		public bool FeatureExists(double iFeetFromEntity, double iFeetToEntity, string sFeatureType, string sFeatureCode, string sFeatureValue)
		{
			bool bFeatureExists = false;

			bFeatureExists = FeatureExists(iFeetFromEntity, iFeetToEntity, sFeatureType, sFeatureCode, sFeatureValue, ComparisonOperator.EqualTo, "TEXT");

			return bFeatureExists;

		}

		/// <summary>
		/// Matches attribute float values equal to or above dFeatureValue; the other feature kinds
		/// apply no value filter.
		/// </summary>
		public bool FeatureExistsEqualToGreaterThan(string sFeatureType, string sFeatureCode, double dFeatureValue)
		{
			bool bFeatureExists = false;

			bFeatureExists = FeatureExists(DistFromFt, DistToFt, sFeatureType, sFeatureCode, dFeatureValue.ToString(), ComparisonOperator.EqualOrGreaterThan, "NUMBER");

			return bFeatureExists;

		}

		/// <summary>
		/// Matches attribute float values equal to or below dFeatureValue; the other feature kinds
		/// apply no value filter.
		/// </summary>
		public bool FeatureExistsEqualToLessThan(string sFeatureType, string sFeatureCode, double dFeatureValue)
		{
			bool bFeatureExists = false;

			bFeatureExists = FeatureExists(DistFromFt, DistToFt, sFeatureType, sFeatureCode, dFeatureValue.ToString(), ComparisonOperator.EqualOrLessThan, "NUMBER");

			return bFeatureExists;

		}

		#endregion

		#endregion
		#region Private Methods
		/// <summary>
		/// The scale counts as reversed when the index loads with a non-empty ID and its LowRange
		/// exceeds HighRange. GetIndexImprovementValueDiff then treats a decrease as improvement.
		/// The check uses the loaded ID rather than IsLoaded.
		/// </summary>
		private bool IndexScaleIsReverse(string sInspectionIndex)
		{
			bool isReverse = false;
			IAssetInspectionIndex oInspectionIndex;

			oInspectionIndex = (IAssetInspectionIndex)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionIndex", UserInfo);
			oInspectionIndex.InspectionIndex = sInspectionIndex;
			oInspectionIndex.LoadByID();

			if (oInspectionIndex.InspectionIndex != "" && oInspectionIndex.LowRange > oInspectionIndex.HighRange)
			{
				isReverse = true;
			}
			return isReverse;

		}
		/// <summary>
		/// Returns the first history for the index from the array after overwriting its
		/// DeterioratedValue with the projection to iCurrentYear, so the array entry itself
		/// changes. Without a match, it builds an in-memory history: today's date shifted to
		/// iCurrentYear, a new work order for this asset, and index and deteriorated values that
		/// both fall back to the index's low range. Its Index is null if the index cannot be
		/// loaded.
		/// </summary>
		private IAssetIndexHistory GetLastestAssetIndexHistory(string sInspectionIndex, int iCurrentYear)
		{
			IAssetIndexHistory oIndexHistory = null;
			bool bIndexHistoryExists=false;
			DateTime datNow = DateTime.Now;

			foreach (IAssetIndexHistory oTempIndexHistory in oAssetIndexHistories)
			{
				if (oTempIndexHistory.Index.InspectionIndex == sInspectionIndex)
				{
					bIndexHistoryExists = true;
					oIndexHistory = oTempIndexHistory;
					
					oIndexHistory.DeterioratedValue = GetLastestIndexDeterioratedValue(sInspectionIndex, iCurrentYear);
					break;
				}
			} 
			if (bIndexHistoryExists == false )
			{
				IAssetInspectionIndex oInspectionIndex = GetAssetInspectionIndex(sInspectionIndex);
				oIndexHistory = new AssetIndexHistory();
				oIndexHistory.Index = oInspectionIndex;
				oIndexHistory.InspectionDate = datNow;
					// Shifts only the year. For example, with iCurrentYear one more than the clock
					// year, AddYears(1) moves today's date a year ahead and keeps the month and
					// day.
					oIndexHistory.InspectionDate = oIndexHistory.InspectionDate.AddYears(iCurrentYear - datNow.Year);
				oIndexHistory.WorkOrder = (IWorkOrder)ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrder",UserInfo);
				oIndexHistory.WorkOrder.Asset = this.Asset;
				oIndexHistory.IndexValue = GetLastestIndexValue(sInspectionIndex);
				oIndexHistory.DeterioratedValue = GetLastestIndexDeterioratedValue(sInspectionIndex, iCurrentYear);
			}
			return oIndexHistory;
		}

		/// <summary>
		/// Loads the index by its ID and returns null when it cannot be loaded, so callers fall
		/// back to their defaults.
		/// </summary>
		private IAssetInspectionIndex GetAssetInspectionIndex(string sInspectionIndex)
		{
			IAssetInspectionIndex oInspectionIndex = (IAssetInspectionIndex)ServerApplication.NewComponent("Welririx.AssetManagement.AssetInspectionIndex", UserInfo);
			oInspectionIndex.InspectionIndex = sInspectionIndex;
			oInspectionIndex.LoadByID();
			if (!oInspectionIndex.IsLoaded)
			{
				oInspectionIndex = null;
			}

			return oInspectionIndex;
		}

		/// <summary>
		/// Only assets of type 100 are searched; any other type, an unknown feature kind or any
		/// exception gives false. NeedsAnalysis.GetFeatureKey turns the feature code into keys. For
		/// each key, the matching records of that kind on this asset are loaded and tested for
		/// overlap with the given range, and the first overlap returns true at once. sType picks
		/// the stored field the value is compared on, and an empty sFeatureValue means no value
		/// filter.
		/// </summary>
		private bool FeatureExists(double iFeetFromEntity, double iFeetToEntity, string sFeatureType, string sFeatureCode, string sFeatureValue, ComparisonOperator oComparisonOperator, string sType)
		{
			bool bFeatureExists = false;
			int[] iFeatureTypes = new int[0];
			DBOperativeCollection oKeyCollection;
			IRWAttributeCollection oAttributeCollection;
			IRoadwayAssetCollection oRoadwayAssetCollection;
			IMarkingCollection oMarkingCollection;
			IElementCollection oElementCollection;
			ILaneCollection oLaneCollection;

			try
			{
				if (Asset.AssetType.AssetType != 100)
				{
					bFeatureExists = false;
					return bFeatureExists;
				}

				// The feature kind is matched without regard to case through ToUpper; kinds other
				// than the five below match no case and return false.
				switch (sFeatureType.ToUpper())
				{
					case "ASSET":
						NeedsAnalysis.GetFeatureKey(FeatureType.Asset, sFeatureCode, out iFeatureTypes);
						// The loop runs from 1, so keys are read at iIndex - 1. An empty key array
						// skips the kind entirely.
						for (int iIndex = 1; iIndex <= iFeatureTypes.Length; iIndex++)
						{
							// Roadway assets are filtered only by this asset's key, and the same
							// set is reloaded for each feature key. The type match is done in
							// memory by comparing the associated asset's type and the key as text.
							// No value filter applies to this kind.
							oRoadwayAssetCollection = (IRoadwayAssetCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayAssetCollection", UserInfo);
							oKeyCollection = new DBOperativeCollection();
							oKeyCollection.Add(new IDOperative("AssetManagement.Roadway", "RWCOMP.COMPKEY", ComparisonOperator.EqualTo, Asset.AssetKey));
							oRoadwayAssetCollection.Load(oKeyCollection);

							foreach (IRoadwayAsset oRoadwayAsset in oRoadwayAssetCollection)
							{
								if (oRoadwayAsset.AssociatedAsset.AssetType.AssetType.ToString() == (iFeatureTypes[iIndex - 1]).ToString())
								{
									// Overlap test used by every kind. A record lying wholly past
									// the range end (iFeetToEntity below both its ends) or wholly
									// before the range start (iFeetFromEntity above both its ends)
									// is skipped; anything else overlaps. For a range of 100 to
									// 200, a record from 150 to 300 overlaps and one from 250 to
									// 300 is skipped. A record from 200 to 300 overlaps, because
									// touching ends count.
									if (iFeetToEntity < oRoadwayAsset.FeetFromEntity && iFeetToEntity < oRoadwayAsset.FeetToEntity)
									{

									}
									else if (iFeetFromEntity > oRoadwayAsset.FeetFromEntity && iFeetFromEntity > oRoadwayAsset.FeetToEntity )
									{

									}
									else
									{
										bFeatureExists = true;
										return bFeatureExists;
									}
								}

							}
						}
						break;

					case "ATTRIBUTE":
						NeedsAnalysis.GetFeatureKey(FeatureType.Attribute, sFeatureCode, out iFeatureTypes);
						for (int iIndex = 1; iIndex <= iFeatureTypes.Length; iIndex++)
						{
							oAttributeCollection = (IRWAttributeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RWAttributeCollection", UserInfo);
							oKeyCollection = new DBOperativeCollection();
							oKeyCollection.Add(new IDOperative("AssetManagement.Roadway", "RWATTR.COMPKEY", ComparisonOperator.EqualTo, Asset.AssetKey));
							oKeyCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.AttributeDefinition.AttributeTypeKey", ComparisonOperator.EqualTo, iFeatureTypes[iIndex - 1]));
							// Attributes can filter on text, number or date fields with the given
							// operator; element, lane and marking below filter on text only.
							if (sFeatureValue != "" && sType == "TEXT")
							{
								oKeyCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.CharacterFieldValue", oComparisonOperator, sFeatureValue));
							}
							else if (sFeatureValue != "" && sType == "NUMBER")
							{
								oKeyCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.FloatFieldValue", oComparisonOperator, sFeatureValue));
							}
							else if (sFeatureValue != "" && sType == "DATE")
							{
								oKeyCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.DateFieldValue", oComparisonOperator, sFeatureValue));
							}
							oAttributeCollection.Load(oKeyCollection);

							foreach (IRWAttribute oAttribute in oAttributeCollection)
							{
								if (iFeetToEntity < oAttribute.FeetFromEntity && iFeetToEntity < oAttribute.FeetToEntity)
								{

								}
								else if (iFeetFromEntity > oAttribute.FeetFromEntity && iFeetFromEntity > oAttribute.FeetToEntity)
								{

								}
								else
								{
									bFeatureExists = true;
									return bFeatureExists;
								}
							}

						}
						break;

					case "ELEMENT":
						NeedsAnalysis.GetFeatureKey(FeatureType.Element, sFeatureCode, out iFeatureTypes);
						for (int iIndex = 1; iIndex <= iFeatureTypes.Length; iIndex++)
						{
							oElementCollection = (IElementCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ElementCollection", UserInfo);
							oKeyCollection = new DBOperativeCollection();
							oKeyCollection.Add(new IDOperative("AssetManagement.Roadway", "RWELM.COMPKEY", ComparisonOperator.EqualTo, Asset.AssetKey));
							oKeyCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Element.ElementDefinition.ElementKey", ComparisonOperator.EqualTo, iFeatureTypes[iIndex - 1]));
							if (sFeatureValue != "" && sType == "TEXT")
							{
								oKeyCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Element.CharacterFieldValue", oComparisonOperator, sFeatureValue));
							}
							oElementCollection.Load(oKeyCollection);

							foreach (IElement oElement in oElementCollection)
							{
								if (iFeetToEntity < oElement.FeetFromEntity && iFeetToEntity < oElement.FeetToEntity)
								{

								}
								else if (iFeetFromEntity > oElement.FeetFromEntity && iFeetFromEntity > oElement.FeetToEntity)
								{

								}
								else
								{
									bFeatureExists = true;
									return bFeatureExists;
								}
							}
						}
						break;

					case "LANE":
						NeedsAnalysis.GetFeatureKey(FeatureType.Lane, sFeatureCode, out iFeatureTypes);
						for (int iIndex = 1; iIndex <= iFeatureTypes.Length; iIndex++)
						{
							oLaneCollection = (ILaneCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.LaneCollection", UserInfo);
							oKeyCollection = new DBOperativeCollection();
							oKeyCollection.Add(new IDOperative("AssetManagement.Roadway", "RWLN.COMPKEY", ComparisonOperator.EqualTo, Asset.AssetKey));
							oKeyCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Lane.LaneDefinition.LaneKey", ComparisonOperator.EqualTo, iFeatureTypes[iIndex - 1]));
							if (sFeatureValue != "" && sType == "TEXT")
							{
								oKeyCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Lane.CharacterFieldValue", oComparisonOperator, sFeatureValue));
							}
							oLaneCollection.Load(oKeyCollection);

							foreach (ILane oLane in oLaneCollection)
							{
								if (iFeetToEntity < oLane.FeetFromEntity && iFeetToEntity < oLane.FeetToEntity)
								{

								}
								else if (iFeetFromEntity > oLane.FeetFromEntity && iFeetFromEntity > oLane.FeetToEntity)
								{

								}
								else
								{
									bFeatureExists = true;
									return bFeatureExists;
								}
							}
						}
						break;

					case "MARKING":
						NeedsAnalysis.GetFeatureKey(FeatureType.Marking, sFeatureCode, out iFeatureTypes);
						for (int iIndex = 1; iIndex <= iFeatureTypes.Length; iIndex++)
						{
							oMarkingCollection = (IMarkingCollection)ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.MarkingCollection", UserInfo);
							oKeyCollection = new DBOperativeCollection();
							oKeyCollection.Add(new IDOperative("AssetManagement.Roadway", "RWMRK.COMPKEY", ComparisonOperator.EqualTo, Asset.AssetKey));
							oKeyCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Marking.MarkingDefinition.MarkingKey", ComparisonOperator.EqualTo, iFeatureTypes[iIndex - 1]));
							if (sFeatureValue != "" && sType == "TEXT")
							{
								oKeyCollection.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Marking.CharacterFieldValue", oComparisonOperator, sFeatureValue));
							}
							oMarkingCollection.Load(oKeyCollection);

							foreach (IMarking oMarking in oMarkingCollection)
							{
								if (iFeetToEntity < oMarking.FeetFromEntity && iFeetToEntity < oMarking.FeetToEntity)
								{

								}
								else if (iFeetFromEntity > oMarking.FeetFromEntity && iFeetFromEntity > oMarking.FeetToEntity)
								{

								}
								else
								{
									bFeatureExists = true;
									return bFeatureExists;
								}
							}
						}
						break;

				}

			}
			catch (Exception)
			{
			}

			return bFeatureExists;

		}
		#endregion

		#region Public Customized Methods
		/// <summary>
		/// Customized Method: This method adds the NeedsAnalysisSegment in NeedsAnalysisResult entity.
		/// </summary>	
		public override Result Add()
		{
			// Adds the segment inside a named transaction. On success, the commit's Result
			// replaces the outcome; on failure, the rollback's Result is added to it. An exception
			// rolls back and adds error 2031.
			Result result=Result.Success;
			result= BeginTransaction("A_1141_9005");
			if(result.IsSuccess)
			{
				try
				{
					// Collection processing is switched off before AddInternal runs; Update
					// switches it back on.
					ProcessCollectionsRecursively=false;
					result= AddInternal();
					if(result.IsSuccess)
					{
						result=CommitTransaction("A_1141_9005");
					}
					else
					{
						result+=RollBackTransaction("A_1141_9005");
					}
				}
				catch(Exception e)
				{
					result+=RollBackTransaction("A_1141_9005");
					result+=new Result(2031,ResultSeverity.Error,e);
				}
			}
			return result;

		}
		/// <summary>
		/// Customized Method:This method updates the NeedsAnalysisSegment in NeedsAnalysisResult.
		/// </summary>	
		public override Result Update()
		{
			// Each result, and then the segment itself, is flagged for recursive processing before
			// the transaction, so UpdateInternal runs with collection processing enabled on both.
			// The commit and rollback handling matches Add, with error 2032 for an exception.
			Result result=Result.Success;
			
			foreach( INeedsAnalysisResult oChild in Results)
			{
				((IComponent)oChild).ProcessCollectionsRecursively =true;
			}
			result=BeginTransaction("U_1141_9005");
			if(result.IsSuccess)
			{
				try
				{
					ProcessCollectionsRecursively=true;
					result= UpdateInternal();
					if(result.IsSuccess)
					{
						result=CommitTransaction("U_1141_9005");
					}
					else
					{
						result+=RollBackTransaction("U_1141_9005");
					}
				}
				catch(Exception e)
				{
					result+=RollBackTransaction("U_1141_9005");
					result+=new Result(2032,ResultSeverity.Error,e);
				}
			}
			return result;

		}
		/// <summary>
		/// Customized Method: This method deletes the NeedsAnalysisSegment from NeedsAnalysisResult.
		/// </summary>	
		public override Result Delete()
		{
			// Uses the same transaction pattern, with error 2033. ProcessCollectionsRecursively is
			// not set here, so it keeps whatever value it last had.
			Result result=Result.Success;
			result=BeginTransaction("D_1141_9005");
			if(result.IsSuccess)
			{
				try
				{
					result=DeleteInternal();
					if(result.IsSuccess)
					{
						result=CommitTransaction("D_1141_9005");
					}
					else
					{
						result+=RollBackTransaction("D_1141_9005");
					}
				}
				catch(Exception e)
				{
					result+=RollBackTransaction("D_1141_9005");
					result+=new Result(2033,ResultSeverity.Error,e);
				}
			}
			return result;

		}	
		#endregion

	}//End of NeedsAnalysisSegment class definition.
}//End of namespace Welririx.AssetManagement.AssetAnalysis
