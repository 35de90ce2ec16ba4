//--------------------------------- USING's -------------------------------------------------
using System;
using System.Collections;
using System.Runtime.Serialization;
//
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Configuration;
using Welririx.Core.ConfigurationNew.Derived.BatchManager;
using Welririx.Core.BatchProcessing;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
//
using Welririx.WorkManagement;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Roadway;
using Welririx.AssetManagement.Street;
using Welririx.AssetManagement.Sewer;
using Welririx.AssetManagement.Storm;
using Welririx.AssetManagement.Water;
using Welririx.AssetManagement.Plant;
using Welririx.AssetManagement.IndWaste;
using Welririx.AssetManagement.Park;
using Welririx.AssetManagement.Railway;
using Welririx.AssetManagement.Reservoir;
using Welririx.AssetManagement.UsageArea;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// NeedsAnalysis creates an extended NeedsAnalysisBase class.
	/// </summary>
	[System.Serializable]
	public class NeedsAnalysis : NeedsAnalysisBase, INeedsAnalysis, IBatchProcess
	{
		#region " member variables "
		private INeedsAnalysisResultCollection m_oSelectedResults = null;
		private INeedsAnalysisResultCollection m_oRejectedResults = null;
		#endregion

		#region " public properties "
		/// <summary>
		/// Builds a display ID from the stored key and period. For example, key 12 and period 5
		/// give "NA12-5". The setter discards any assigned value, so the text always comes from
		/// NeedsAnalysisKey and Period.
		/// </summary>
		public string NeedsAnalysisID
		{
			get{return "NA" + this.NeedsAnalysisKey.ToString() + "-" + this.Period.ToString();} 
			set{}
		}
		/// <summary>
		/// Joins the period number with the localized "Years" string, so a period of 5 reads "5 "
		/// followed by that text. Assignments are ignored.
		/// </summary>
		public string PeriodYears
		{
			get{return this.Period.ToString() + " " + Welririx.Core.ServerApplication.Strings.LoadLocalString("Years", this);} 
			set{}
		}
		public string InflationRate
		{
			// Returns the constant " %" whatever the analysis holds; nothing here reads a stored
			// rate.
			get{return " %";} 
			set{}
		}
		public string SegmentationRules
		{
			// Builds the segmentation rule text from the base class's MaximumLengthInFeet and
			// MaximumLengthInMeters. No conversion happens here, so the two numbers shown are
			// whatever the base currently holds.
			get{return ("Max Length " + this.MaximumLengthInFeet + " Feet (" + this.MaximumLengthInMeters + " Meters)" );} 
			set{}
		}
		/// <summary>
		/// Derives a progress label from GetCounts, which counts processed segments and loaded
		/// segments. The result is whole percent, truncated rather than rounded. Assigning a value
		/// has no effect.
		/// </summary>
		public string StatusDescription
		{
			get
			{
				double dTally = 0;
				double dSegmentsProcessed = 0;
				double dNumberOfSegments = 0;

				GetCounts(out dTally, out dNumberOfSegments);
				
				// With no loaded segments the division below would be by zero. The label reports
				// 0% instead of "Complete", so an analysis that has not been split yet reads as
				// just started.
				if(dNumberOfSegments == 0)
				{
					return "In Progress - 0% Complete";
				}
			
				// The label is "Complete" only when the processed tally exactly equals the loaded
				// segment count.
				if(dTally == dNumberOfSegments)
				{
					return "Complete";
				}

				// Works as a fraction, then scales it to percent. For example, 3 processed out of
				// 8 gives 0.375, then 37.5, and the remainder step drops the 0.5 to give "In
				// Progress - 37% Complete".
				dSegmentsProcessed = (double)(dTally / dNumberOfSegments);

				if(dSegmentsProcessed != 0)
				{
					dSegmentsProcessed = dSegmentsProcessed * 100;
				}

				// Removes the fractional part by subtracting value modulo 1, which truncates
				// toward zero, so 99.9 shows as 99 and never rounds up to 100.
				if(dSegmentsProcessed%1!=0)
				{
					dSegmentsProcessed = dSegmentsProcessed - (dSegmentsProcessed % 1);
				}

				return "In Progress - " + dSegmentsProcessed + "%" + " " + "Complete";
			} 
			set{}
		}
		/// <summary>
		/// Exposes the collection VirtualResults_Load fills with results whose Failed flag is
		/// false. A caller may also replace it directly, and the next VirtualResults_Load then
		/// clears and refills that assigned instance.
		/// </summary>
		public INeedsAnalysisResultCollection SelectedResults
		{
			get{ return m_oSelectedResults;} 
			set{ m_oSelectedResults = value;}
		}
		/// <summary>
		/// Companion to SelectedResults; it holds the results marked Failed, numbered by SortNumber
		/// from 0 in load order.
		/// </summary>
		public INeedsAnalysisResultCollection RejectedResults
		{
			get{ return m_oRejectedResults;} 
			set{ m_oRejectedResults = value;}
		}
		#endregion

		#region " default constructor "
		public NeedsAnalysis()
		{}
		#endregion

		#region " deserialization constructor "
		/// <summary>
		/// The serialization constructor passes the stream data to the base class. The two result
		/// collection fields are not restored here, so a deserialized instance starts with them
		/// null until VirtualResults_Load or the setters fill them.
		/// </summary>
		public NeedsAnalysis(SerializationInfo info, StreamingContext context) : base( info, context )
		{}
		#endregion
	
		#region " public interface methods "
		/// <summary>
		/// Deprecated public interface to add NeedsAnalysis.
		/// </summary>
		/// <returns>Result</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddNeedsAnalysis()
		{
			// Kept only as a thin wrapper; it returns whatever Add returns, including its
			// transaction handling.
			Result oResult = Result.Success;

			oResult = this.Add();

			return oResult;
		}
	   
		/// <summary>
		/// Deprecated public interface to update NeedsAnalysis.
		/// </summary>
		/// <returns>Result</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateNeedsAnalysis()
		{
			Result oResult = Result.Success;

			// Delegates entirely to the Update override, so it commits or rolls back the same way.
			oResult = this.Update();

			return oResult;
		}
	         
		/// <summary>
		/// Deprecated public interface to delete NeedsAnalysis.
		/// </summary>
		/// <returns>Result</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteNeedsAnalysis()
		{
			Result oResult = Result.Success;

			// Combines the Delete outcome with the starting Success value, so the caller sees
			// Delete's failures through the combined result.
			oResult += this.Delete();

			return oResult;
		}
		#endregion

		#region BatchProcess implementation

		/// <summary>
		/// <para>Halts batch processing.</para>
		/// </summary>
		/// <param name="p_TaskRunner">The task that is being halted.</param>
		/// <returns>A Result object representing the operation results.</returns>
		public Result Halt( IWelririxBatchTask p_TaskRunner )
		{
			// Nothing runs when the batch manager halts this task; the method reports success so
			// the batch framework can proceed.
			Result oResult = Result.Success;
			
			return oResult;
		}

		/// <summary>
		/// <para>Completes batch processing.</para>
		/// </summary>
		/// <param name="p_TaskRunner">The task that is being completed.</param>
		/// <returns>A Result object representing the operation results.</returns>
		public Result Complete( IWelririxBatchTask p_TaskRunner )
		{
			Result oResult = Result.Success;

			// Completion needs no work of its own and reuses Halt, so both end with a plain
			// success result.
			oResult = this.Halt(p_TaskRunner);
			
			return oResult;
		}

		/// <summary>
		/// Entry point the batch manager calls. It reads the analysis key from the scheduled task's
		/// Condition text, loads that analysis, and runs the full processing pipeline.
		/// DeleteSchedule finds these same tasks by matching Condition to the key text, so the two
		/// must keep the same format.
		/// </summary>
		public Result Run(IWelririxBatchTask oTask)
		{
			Result oResult = Result.Success;

			// The key must be set before LoadByKey, because the load reads NeedsAnalysisKey to
			// find the record.
			this.NeedsAnalysisKey = Converter.CastToInt(oTask.Schedule.Task.Condition.ToString());

			oResult += LoadByKey();

			if (oResult.IsSuccess)
			{
				// A successful load can still leave the object unloaded when no row matches the
				// key. That case is reported as NoDataFound instead of running the process against
				// empty data.
				if (IsLoaded)
				{
					oResult += this.RunProcess();
				}
				else
				{
					oResult = Result.NoDataFound;
				}
			}


			return oResult;
		}


		/// <summary>
		/// <para>Processes expired batch tasks.</para>
		/// </summary>
		/// <param name="p_TaskRunner">The expired task being processed.</param>
		/// <returns>A Result object representing the operation results.</returns>
		public Result TimeExpired( IWelririxBatchTask p_TaskRunner )
		{
			// An expired task triggers no work here; success is returned so the scheduler treats
			// the expiry as handled.
			Result oResult = Result.Success;
			
			return oResult;
		}


		#endregion BatchProcess implementation

		#region " public business methods  "
		/// <summary>
		/// Loads results (selected and rejected) after computation of Needs Analysis.
		/// </summary>
		/// <returns>Result</returns>
		public Result VirtualResults_Load()
		{
			// Reloads every stored result of this analysis from the database and splits it into
			// the selected and rejected lists. Results are ordered by target year ascending, then
			// by cost-benefit descending. A temporary collection does the load, and the same
			// result instances are then shared into the two lists.
			Result oResult = Result.Success;
			INeedsAnalysisResultCollection iResults = (INeedsAnalysisResultCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultCollection", this.UserInfo);
			DBOperativeCollection oOperatives = new DBOperativeCollection();
			DBOperativeCollection oConditions = new DBOperativeCollection();
			DBOperativeCollection oOrderBys = new DBOperativeCollection();
			int iSelectedOrder = 0;
			int iRejectedOrder = 0;

			// An existing collection is cleared rather than replaced, so anyone holding a
			// reference from SelectedResults sees it refilled instead of left stale.
			if (m_oSelectedResults == null)
			{
				m_oSelectedResults = (INeedsAnalysisResultCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultCollection", this.UserInfo);
			}
			else
			{
				m_oSelectedResults.Clear();
			}

			if (m_oRejectedResults == null)
			{
				m_oRejectedResults = (INeedsAnalysisResultCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultCollection", this.UserInfo);
			}
			else
			{
				m_oRejectedResults.Clear();
			}
				
			oOperatives.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult"));

			// Two sort keys: earliest target year first, and within a year the highest
			// cost-benefit first. The SortNumber values assigned below follow this order.
			oOrderBys.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.TargetYear", OrderByDirection.Ascending));
			oOrderBys.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.CostBenefit", OrderByDirection.Descending));

			// Restricts the load to results whose parent segment belongs to this analysis key.
			oConditions.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.NeedsAnalysisSegment.NeedsAnalysis", ComparisonOperator.Equal, this.NeedsAnalysisKey));

			ComponentCollection oCollection = (ComponentCollection) iResults;

			oResult += oCollection.Load(oOperatives, oConditions, oOrderBys, true, true);

			// On a failed load, both lists stay empty (already cleared above) and the failure is
			// returned.
			if (oResult.IsSuccess)
			{
				foreach (INeedsAnalysisResult oResult1 in oCollection)
				{
					// Each list gets its own counter. For example, results flagged failed, ok,
					// failed, ok get selected SortNumbers 0 and 1, and rejected SortNumbers 0 and
					// 1.
					if(oResult1.Failed == false)
					{
						oResult1.SortNumber = iSelectedOrder;
						oResult += this.m_oSelectedResults.Add(oResult1);
						iSelectedOrder++;
					}
					else
					{
						oResult1.SortNumber = iRejectedOrder;
						oResult += this.m_oRejectedResults.Add(oResult1);
						iRejectedOrder++;
					}						
				}
			}

			return oResult;
		}

		/// <summary>
		/// Called directly by over-riden CreateProcess or indirectly by Activity ie no user intervention.
		/// </summary>
		/// <returns>A Result object representing the success or failure of the operation.</returns>
		public Result RunProcess()
		{
			// Pipeline run by the batch Run method. It builds segments if none exist, saves them,
			// runs the decision models on unprocessed segments, applies the logging options, and
			// then saves the parent. Segments already present are not rebuilt, so a second run
			// only continues with segments still not marked Processed.
			Result oResult = Result.Success;

			//Split Assets
			if(Segments.Count == 0)
			{
				// SpiltAssets returns false only when a linear asset yields no sections. That
				// stops the run with NoDataFound before anything is saved.
				if(!SpiltAssets())
				{
					oResult = Result.NoDataFound;
					return oResult;
				}

				// Splitting can succeed yet add nothing, for example when every group asset is not
				// effective or is a duplicate. The run still stops with NoDataFound.
				if(Segments.Count == 0)
				{
					oResult = Result.NoDataFound;
					return oResult;
				}

				// Saves the new segments in their own transaction before modelling starts, so the
				// later per-segment processing works on stored rows.
				oResult += AddChildSegments();
			}

			// Process
			oResult += DecisionModelProcess();

			// Apply Logging
			oResult += ApplyLoggingOptions();
			
			// Update parent
			this.ProcessCollectionsRecursively = false;
			// The parent is saved with ProcessCollectionsRecursively set to false just above. Add
			// and ReCreateProcess set the flag to true before their saves.
			oResult += this.Update();

			return oResult;
		}

		/// <summary>
		/// <para>CreateProcess is a custom interface designed for overriding.
		/// This interface is intended for developers who wish to create an Exe 
		/// to be run on the server on completion of the Save.</para>
		/// <para>Activities are not currently implemented.</para>
		/// </summary>
		/// <returns>A Result object representing the success or failure of the operation. </returns>
		public Result CreateProcess()
		{
			// Hook that always returns success and does no work; it only provides a point where a
			// derived class can override it.
			Result oResult = Result.Success;

			return oResult;
		}

		/// <summary>
		/// Re-Creates the Needs Analysis by clearing out the results, child segments
		/// and that route the Needs Analysis builders back to the first screen.
		/// Needs Analysis parameters are saved.
		/// </summary>
		/// <returns>Result</returns>
		public Result ReCreateProcess()
		{
			// Resets an analysis by saving its current parameters and deleting all segments.
			// Segment deletion removes the results with them through the recursive delete, so the
			// next RunProcess starts splitting again from scratch.
			Result oResult = Result.Success;
			
			// Only a loaded analysis can be recreated. Otherwise a single error with code -1 and
			// the localized "RecreateNeedsAnalysis" text is returned.
			if(this.IsLoaded == true)
			{
				oResult = this.BeginTransaction("RecreateProcess");

				if (oResult.IsSuccess)
				{
					this.ProcessCollectionsRecursively = true;
					// Saves the analysis with child collections included before the segments are
					// removed, so parameter edits are kept even though results are thrown away.
					oResult += this.Update();

					if(oResult.IsSuccess == false)
					{
						this.RollBackTransaction("RecreateProcess");
						return oResult;
					}

					// DeleteSegments opens and commits its own inner transaction and then reloads
					// this object by key. A failure here rolls back the outer "RecreateProcess"
					// transaction.
					oResult += DeleteSegments();

					if(oResult.IsSuccess == false)
					{
						this.RollBackTransaction("RecreateProcess");
						return oResult;
					}

					if(oResult.IsSuccess == false)
					{
						return oResult;
					}
				}

				// This point is reached only after both steps succeeded, or when the transaction
				// could not begin. In the latter case the rollback branch runs.
				if (oResult.IsSuccess)
				{
					this.CommitTransaction("RecreateProcess");
				}
				else
				{
					this.RollBackTransaction("RecreateProcess");
				}
			}
			else
			{
				oResult += oResult.Add(new Result(-1, ResultSeverity.Error, Welririx.Core.ServerApplication.Strings.LoadLocalString("RecreateNeedsAnalysis", this)));
			}

			return oResult;
		}

		/// <summary>
		/// Validate the data being captured for the create needs analysis page.
		/// </summary>
		/// <param name="sPage"></param>
		/// <returns>System.String</returns>
		public string ValidateData(string sPage)
		{
			// Validates one page of the create wizard and returns the first localized error
			// message, or null when the page passes. Page names are compared in upper case. CREATE
			// checks parameters, FEATURE checks feature codes, and an empty or null page runs the
			// full chain. Any other name, such as LOG, passes without checks.
			string strReturn = null;
			bool bFound = false;
			// The model list is created on every call but loaded only in the CREATE branch; the
			// name lookups below search it.
			IDecisionModelCollection oCollCheck = (IDecisionModelCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.DecisionModelCollection", UserInfo);

			if(sPage != null)
			{
				switch(sPage.ToUpper())
				{
					case "CREATE":
						oCollCheck.Load(false);

						// A zero period fails first, before any model is checked.
						if(this.Period == 0)
						{
							strReturn = ServerApplication.Strings.LoadLocalString("AnalysisPeriodZero", this);
							return strReturn;
						}

						//Make sure the Primary Model is not Null
						if(this.PrimaryModel.Name == "")
						{
							strReturn = ServerApplication.Strings.LoadLocalString("PrimaryModelRequired", this);
							return strReturn;
						}

						//Make sure the Primary Model name maps to a valid model key
						if(this.PrimaryModel.Name != "")
						{
							// When a name matches, PrimaryModel is replaced by the loaded model
							// object. After validation it therefore carries the stored model's key
							// and settings, not just a name.
							bFound = false;
							foreach( IDecisionModel oCheckModel in oCollCheck)
							{
								if(oCheckModel.Name == this.PrimaryModel.Name)
								{
									bFound = true;
									this.PrimaryModel = oCheckModel;
									break;
								}
							}

							if(!bFound)
							{
								strReturn = ServerApplication.Strings.LoadLocalString("PrimaryModelInvalid", this);
								return strReturn;
							}
						}

						//Make sure the Secondary Model name maps to a valid model key
						if(this.SecondaryModel.Name != "")
						{
							// A non-blank secondary name must also match a stored model, and it is
							// swapped for the loaded instance in the same way as the primary.
							bFound = false;
							foreach( IDecisionModel oCheckModel in oCollCheck)
							{
								if(oCheckModel.Name == this.SecondaryModel.Name)
								{
									bFound = true;
									this.SecondaryModel = oCheckModel;
									break;
								}
							}

							if(!bFound)
							{
								strReturn = ServerApplication.Strings.LoadLocalString("SecondaryModelInvalid", this);
								return strReturn;
							}
						}
						else
						{
							// A blank secondary name is replaced with a new, unloaded
							// DecisionModel component. The per-segment processing later checks
							// SecondaryModel's DecisionModelKey to decide whether the secondary
							// pass runs.
							this.SecondaryModel = (IDecisionModel) ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.DecisionModel", UserInfo);
						}

						// At least one asset group must be attached, because SpiltAssets builds
						// segments only from these groups.
						if(this.NeedsAnalysisGroup.Count == 0)
						{
							strReturn = ServerApplication.Strings.LoadLocalString("AssetGroupRequired", this);
							return strReturn;
						}

						if (this.Description == "")
						{
							strReturn = ServerApplication.Strings.LoadLocalString("MandatoryDescription", this);
							return strReturn;
						}
						break;
					case "FEATURE":
						// Returns ValidateFeatureCodes' message directly; null means every feature
						// code resolves to at least one key.
						strReturn = ValidateFeatureCodes();
						break;
					// An empty page name, like a null one, runs the full validation in the
					// parameterless overload.
					case "":
						strReturn = this.ValidateData();
						break;
				}
			}
			else
			{
				strReturn = this.ValidateData();
			}

			return strReturn;
		}

		/// <summary>
		/// Validate the data that is being captured for the step 1 and 2 when creating an analysis.
		/// </summary>
		/// <returns>System.String</returns>
		public string ValidateData()
		{
			string strReturn = null;

			// Runs the page checks in a fixed order (Create, FEATURE, LOG) and returns the first
			// failure. "Create" is upper-cased to match CREATE in the overload. LOG falls through
			// the switch there and yields null.
			strReturn = this.ValidateData("Create");
			if(strReturn != null)
			{
				return strReturn;
			}

			strReturn = this.ValidateData("FEATURE");
			if(strReturn != null)
			{
				return strReturn;
			}

			strReturn = this.ValidateData("LOG");
			if(strReturn != null)
			{
				return strReturn;
			}

			return strReturn;
		}

		/// <summary>
		/// Determine if there are any Linear Assets (Segments) in the Group Asset
		/// that is being used for analysis.
		/// </summary>
		/// <returns>Boolean</returns>
		public bool LinearAssetsExists()
		{
			// Returns true as soon as any group asset has the BaseAssetType.Segment type code. The
			// flag's true value means such an asset was found, despite its name.
			bool bNoLinearAssets = false;

			foreach( INeedsAnalysisGroup oNAG in this.NeedsAnalysisGroup)
			{
				foreach(IAssetGroupItem oGIAsset in oNAG.AssetGroup.GroupAssets)
				{
					// Any exception while reading an item's asset or asset type is swallowed, so
					// such items are skipped instead of aborting the scan.
					try
					{
						if(oGIAsset.Asset.AssetType.AssetType == (int)BaseAssetType.Segment)
						{
							bNoLinearAssets = true;
							return bNoLinearAssets;
						}
					}
					catch(Exception)
					{
					}
				}
			}

			return bNoLinearAssets;
		}

		#endregion " public business methods "
		#region " private methods "

		public Welririx.Core.BatchProcessing.IServer GetServer()
		{
			Welririx.Core.BatchProcessing.IServer oIServer = null;

			// Returns the default batch server from the batch manager configuration for the
			// current user.
			oIServer = BatchManagerConfig.GetDefaultServer(UserInfo);

			return oIServer;
		}

		/// <summary>
		/// Fills both counters in a single pass over Segments. The Processed flag and the IsLoaded
		/// flag are counted separately, so a segment can add to one counter without the other.
		/// StatusDescription relies on these two numbers.
		/// </summary>
		public void GetCounts(out double numberProcessed, out double numberOfSegments  )
		{
	       
			numberProcessed = 0;
			numberOfSegments = 0;

			// The record limit is saved, set to 0 for the count, and restored afterwards, so the
			// collection's paging setting is unchanged for later callers.
			int originalMaxRecords = Segments.MaxRecords;
			Segments.MaxRecords = 0;
		
			foreach ( INeedsAnalysisSegment assetSegment in Segments )
			{
				if ( assetSegment.Processed )
				{
					numberProcessed += 1;
				}

				if (assetSegment.IsLoaded)
				{
					numberOfSegments += 1;
				}
			}

			Segments.MaxRecords = originalMaxRecords;
		}

		public int NoOfAssetsProcessed()
		{
			// Counts segments flagged Processed. Unlike GetCounts, it leaves Segments.MaxRecords
			// as it is.
			int iTotalProcessed = 0;

			foreach(INeedsAnalysisSegment oSegment in this.Segments)
			{
				if(oSegment.Processed)
				{
					iTotalProcessed++;
				}
			}

			return iTotalProcessed;
		}

		/// <summary>
		/// Resolves a feature code into the matching type keys for one feature type. The out array
		/// always starts empty and grows by one slot per match. An unknown feature type returns
		/// NoDataFound with an empty array. A failed load also leaves the array empty.
		/// </summary>
		public Result GetFeatureKey(FeatureType oFeatureType, string sFeatureCode, out int[] iFeatKey)
		{
			Result oResult = Result.Success;

			iFeatKey = new int[0];

			int iIndex = 0;

			DBOperativeCollection oOperatives = new DBOperativeCollection();

			switch(oFeatureType)
			{
				case FeatureType.Attribute:
					IAttributeTypeCollection oAttributeColl = (IAttributeTypeCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.AttributeTypeCollection", UserInfo);

					oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "AttributeType.Code", ComparisonOperator.Equal, sFeatureCode));

					oResult += oAttributeColl.Load(oOperatives);

					if(oResult.IsSuccess)
					{
						foreach(IAttributeType oAttributeType in oAttributeColl)
						{
							iIndex++;
							// Grows the array by exactly one element for each loaded type. For
							// example, two attribute types sharing a code give a two-element
							// array.
							Array.Resize(ref iFeatKey, iIndex);
							iFeatKey[iIndex-1] = oAttributeType.AttributeTypeKey;
						}
					}
					break;
				case FeatureType.Asset:
					// Asset features are looked up by asset type description rather than by code.
					// A return of 0 means no description matched, so the array stays empty.
					int iFeatureKey = this.GetAssetTypeKey(sFeatureCode);

					if(iFeatureKey != 0)
					{
						iIndex++;
						Array.Resize(ref iFeatKey, iIndex);
						iFeatKey[iIndex-1] = iFeatureKey;						
					}
					break;
				case FeatureType.Marking:
					IMarkingTypeCollection oMarkingColl = (IMarkingTypeCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.MarkingTypeCollection", UserInfo);

					oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "MarkingType.Code", ComparisonOperator.Equal, sFeatureCode));

					oResult += oMarkingColl.Load(oOperatives);

					if(oResult.IsSuccess)
					{
						foreach(IMarkingType oMarkingType in oMarkingColl)
						{
							iIndex++;
							Array.Resize(ref iFeatKey, iIndex);
							iFeatKey[iIndex-1] = oMarkingType.MarkingKey;
						}
					}
					break;
				case FeatureType.Element:
					IElementTypeCollection oElementColl = (IElementTypeCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ElementTypeCollection", UserInfo);

					oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "ElementType.Code", ComparisonOperator.Equal, sFeatureCode));

					oResult += oElementColl.Load(oOperatives);

					if(oResult.IsSuccess)
					{
						foreach(IElementType oElementType in oElementColl)
						{
							iIndex++;
							Array.Resize(ref iFeatKey, iIndex);
							iFeatKey[iIndex-1] = oElementType.ElementKey;
						}
					}
					break;
				case FeatureType.Lane:
					ILaneTypeCollection oLaneColl = (ILaneTypeCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.LaneTypeCollection", UserInfo);

					oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "LaneType.Code", ComparisonOperator.Equal, sFeatureCode));

					oResult += oLaneColl.Load(oOperatives);

					if(oResult.IsSuccess)
					{
						foreach(ILaneType oLaneType in oLaneColl)
						{
							iIndex++;
							Array.Resize(ref iFeatKey, iIndex);
							iFeatKey[iIndex-1] = oLaneType.LaneKey;
						}
					}
					break;
				default:
					// Only the five listed feature types are recognised; any other value gives
					// NoDataFound, which ValidateFeatureCodes turns into an error message.
					oResult = Result.NoDataFound;							
					break;
			}
		
			return oResult;
		}

		/// <summary>
		/// <para>Split Assets based on Feature Codes and Maximum length.</para>
		/// <para>Segment assets are split; segments are not considered for length.</para>
		/// <para>Apply break in points.</para>
		/// </summary>
		/// <returns>Boolean</returns>
		protected bool SpiltAssets()
		{
			// Turns the analysis groups into segments. Non-linear assets get one segment spanning
			// the group item's range. Linear assets (type code 100 in IsLinearAsset) are cut into
			// sections by SpiltLengthBasedAsset. Keys are numbered from 1 across all groups in
			// insertion order, and meter distances are filled once at the end.
			bool bReturn = false;
			int iSegCounter = 0;
			INeedsAnalysisSegmentCollection oAssetSections = null;

			INeedsAnalysisSegment oAssetSegment = null;
			
			//Go through each NA Group
			foreach(INeedsAnalysisGroup oNAGroup in this.NeedsAnalysisGroup)
			{
				// Go through each Asset Group Item in NA Group
				foreach (IAssetGroupItem oAssetGI in oNAGroup.AssetGroup.GroupAssets)
				{
					// For each asset group asset - create a new NA Segment unless its a linear asset or it 
					// has been added
					if(oAssetGI.Asset.IsEffective)
					{
						// Skips a group item already covered by an earlier segment of the same
						// asset. This happens when two groups, or the same group twice, list it.
						if(!IsDuplicateAsset(oAssetGI))
						{
							if(IsLinearAsset(oAssetGI.Asset))
							{
								oAssetSections = (INeedsAnalysisSegmentCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegmentCollection", UserInfo);
								
								// The method fills the collection passed in but may hand back a
								// different instance after sorting, so only the returned reference
								// is used.
								oAssetSections = this.SpiltLengthBasedAsset(oAssetGI, oAssetSections);

								// A linear asset that yields no sections stops the whole split
								// with false. Segments already added to Segments stay in memory,
								// and RunProcess then returns NoDataFound without saving them.
								if(oAssetSections == null)
								{
									bReturn = false;
									return bReturn;
								}

								if(oAssetSections.Count == 0)
								{
									bReturn = false;
									return bReturn;
								}

								foreach(INeedsAnalysisSegment oSegment in oAssetSections)
								{
									// Each section is checked against the segments gathered so
									// far. A section lying inside an existing segment of the same
									// asset is dropped. A section that only overlaps one is kept.
									if(!IsDuplicateAsset(oSegment))
									{
										// Section keys from SpiltLengthBasedAsset restart at 1 for
										// each asset, so they are renumbered with the
										// analysis-wide counter to stay unique within Segments.
										iSegCounter++;
										oSegment.NeedsAnalysisSegmentKey = iSegCounter;
										Segments.Add(oSegment);
									}
								}
							}
							else
							{								
								oAssetSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);
								
								iSegCounter++;
								oAssetSegment.NeedsAnalysisSegmentKey = iSegCounter;
								oAssetSegment.Asset = oAssetGI.Asset;
								// A non-linear asset keeps the feet range recorded on its group
								// item, without any length splitting.
								oAssetSegment.DistFromFt = oAssetGI.FeetFromEntity;
								oAssetSegment.DistToFt = oAssetGI.FeetToEntity;

								Segments.Add(oAssetSegment);
							}
						}
					}
				}
			}

			// Meter distances are derived only after every segment exists. This step also rounds
			// all four distance values to 4 decimals.
			this.UpdateSegmentDistanceMeters();

			// True is returned even when no segment was added; RunProcess checks the segment count
			// separately.
			bReturn = true;
			return bReturn;
		}

		/// <summary>
		/// <para>Segments an asset based on Length Rules and Feature Code Rules.</para>
		/// </summary>
		/// <param name="oAssetGI"></param>
		/// <param name="oAssetSections"></param>
		/// <returns> INeedsAnalysisSegmentCollection</returns>
		protected INeedsAnalysisSegmentCollection SpiltLengthBasedAsset(IAssetGroupItem oAssetGI, INeedsAnalysisSegmentCollection oAssetSections)
		{
			// Cuts one linear asset's extent, from the group item's FeetFromEntity to
			// FeetToEntity, into contiguous sections. Break points come from matching roadway
			// features. Sections are clipped to the extent, gaps are filled, each end is set to
			// the next start, and sections are split to the maximum length. Zero-length pieces are
			// then dropped.
			INeedsAnalysisSegmentCollection oReturnCollection = null;
			INeedsAnalysisSegmentCollection oSections = null;
			int iSegCounter = 0;
			
			INeedsAnalysisSegment oAssetSegment;
			DBOperativeCollection oOperatives;
			// These two values bound every section; anything outside them is removed or clamped
			// below.
			double dGIStart = oAssetGI.FeetFromEntity;
			double dGIEnd = oAssetGI.FeetToEntity;
			int[] iFeatKey = new int[0];

			
			// With no maximum length the asset is not split at all: one section covering the group
			// item's whole range, keyed 1. This early return also keeps the later splitting loop
			// from running with a zero length.
			if(this.MaximumLengthInFeet == 0)
			{
				oAssetSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);
				
				oAssetSegment.NeedsAnalysisSegmentKey = 1;
				oAssetSegment.Asset = oAssetGI.Asset;
				oAssetSegment.DistFromFt = oAssetGI.FeetFromEntity;
				oAssetSegment.DistToFt = oAssetGI.FeetToEntity;

				oAssetSections.Add(oAssetSegment);

				oReturnCollection = oAssetSections;
				return oReturnCollection;
			}

			// Without feature rules there are no break points, so the whole range becomes a single
			// section keyed 1, as above.
			if(this.NeedsAnalysisFeature.Count == 0)
			{
				// return the existing segment unchanged except for Maximum spilts
				oAssetSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);
				
				oAssetSegment.NeedsAnalysisSegmentKey = 1;
				oAssetSegment.Asset = oAssetGI.Asset;
				oAssetSegment.DistFromFt = oAssetGI.FeetFromEntity;
				oAssetSegment.DistToFt = oAssetGI.FeetToEntity;

				oAssetSections.Add(oAssetSegment);

				oReturnCollection = oAssetSections;
				return oReturnCollection;
			}

			// Get feature codes
			foreach(NeedsAnalysisFeat oNAFeature in this.NeedsAnalysisFeature)
			{
				// Get all those attributes in this collection
				iFeatKey = new int[0];
				// The returned Result is not checked here; an unresolved code just leaves iFeatKey
				// empty and the feature is skipped.
				this.GetFeatureKey(oNAFeature.FeatureType, oNAFeature.FeatureCode, out iFeatKey);

				if(iFeatKey.Length != 0)
				{
					switch(oNAFeature.FeatureType)
					{
						case FeatureType.Asset:
							// For asset features, every roadway asset attached to this asset is
							// reloaded once per resolved key. Only those whose associated asset
							// type code, compared as text, equals the key add a section.
							for(int i = 1; i<=iFeatKey.Length; i++)
							{
								IRoadwayAssetCollection oRWACollection = (IRoadwayAssetCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RoadwayAssetCollection", UserInfo);

								oOperatives = new DBOperativeCollection();

								// The filter is on the raw column name RWCOMP.COMPKEY, not a
								// common ID, so this query depends on that physical column.
								oOperatives.Add(new IDOperative("AssetManagement.Roadway", "RWCOMP.COMPKEY", ComparisonOperator.Equal, oAssetGI.Asset.AssetKey));

								oRWACollection.Load(oOperatives);

								foreach(IRoadwayAsset oRWAsset in oRWACollection)
								{
									// Both sides are turned into strings before comparing, so an
									// associated type 42 matches key 42 through their text forms.
									if(oRWAsset.AssociatedAsset.AssetType.AssetType.ToString() == iFeatKey[i-1].ToString())
									{
										oAssetSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);

										iSegCounter++;
										oAssetSegment.NeedsAnalysisSegmentKey = iSegCounter;
										oAssetSegment.Asset = oAssetGI.Asset;
										oAssetSegment.DistFromFt = oRWAsset.FeetFromEntity;
										oAssetSegment.DistToFt = oRWAsset.FeetToEntity;

										oAssetSections.Add(oAssetSegment);										
									}
								}
							}
							break;
						case FeatureType.Attribute:
							for(int i = 1; i<=iFeatKey.Length; i++)
							{
								IRWAttributeCollection oColl = (IRWAttributeCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.RWAttributeCollection", UserInfo);

								oOperatives = new DBOperativeCollection();

								oOperatives.Add(new IDOperative("AssetManagement.Roadway", "RWATTR.COMPKEY", ComparisonOperator.Equal, oAssetGI.Asset.AssetKey));
								// For attributes, the query itself filters by attribute type key,
								// so every loaded row becomes a section at its own feet range.
								oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "RWAttribute.AttributeDefinition.AttributeTypeKey", ComparisonOperator.Equal, iFeatKey[i-1]));

								oColl.Load(oOperatives);

								foreach(IRWAttribute oRWAttribute in oColl)
								{
									oAssetSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);

									iSegCounter++;
									oAssetSegment.NeedsAnalysisSegmentKey = iSegCounter;
									oAssetSegment.Asset = oAssetGI.Asset;
									oAssetSegment.DistFromFt = oRWAttribute.FeetFromEntity;
									oAssetSegment.DistToFt = oRWAttribute.FeetToEntity;

									oAssetSections.Add(oAssetSegment);										
								}
							}
							break;
						case FeatureType.Marking:
							for(int i = 1; i<=iFeatKey.Length; i++)
							{
								IMarkingCollection oColl = (IMarkingCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.MarkingCollection", UserInfo);

								oOperatives = new DBOperativeCollection();

								oOperatives.Add(new IDOperative("AssetManagement.Roadway", "RWMRK.COMPKEY", ComparisonOperator.Equal, oAssetGI.Asset.AssetKey));
								oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Marking.MarkingDefinition.MarkingKey", ComparisonOperator.Equal, iFeatKey[i-1]));

								oColl.Load(oOperatives);

								foreach(IMarking oRWMarking in oColl)
								{
									oAssetSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);

									iSegCounter++;
									oAssetSegment.NeedsAnalysisSegmentKey = iSegCounter;
									oAssetSegment.Asset = oAssetGI.Asset;
									oAssetSegment.DistFromFt = oRWMarking.FeetFromEntity;
									oAssetSegment.DistToFt = oRWMarking.FeetToEntity;

									oAssetSections.Add(oAssetSegment);										
								}
							}
							break;
						case FeatureType.Element:
							for(int i = 1; i<=iFeatKey.Length; i++)
							{
								IElementCollection oColl = (IElementCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.ElementCollection", UserInfo);

								oOperatives = new DBOperativeCollection();

								oOperatives.Add(new IDOperative("AssetManagement.Roadway", "RWELM.COMPKEY", ComparisonOperator.Equal, oAssetGI.Asset.AssetKey));
								oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Element.ElementDefinition.ElementKey", ComparisonOperator.Equal, iFeatKey[i-1]));

								oColl.Load(oOperatives);

								foreach(IElement oRWElem in oColl)
								{
									oAssetSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);

									iSegCounter++;
									oAssetSegment.NeedsAnalysisSegmentKey = iSegCounter;
									oAssetSegment.Asset = oAssetGI.Asset;
									oAssetSegment.DistFromFt = oRWElem.FeetFromEntity;
									oAssetSegment.DistToFt = oRWElem.FeetToEntity;

									oAssetSections.Add(oAssetSegment);										
								}
							}
							break;
						case FeatureType.Lane:
							for(int i = 1; i<=iFeatKey.Length; i++)
							{
								ILaneCollection oColl = (ILaneCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Roadway.LaneCollection", UserInfo);

								oOperatives = new DBOperativeCollection();

								oOperatives.Add(new IDOperative("AssetManagement.Roadway", "RWLN.COMPKEY", ComparisonOperator.Equal, oAssetGI.Asset.AssetKey));
								oOperatives.Add(new IDOperativeByCommonID("AssetManagement.Roadway", "Lane.LaneDefinition.LaneKey", ComparisonOperator.Equal, iFeatKey[i-1]));

								oColl.Load(oOperatives);

								foreach(ILane oRWLane in oColl)
								{
									oAssetSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);

									iSegCounter++;
									oAssetSegment.NeedsAnalysisSegmentKey = iSegCounter;
									oAssetSegment.Asset = oAssetGI.Asset;
									oAssetSegment.DistFromFt = oRWLane.FeetFromEntity;
									oAssetSegment.DistToFt = oRWLane.FeetToEntity;

									oAssetSections.Add(oAssetSegment);										
								}
							}
							break;
					}
				}
			}
			
			// No rejections so add rest of asset
			if(oAssetSections.Count == 0)
			{
				// No feature produced any section, so the asset falls back to one section covering
				// the group item's range.
				oAssetSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);
				
				oAssetSegment.NeedsAnalysisSegmentKey = 1;
				oAssetSegment.Asset = oAssetGI.Asset;
				oAssetSegment.DistFromFt = oAssetGI.FeetFromEntity;
				oAssetSegment.DistToFt = oAssetGI.FeetToEntity;

				oAssetSections.Add(oAssetSegment);

				oReturnCollection = oAssetSections;
				return oReturnCollection;
			}

			// Remove those that are less than track start
			oSections = (INeedsAnalysisSegmentCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegmentCollection", UserInfo);
			
			// Iterates a copy so entries can be removed from, or edited in, the original
			// collection during the loop.
			oSections.CopyFrom(oAssetSections);
			
			IComponent oNullSegment = null;
			
			foreach(INeedsAnalysisSegment oSegment in oSections)
			{
				// Sections lying wholly before the start or wholly after the end are removed.
				// Others are clamped. For example, with extent 100–500, section 50–80 is removed,
				// 50–200 becomes 100–200, and 450–600 becomes 450–500.
				if(oSegment.DistFromFt < dGIStart && oSegment.DistToFt < dGIStart)
				{
					oAssetSections.RemoveByKey(oSegment.NeedsAnalysisSegmentKey);
				}
				else if (oSegment.DistFromFt > dGIEnd && oSegment.DistToFt > dGIEnd)
				{
					oAssetSections.RemoveByKey(oSegment.NeedsAnalysisSegmentKey);
				}
				else
				{
					if(oSegment.DistFromFt < dGIStart)
					{
						// The copy holds the same segment objects or duplicates of them, so the
						// original entry is fetched by key and the clamp is applied to that
						// instance.
						oAssetSections.FindByKey(oSegment.NeedsAnalysisSegmentKey, ref oNullSegment);
					
						oAssetSegment = (INeedsAnalysisSegment) oNullSegment;
						oAssetSegment.DistFromFt = dGIStart;
					}

					if(oSegment.DistToFt > dGIEnd)
					{
						oAssetSections.FindByKey(oSegment.NeedsAnalysisSegmentKey, ref oNullSegment);
					
						oAssetSegment = (INeedsAnalysisSegment) oNullSegment;
						oAssetSegment.DistToFt = dGIEnd;						
					}
				}
			}

			// No segments remaining after popping out extra   
			if(oAssetSections.Count == 0)
			{
				// Clipping removed every section, so the full extent is used as a single section
				// instead.
				oAssetSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);
				
				oAssetSegment.NeedsAnalysisSegmentKey = 1;
				oAssetSegment.Asset = oAssetGI.Asset;
				oAssetSegment.DistFromFt = oAssetGI.FeetFromEntity;
				oAssetSegment.DistToFt = oAssetGI.FeetToEntity;

				oAssetSections.Add(oAssetSegment);

				oReturnCollection = oAssetSections;
				return oReturnCollection;
			}


			// Check for breaks in coverage
			double dMostDown = double.MaxValue;

			// Find min of the minimum
			foreach(INeedsAnalysisSegment oSegment in oAssetSections)
			{
				// Finds the lowest start among the remaining sections to see whether the extent's
				// beginning is covered.
				if(oSegment.DistFromFt < dMostDown)
				{
					dMostDown = oSegment.DistFromFt;
				}
			}
			
			// Adds a filler section from the extent start up to the first section. For example,
			// extent 100–500 with first section at 180 adds 100–180.
			if(dMostDown > dGIStart)
			{
				INeedsAnalysisSegment oAppSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);
				
				iSegCounter++;
				oAppSegment.Asset = oAssetGI.Asset;
				oAppSegment.DistFromFt = dGIStart;
				oAppSegment.DistToFt = dMostDown;
				oAppSegment.NeedsAnalysisSegmentKey = iSegCounter;
				oAssetSections.Add(oAppSegment);
			}

			// Check for gaps - create asset section from last gap to end of selected asset extent
			oSections = (INeedsAnalysisSegmentCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegmentCollection", UserInfo);
			// Every section not ending at the extent end gets a zero-length marker at its end
			// point. SetAssetSectionsEndLength later stretches that marker to the next start,
			// which fills gaps. For example, 100–200 and 300–500 add a marker at 200, and the
			// marker later becomes 200–300.
			foreach(INeedsAnalysisSegment oSegment in oAssetSections)
			{
				if(oSegment.DistToFt != dGIEnd)
				{
					oAssetSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);
					
					iSegCounter++;
					oAssetSegment.NeedsAnalysisSegmentKey = iSegCounter;
					oAssetSegment.Asset = oAssetGI.Asset;
					oAssetSegment.DistFromFt = oSegment.DistToFt;
					// From and To are both set to the section's end on purpose. The marker's real
					// end is assigned later from the next section's start, and any marker left at
					// zero length is removed at the end.
					oAssetSegment.DistToFt = oSegment.DistToFt;
				
					oSections.Add(oAssetSegment);
				}
			}

			// Add the gap sections to the asset sections
			foreach( INeedsAnalysisSegment oSeg in oSections)
			{
				oAssetSections.Add(oSeg);
			}

			// Sort the sections
			oAssetSections = this.SortAssetSections(oAssetSections);

			// These null and empty checks return whatever the sort produced unchanged, so the
			// caller's own null and empty checks decide what happens next.
			if(oAssetSections == null)
			{
				oReturnCollection = oAssetSections;
				return oReturnCollection;
			}

			if(oAssetSections.Count == 0)
			{
				oReturnCollection = oAssetSections;
				return oReturnCollection;
			}

			// Check they are end to end - add extras
			oSections = (INeedsAnalysisSegmentCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegmentCollection", UserInfo);
			// After sorting, keys run 1..n by ascending start. The copy lets duplicates be removed
			// by key from the sorted collection while iterating.
			oSections.CopyFrom(oAssetSections);
			
			double dDistFromFt = -1;
			
			foreach(INeedsAnalysisSegment oSegment in oSections)
			{
				// In sorted order, only the first of several sections sharing a start is kept. The
				// sentinel -1 means the first section is never removed, since extents are at or
				// above zero in the examples here.
				if(dDistFromFt == oSegment.DistFromFt)
				{
					// Remove they start at the same point
					oAssetSections.RemoveByKey(oSegment.NeedsAnalysisSegmentKey);
				}

				dDistFromFt = oSegment.DistFromFt;
			}

			// Check the end
			double dMostUp = double.MinValue;
			
			// Find max of the maximums
			foreach(INeedsAnalysisSegment oSegment in oAssetSections)
			{
				// Finds the furthest end so a trailing filler can cover any uncovered tail up to
				// the extent end.
				if(oSegment.DistToFt > dMostUp)
				{
					dMostUp = oSegment.DistToFt;
				}
			}

			if(dMostUp < dGIEnd)
			{
				INeedsAnalysisSegment oAppSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);
			
				// The counter has counted every section created in this method, which is at least
				// the number of sorted keys 1..n. The new key therefore does not repeat an
				// existing one.
				iSegCounter++;
				oAppSegment.Asset = oAssetGI.Asset;
				oAppSegment.DistFromFt = dMostUp;
				oAppSegment.DistToFt = dGIEnd;
				oAppSegment.NeedsAnalysisSegmentKey = iSegCounter;
				oAssetSections.Add(oAppSegment);
			}

			// Sets the ends of the segments to the start of the next segment
			oAssetSections = this.SetAssetSectionsEndLength(oAssetSections);

			// Ends are rewritten from the next start, so touching sections share boundaries
			// exactly. The last section keeps its own end.
			if(oAssetSections == null)
			{
				oReturnCollection = oAssetSections;
				return oReturnCollection;
			}

			if(oAssetSections.Count == 0)
			{
				oReturnCollection = oAssetSections;
				return oReturnCollection;
			}

			// Split the segments by Length rules
			oAssetSections = this.SpiltSegmentIntoMaxSections(oAssetSections);

			// Sections longer than MaximumLengthInFeet are cut into maximum-length pieces, with
			// the remainder as the last piece.
			if(oAssetSections == null)
			{
				oReturnCollection = oAssetSections;
				return oReturnCollection;
			}

			if(oAssetSections.Count == 0)
			{
				oReturnCollection = oAssetSections;
				return oReturnCollection;
			}

			oSections = (INeedsAnalysisSegmentCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegmentCollection", UserInfo);
			
			// The maximum-length split can produce a final piece of zero length, and markers that
			// were never stretched remain zero length too. The copy lets all of them be removed by
			// key.
			oSections.CopyFrom(oAssetSections);

			// Remove zero length segments
			foreach(INeedsAnalysisSegment oSegment in oSections)
			{
				if(oSegment.DistToFt == oSegment.DistFromFt)
				{
					oAssetSections.RemoveByKey(oSegment.NeedsAnalysisSegmentKey);
				}
			}
			
			oReturnCollection = oAssetSections;
			return oReturnCollection;
		}

		/// <summary>
		/// <para>Determines if asset is a Linear Asset</para>
		/// <para>Assumes Linear Asset extends over the length of the asset.</para>
		/// </summary>
		/// <param name="oAsset"></param>
		/// <returns>bool</returns>
		private bool IsLinearAsset(IAsset oAsset)
		{
			bool bReturn = false;

			// Treats an asset as linear only when its asset type code is exactly 100; every other
			// code gets a single unsplit segment and whole-asset indexes.
			if(oAsset.AssetType.AssetType == 100)
			{
				bReturn = true;
				return bReturn;
			}

			return bReturn;
		}

		/// <summary>
		/// <para>Sorts Asset Sections by Distance From Number;
		/// Smallest To Highest
		/// </para> 
		/// </summary>
		/// <param name="oAssetSections"></param>
		/// <returns>INeedsAnalysisSegmentCollection</returns>
		private INeedsAnalysisSegmentCollection SortAssetSections(INeedsAnalysisSegmentCollection oAssetSections)
		{
			INeedsAnalysisSegmentCollection oReturnColl = null;
			// Selection sort by DistFromFt. Each pass takes the lowest start out of the input,
			// renumbers it with the next key starting at 1, and adds it to a new collection. The
			// input collection is left empty, so callers must use the returned collection.
			INeedsAnalysisSegmentCollection oHoldCollection = (INeedsAnalysisSegmentCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegmentCollection", UserInfo);

			double dSmallest;
			int iKey = 0;
			INeedsAnalysisSegment oSegReturn = null;

			// Runs at least once; an empty input finds no minimum and breaks out at once,
			// returning an empty collection.
			do
			{
				// Find min
				dSmallest = double.MaxValue;

				foreach(INeedsAnalysisSegment oSegment in oAssetSections)
				{
					// A strict less-than keeps the first-seen section when starts tie, so equal
					// starts come out in their existing enumeration order.
					if(oSegment.DistFromFt < dSmallest)
					{
						dSmallest = oSegment.DistFromFt;
						oSegReturn = oSegment;
					}
				}
					
				if(oSegReturn == null)
				{
					break;
				}
				
				// Removal relies on keys being unique in the input; the renumbering that follows
				// makes keys in the output equal their sorted positions.
				oAssetSections.RemoveByKey(oSegReturn.NeedsAnalysisSegmentKey);
				iKey++;
				oSegReturn.NeedsAnalysisSegmentKey = iKey;
				oHoldCollection.Add(oSegReturn);

			}while(oAssetSections.Count > 0);

			oReturnColl = oHoldCollection;

			return oReturnColl;
		}


		/// <summary>
		/// <para>Sets the upper bounds of each segment in the collection to the
		/// distance from of the next segment.</para> 
		/// </summary>
		/// <param name="oAssetSections"></param>
		/// <returns>INeedsAnalysisSegmentCollection</returns>
		private INeedsAnalysisSegmentCollection SetAssetSectionsEndLength(INeedsAnalysisSegmentCollection oAssetSections)
		{
			INeedsAnalysisSegmentCollection oReturnColl = null;

			INeedsAnalysisSegment oSegReturn = null;
			double dSmallest = double.MaxValue;
		
			// Sorts first and works on the sorted copy, which also renumbers keys 1..n.
			oAssetSections = this.SortAssetSections(oAssetSections);

			if(oAssetSections == null)
			{
				oReturnColl = oAssetSections;
				return oReturnColl;
			}

			if(oAssetSections.Count == 0)
			{
				oReturnColl = oAssetSections;
				return oReturnColl;
			}
		
			// For each section, finds the smallest start strictly greater than its own and uses it
			// as the section's end. Sections sharing a start therefore get the same end. A section
			// with the greatest start keeps its existing end.
			foreach(INeedsAnalysisSegment oSection in oAssetSections)
			{
				oSegReturn = null;
				dSmallest = double.MaxValue;

				foreach(INeedsAnalysisSegment oSegment in oAssetSections)
				{
					// Loop carefully, as segments have same distfrom, so can't test equal to
					if(oSegment.DistFromFt > oSection.DistFromFt && oSegment.DistFromFt < dSmallest)
					{
						oSegReturn = oSegment;
						dSmallest = oSegment.DistFromFt;
					}
				}

				// For example, starts 100, 200 and 300 give ends 200, 300, and for the last
				// section its original end.
				if(oSegReturn != null)
				{
					oSection.DistToFt = oSegReturn.DistFromFt;
				}
			}

			oReturnColl = oAssetSections;

			return oReturnColl;
		}

		/// <summary>
		/// <para>Gets a Key from AssetType ( Integer Number)</para>
		/// </summary>
		/// <param name="sAssetTypeDesc"></param>
		/// <returns>int</returns>
		private int GetAssetTypeKey(string sAssetTypeDesc)
		{
			// Looks up an asset type by exact description and returns its AssetType code, or 0
			// when none matches. GetFeatureKey treats 0 as "no key".
			int iReturnKey = 0;

			DBOperativeCollection oOperatives;

			IAssetTypeCollection oAssetTypeColl = (IAssetTypeCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetTypeCollection", UserInfo);

			oOperatives = new DBOperativeCollection();

			oOperatives.Add(new IDOperativeByCommonID("AssetManagement", "AssetType.Description", ComparisonOperator.Equal, sAssetTypeDesc));

			oAssetTypeColl.Load(oOperatives);

			foreach(IAssetType oAssetType in oAssetTypeColl)
			{
				// The query already filters on description; this check repeats the exact match,
				// and the first match wins.
				if(oAssetType.Description == sAssetTypeDesc)
				{
					iReturnKey = oAssetType.AssetType;
					return iReturnKey;
				}
			}

			return iReturnKey;
		}
		/// <summary>
		/// <para>Looks for Segments that are above the maximum length If found;
		/// splits the segment into pieces based on the maximum length and adds
		/// them to the Asset Section Collection.
		/// </para> 
		/// </summary>
		/// <param name="oAssetSections"></param>
		/// <returns>INeedsAnalysisSegmentCollection</returns>
		private INeedsAnalysisSegmentCollection SpiltSegmentIntoMaxSections(INeedsAnalysisSegmentCollection oAssetSections)
		{
			// Splits over-long sections in place and appends the extra pieces. The first piece is
			// the original section shortened to the maximum length. Following pieces start where
			// the previous ended, and the last one takes the remainder.
			INeedsAnalysisSegmentCollection oReturnColl = null;
			INeedsAnalysisSegmentCollection oHoldCollection = (INeedsAnalysisSegmentCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegmentCollection", UserInfo);

			INeedsAnalysisSegment oAssetSegment = null;
			double dDistLength = 0;
			double dDistEnd = 0;
			// New piece keys continue after the current count. The keys were renumbered 1..n by
			// the preceding sort, so the appended pieces get keys n+1 and up.
			int iTempKey = oAssetSections.Count;
		
			foreach(INeedsAnalysisSegment oSegment in oAssetSections)
			{
				// Uses the untrimmed length; the section's DistToFt is overwritten below.
				dDistLength = oSegment.DistToFt - oSegment.DistFromFt;
				dDistEnd = oSegment.DistToFt;
				
				if(dDistLength > this.MaximumLengthInFeet)
				{
					oSegment.DistToFt = oSegment.DistFromFt + MaximumLengthInFeet;

					dDistEnd = oSegment.DistToFt;

					// With a maximum of 100, a 0–250 section becomes 0–100, then 100–200 (150
					// remaining), then 200–250 (50 remaining). A 0–200 section ends with a
					// zero-length 200–200 piece, which the caller later removes.
					do
					{
						iTempKey ++;
						oAssetSegment = (INeedsAnalysisSegment) ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", UserInfo);
					
						oAssetSegment.NeedsAnalysisSegmentKey = iTempKey;
						oAssetSegment.Asset = oSegment.Asset;
						oAssetSegment.DistFromFt = dDistEnd;

						// The remaining length drops by one maximum per piece. The loop continues
						// while at least one full maximum remains.
						dDistLength -= MaximumLengthInFeet;

						if(dDistLength < MaximumLengthInFeet)
						{
							oAssetSegment.DistToFt = oAssetSegment.DistFromFt + dDistLength;
						}
						else
						{
							oAssetSegment.DistToFt = oAssetSegment.DistFromFt + MaximumLengthInFeet;
						}

						oHoldCollection.Add(oAssetSegment);

						dDistEnd = oAssetSegment.DistToFt;
					}while(dDistLength >= this.MaximumLengthInFeet);
				}
			}

			// Pieces are collected separately and added after the loop, so the enumeration above
			// never sees the collection change.
			foreach(INeedsAnalysisSegment oSegment in oHoldCollection)
			{
				oAssetSections.Add(oSegment);
			}
		
			oReturnColl = oAssetSections;

			return oReturnColl;
		}


		/// <summary>
		/// <p>Update the <see cref="INeedsAnalysisSegment.DistFromM"/> and <see cref="INeedsAnalysisSegment.DistToM"/>
		/// based on the <see cref="INeedsAnalysisSegment.DistFromFt"/> and <see cref="INeedsAnalysisSegment.DistToFt"/>
		/// for all segments contained by the needs analysis.</p>
		/// </summary>
		/// <returns><c>true</c> if no error in updates.</returns>
		private bool UpdateSegmentDistanceMeters()
		{
			bool bStatus = false;

			// Converts every segment in the analysis; with no segments the loop never runs and
			// false is returned.
			foreach(INeedsAnalysisSegment oSegment in this.Segments)
			{
				bStatus = UpdateSegmentDistanceMeters(oSegment);

				// Break if any fail
				if(!bStatus)
				{
					return bStatus;
				}
			}

			return bStatus;
		}

		/// <summary>
		/// <p>Update the <see cref="INeedsAnalysisSegment.DistFromM"/> and <see cref="INeedsAnalysisSegment.DistToM"/>
		/// based on the <see cref="INeedsAnalysisSegment.DistFromFt"/> and <see cref="INeedsAnalysisSegment.DistToFt"/>
		/// for the supplied needs analysis segment.</p>
		/// </summary>
		/// <param name="oSegment">The <see cref="INeedsAnalysisSegment"/> to update (by reference)</param>
		/// <returns><c>true</c> if no error in update.</returns>
		private bool UpdateSegmentDistanceMeters(INeedsAnalysisSegment oSegment)
		{
			bool bStatus = false;

			// Meters come from the unrounded feet using 0.3048 meters per foot. For example,
			// 1234.56789 ft gives about 376.296293 m, which rounds to 376.2963, while the feet
			// round to 1234.5679.
			oSegment.DistFromM	= oSegment.DistFromFt * 0.3048;
			oSegment.DistToM	= oSegment.DistToFt   * 0.3048;

			// Feet are rounded after the meter values are computed, so meters reflect the
			// full-precision feet value.
			oSegment.DistFromFt = Math.Round(oSegment.DistFromFt, 4);
			oSegment.DistFromM	= Math.Round(oSegment.DistFromM, 4);
			oSegment.DistToFt	= Math.Round(oSegment.DistToFt, 4);
			oSegment.DistToM	= Math.Round(oSegment.DistToM, 4);

			bStatus = true;

			return bStatus;
		}

		/// <summary>
		/// <para>Calls AddSegment to add child analysis rules</para>
		/// <para>Does not utilize the segment ( this.ProcessCollectionsRecursively = false; )</para>
		/// </summary>
		/// <returns>Result</returns>
		private Result AddChildSegments()
		{
			// Saves every segment in one transaction. The loop stops at the first failed
			// AddSegment, and that failure causes a rollback. The returned Result is the last
			// call's result, not a sum.
			Result oResult = Result.Success;

			// Iterate through child segments and DB as transaction
			if(true)
			{

				oResult = this.BeginTransaction("AddChildSegments");

				if(oResult.IsSuccess)
				{
					foreach(INeedsAnalysisSegment oSegment in this.Segments)
					{
						oResult = oSegment.AddSegment();
						if(!oResult.IsSuccess)
						{
							break;
						}
					}

					// roll back if we failed
					if (oResult.IsSuccess)
					{
						this.CommitTransaction("AddChildSegments");
					}
					else
					{
						this.RollBackTransaction("AddChildSegments");
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// <para>Build and Optimizes the Needs Analysis for each Segment in Needs Analyis</para>
		/// </summary>
		/// <returns>Result</returns>
		private Result DecisionModelProcess()
		{
			Result oResult = Result.Success;
			Result oResultSegment = Result.Success;

			INeedsAnalysisSegment oNASegment = null;

			// With no segments there is nothing to model, so NoDataFound is returned.
			if(this.Segments.Count == 0)
			{
				oResult = Result.NoDataFound;
				return oResult;
			}

			foreach(INeedsAnalysisSegment oSegment in this.Segments)
			{
				// Segments already marked Processed are skipped, so a repeated RunProcess only
				// continues where it stopped.
				if(!oSegment.Processed)
				{
					oResultSegment = Result.Success;
					
					oNASegment = oSegment;
					oResultSegment += DecisionModelProcess(ref oNASegment);
					
					if(!oResultSegment.IsSuccess)
					{
						// With error logging on, the segment keeps an existing message or takes
						// the failure text when empty. With logging off, any message is cleared.
						// Either way the failure is still added to the overall result.
						if(oNASegment.ErrorLogMessage == "")
						{
							if(this.LogErrors)
							{
								oNASegment.ErrorLogMessage = oResultSegment.Description;
							}
						}
						else
						{
							if(!this.LogErrors)
							{
								oNASegment.ErrorLogMessage = "";
							}
						}
						oResult += oResultSegment;
					}
					
					Result oResultSet = Result.Success;
					
					// Every attempted segment is flagged finished, even when its modelling failed.
					// If the flag cannot be saved, the loop stops at once and that result replaces
					// the accumulated one.
					oResultSet = oNASegment.SetFinishedProcessingFlag();

					if(!oResultSet.IsSuccess)
					{
						return oResultSet;
					}
				}
			}
			
			// Reloads the segment collection so the in-memory segments match what the processing
			// saved.
			this.Segments.Load();

			return oResult;
		}

		/// <summary>
		/// <para>Runs the decision model (primary and secondary) for a given segment.</para>
		/// <para>References segment.</para>
		/// </summary>
		/// <param name="oSegment"></param>
		/// <returns>Result</returns>
		private Result DecisionModelProcess(ref INeedsAnalysisSegment oSegment)
		{
			// Runs the models on one segment. It clears old results, loads current indexes, and
			// runs the primary model once. If nothing failed, it updates indexes and then repeats
			// the secondary model until its latest result fails. Index changes from each
			// successful pass feed the next pass through the segment's AssetIndexHistories.
			Result oResult = Result.Success;
			IDecisionModel oAssetModel = null;
			INeedsAnalysisResultIndexCollection oIndexCollection = null;

			// Results from an earlier run are deleted first, so rerunning a segment replaces its
			// results instead of adding to them.
			if(oSegment.Results.Count != 0)
			{
				oResult = oSegment.RemoveResults();
				if(!oResult.IsSuccess)
				{
					return oResult;
				}
			}
			// Fills the segment's AssetIndexHistories; the models and UpdateIndexes below both
			// read that array.
			oResult += this.GetCurrentIndexes(ref oSegment);


			if(!oResult.IsSuccess)
			{
				if(oSegment.ErrorLogMessage == "")
				{	
					oSegment.ErrorLogMessage = oResult.Description;
				}

				return oResult;
			}

			// The primary model is always run once; any failure stores its description on the
			// segment when no message is present.
			oAssetModel = this.PrimaryModel;
			
			oResult += oAssetModel.ProcessAssetSegment(ref oSegment);

			if(!oResult.IsSuccess)
			{
				if(oSegment.ErrorLogMessage == "")
				{	
					oSegment.ErrorLogMessage = oResult.Description;
				}

				return oResult;
			}

			// If the primary model produced any failed result, the segment stops here with the
			// current Result. No indexes are updated and no secondary pass runs.
			foreach(INeedsAnalysisResult oResultTemp in oSegment.Results)
			{
				if(oResultTemp.Failed == true)
				{
					return oResult;
				}
			}

			// Update Indexes
			oIndexCollection = (INeedsAnalysisResultIndexCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultIndexCollection", UserInfo);
			
			// A fresh index collection receives the before and after values; AttachIndexes then
			// copies them onto the segment's latest result when index logging is on.
			oResult += this.UpdateIndexes(ref oSegment, ref oIndexCollection);
			
			// Attach Indexes
			oResult += this.AttachIndexes(ref oSegment, oIndexCollection);

			// Still need to run the Activities of the WHAT IF
			if(this.SecondaryModel == null)
			{
				// With no secondary model, the segment is finished after the primary pass.
				oResult += Result.Success;
				return oResult;
			}

			// get secondary maintenance package
			if(this.SecondaryModel.DecisionModelKey == 1)			
			{
				// A secondary model whose DecisionModelKey is 1 also ends processing after the
				// primary pass.
				oResult += Result.Success;
				return oResult;
			}

			// Run the secondary model again until a result fails
			oAssetModel = this.SecondaryModel;

			// The first check at the top of each pass looks at the accumulated Result. An index
			// update failure from the previous pass therefore ends the loop there, after recording
			// its description.
			do
			{
				if(!oResult.IsSuccess)
				{
					if(oSegment.ErrorLogMessage == "")
					{	
						oSegment.ErrorLogMessage = oResult.Description;
					}
					return oResult;
				}

				oResult += oAssetModel.ProcessAssetSegment(ref oSegment);
				
				if(!oResult.IsSuccess)
				{
					if(oSegment.ErrorLogMessage == "")
					{	
						oSegment.ErrorLogMessage = oResult.Description;
					}
					return oResult;
				}

				// only process if results have not failed
				if(!oSegment.LastResultFailed())
				{
					
					// Update Indexes
					oIndexCollection = (INeedsAnalysisResultIndexCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultIndexCollection", UserInfo);
					
					// Indexes advance only after a non-failed result, so each later secondary pass
					// starts from the updated history values.
					oResult += this.UpdateIndexes(ref oSegment, ref oIndexCollection);

					if(!oResult.IsSuccess && oSegment.ErrorLogMessage == "")
					{	
						oSegment.ErrorLogMessage = oResult.Description;
					}

					// Attach Indexes
					oResult += this.AttachIndexes(ref oSegment, oIndexCollection);

					if(!oResult.IsSuccess && oSegment.ErrorLogMessage == "")
					{	
						oSegment.ErrorLogMessage = oResult.Description;
					}
				}

			} while (!oSegment.LastResultFailed());
		
			return oResult;
		}



		/// <summary>
		/// <p>Calculates changes to asset in free of any defects.</p>
		/// </summary>
		/// <remarks>
		/// Alters IAssetActivityResult, by updateing the output years out by 
		/// one from the target year and keeping the lower out-put value.
		/// </remarks>
		/// <param name="oAssetSegment">The <see cref="INeedsAnalysisSegment"/> for which to update indexes.</param>
		/// <param name="oIndexCollection">The index updates to update (result is by reference).</param>
		/// <returns>The <see cref="Result"/> of the operation; success if no error occured.</returns>
		private Result UpdateIndexes(ref INeedsAnalysisSegment oAssetSegment, ref INeedsAnalysisResultIndexCollection oIndexCollection)
		{
			// Applies the segment's last result to its index histories. Each index the result's
			// activity affects is matched by description against the existing histories. For a
			// match, the handler gives the new value. For no match, a new history is created from
			// the segment's minimum value. Each index yields one result-index entry holding input
			// and output values.
			Result	oResult = Result.Success;

			// Local Variables
			bool					bNewIndex	= false;
			IAssetIndexHistory		oHistory	= null;
			object					oHandlerValue	= null; // constant data type defined by handler
			int						iHistoryLength	= oAssetSegment.AssetIndexHistories.Length;;
			DateTime				dtDate			= System.DateTime.Now;

			// Get Array from Segment
			IAssetIndexHistory[] oAssetHistories	= oAssetSegment.AssetIndexHistories; 

			INeedsAnalysisResultIndex oResultIndex = null;

			// Only the last result drives the update; its activity's affected indexes and its
			// TargetYear are used throughout.
			INeedsAnalysisResult oResult1 = oAssetSegment.GetLastResult();		// Get the final result updating the index
		
			foreach(IAffectedIndexes oAffIndex in oResult1.Activity.AffectedIndexes)
			{
				oResultIndex = (INeedsAnalysisResultIndex) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultIndex", UserInfo);

				// Set to true below when a matching history is found. False means a new history
				// must be created for this index.
				bNewIndex = false;

				// Step through every index held against the Asset Segment
				for(int iHisCounter = 1; iHisCounter <= oAssetSegment.AssetIndexHistories.Length; iHisCounter++)
				{
					// The loop runs over the segment's current array; new histories appended to
					// the local copy later are not revisited for later indexes.
					oHistory = oAssetHistories[iHisCounter-1];

					// If the History matches the Affected Index requirements
					if(oHistory != null && oHistory.Index.IndexDescription == oAffIndex.Index.IndexDescription)
					{
						// Matching is by IndexDescription text, and the first matching history
						// wins.
						bNewIndex = true;
						
						// Check to see if there is a work order associated to the Index
						if(oHistory.WorkOrder == null)
						{
							// If not then create one and add the asset to the work order
							oHistory.WorkOrder = (IWorkOrder) Welririx.Core.ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrder", UserInfo);
							// The handler receives a work order, so a history without one gets a
							// new work order tied to this segment's asset.
							oHistory.WorkOrder.Asset = oAssetSegment.Asset;
						}
				
						// Check to see if the ID for the asset is have a value 
						if(oHistory.WorkOrder.Asset.ID == "")
						{
							// If not then reset the asset
							oHistory.WorkOrder.Asset = oAssetSegment.Asset;
						}
						
						// If the history has no time stamp add a date to it
						if(oHistory.InspectionDate == DateTime.MinValue)
						{
							// A history with no inspection date is dated from the current time,
							// moved to the year of the segment's last result.
							oHistory.InspectionDate = dtDate;
							oHistory.InspectionDate = oHistory.InspectionDate.AddYears(oAssetSegment.GetLastResultYear() - dtDate.Year );
						}

						// Get what the index value is if it was left alone only compounding the yearly reduction
						// Based on the last available date.  We need to complete this action to get the values
						// close to the target year so that the needs analysis will work.
						oHistory.DeterioratedValue = oAssetSegment.GetLastestIndexDeterioratedValue(oHistory.Index.InspectionIndex, oHistory.InspectionDate.Year);

						// Populate the index collection
						oResultIndex.NeedsAnalysisResultIndexKey = oIndexCollection.Count + 1;
						// Entry keys count up from 1 within this collection, one per affected
						// index.
						oResultIndex.Index = oHistory.Index;
						oResultIndex.InputDate = oHistory.InspectionDate;
						oResultIndex.InputValue = System.Math.Round(oHistory.IndexValue, 4);

						// The handler is called by key with the work order, current value,
						// inspection date and deteriorated value, and returns the new value
						// through oHandlerValue. Its Result replaces the method's result, so the
						// returned Result reflects the last handler call.
						oHandlerValue = null;

						// Call the Handler required for the two pre-loaded index values
						oResult = ServerApplication.InvokeSpecificEvent(oAffIndex.HandlerKey.HandlerKey,
							UserInfo,
							ref oHandlerValue,
							oHistory.WorkOrder,
							oHistory.IndexValue,
							oHistory.InspectionDate,
							oHistory.DeterioratedValue);

						// A null handler value aborts the whole update. The handler's description
						// becomes the segment's error message, and the histories changed so far
						// are not written back to the segment.
						if(oHandlerValue == null)
						{
							oAssetSegment.ErrorLogMessage = oResult.Description;
							return oResult;
						}

						// Update Index Value from Handler
						oHistory.IndexValue = (double)oHandlerValue;						
						
						// Moves the date to the last day of December of the result's target year.
						// For example, month 3 day 15 of the current year becomes month 12 day 15
						// of the target year, then day 31.
						oHistory.InspectionDate = dtDate;
						oHistory.InspectionDate = oHistory.InspectionDate.AddYears(oResult1.TargetYear - dtDate.Year );
						oHistory.InspectionDate = oHistory.InspectionDate.AddMonths(12 - oHistory.InspectionDate.Month);
						oHistory.InspectionDate = oHistory.InspectionDate.AddDays(31 - oHistory.InspectionDate.Day);

						// Each updated history gets a new work order for the segment's asset, and
						// the Inspection field is set to 1 for the next pass.
						oHistory.WorkOrder = (IWorkOrder) Welririx.Core.ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrder", UserInfo);
						oHistory.WorkOrder.Asset = oAssetSegment.Asset;

						oHistory.Inspection = 1;

						oResultIndex.OutputDate = oHistory.InspectionDate;
						oResultIndex.OutputValue = System.Math.Round(oHistory.IndexValue, 4);

						break;
					}
				}


				// No existing history matched, so a new one is built for this index and appended
				// to the local array below.
				if(!bNewIndex)
				{
					// Create new index
					oHistory = new AssetIndexHistory();

					oHistory.Index = oAffIndex.Index;

					// Populate the index collection
					oResultIndex.NeedsAnalysisResultIndexKey = oIndexCollection.Count + 1;
					oResultIndex.Index = oHistory.Index;
					oResultIndex.InputDate = System.DateTime.Now;
					// The input value comes from the segment's minimum value for this inspection
					// index, and the input date is the current time.
					oResultIndex.InputValue = System.Math.Round(oAssetSegment.GetMinimumIndexValue(oHistory.Index.InspectionIndex), 4);

					oHistory.InspectionDate = dtDate;
					oHistory.InspectionDate = oHistory.InspectionDate.AddYears(oResult1.TargetYear - dtDate.Year );
					oHistory.InspectionDate = oHistory.InspectionDate.AddMonths(12 - oHistory.InspectionDate.Month);
					oHistory.InspectionDate = oHistory.InspectionDate.AddDays(31 - oHistory.InspectionDate.Day);

					oHistory.WorkOrder = (IWorkOrder) Welririx.Core.ServerApplication.NewComponent("Welririx.WorkManagement.WorkOrder", UserInfo);
					oHistory.WorkOrder.Asset = oAssetSegment.Asset;

					oHistory.Inspection = 1;

					// The handler is called with zero current and deteriorated values and a date
					// at the end of the target year.
					oHistory.DeterioratedValue = 0.0;
					oHistory.IndexValue = 0.0;

					oHandlerValue = null;

					// Call the Handler required for the two pre-loaded index values
					oResult = ServerApplication.InvokeSpecificEvent(oAffIndex.HandlerKey.HandlerKey,
						UserInfo,
						ref oHandlerValue,
						oHistory.WorkOrder,
						oHistory.IndexValue,
						oHistory.InspectionDate,
						oHistory.DeterioratedValue);

					if(oHandlerValue == null)
					{
						oAssetSegment.ErrorLogMessage = oResult.Description;
						return oResult;
					}

					// Update Index Value from Handler
					oHistory.IndexValue = (double)oHandlerValue;

					// Array.Resize allocates a new array, so the new history reaches the segment
					// only through the assignment after the loop.
					iHistoryLength = iHistoryLength + 1;
					Array.Resize(ref oAssetHistories, iHistoryLength);
					oAssetHistories[iHistoryLength-1] = oHistory;

					oResultIndex.OutputDate = oHistory.InspectionDate;
					oResultIndex.OutputValue = System.Math.Round(oHistory.IndexValue, 4);
				}

				oIndexCollection.Add(oResultIndex);
			}

			// Writes the local array back to the segment, including histories appended for new
			// indexes.
			oAssetSegment.AssetIndexHistories = oAssetHistories;
		
			return oResult;
		}

		private Result ApplyLoggingOptions()
		{
			Result oResult = Result.Success;
			
			// With error logging off, messages stored during processing are cleared and each
			// changed segment is saved through UpdateSegment.
			if(!this.LogErrors)
			{
				foreach(INeedsAnalysisSegment oSegment in this.Segments)
				{
					if(oSegment.ErrorLogMessage != "")
					{
						oSegment.ErrorLogMessage = "";
						oResult += oSegment.UpdateSegment();
					}
				}
			}

			// With no-activity logging off, every failed result is deleted from each segment. The
			// collection is then reloaded so the deleted results drop out of memory. Deletion
			// outcomes are not added to the returned Result.
			if(!this.LogNoActivity)
			{
				foreach(INeedsAnalysisSegment oSegment in this.Segments)
				{
					foreach(INeedsAnalysisResult oResultTemp in oSegment.Results)
					{
						if(oResultTemp.Failed == true)
						{
							oResultTemp.DeleteResult();
						}
					}
				}
				this.Segments.Load();
			}
			return oResult;
		}
		/// <summary>
		/// <para>Attach All Currents Indexes to the Needs Analysis Segment</para>
		/// </summary>
		/// <param name="oAssetSegment"></param>
		/// <param name="oIndexCollection"></param>
		/// <returns>Result</returns>
		private Result AttachIndexes(ref INeedsAnalysisSegment oAssetSegment, INeedsAnalysisResultIndexCollection oIndexCollection)
		{
			Result oResult = Result.Success;

			// attach this to last asset result of the Needs Analysis
			if(oAssetSegment.NeedsAnalysis.LogIndexes == true)
			{
				// Index entries go only onto the result whose key equals the last result's key.
				// The call always returns success, whether or not anything was attached.
				INeedsAnalysisResult iResult = oAssetSegment.GetLastResult();

				if(iResult != null)
				{
					foreach(INeedsAnalysisResult oResultTemp in oAssetSegment.Results)
					{
						if(iResult.NeedsAnalysisResultKey == oResultTemp.NeedsAnalysisResultKey)
						{
							foreach(INeedsAnalysisResultIndex oIndex in  oIndexCollection)
							{							
								oResultTemp.ResultIndexes.Add(oIndex);
							}
							break;
						}
					}
				}
			}

			return oResult;
		}

	
		/// <summary>
		/// <para>Determines Whether the asset is a segment and whether is still
		/// within the asset. Then extracts indexes from Asset related to Segment.</para>
		/// 
		/// <para>Retrieves AssetIndexHistory for updating in the UpdateIndexes method.</para>
		/// </summary>
		/// <remarks>
		/// Alters arguments: oSegment
		/// </remarks>
		/// <param name="oSegment">The <see cref="INeedsAnalysisSegment"/> for which to get the curent indexes.</param>
		/// <returns>The success or failure of the operation.</returns>
		private Result GetCurrentIndexes(ref INeedsAnalysisSegment oSegment)
		{
			// Fills the segment's AssetIndexHistories from the asset's current indexes. Non-linear
			// assets read whole-asset indexes. Linear assets read only the indexes for the
			// segment's feet range.
			Result oResult = Result.Success;
			IAssetIndexHistory[] oHistoryArray	= new IAssetIndexHistory[0];

			if(!this.IsLinearAsset(oSegment.Asset))
			{
				oResult += oSegment.Asset.GetCurrentIndexes(true, ref oHistoryArray);
			}
			else
			{
				// Get the asset indexes for the segment
				oResult += oSegment.Asset.GetCurrentIndexes(true, ref oHistoryArray, oSegment.DistFromFt, oSegment.DistToFt);
			}

			// Deal with special codes - if its a result that can be dealt with continue
			if(!oResult.IsSuccess)
			{
				// A failure with code 21 is recorded on the segment and then treated as success,
				// so processing continues. Any other failure is recorded when no message exists,
				// and returned before the histories are replaced.
				if(oResult.Code == 21)
				{
					if(oSegment.ErrorLogMessage == "")
					{
						oSegment.ErrorLogMessage = oResult.Description;
					}

					oResult = Result.Success;
					
				} // exit if its not one of the erorr codes that can be dealt with
				else
				{
					if(oSegment.ErrorLogMessage == "")
					{
						oSegment.ErrorLogMessage = oResult.Description;
					}
					return oResult;
				}
			}

			// fill in array
			oSegment.AssetIndexHistories = oHistoryArray;

			// On success, the returned array replaces the segment's histories. It may be empty, in
			// which case UpdateIndexes creates new histories.
			return oResult;
		}

		private Result DeleteSchedule()
		{
			// Removes the batch tasks that run this analysis, with their schedules and task logs.
			// The query matches the name prefix "NeedsAnalysis - ", task type "1", this class's
			// moniker, and a Condition equal to this key. That is the same Condition text Run
			// parses back into a key.
			Result oResult = Result.Success;
			ISchedule oSchedule = (ISchedule) ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Schedule", this.UserInfo);
			ITaskCollection oTaskCollection = (ITaskCollection) ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskCollection", this.UserInfo);
			DBOperativeCollection oDBOCollection = new DBOperativeCollection();

			oDBOCollection.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Task.TaskName", ComparisonOperator.StartsWith, "NeedsAnalysis - "));
			oDBOCollection.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Task.TaskType", ComparisonOperator.Equal, "1"));
			oDBOCollection.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Task.Moniker", ComparisonOperator.Equal, "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis"));
			oDBOCollection.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Task.Condition", ComparisonOperator.Equal, this.NeedsAnalysisKey.ToString()));

			oResult += oTaskCollection.Load(oDBOCollection);

			if(!oResult.IsSuccess)
			{
				return oResult;
			}

			foreach(ITask oTask in oTaskCollection)
			{
				// The loaded flag is checked inside the loop; an unloaded collection ends the
				// method with the current Result.
				if(!oTaskCollection.IsLoaded)
				{
					return oResult;
				}

				oDBOCollection = new DBOperativeCollection();
				oDBOCollection.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Schedule.Task.TaskKey", ComparisonOperator.Equal, oTask.TaskKey));

				oResult += oSchedule.Load(oDBOCollection);
				if(!oResult.IsSuccess)
				{
					return oResult;
				}

				if (oSchedule.IsLoaded)
				{
					// Each task with a loaded schedule is deleted in its own transaction. Its logs
					// go first, then the schedule, then the task. A failure rolls back only that
					// task's deletions.
					oResult = this.BeginTransaction("DeleteSchedules");

					if (oResult.IsSuccess)
					{
						foreach(ITaskLog oTaskLog in oSchedule.Schedule)
						{
							oResult += oTaskLog.Delete();
						}

						oResult += oSchedule.DeleteSchedule();

						oResult += oTask.DeleteTask();
					}

					if (oResult.IsSuccess)
					{
						oResult += this.CommitTransaction("DeleteSchedules");
					}
					else
					{
						oResult += this.RollBackTransaction("DeleteSchedules");
					}
				}
			}

			return oResult;
		}

		private int NoOfSegement()
		{
			// Counts segments whose IsLoaded flag is set, regardless of Processed.
			int iNoOfSegment = 0;

			foreach(INeedsAnalysisSegment oSegment in this.Segments)
			{
				if(oSegment.IsLoaded)
				{
					iNoOfSegment++;
				}
			}

			return iNoOfSegment;
		}

		private Result DeleteResults()
		{
			// Deletes every result of every segment, then reloads each segment, clears its
			// Processed flag, and saves it. A later RunProcess will then model it again. The first
			// failure stops the method.
			Result oResult = Result.Success;

			foreach(INeedsAnalysisSegment oSegment in this.Segments)
			{
				foreach(INeedsAnalysisResult oResultTemp in oSegment.Results)
				{
					oResult += oResultTemp.DeleteResult();

					if (!oResult.IsSuccess)
					{
						return oResult;
					}
				}

				// The segment is reloaded after its results are deleted so the Processed change is
				// saved against current data.
				oSegment.LoadByKey();
				oSegment.Processed = false;

				oResult += oSegment.UpdateSegment();
				if (!oResult.IsSuccess)
				{
					return oResult;
				}							
			}
		
			return oResult;
		}

		private Result DeleteSegments()
		{
			// Deletes all segments, including their child collections, in one transaction. The
			// first failure rolls back and returns. The analysis is reloaded by key afterwards,
			// even when the transaction could not begin.
			Result oResult = Result.Success;

			oResult += this.BeginTransaction("DeleteNeedsAnalysisSegment");

			if(oResult.IsSuccess)
			{
				
				foreach(INeedsAnalysisSegment oSegment in this.Segments)
				{
					// Recursive processing makes each segment's delete also act on its child
					// collections, such as its results.
					oSegment.ProcessCollectionsRecursively = true;

					oResult += oSegment.Delete();

					if(!oResult.IsSuccess)
					{
						oResult += this.RollBackTransaction("DeleteNeedsAnalysisSegment");

						return oResult;
					}
				}

				if(!oResult.IsSuccess)
				{
					oResult += this.RollBackTransaction("DeleteNeedsAnalysisSegment");
				}
				else
				{
					oResult += this.CommitTransaction("DeleteNeedsAnalysisSegment");
				}
			}

			// Reloading refreshes Segments and other state after the deletions. The reload result
			// is not added to the returned Result.
			this.LoadByKey();

			return oResult;
		}

		private bool IsDuplicateAsset(IAssetGroupItem oGIAsset)
		{
			// A group item counts as a duplicate when an existing segment has the same asset key.
			// For linear assets, that segment's range must also contain the item's range. For
			// example, an existing 0–500 segment covers an item at 100–300 but not one at 400–600.
			bool bReturn = true;
			bool bFound = false;

			//Checks for duplication at record level
			//Checks for matching AssetKey
			//And that the Asset group item start & end is within the bounds of the
			//other Asset Groups
			foreach(INeedsAnalysisSegment oSegment in this.Segments)
			{
				if(oGIAsset.Asset.AssetKey == oSegment.Asset.AssetKey)
				{
					// Non-linear assets are duplicates on the key match alone, because they only
					// ever get one whole-asset segment.
					if(IsLinearAsset(oGIAsset.Asset))
					{
						if(oGIAsset.FeetFromEntity >= oSegment.DistFromFt && oGIAsset.FeetToEntity <= oSegment.DistToFt)
						{
							bFound = true;	
							break;	
						}
					}
					else
					{
						bFound = true;	
						break;
					}
				}
			}

			if(!bFound)
			{
				bReturn = false;
			}

			return bReturn;
		}

		private bool IsDuplicateAsset(INeedsAnalysisSegment oSegment)
		{
			// Same rule as the group-item overload, applied to a section produced by
			// SpiltLengthBasedAsset. A section is dropped only when an existing segment of the
			// same asset fully contains it.
			bool bReturn = true;
			bool bFound = false;

			//Checks for duplication at record level
			//Checks for matching AssetKey
			//And that the segment start & end is within the bounds of the
			//existing segments
			foreach(INeedsAnalysisSegment oExSegment in this.Segments)
			{
				if(oSegment.Asset.AssetKey == oExSegment.Asset.AssetKey)
				{
					if(IsLinearAsset(oSegment.Asset))
					{
						if(oSegment.DistFromFt >= oExSegment.DistFromFt && oSegment.DistToFt <= oExSegment.DistToFt)
						{
							bFound = true;	
							break;	
						}
					}
					else
					{
						bFound = true;	
						break;
					}		
				}
			}

			if(!bFound)
			{
				bReturn = false;
			}

			return bReturn;
		}

		/// <summary>
		/// Validate Feature Codes
		/// </summary>
		/// <returns>Error String or Null</returns>
		private string ValidateFeatureCodes()
		{
			// Checks each feature code in turn and returns the first problem as a localized
			// message, or null when every code resolves.
			string strReturn = null;
			Result oResult = Result.Success;
			int[] iFeatKey = new int[0];

			foreach(INeedsAnalysisFeat oNAFeature in this.NeedsAnalysisFeature)
			{
				oResult = this.GetFeatureKey(oNAFeature.FeatureType, oNAFeature.FeatureCode, out iFeatKey);

				if(!oResult.IsSuccess)
				{
					// A failed lookup, including an unsupported feature type, reports the type,
					// the code, and the lookup's description.
					strReturn = ServerApplication.Strings.LoadLocalString("FeatureType1", this) + " '" + oNAFeature.FeatureType + "' " + ServerApplication.Strings.LoadLocalString("FeatureCode1", this) + " '" + oNAFeature.FeatureCode + "' " + oResult.Description;
					return strReturn;
				}

				// A successful lookup that finds no keys means the code does not exist for that
				// feature type.
				if(iFeatKey.Length == 0)
				{
					strReturn = ServerApplication.Strings.LoadLocalString("FeatureCode", this) + " '" + oNAFeature.FeatureCode 
						+ "' " + ServerApplication.Strings.LoadLocalString("InvalidFeatureCode", this) 
						+ " '" + oNAFeature.GetFeatureTypeDescription() + "'.";
					
					return strReturn;
				}	
			}

			return strReturn;
		}

		#endregion " private methods "

		#region " public virtual base method overrides "
		public override Result Add()
		{
			// Wraps AddInternal in a transaction. ProcessCollectionsRecursively is true so child
			// collections are saved too, and RunDateTime records the server date. The report
			// loaders use RunDateTime as their first year. Exceptions roll back and add error 2031
			// with the exception.
			Result oResult = Result.Success;

			oResult = this.BeginTransaction("A_1141_8963");
			if(oResult.IsSuccess)
			{
				try
				{
					this.ProcessCollectionsRecursively = true;
					this.RunDateTime = ServerApplication.GetDateNow();

					// On success, the commit result replaces the AddInternal result; on failure,
					// the rollback result is added to it.
					oResult = this.AddInternal();
					if(oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("A_1141_8963");
					}
					else
					{
						oResult += this.RollBackTransaction("A_1141_8963");
					}
				}
				catch( Exception oException )
				{
					oResult += this.RollBackTransaction("A_1141_8963");
					oResult += new Result(2031, ResultSeverity.Error, oException);
				}
			}

			return oResult;
		}
	

		public override Result Update()
		{
			// Same transaction pattern as Add around UpdateInternal. It leaves
			// ProcessCollectionsRecursively as the caller set it, and exceptions add error 2032.
			Result oResult = Result.Success;

			oResult = this.BeginTransaction("U_1141_8963");
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = this.UpdateInternal();
					if(oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("U_1141_8963");
					}
					else
					{
						oResult += this.RollBackTransaction("U_1141_8963");
					}
				}
				catch( Exception oException )
				{
					oResult += this.RollBackTransaction("U_1141_8963");
					oResult += new Result(2032, ResultSeverity.Error, oException);
				}
			}

			return oResult;
		} 

		public override Result Delete()
		{
			// Deletes linked budget analyses, then segments, then scheduled batch tasks, then the
			// analysis row itself, all inside one transaction. A failure after the segment or
			// schedule step rolls back and returns. Exceptions add error 2033.
			Result oResult = Result.Success;

			oResult = this.BeginTransaction("D_1141_8963");
			if(oResult.IsSuccess)
			{
				try
				{

					IBudgetAnalysisNeedsLinkCollection oColl = (IBudgetAnalysisNeedsLinkCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLinkCollection", this.UserInfo);
						
					if(oColl != null)
					{
						oColl.NeedsAnalysis = this.NeedsAnalysisKey;

						Result oLoadResult = oColl.Load();

						ArrayList oBudgetKeys = new ArrayList();

						// First collect the keys outside the collection loop
						foreach(IBudgetAnalysisNeedsLink oBALink in oColl)
						{
							// Budget keys are gathered first, and each key is loaded into its own
							// BudgetAnalysis component before deletion.
							oBudgetKeys.Add(oBALink.BudgetAnalysis.BudgetAnalysisKey);
						}	
				
						foreach(int oABKey in oBudgetKeys)
						{
							IBudgetAnalysis oBA = (IBudgetAnalysis) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis", this.UserInfo);

							if(oBA != null)
							{
								oBA.BudgetAnalysisKey = oABKey;

								oLoadResult += oBA.LoadByKey();

								// Only budget analyses that load with data are deleted. Their
								// failures accumulate in oResult and trigger the rollback at the
								// segment step below.
								if(oLoadResult.IsSuccess && !oLoadResult.IsNoDataFound)
								{
									oResult += oBA.Delete();
								}
							}
						}
					}

					oResult += DeleteSegments();
					if(!oResult.IsSuccess)
					{
						this.RollBackTransaction("D_1141_8963");
						return oResult;
					}

					oResult += DeleteSchedule();
					if(!oResult.IsSuccess)
					{
						this.RollBackTransaction("D_1141_8963");
						return oResult;
					}

					// The DeleteInternal result replaces the accumulated result, so earlier
					// non-fatal messages are not returned on success.
					oResult = this.DeleteInternal();

					if(oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("D_1141_8963");
					}
					else
					{
						oResult += this.RollBackTransaction("D_1141_8963");
					}
				}
				catch( Exception oException )
				{
					oResult += this.RollBackTransaction("D_1141_8963");
					oResult += new Result(2033, ResultSeverity.Error, oException);
				}
			}

			return oResult;
		} 
		
		#endregion " public virtual base method overrides "

		#region " Threaded Methods "

		#region NeedsAnalysis Priority by Activity Report Data

		public Result GetNeedsAnalysisPriorityReportData(out DataSetPager ds)
		{
			// Loads a flat table of results for the priority report, with columns from the result,
			// its segment, and the segment's asset. The table is limited to this analysis,
			// excludes results whose Activity equals 1, and is ordered the same way as
			// VirtualResults_Load. ds stays null when any schema or select step fails.
			Result oResult = Result.Success;
			ds = null;

			// now, create select statements
			CDBSchema oSchema = null;
			DataSource odsSource = new DataSource();
			SchemaLoader oLoader = ServerApplication.GetSchemaLoader(this.GetProvider());
			Welririx.Core.Data.DBOperativeCollection oColumnCollection = new Welririx.Core.Data.DBOperativeCollection();
			Welririx.Core.Data.DBOperativeCollection oConditionCollection = new Welririx.Core.Data.DBOperativeCollection();
			Welririx.Core.Data.DBOperativeCollection oOrderByCollection = new Welririx.Core.Data.DBOperativeCollection();
							
			oColumnCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.TargetYear"));
			oColumnCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.CostBenefit"));
			oColumnCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.Cost"));
			oColumnCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.Activity.ActivityCode"));
			oColumnCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.NeedsAnalysisSegment.Asset.AssetKey"));
			oColumnCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.NeedsAnalysisSegment.DistFromFt"));
			oColumnCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.NeedsAnalysisSegment.DistToFt"));

			oConditionCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.NeedsAnalysisSegment.NeedsAnalysis", ComparisonOperator.Equal, this.NeedsAnalysisKey));
			oConditionCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.Activity", ComparisonOperator.NotEqual, 1));

			// Do Sorting
			oOrderByCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.TargetYear", OrderByDirection.Ascending));
			oOrderByCollection.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.CostBenefit", OrderByDirection.Descending));

			// The schema is built from the result's activity relation and then extended with
			// segment and asset relations; each step runs only if the previous one succeeded.
			oResult = oLoader.GenerateSchemaByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.Activity", ref oSchema);

			if (oResult.IsSuccess) 
			{
				oResult = oLoader.AddToSchemaByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.NeedsAnalysisSegment", ref oSchema);
			}

			if (oResult.IsSuccess)
			{
				oResult =  oLoader.AddToSchemaByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.NeedsAnalysisSegment.Asset", ref oSchema);
			}

			if (oResult.IsSuccess)
			{
				oResult =  odsSource.Init(oSchema, this.GetProvider());
			}

			if(oResult.IsSuccess)
			{
				oResult =  odsSource.Select_AsSingleTable(oColumnCollection, oConditionCollection, oOrderByCollection, ref ds);
			}

			return oResult;
		}
		
		#endregion

		#region TargetYear District Reporting Data
		/// <summary>
		/// Picks the chart loader by exact, case-sensitive scale name: Count, Cost, Length or Area.
		/// Any other value returns success and leaves data and x_labels as passed in.
		/// </summary>
		public Result GetTargetYearDistributionReportData(System.Collections.Hashtable htArea,
														   System.Collections.Hashtable htLength, 
														   string sUOM, string sScaleValue, ref double[,] data, ref string[] x_labels)
		{
			Result oResult = Result.Success;

			if(sScaleValue == "Count")
			{
				oResult = this.LoadCountData(ref data, ref x_labels);
			}
			else if(sScaleValue == "Cost")
			{
				oResult = this.LoadCostData(ref data, ref x_labels);
			}
			else if(sScaleValue == "Length")
			{
				oResult = this.LoadLengthData(htArea, htLength, sUOM, ref data, ref x_labels);
			}
			else if(sScaleValue == "Area")
			{
				oResult = this.LoadAreaData(htArea, htLength, sUOM, ref data, ref x_labels);
			}

			return oResult;
		}

		/// <summary>
		/// Builds a one-column chart of non-failed results per year, counted by activity entries. A
		/// fresh copy of this analysis is loaded by key to read its stored Period and RunDateTime.
		/// </summary>
		private Result LoadCountData(ref double[,] data, ref string[] x_labels)
		{
			Result oResult = Result.Success;
			INeedsAnalysis oNA = (INeedsAnalysis) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis", this.UserInfo);

			if(oNA != null)
			{
				oNA.NeedsAnalysisKey = this.NeedsAnalysisKey;

				oResult = oNA.LoadByKey();

				if(oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					Hashtable htTargetYear = new Hashtable();
					// One row per year of the period, starting at January of the run year. For
					// example, run year Y with period 3 gives labels Y, Y+1 and Y+2.
					int iCount = oNA.Period;
					
					data = new double[iCount,1];
					x_labels = new string[iCount];

					System.DateTime oRunDT = oNA.RunDateTime;
					DateTime oDateTime = new DateTime(oRunDT.Year, 1, 1);
					DateTime oTempDate = oDateTime;

					for (int c=0; c<iCount; c++)
					{
						data[c,0] = 0;
						x_labels[c] = Convert.ToString(oTempDate.Year);
						// Every year starts with the double 0.0. Results outside these years are
						// ignored by the Contains checks below.
						htTargetYear.Add(oTempDate.Year, 0.0);
						
						oTempDate = oTempDate.AddYears(1);
					}


					INeedsAnalysisResultCollection oNACollection = (INeedsAnalysisResultCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultCollection", UserInfo);

					if(oNACollection != null)
					{
						DBOperativeCollection oOperatives = new DBOperativeCollection();

						oOperatives.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.NeedsAnalysisSegment.NeedsAnalysis.NeedsAnalysisKey", ComparisonOperator.Equal, oNA.NeedsAnalysisKey));

						oResult = oNACollection.Load( oOperatives);

						if(oResult.IsSuccess && !oResult.IsNoDataFound)
						{
							foreach(INeedsAnalysisResult oNAResult in oNACollection)
							{
								if(!oNAResult.Failed)
								{
									int iTargetYear = oNAResult.TargetYear;
									int iActivity = oNAResult.Activity.ActivityDefinitionKey;

									// Results count only with a target year above 1, an activity
									// definition key above 1, and a year inside the chart range.
									if(iTargetYear > 1 && iActivity > 1 && htTargetYear.Contains(iTargetYear))
									{
										string sNAKeys = Convert.ToString(htTargetYear[iTargetYear]);

										// Appends the activity key and a comma to the year's text.
										// The initial 0.0 turns into "0", so a first key 7 gives
										// "07," and a second key 12 gives "07,12,".
										sNAKeys += iActivity + ",";

										htTargetYear[iTargetYear] = sNAKeys;
									}
								}
							}
						}

						oTempDate = oDateTime;
						
						for (int c=0; c<iCount; c++)
						{
							// Splitting on commas leaves a trailing empty item, so the count is
							// items minus one. "07,12," gives 3 items and 2 activities, and an
							// untouched year "0" gives 0.
							string[] oNAList = Convert.ToString(htTargetYear[oTempDate.Year]).Split(",".ToCharArray());

							data[c,0] = oNAList.Length - 1;
							oTempDate = oTempDate.AddYears(1);
						}
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Same year layout as LoadCountData, but it sums the Cost of non-failed results per target
		/// year.
		/// </summary>
		private Result LoadCostData(ref double[,] data, ref string[] x_labels)
		{
			Result oResult = Result.Success;
			INeedsAnalysis oNA = (INeedsAnalysis) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis", this.UserInfo);

			if(oNA != null)
			{
				oNA.NeedsAnalysisKey = this.NeedsAnalysisKey;

				oResult = oNA.LoadByKey();

				if(oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					Hashtable htTargetYear = new Hashtable();
					int iCount = oNA.Period;
					
					data = new double[iCount,1];
					x_labels = new string[iCount];

					System.DateTime oRunDT = oNA.RunDateTime;
					DateTime oDateTime = new DateTime(oRunDT.Year, 1, 1);
					DateTime oTempDate = oDateTime;

					for (int c=0; c<iCount; c++)
					{
						data[c,0] = 0;
						x_labels[c] = Convert.ToString(oTempDate.Year);
						htTargetYear.Add(oTempDate.Year, 0.0);
						
						oTempDate = oTempDate.AddYears(1);
					}


					INeedsAnalysisResultCollection oNACollection = (INeedsAnalysisResultCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultCollection", UserInfo);

					if(oNACollection != null)
					{
						DBOperativeCollection oOperatives = new DBOperativeCollection();

						oOperatives.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.NeedsAnalysisSegment.NeedsAnalysis.NeedsAnalysisKey", ComparisonOperator.Equal, oNA.NeedsAnalysisKey));

						oResult = oNACollection.Load( oOperatives);

						if(oResult.IsSuccess && !oResult.IsNoDataFound)
						{
							foreach(INeedsAnalysisResult oNAResult in oNACollection)
							{
								if(!oNAResult.Failed)
								{
									int iTargetYear = oNAResult.TargetYear;
									double iCost = oNAResult.Cost;

									// Only positive costs in a target year above 1 and inside the
									// range are added.
									if(iTargetYear > 1 && iCost > 0 && htTargetYear.Contains(iTargetYear))
									{
										double sTemp = Convert.ToDouble(htTargetYear[iTargetYear]);

										sTemp += iCost;

										htTargetYear[iTargetYear] = sTemp;
									}
								}
							}
						}

						oTempDate = oDateTime;
						
						for (int c=0; c<iCount; c++)
						{
							// Values are divided by 1000; for example, costs 2500 and 1500 in one
							// year chart as 4.
							data[c,0] = Convert.ToDouble(htTargetYear[oTempDate.Year])/1000.0;
							oTempDate = oTempDate.AddYears(1);
						}
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Sums lengths, in feet, of non-failed results per year in this analysis's period, then
		/// converts the totals to the unit named by htLength[sUOM]. If the analysis copy does not
		/// load, NoDataFound is returned.
		/// </summary>
		private Result LoadLengthData(System.Collections.Hashtable htArea,System.Collections.Hashtable htLength, 
									  string sUOM, ref double[,] data, ref string[] x_labels)
		{
			Result oResult = Result.Success;
			INeedsAnalysis oNA = (INeedsAnalysis) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis", this.UserInfo);

			if(oNA != null)
			{
				oNA.NeedsAnalysisKey = this.NeedsAnalysisKey;

				oResult = oNA.LoadByKey();

				if(oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					Hashtable htTargetYear = new Hashtable();
					int iCount = oNA.Period;
					
					data = new double[iCount,1];
					x_labels = new string[iCount];

					System.DateTime oRunDT = oNA.RunDateTime;
					DateTime oDateTime = new DateTime(oRunDT.Year, 1, 1);
					DateTime oTempDate = oDateTime;

					for (int c=0; c<iCount; c++)
					{
						data[c,0] = 0;
						x_labels[c] = Convert.ToString(oTempDate.Year);
						htTargetYear.Add(oTempDate.Year, 0.0);
						
						oTempDate = oTempDate.AddYears(1);
					}

					INeedsAnalysisResultCollection oNACollection = null;

					// Loads every result of this analysis, failed ones included; the Failed check
					// below filters them.
					oResult = this.GetNeedsAnalysisResultCollection(out oNACollection);

					if(oResult.IsSuccess && !oResult.IsNoDataFound)
					{
						foreach(INeedsAnalysisResult oNAResult in oNACollection)
						{
							if(!oNAResult.Failed)
							{
								int iTargetYear = oNAResult.TargetYear;

								if(iTargetYear > 0 && htTargetYear.Contains(iTargetYear))
								{
									INeedsAnalysisSegment oSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", this.UserInfo);

									// Each counted result reloads its segment by key to read the
									// asset type and distances, so one load happens per result.
									oSegment.NeedsAnalysisSegmentKey = oNAResult.NeedsAnalysisSegment.NeedsAnalysisSegmentKey;

									oSegment.LoadByKey();

									int iAssetType = oSegment.Asset.AssetType.AssetType;
											
									// Linear assets and segment-type assets contribute their
									// segment's feet span. For example, a segment at 120–370 ft
									// adds 250.
									if(iAssetType == (int)BaseAssetType.LinearAsset || iAssetType == (int)BaseAssetType.Segment)
									{
										double dVal = oSegment.DistToFt - oSegment.DistFromFt;
										double sTemp = Convert.ToDouble(htTargetYear[iTargetYear]);

										sTemp += dVal;
										htTargetYear[iTargetYear] = sTemp;
									}
									else
									{
										// Other asset types contribute the whole asset's length
										// from GetAssetLength, already converted to feet; unlisted
										// types add 0.
										double dLength = GetAssetLength(oSegment.Asset.AssetType.AssetType, oSegment.Asset.AssetKey);
										double sTemp = Convert.ToDouble(htTargetYear[iTargetYear]);

										sTemp = sTemp + dLength;
										htTargetYear[iTargetYear] = sTemp;
									}
								}
							}
						}

						string toUOM = "Feet";

						// The caller's unit key is mapped through htLength to a unit name before
						// comparing with "Feet".
						sUOM = (string)htLength[sUOM];
						
						oTempDate = oDateTime;
						
						for (int c=0; c<iCount; c++)
						{
							double dSegLen = 0;
							dSegLen = Convert.ToDouble(htTargetYear[oTempDate.Year]);

							data[c,0] = dSegLen;
							
							// Only non-zero totals in another unit are converted;
							// LengthUnitConverter's first argument is the target, so feet become
							// the chosen unit.
							if(dSegLen > 0 && sUOM != toUOM)
							{
								data[c,0] = LengthUnitConverter(sUOM, toUOM, dSegLen);
							}

							oTempDate = oTempDate.AddYears(1);
						}
					}
				}
				else
				{
					oResult = Result.NoDataFound;
				}					
			}

			return oResult;
		}

		/// <summary>
		/// Area counterpart of LoadLengthData. It sums each counted result's whole-asset area in
		/// square feet per target year, then converts the totals to the unit named by htArea[sUOM].
		/// </summary>
		private Result LoadAreaData(System.Collections.Hashtable htArea,
										System.Collections.Hashtable htLength,
										string sUOM, ref double[,] data, ref string[] x_labels)
		{
			Result oResult = Result.Success;

			INeedsAnalysis oNA = (INeedsAnalysis) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis", this.UserInfo);

			if(oNA != null)
			{
				oNA.NeedsAnalysisKey = this.NeedsAnalysisKey;

				oResult = oNA.LoadByKey();

				if(oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					Hashtable htTargetYear = new Hashtable();
					int iCount = oNA.Period;
					
					data = new double[iCount,1];
					x_labels = new string[iCount];

					System.DateTime oRunDT = oNA.RunDateTime;
					DateTime oDateTime = new DateTime(oRunDT.Year, 1, 1);
					DateTime oTempDate = oDateTime;

					for (int c=0; c<iCount; c++)
					{
						data[c,0] = 0;
						x_labels[c] = Convert.ToString(oTempDate.Year);
						htTargetYear.Add(oTempDate.Year, 0.0);
						
						oTempDate = oTempDate.AddYears(1);
					}

					INeedsAnalysisResultCollection oNACollection = null;

					oResult = this.GetNeedsAnalysisResultCollection(out oNACollection);

					if(oResult.IsSuccess && !oResult.IsNoDataFound)
					{
						foreach(INeedsAnalysisResult oNAResult in oNACollection)
						{
							if(!oNAResult.Failed)
							{
								int iTargetYear = oNAResult.TargetYear;

								if(iTargetYear > 0 && htTargetYear.Contains(iTargetYear))
								{
									INeedsAnalysisSegment oSegment = (INeedsAnalysisSegment) Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", this.UserInfo);

									oSegment.NeedsAnalysisSegmentKey = oNAResult.NeedsAnalysisSegment.NeedsAnalysisSegmentKey;

									// A segment that fails to load, or loads no data, is skipped.
									// Its load result becomes the method's result unless a later
									// assignment replaces it.
									oResult = oSegment.LoadByKey();

									if(oResult.IsSuccess && !oResult.IsNoDataFound)
									{
										// GetAssetArea gives 0 for asset types it does not handle,
										// so those results add nothing.
										double dArea = GetAssetArea(htArea,
														htLength,
														sUOM, 
														oSegment.Asset.AssetType.AssetType, 
														oSegment.Asset.AssetKey);

										double sTemp = Convert.ToDouble(htTargetYear[iTargetYear]);

										sTemp = sTemp + dArea;
										htTargetYear[iTargetYear] = sTemp;
									}
								}
							}
						}

						string toUOM = "Square Feet";

						// The caller's unit key is mapped through htArea before comparing with
						// "Square Feet".
						sUOM = (string)htArea[sUOM];
						
						oTempDate = oDateTime;
						
						for (int c=0; c<iCount; c++)
						{
							double dSegArea = 0;
							dSegArea = Convert.ToDouble(htTargetYear[oTempDate.Year]);

							data[c,0] = dSegArea;
							
							// AreaUnitConverter takes the target unit first, so square feet become
							// the chosen area unit.
							if(dSegArea > 0 && sUOM != toUOM)
							{
								data[c,0] = AreaUnitConverter(sUOM, toUOM, dSegArea);
							}

							oTempDate = oTempDate.AddYears(1);
						}
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Loads the asset for its type and returns its area in square feet. Types with a stored
		/// area pass area and unit. Types with length and width pass those four values instead. Any
		/// type not listed returns 0.
		/// </summary>
		private double GetAssetArea(System.Collections.Hashtable htArea,
									System.Collections.Hashtable htLength,
																		string sUOM, int iAssetType, int iAssetKey)
		{
			double dArea = 0;

			string sAreaUOM = "";

			switch(iAssetType)
			{
				case (int)BaseAssetType.Landscape:
					
					ILandscape oLScape = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Landscape",UserInfo) as ILandscape;

					oLScape.AssetKey = iAssetKey;

					oLScape.LoadByKey();

					dArea = oLScape.AreaSize;
					sAreaUOM = oLScape.AreaSizeUnitOfMeasure;
					
					// Passing area and unit with null length and width selects the stored-area
					// branch of ConvertandCalculateArea.
					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM,
						dArea, sAreaUOM, null, null, null, null);
					break;

				case (int)BaseAssetType.StreetAppurtenance:
					
					IStreetAppurtenance oStreetApp = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetAppurtenance",UserInfo) as IStreetAppurtenance;

					oStreetApp.AssetKey = iAssetKey;

					oStreetApp.LoadByKey();

					dArea = oStreetApp.AreaSize;
					sAreaUOM = oStreetApp.AreaSizeUOM;

					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM,
						dArea, sAreaUOM, null, null, null, null);

					break;

				case (int)BaseAssetType.Park:

					IPark oPark = ServerApplication.NewComponent("Welririx.AssetManagement.Park.Park",UserInfo) as IPark;

					oPark.AssetKey = iAssetKey;

					oPark.LoadByKey();

					dArea = oPark.AreaSize;
					sAreaUOM = oPark.AreaSizeUnitOfMeasure;

					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM,
						dArea, sAreaUOM, null, null, null, null);
					
					break;

				case (int)BaseAssetType.Bridge:

					IBridge oBridge = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Bridge",UserInfo) as IBridge;

					oBridge.AssetKey = iAssetKey;

					oBridge.LoadByKey();

					// Null area and unit select the length-times-width branch, which converts both
					// sides to feet first.
					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM, 
						null, null, oBridge.Length, oBridge.LengthUOM,
						oBridge.DeckWidth, oBridge.DeckWidthUOM);
					break;

				case (int) BaseAssetType.StreetSegment:

					IStreetSegment oSegment = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetSegment",UserInfo) as IStreetSegment;

					oSegment.AssetKey = iAssetKey;

					oSegment.LoadByKey();

					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM, 
						null, null, oSegment.Length, oSegment.LengthUOM,
						oSegment.SurfaceWidth, oSegment.SurfaceWidthUOM);
					break;

				case (int) BaseAssetType.SewerMiscellaneous:

					ISewerMiscellaneous oSMiscellaneous = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerMiscellaneous",UserInfo) as ISewerMiscellaneous;

					oSMiscellaneous.AssetKey = iAssetKey;

					oSMiscellaneous.LoadByKey();

					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM, 
						null, null, oSMiscellaneous.Length, oSMiscellaneous.LengthUOM,
						oSMiscellaneous.Width, oSMiscellaneous.WidthUOM);
					break;

				case (int)BaseAssetType.WaterMiscellaneous:

					IWaterMiscellaneous oWMiscellaneous = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMiscellaneous",UserInfo) as IWaterMiscellaneous;

					oWMiscellaneous.AssetKey = iAssetKey;

					oWMiscellaneous.LoadByKey();

					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM, 
						null, null, oWMiscellaneous.Length, oWMiscellaneous.LengthUOM,
						oWMiscellaneous.Width, oWMiscellaneous.WidthUOM);
					break;

				case (int)BaseAssetType.StormMiscellaneous:

					IStormMiscellaneous oStrMiscellaneous = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMiscellaneous",UserInfo) as IStormMiscellaneous;

					oStrMiscellaneous.AssetKey = iAssetKey;

					oStrMiscellaneous.LoadByKey();

					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM, 
						null, null, oStrMiscellaneous.Length, oStrMiscellaneous.LengthUOM,
						oStrMiscellaneous.Width, oStrMiscellaneous.WidthUOM);
					break;

				case (int)BaseAssetType.PlantMiscellaneous:

					IPlantMiscellaneous oPlantMisscellaneous = ServerApplication.NewComponent("Welririx.AssetManagement.Plant.PlantMiscellaneous",UserInfo) as IPlantMiscellaneous;

					oPlantMisscellaneous.AssetKey = iAssetKey;

					oPlantMisscellaneous.LoadByKey();

					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM, 
						null, null, oPlantMisscellaneous.Length, oPlantMisscellaneous.LengthUOM,
						oPlantMisscellaneous.Width, oPlantMisscellaneous.WidthUOM);
					break;

				case (int)BaseAssetType.IndWasteMiscellaneous:

					IIndWasteMiscellaneous oIndWasteMisscellaneous = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMiscellaneous",UserInfo) as IIndWasteMiscellaneous;

					oIndWasteMisscellaneous.AssetKey = iAssetKey;

					oIndWasteMisscellaneous.LoadByKey();

					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM, 
						null, null, oIndWasteMisscellaneous.Length, oIndWasteMisscellaneous.LengthUOM,
						oIndWasteMisscellaneous.Width, oIndWasteMisscellaneous.WidthUOM);
					break;

				case (int)BaseAssetType.RailAppurtenance:

					IRailAppurtenance oRailAppurtenance = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailAppurtenance",UserInfo) as IRailAppurtenance;

					oRailAppurtenance.AssetKey = iAssetKey;

					oRailAppurtenance.LoadByKey();

					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM, 
						oRailAppurtenance.AreaSize, oRailAppurtenance.AreaSizeUOM, 
						null, null, null, null);

					break;

				case (int)BaseAssetType.Sidewalk:

					ISidewalk oSidewalk = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Sidewalk",UserInfo) as ISidewalk;

					oSidewalk.AssetKey = iAssetKey;

					oSidewalk.LoadByKey();

					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM, 
						null, null, oSidewalk.Length, oSidewalk.LengthUOM,
						oSidewalk.Width, oSidewalk.WidthUOM);

					break;

				case (int)BaseAssetType.ReservoirMiscellaneous:

					IReservoirMiscellaneous oResMisc = ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirMiscellaneous",UserInfo) as IReservoirMiscellaneous;

					oResMisc.AssetKey = iAssetKey;

					oResMisc.LoadByKey();

					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM, 
						null, null, oResMisc.Length, oResMisc.LengthUOM,
						oResMisc.Width, oResMisc.WidthUOM);
					break;

				case (int)BaseAssetType.UsageArea:

					IUsageArea oUsageArea = ServerApplication.NewComponent("Welririx.AssetManagement.UsageArea.UsageArea",UserInfo) as IUsageArea;

					oUsageArea.AssetKey = iAssetKey;

					oUsageArea.LoadByKey();

					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM, 
						oUsageArea.AreaSize, oUsageArea.AreaSizeUnitOfMeasure, null, null,
						null, null);
					break;

				case (int)BaseAssetType.RailBridge:

					IRailBridge oRailBridge = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailBridge",UserInfo) as IRailBridge;

					oRailBridge.AssetKey = iAssetKey;

					oRailBridge.LoadByKey();

					dArea = this.ConvertandCalculateArea(htArea,htLength, sUOM, 
						null, null, oRailBridge.Length, oRailBridge.LengthUOM,
						oRailBridge.DeckWidth, oRailBridge.DeckWidthUOM);
					break;
			}

			return dArea;
		}

		/// <summary>
		/// Returns an area in square feet, or 0 when either unit table is null. A null area means
		/// length times width. Otherwise a stored area is used when length or width is null. The
		/// object arguments must hold a boxed double and string, because they are cast directly.
		/// </summary>
		private double ConvertandCalculateArea(System.Collections.Hashtable htArea,
											   System.Collections.Hashtable htLength,
																				   string sUOM,
			object oArea, object oAreaUOM, object oLength, object oLengthUOM,
			object oWidth, object oWidthUOM)
		{
			double dArea = 0;
			double dOldArea = 0;

			double dLength = 0;
			double dWidth = 0;

			string sAreaUOM = "";
			string sLengthUOM = "";
			string sWidthUOM = "";

			double dConvFactor = 0;
			double dOldConvFactor = 0;

			if(htArea != null && htLength != null)
			{
				if(oArea == null)
				{
					dLength = (double)oLength;
					dWidth = (double)oWidth;

					sLengthUOM = (string)oLengthUOM;
					sWidthUOM = (string)oWidthUOM;

					// Both length and width must be positive; otherwise the area stays 0.
					if(dLength > 0 && dWidth > 0)
					{
						// Each side not already in feet is converted to feet; LengthUnitConverter
						// takes the target unit first. For example, 100 ft by 12 ft gives 1200
						// square feet.
						if(sLengthUOM != "Feet")
						{
							dLength = LengthUnitConverter("Feet", sLengthUOM, dLength);
						}

						if(sWidthUOM != "Feet")
						{
							dWidth = LengthUnitConverter("Feet", sWidthUOM, dWidth);
						}

						dArea = dLength * dWidth;
					}
				}
				else if(oLength == null || oWidth == null)
				{
					dOldArea = (double)oArea;
					sAreaUOM = (string)oAreaUOM;

					// The stored unit text is a key into htArea, which maps it to the unit name
					// used for the configuration lookup.
					sAreaUOM = (string)htArea[sAreaUOM];
						
					if(dOldArea > 0)
					{
						AreaUnit tempAreaUnit = ServerApplication.UnitsOfMeasureConfig.GetAreaUnit(sAreaUOM);
						dOldConvFactor = tempAreaUnit.ConversionFactor;

						tempAreaUnit = ServerApplication.UnitsOfMeasureConfig.GetAreaUnit("Square Feet");
						dConvFactor = tempAreaUnit.ConversionFactor;

						// Converted with the two configured factors: area times stored factor over
						// square-foot factor. For example, an area of 30 with factors 3 and 1
						// gives 90.
						dArea = dOldArea * (dOldConvFactor / dConvFactor);
					}
				}
			}

			return dArea;
		}

		/// <summary>
		/// Loads the asset for its type and returns its length in feet, converting from the stored
		/// unit when it differs. Unlisted types return 0.
		/// </summary>
		private double GetAssetLength(int iAssetType, int iAssetKey)
		{
			double dLength = 0;

			string toUOM = "Feet";

			string sLengthUOM = "";

			switch(iAssetType)
			{
				case (int) BaseAssetType.Landscape:

					ILandscape oLandscape = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Landscape",UserInfo) as ILandscape;

					oLandscape.AssetKey = iAssetKey;

					oLandscape.LoadByKey();

					dLength = oLandscape.Length;
					sLengthUOM = oLandscape.LengthUnitOfMeasure;

					// LengthUnitConverter's target comes first, so this converts from the asset's
					// stored unit into feet.
					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int) BaseAssetType.StreetAppurtenance:

					IStreetAppurtenance oStreetAppur = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetAppurtenance",UserInfo) as IStreetAppurtenance;

					oStreetAppur.AssetKey = iAssetKey;

					oStreetAppur.LoadByKey();

					dLength = oStreetAppur.Length;
					sLengthUOM = oStreetAppur.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.SewerMain:

					ISewerMain oSewerMain = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerMain",UserInfo) as ISewerMain;

					oSewerMain.AssetKey = iAssetKey;

					oSewerMain.LoadByKey();

					dLength = oSewerMain.PipeLength;
					sLengthUOM = oSewerMain.PipeLengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.SewerServiceLine:

					ISewerServiceLine oSewerSLine = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerServiceLine",UserInfo) as ISewerServiceLine;

					oSewerSLine.AssetKey = iAssetKey;

					oSewerSLine.LoadByKey();

					dLength = oSewerSLine.Length;
					sLengthUOM = oSewerSLine.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.StormChannel:

					IStormChannel oStmChannel = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormChannel",UserInfo) as IStormChannel;

					oStmChannel.AssetKey = iAssetKey;

					oStmChannel.LoadByKey();

					dLength = oStmChannel.Length;
					sLengthUOM = oStmChannel.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.StormMain:

					IStormMain oStrmMain = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMain",UserInfo) as IStormMain;

					oStrmMain.AssetKey = iAssetKey;

					oStrmMain.LoadByKey();

					dLength = oStrmMain.PipeLength;
					sLengthUOM = oStrmMain.PipeLengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.StormServiceLine:

					IStormServiceLine oStrmSLine = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormServiceLine",UserInfo) as IStormServiceLine;

					oStrmSLine.AssetKey = iAssetKey;

					oStrmSLine.LoadByKey();

					dLength = oStrmSLine.Length;
					sLengthUOM = oStrmSLine.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.WaterMain:

					IWaterMain oWaterMain = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMain",UserInfo) as IWaterMain;

					oWaterMain.AssetKey = iAssetKey;

					oWaterMain.LoadByKey();

					dLength = oWaterMain.Length;
					sLengthUOM = oWaterMain.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.WaterServiceLine:

					IWaterServiceLine oWaterSLine = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterServiceLine",UserInfo) as IWaterServiceLine;

					oWaterSLine.AssetKey = iAssetKey;

					oWaterSLine.LoadByKey();

					dLength = oWaterSLine.Length;
					sLengthUOM = oWaterSLine.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int) BaseAssetType.Bridge:

					IBridge oBridge = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Bridge",UserInfo) as IBridge;

					oBridge.AssetKey = iAssetKey;

					oBridge.LoadByKey();

					dLength = oBridge.Length;
					sLengthUOM = oBridge.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int) BaseAssetType.StreetSegment:

					IStreetSegment oSegment = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetSegment",UserInfo) as IStreetSegment;

					oSegment.AssetKey = iAssetKey;

					oSegment.LoadByKey();

					dLength = oSegment.Length;
					sLengthUOM = oSegment.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int) BaseAssetType.SewerMiscellaneous:

					ISewerMiscellaneous oSMiscellaneous = ServerApplication.NewComponent("Welririx.AssetManagement.Sewer.SewerMiscellaneous",UserInfo) as ISewerMiscellaneous;

					oSMiscellaneous.AssetKey = iAssetKey;

					oSMiscellaneous.LoadByKey();

					dLength = oSMiscellaneous.Length;
					sLengthUOM = oSMiscellaneous.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.WaterMiscellaneous:

					IWaterMiscellaneous oWMiscellaneous = ServerApplication.NewComponent("Welririx.AssetManagement.Water.WaterMiscellaneous",UserInfo) as IWaterMiscellaneous;

					oWMiscellaneous.AssetKey = iAssetKey;

					oWMiscellaneous.LoadByKey();

					dLength = oWMiscellaneous.Length;
					sLengthUOM = oWMiscellaneous.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.StormMiscellaneous:

					IStormMiscellaneous oStrmMiscellaneous = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMiscellaneous",UserInfo) as IStormMiscellaneous;

					oStrmMiscellaneous.AssetKey = iAssetKey;

					oStrmMiscellaneous.LoadByKey();

					dLength = oStrmMiscellaneous.Length;
					sLengthUOM = oStrmMiscellaneous.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.PlantMiscellaneous:

					IPlantMiscellaneous oPlantMScellaneous = ServerApplication.NewComponent("Welririx.AssetManagement.Plant.PlantMiscellaneous",UserInfo) as IPlantMiscellaneous;

					oPlantMScellaneous.AssetKey = iAssetKey;

					oPlantMScellaneous.LoadByKey();

					dLength = oPlantMScellaneous.Length;
					sLengthUOM = oPlantMScellaneous.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.IndWasteMain:

					IIndWasteMain oIndMain = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMain",UserInfo) as IIndWasteMain;

					oIndMain.AssetKey = iAssetKey;

					oIndMain.LoadByKey();

					dLength = oIndMain.PipeLength;
					sLengthUOM = oIndMain.PipeLengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.IndWasteMiscellaneous:

					IIndWasteMiscellaneous oIndWasteMscellaneous = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMiscellaneous",UserInfo) as IIndWasteMiscellaneous;

					oIndWasteMscellaneous.AssetKey = iAssetKey;

					oIndWasteMscellaneous.LoadByKey();

					dLength = oIndWasteMscellaneous.Length;
					sLengthUOM = oIndWasteMscellaneous.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.IndWasteServiceLine:

					IIndWasteServiceLine oIndWasteSLine = ServerApplication.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteServiceLine",UserInfo) as IIndWasteServiceLine;

					oIndWasteSLine.AssetKey = iAssetKey;

					oIndWasteSLine.LoadByKey();

					dLength = oIndWasteSLine.Length;
					sLengthUOM = oIndWasteSLine.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.RailSegment:

					IRailSegment oRailSegment = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailSegment",UserInfo) as IRailSegment;

					oRailSegment.AssetKey = iAssetKey;

					oRailSegment.LoadByKey();

					dLength = oRailSegment.Length;
					sLengthUOM = oRailSegment.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.RailAppurtenance:

					IRailAppurtenance oRailAppur = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailAppurtenance",UserInfo) as IRailAppurtenance;

					oRailAppur.AssetKey = iAssetKey;

					oRailAppur.LoadByKey();

					dLength = oRailAppur.Length;
					sLengthUOM = oRailAppur.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.Sidewalk:

					ISidewalk oSidewalk = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Sidewalk",UserInfo) as ISidewalk;

					oSidewalk.AssetKey = iAssetKey;

					oSidewalk.LoadByKey();

					dLength = oSidewalk.Length;
					sLengthUOM = oSidewalk.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.ReservoirEmbankment:

					IReservoirEmbankment oResEmbankment = ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirEmbankment",UserInfo) as IReservoirEmbankment;

					oResEmbankment.AssetKey = iAssetKey;

					oResEmbankment.LoadByKey();

					dLength = oResEmbankment.Length;
					sLengthUOM = oResEmbankment.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.ReservoirMiscellaneous:

					IReservoirMiscellaneous oResMiscellaneous = ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirMiscellaneous",UserInfo) as IReservoirMiscellaneous;

					oResMiscellaneous.AssetKey = iAssetKey;

					oResMiscellaneous.LoadByKey();

					dLength = oResMiscellaneous.Length;
					sLengthUOM = oResMiscellaneous.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.RailBridge:

					IRailBridge oRailBridge = ServerApplication.NewComponent("Welririx.AssetManagement.Railway.RailBridge",UserInfo) as IRailBridge;

					oRailBridge.AssetKey = iAssetKey;

					oRailBridge.LoadByKey();

					dLength = oRailBridge.Length;
					sLengthUOM = oRailBridge.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.StormLevee:

					IStormLevee oStrmLevee = ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormLevee",UserInfo) as IStormLevee;

					oStrmLevee.AssetKey = iAssetKey;

					oStrmLevee.LoadByKey();

					dLength = oStrmLevee.Length;
					sLengthUOM = oStrmLevee.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;

				case (int)BaseAssetType.StreetCulvert:

					ICulvert oCulvert = ServerApplication.NewComponent("Welririx.AssetManagement.Street.Culvert",UserInfo) as ICulvert;

					oCulvert.AssetKey = iAssetKey;

					oCulvert.LoadByKey();

					dLength = oCulvert.Length;
					sLengthUOM = oCulvert.LengthUOM;

					if(sLengthUOM != toUOM)
					{
						dLength = LengthUnitConverter(toUOM, sLengthUOM, dLength);
					}
					break;
			}

			return dLength;
		}

		/// <summary>
		/// Converts dValue from sCurrentUOM to sTargetUOM with the configured linear factors: value
		/// times current factor over target factor. For example, 30 with a current factor 1 and a
		/// target factor 3 gives 10.
		/// </summary>
		private double LengthUnitConverter(string sTargetUOM, string sCurrentUOM, double dValue)
		{
			double modValue = 0;
			double dConvFactor = 0;
			double dOldConvFactor = 0;

			// A current unit of "None" or blank returns the value unchanged, with no configuration
			// lookup.
			if(sCurrentUOM != "None" && sCurrentUOM.Trim() != "")
			{
				LinearUnit oLUOM = ServerApplication.UnitsOfMeasureConfig.GetLinearUnit(sTargetUOM);
				dConvFactor = oLUOM.ConversionFactor;

				oLUOM = ServerApplication.UnitsOfMeasureConfig.GetLinearUnit(sCurrentUOM);
				dOldConvFactor = oLUOM.ConversionFactor;

				modValue = dValue * (dOldConvFactor / dConvFactor);
			}
			else
			{
				modValue = dValue;
			}

			return modValue;
		}

		/// <summary>
		/// Area version of LengthUnitConverter with the same rule: value times current factor over
		/// target factor, unchanged for "None" or blank units.
		/// </summary>
		private double AreaUnitConverter(string sTargetUOM, string sCurrentUOM, double dValue)
		{
			double modValue = 0;
			double dConvFactor = 0;
			double dOldConvFactor = 0;

			if(sCurrentUOM != "None" && sCurrentUOM.Trim() != "")
			{
				AreaUnit oAUOM = ServerApplication.UnitsOfMeasureConfig.GetAreaUnit(sCurrentUOM);
				dOldConvFactor = oAUOM.ConversionFactor;

				oAUOM = ServerApplication.UnitsOfMeasureConfig.GetAreaUnit(sTargetUOM);
				dConvFactor = oAUOM.ConversionFactor;

				modValue = dValue * (dOldConvFactor / dConvFactor);
			}
			else
			{
				modValue = dValue;
			}

			return modValue;
		}

		/// <summary>
		/// Loads every result of this analysis, including failed ones. The out collection is null
		/// only when the component cannot be created, and it is returned even if the load fails, so
		/// callers check the Result first.
		/// </summary>
		private Result GetNeedsAnalysisResultCollection(out INeedsAnalysisResultCollection oColl)
		{
			Result oResult = Result.Success;
			oColl = null;
			
			INeedsAnalysisResultCollection oNACollection = (INeedsAnalysisResultCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultCollection", UserInfo);

			if(oNACollection != null)
			{
				DBOperativeCollection oOperatives = new DBOperativeCollection();

				oOperatives.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.NeedsAnalysisSegment.NeedsAnalysis.NeedsAnalysisKey", ComparisonOperator.Equal, this.NeedsAnalysisKey));

				oResult = oNACollection.Load( oOperatives);
				oColl = oNACollection;
			}

			return oResult;
		}	
		#endregion 

		#endregion " Threaded Methods "
	}
}
