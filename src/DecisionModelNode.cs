/*
 * Represents one node of a decision model: a decision node, whose formula handler answers a yes/no
 * question about an asset segment, or a result node, whose activities are costed so the best one
 * can be picked. ProcessDecision and ProcessResult run those handlers through
 * ServerApplication.InvokeSpecificEvent. ProcessResult also builds a NeedsAnalysisResult and
 * appends it to the segment's Results, using the private helpers to number, flag and attach the
 * activities it evaluated. ValidateNode_OnSave guards Add and Update, while ValidateNode collects
 * readable messages into NodeErrors. Add, Update and Delete wrap the base persistence calls in
 * named transactions and also save the child result activities.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using System.Security.Cryptography;


using Welririx.Core;
using Welririx.Core.Business;
using Welririx.WorkManagement;


namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// The deserialization constructor below only forwards to the base, so m_sNodeErrors and
    /// m_bIsVirtualNode get their field initializers on that path, not stored values.
    /// </summary>
    [Serializable()] 
    public class DecisionModelNode : DecisionModelNodeBase, Welririx.AssetManagement.AssetAnalysis.IDecisionModelNode
    {
        #region Private and Public Functions
        /// <summary>
        /// Holds the messages built by ValidateNode, joined by "\n"; stays null while no message
        /// has been added.
        /// </summary>
        private string m_sNodeErrors = null;
        /// <summary>
        /// When true, Add, Update and Delete return Success at once without validation,
        /// transactions or database work.
        /// </summary>
        private bool m_bIsVirtualNode = false;			 //not a real Decision Model Node

        public DecisionModelNode()
            : base()
        {

        }


        /// <summary>
        /// Used by the serialization framework; all stored state is read by the base class.
        /// </summary>
        public DecisionModelNode(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }


        /// <summary>
        /// True only for nodes of type Result; Decision, Default and None all give false.
        /// </summary>
        public bool IsResultNode
        {
            get
            {
                if (this.NodeType == DecisionNodeType.Result)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Combines the name and ID for display, e.g. NodeName "Check Age" with NodeID 7 gives
        /// "Check Age(7)".
        /// </summary>
        public string DisplayName
        {
            get { return (this.NodeName + "(" + this.NodeID + ")"); }
        }
        public string NodeErrors
        {
            get { return m_sNodeErrors; }
            set { m_sNodeErrors = value; }
        }

        /// <summary>
        /// Loads or returns the child collection registered under the name "Nodes" through the base
        /// GetChild, which fills result by reference.
        /// </summary>
        public IDecisionModelNodeCollection Nodes
        {
            get
            {
                IComponent result = null;
                Result bo = this.GetChild("Welririx.AssetManagement.AssetAnalysis.DecisionModelNodeCollection", "Nodes",ref result);
                Result bp = bo[0];
                long bq = bp.Code;
                return ((IDecisionModelNodeCollection)(result));
            }
        }

        /// <summary>
        /// Every read goes through GetChild, so callers that loop over this property fetch the
        /// collection again each time.
        /// </summary>
        public IResultActivityCollection ResultActivities
        {
                    get
                    {
                        IComponent result = null;
                        Result bo = this.GetChild("Welririx.AssetManagement.AssetAnalysis.ResultActivityCollection", "ResultActivities",ref result);
                        Result bp = bo[0];
            
                        // When the first entry of the returned Result has code NewBO, the
                        // collection was just created, so it is bound to this node's key before
                        // anyone reads it.
                        if (bp.Code == ResultCode.NewBO) // succeeded!
                        {
                            ((IResultActivityCollectionBase)(result)).NodeKey = this.DecisionModelNodeKey;
                        }
                        return ((IResultActivityCollection)(result));
                    }
        }
        /// <summary>
        /// Write-only; nothing in this class reads it except the early exits in Add, Update and
        /// Delete.
        /// </summary>
        public bool IsVirtualNode
        {
            set { m_bIsVirtualNode = value; }
        }
        #endregion

        #region Specific methods

        /// <summary>
        /// Thin wrapper that runs the full Add override, including validation and the transaction.
        /// </summary>
        public Result AddNode()
        {
            Result oResult = Result.Success;
            oResult = Add();
            return oResult;
        }

        /// <summary>
        /// Thin wrapper over the Update override.
        /// </summary>
        public Result UpdateNode()
        {
            Result oResult = Result.Success;
            oResult = Update();
            return oResult;
        }

        /// <summary>
        /// Thin wrapper over the Delete override.
        /// </summary>
        public Result DeleteNode()
        {
            Result oResult = Result.Success;
            oResult = Delete();
            return oResult;
        }

        /// <summary>
        /// A null source returns Success and leaves this node unchanged.
        /// </summary>
        public Result CopyFromNode(IDecisionModelNode oSrcNode)
        {
            Result oResult = Result.Success;
            if (oSrcNode != null)
            {
                 // Copies plain attributes, including NodeID and ParentNode, so the copy holds the
                 // same tree position and ID as the source until they are changed.
                 this.NodeID = oSrcNode.NodeID;
                 this.DecisionModel = oSrcNode.DecisionModel;
                 this.NodeName = oSrcNode.NodeName;
                 this.Description = oSrcNode.Description;
                 this.NodeType = oSrcNode.NodeType;
                 this.ParentNode = oSrcNode.ParentNode;
                 this.DecisionFormula = oSrcNode.DecisionFormula;
                 this.OrderNumber = oSrcNode.OrderNumber;
            
                 this.NodeErrors = oSrcNode.NodeErrors;

                // Only result nodes carry activities, so only they get their activities cloned.
                if ((oSrcNode.NodeType) == DecisionNodeType.Result)
                {
                    foreach (IResultActivity oResultActivity in oSrcNode.ResultActivities)
                    {
                        // Each source activity gets a fresh ResultActivity component, so the copy
                        // does not share activity objects with the source.
                        IResultActivity newActivity = (IResultActivity)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.ResultActivity", base.UserInfo);
                        // The running oResult is combined with each copy's Result, so the
                        // IsSuccess test below sees every earlier step as well as this one.
                        oResult = oResult + newActivity.CopyFromResultActivity(oResultActivity);
                        if (oResult.IsSuccess)
                        {
                            // Points the new activity at this node, not at the source, before it
                            // joins this node's collection.
                            newActivity.NodeKey = this;
                            oResult = oResult + this.ResultActivities.Add(newActivity);
                            bool bResultActivityResult = oResult.IsSuccess;
                        }
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Save-time checks that return error Results; the message-only checks are in ValidateNode.
        /// </summary>
        public Result ValidateNode_OnSave()
        {
            Result oResult = Result.Success;

            // A node with no Parent skips both the link check and the duplicate ID check.
            if (this.Parent != null)
            {
                if (this.DecisionModel == null)
                    oResult = oResult + oResult.Add(new Result(21, ResultSeverity.Error, "This node is not linked to a Decision Model"));

                if (oResult.IsSuccess) // test if NodeID is already in use in this Decision Tree
                {
                    // The model is found two levels up, Parent.Parent, which means the node's
                    // parent is a collection owned by the model.
                    IDecisionModel oDecisionModel = (IDecisionModel)this.Parent.Parent;
                    if (oDecisionModel != null)
                    {
                        foreach (IDecisionModelNode node in oDecisionModel.DecisionModelNodes)
                        {
                            // Two nodes clash when they share a NodeID but have different keys;
                            // the key test keeps the node from matching itself, and the loop stops
                            // at the first clash so one error is reported.
                            if (node.NodeID == this.NodeID)
                            {
                                if (node.DecisionModelNodeKey != this.DecisionModelNodeKey)
                                {
                                    oResult = oResult + oResult.Add(new Result(21, ResultSeverity.Error, "This NodeID already exists in this Decision Model"));
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // A zero OrderNumber is replaced by 1 for every node type, so a saved node never keeps
            // order 0.
            if (this.OrderNumber == 0)
            {
                if (this.NodeType == DecisionNodeType.Result)
                    this.OrderNumber = 1;
                else
                {
                    this.OrderNumber = 1;
                }
            }
            return oResult;
        }


        /// <summary>
        /// Rebuilds NodeErrors from scratch on each call. Most problems become text in NodeErrors,
        /// not failed Results; only the Default and None node types, and failing activity
        /// validations, change the returned Result.
        /// </summary>
        public Result ValidateNode(IValidationOptions oOptions)
        {
            Result oResult = Result.Success;
            bool bFound = false;
            // The separator is added only when NodeErrors is already non-null, so the text never
            // starts with "\n".
            string sErrorSeparator = "\n";

            this.NodeErrors = null;

            // Nodes without a Parent are not checked and end with NodeErrors null.
            if (this.Parent != null)
            {
                IDecisionModel oDecisionModel = this.DecisionModel;
                if (oDecisionModel == null)
                {
                    if (this.NodeErrors != null)
                        this.NodeErrors = this.NodeErrors + sErrorSeparator;
                    this.NodeErrors = this.NodeErrors + "This node is not linked to a Decision Model.";
                }
                else
                {
                    switch (this.NodeType)
                    {
                        case DecisionNodeType.Result:

                            // Turning off TestResultNode skips every result-node check.
                            if (!(oOptions.TestResultNode))
                                break;

                            // A null collection and an empty one give the same message.
                            if (this.ResultActivities == null)
                            {
                                if (this.NodeErrors != null)
                                    this.NodeErrors = this.NodeErrors + sErrorSeparator;
                                this.NodeErrors = this.NodeErrors + "No Activities defined.";
                            }
                            else if (this.ResultActivities.Count == 0)
                            {
                                if (this.NodeErrors != null)
                                    this.NodeErrors = this.NodeErrors + sErrorSeparator;
                                this.NodeErrors = this.NodeErrors + "No Activities defined.";
                            }
                            else
                            {
                                foreach (IResultActivity oResultActivity in this.ResultActivities)
                                {
                                    oResult = oResult + oResultActivity.ValidateResultActivity(oOptions);
                                    // An activity's errors are added only while the combined
                                    // Result is still a success. Each block is a header with the
                                    // activity code, then " - " and that activity's own error text
                                    // on the next line.
                                    if ((oResult.IsSuccess) && (oResultActivity.ResultActivityErrors != null))
                                    {
                                        if (this.NodeErrors != null)
                                            this.NodeErrors = this.NodeErrors + sErrorSeparator;
                                        this.NodeErrors = this.NodeErrors + "Errors in Result Activity - " + oResultActivity.ActivityKey.ActivityCode + ":";
                                        this.NodeErrors = this.NodeErrors + sErrorSeparator + " - " + oResultActivity.ResultActivityErrors;
                                    }
                                }
                            }
                            break;

                        case DecisionNodeType.Decision:

                            // Both option flags must be set for this formula check to run.
                            if (oOptions.TestDecisionNode && oOptions.TestDecisionNodeFormula)
                            {
                                if (this.DecisionFormula == null)
                                {
                                    if (this.NodeErrors != null)
                                        this.NodeErrors = this.NodeErrors + sErrorSeparator;
                                    this.NodeErrors = this.NodeErrors + "No Decision Formula set";
                                }
                                else if (this.DecisionFormula.HandlerKey <= 1)
                                {
                                    if (this.NodeErrors != null)
                                        this.NodeErrors = this.NodeErrors + sErrorSeparator;
                                    this.NodeErrors = this.NodeErrors + "No Decision Formula set";
                                }
                             }

                            // A decision node passes when at least one node in the model has
                            // ParentNode equal to this NodeID; the search stops at the first
                            // match.
                            if (oOptions.TestMissingResults)
                            {
                                bFound = false;
                                foreach (IDecisionModelNode node in oDecisionModel.DecisionModelNodes)
                                {
                                    if (node.ParentNode == this.NodeID)
                                    {
                                        bFound = true;
                                        break;
                                    }
                                }
                                if (!(bFound))
                                {
                                    if (this.NodeErrors != null)
                                        this.NodeErrors = this.NodeErrors + sErrorSeparator;
                                    this.NodeErrors = this.NodeErrors + "Decision Node does not have a child Decision Node or Result Node";
                                }
                            }

                            // Runs whatever the options are. A null formula, or one with an empty
                            // or null display name and class name, adds the localized
                            // FormulaRequired text. For example, with both decision options on and
                            // no formula, NodeErrors becomes "No Decision Formula set\n" followed
                            // by that text.
                            if ((this.DecisionFormula == null) || ((String.IsNullOrEmpty(this.DecisionFormula.HandlerDisplayName)) && (String.IsNullOrEmpty(this.DecisionFormula.HandlerClassName))))
                            {
                                if (this.NodeErrors != null)
                                    this.NodeErrors = this.NodeErrors + sErrorSeparator;
                                this.NodeErrors = this.NodeErrors + ServerApplication.Strings.LoadLocalString("FormulaRequired", this);
                            }

                            break;

                        // Default and None add error Results rather than NodeErrors text, so
                        // callers that check only the returned Result see just these node types.
                        case DecisionNodeType.Default:

                            oResult = oResult + oResult.Add(new Result(21, ResultSeverity.Error, "Node Type 'Default' is not currently implemented"));
                            break;
 
                         case DecisionNodeType.None:
                        
                            oResult = oResult + oResult.Add(new Result(21, ResultSeverity.Error, "Node Type has not been set"));
                            break;
                    }
                }
            }
            return oResult;
        }



        /// <summary>
        /// bCorrectDecision starts false and becomes true only when the handler returns a boxed
        /// true, so a null return or any exception leaves the decision negative.
        /// </summary>
        public Result ProcessDecision(ref INeedsAnalysisSegment oAssetSegment, out bool bCorrectDecision)
        {
            Result bResult = Result.Success;
            bCorrectDecision = false;
                      
            object bResultObj = null;
 
            try
			{
                // The handler is chosen by the formula's HandlerKey and receives the segment as
                // its argument; its answer comes back through bResultObj.
                bResult = ServerApplication.InvokeSpecificEvent(this.DecisionFormula.HandlerKey, this.UserInfo, ref bResultObj, oAssetSegment);
                
                if (bResultObj != null)
                {
                    // The unboxing cast needs a boxed bool; any other type throws and is handled
                    // by the catch below.
                    bCorrectDecision = (bool)bResultObj;
                }
                else
                {
                    // A null answer copies the handler's Result description into the segment's
                    // error log, and that Result is returned.
                    oAssetSegment.ErrorLogMessage = bResult.Description;
                }
                   
			}
            catch (Exception exc)
			{
                // The segment is checked for null here because the exception may have come from a
                // null segment.
                if (oAssetSegment != null)
                {
                    oAssetSegment.ErrorLogMessage = exc.Message;
                }
                bResult = bResult + new Result(21, ResultSeverity.Exception, exc);
			}
						
			return bResult;
        }


        /// <summary>
        /// Prices every activity of this result node for one asset segment, picks the one with the
        /// highest benefit/cost ratio, and appends one NeedsAnalysisResult to the segment's
        /// Results. The three handlers per activity run in the order cost, benefit, target year.
        /// </summary>
        public Result ProcessResult(ref INeedsAnalysisSegment oAssetSegment)
        {
            Result bResult = Result.Success;

            try
            {
                object bCost = null;
                object bBenefit = null;
                object bTargetYear = null;

                // Starting pick whose ratio is set to Int32.MinValue below, so the first activity
                // compared always replaces it.
                INeedsAnalysisResultActivity oSelectedResultActivity = (INeedsAnalysisResultActivity)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultActivity", base.UserInfo);
                // Collects every evaluated activity so it can be marked and attached to the result
                // afterwards.
                INeedsAnalysisResultActivityCollection oResultActivityCollection = (INeedsAnalysisResultActivityCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultActivityCollection", base.UserInfo);

                INeedsAnalysisResult oResult = (INeedsAnalysisResult)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", base.UserInfo);
                INeedsAnalysisResultActivity oResultActivity = null;

                DateTime bDate = DateTime.Today;

                oSelectedResultActivity.CostBenefit = System.Int32.MinValue;  // make sure this guy gets beaten!

                foreach (IResultActivity oNodeResultActivity in this.ResultActivities)
                {
                    // A new record per node activity, so the collection never holds the node's own
                    // ResultActivity objects.
                    oResultActivity = (INeedsAnalysisResultActivity)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultActivity", base.UserInfo);
                    oResultActivity.Activity = oNodeResultActivity.ActivityKey;

                    bCost = null;
                    bResult = ServerApplication.InvokeSpecificEvent(oNodeResultActivity.CostFormula.HandlerKey, this.UserInfo, ref bCost, oAssetSegment, oNodeResultActivity.ActivityKey);
                    // A null from any formula handler ends the whole method with that handler's
                    // Result, and nothing is added to the segment's Results. Activities already
                    // evaluated are dropped.
                    if (bCost == null)
                    {
                        oAssetSegment.ErrorLogMessage = bResult.Description;
                        return (bResult);
                    }
                    else
                    {
                        // Unboxing needs a boxed double here and a boxed int for the target year;
                        // any other type throws and goes to the catch block.
                        oResultActivity.Cost = ((double)bCost);
                    }

                    bBenefit = null;
                    bResult = ServerApplication.InvokeSpecificEvent(oNodeResultActivity.BenefitFormula.HandlerKey, this.UserInfo, ref bBenefit, oAssetSegment, oNodeResultActivity.ActivityKey);
                    if (bBenefit == null)
                    {
                        oAssetSegment.ErrorLogMessage = bResult.Description;
                        return (bResult);
                    }
                    else
                    {
                        oResultActivity.Benefit = ((double)bBenefit);
                    }


                    bTargetYear = null;
                    bResult = ServerApplication.InvokeSpecificEvent(oNodeResultActivity.TargetYearFormula.HandlerKey, this.UserInfo, ref bTargetYear, oAssetSegment, oNodeResultActivity.ActivityKey);
                    if (bTargetYear == null)
                    {
                        oAssetSegment.ErrorLogMessage = bResult.Description;
                        return (bResult);
                    }
                    else
                    {
                        oResultActivity.TargetYear = ((int)bTargetYear);
                    }

                    // A zero cost or benefit gives ratio 0. Such an activity replaces the current
                    // pick only while that pick's ratio is negative, such as the starting
                    // Int32.MinValue, so any positive ratio found later wins over it.
                    if (((oResultActivity.Benefit == 0) || (oResultActivity.Cost == 0)))
                    {
                        oResultActivity.CostBenefit = 0;
                        if (0 > oSelectedResultActivity.CostBenefit)
                        {
                            oSelectedResultActivity = oResultActivity; //if cost or benefit is 0  save it, in case no other CostBenefit can be found
                        }
                    }
                    else
                    {
                        // For example, benefit 500 and cost 200 give 2.5, which beats a pick at
                        // 2.0. The strict greater-than keeps the earlier activity when two ratios
                        // are equal.
                        oResultActivity.CostBenefit = (oResultActivity.Benefit / oResultActivity.Cost);
                        if (oResultActivity.CostBenefit > oSelectedResultActivity.CostBenefit)
                            oSelectedResultActivity = oResultActivity;
                    }

                    // Records every activity, chosen or not, with Selected false and the next
                    // 1-based key.
                    ProcessResultActivity(ref oResultActivityCollection, oResultActivity);
                }

                if (oSelectedResultActivity.Activity.ActivityCode != "")
                {
                    // The pick fails when its target year is not after the segment's last result
                    // year, or is not before the current year plus the analysis Period. With
                    // current year Y and Period 10, a TargetYear of Y+10 fails, while Y+9 passes
                    // if it is later than the last result year.
                    if ((oAssetSegment.GetLastResultYear() >= oSelectedResultActivity.TargetYear) ||
                        ((oAssetSegment.NeedsAnalysis.Period + (bDate.Year)) <= oSelectedResultActivity.TargetYear))
                    {
                        oResult.Activity = oSelectedResultActivity.Activity;
                        oResult.Benefit = oSelectedResultActivity.Benefit;
                        oResult.Cost = oSelectedResultActivity.Cost;
                        oResult.CostBenefit = oSelectedResultActivity.CostBenefit;
                        // A failed result still carries the pick's figures, but no activity in the
                        // collection is flagged as Selected.
                        oResult.Failed = true;
                        oResult.Reason = "Target Year Outside of Analysis Period";
                        oResult.TargetYear = oSelectedResultActivity.TargetYear;
                        // Result keys run 1, 2, 3 in the order results are appended to the
                        // segment.
                        oResult.NeedsAnalysisResultKey = oAssetSegment.Results.Count + 1;

                        // The full list of evaluated activities is attached only when the analysis
                        // asks to log all activities.
                        if (oAssetSegment.NeedsAnalysis.LogAllActivities)
                            AttachActivities(ref oResult, oResultActivityCollection);
                        oAssetSegment.Results.Add(oResult);
                        return (bResult);
                    }
                    else
                    {
                        // Only on the success path is the chosen activity flagged in the
                        // collection before it may be attached.
                        SetSelectedActivity(ref oResultActivityCollection, oSelectedResultActivity);
                        oResult.Activity = oSelectedResultActivity.Activity;
                        oResult.Benefit = oSelectedResultActivity.Benefit;
                        oResult.Cost = oSelectedResultActivity.Cost;
                        oResult.CostBenefit = oSelectedResultActivity.CostBenefit;
                        oResult.Failed = false;
                        oResult.Reason = "";
                        oResult.TargetYear = oSelectedResultActivity.TargetYear;
                        oResult.NeedsAnalysisResultKey = oAssetSegment.Results.Count + 1;

                        if (oAssetSegment.NeedsAnalysis.LogAllActivities)
                            AttachActivities(ref oResult, oResultActivityCollection);
                        oAssetSegment.Results.Add(oResult);
                        // The Result returned on success is the one from the last handler call.
                        return (bResult);
                    }
                }
                else
                {
                    // With no activity code, the result is recorded as failed with all figures
                    // zeroed, and no activities are attached even when LogAllActivities is set.
                    oResult.Activity = null;
                    oResult.Benefit = 0;
                    oResult.Cost = 0;
                    oResult.CostBenefit = 0;
                    oResult.Failed = true;
                    oResult.Reason = "No Activity Specified";
                    oResult.TargetYear = 0;
                    oResult.NeedsAnalysisResultKey = oAssetSegment.Results.Count + 1;

                    oAssetSegment.Results.Add(oResult);
                    return (bResult);
                }
            }
            catch (Exception exc)
            {
                // The segment is checked for null here because the exception may have come from a
                // null segment.
                if (oAssetSegment != null)
                {
                    oAssetSegment.ErrorLogMessage = exc.Message;
                }
                bResult = bResult + new Result(21, ResultSeverity.Exception, exc);
            }
            return (bResult);
        }

        /// <summary>
        /// Appends one evaluated activity with Selected false and key Count + 1, so keys in a fresh
        /// collection go 1, 2, 3. Always returns Success.
        /// </summary>
        private Result ProcessResultActivity(ref INeedsAnalysisResultActivityCollection oActivityCollection, INeedsAnalysisResultActivity oActivity)
        {
            Result bResult = Result.Success;
            oActivity.Selected = false;
            oActivity.NeedsAnalysisResultActivityKey = oActivityCollection.Count + 1;
            oActivityCollection.Add(oActivity);

            return (bResult);
        }

        /// <summary>
        /// Flags the first entry whose Activity is the same object as the pick's. For
        /// interface-typed values, == compares references, and the loop stops after that first
        /// match.
        /// </summary>
        private Result SetSelectedActivity(ref INeedsAnalysisResultActivityCollection oActivityCollection, INeedsAnalysisResultActivity oBestActivity)
        {
            Result bResult = Result.Success;

            foreach (INeedsAnalysisResultActivity oActivity in oActivityCollection)
            {
                if (oActivity.Activity == oBestActivity.Activity)
                {
                    oActivity.Selected = true;
                    break;
                }	
            }
            return (bResult);
        }

        /// <summary>
        /// Adds every collected activity, selected or not, to the result's own ResultActivities in
        /// collection order.
        /// </summary>
        private Result AttachActivities(ref INeedsAnalysisResult oNAResult, INeedsAnalysisResultActivityCollection oActivityCollection)
        {
            Result bResult = Result.Success;
            foreach (INeedsAnalysisResultActivity oActivity in oActivityCollection)
            {
                oNAResult.ResultActivities.Add(oActivity);
            }
            return (bResult);
        }

        # endregion

        #region Generic overrides

        /// <summary>
        /// Add Decision Model Node to the Decision Model
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            // Virtual nodes return at once, and a failed ValidateNode_OnSave returns its Result
            // without opening a transaction.
            Result oResult = Result.Success;
            bool bUpdateResults = true;
            if (m_bIsVirtualNode)
                return oResult;

            oResult = ValidateNode_OnSave();
            if (!(oResult.IsSuccess))
                bUpdateResults = false;

            if (bUpdateResults)
            {
                // The same transaction name is passed to begin, commit and rollback, so they all
                // refer to one transaction.
                oResult = BeginTransaction("A_1141_8973");
                if (oResult.IsSuccess)
                {
                    try
                    {
                        // The collection is read before AddInternal runs, so the loop below works
                        // on the activities as they were before the node row was added.
                        IResultActivityCollection oActivityCollection = this.ResultActivities;

                        // This assignment replaces the Result from BeginTransaction; the loop
                        // below then combines each activity's Result into it.
                        oResult = AddInternal();

                        // Save result activities first!
                        foreach (IResultActivity activity in oActivityCollection)
                        {
                            oResult = oResult + ((IResultActivityCollection)(this.ResultActivities)).Add(activity);
                        }

                        // Any failure in AddInternal or in adding to the collection rolls
                        // everything back, and no activity gets its own Add.
                        if (oResult.IsSuccess)
                        {
                            oResult = CommitTransaction("A_1141_8973");

                            // Runs after the commit, so failures here do not undo the saved node.
                            // Only result nodes get each activity added through its own component
                            // Add.
                            if (oResult.IsSuccess) // save remaining attribute data
                            {
                                if (this.NodeType == DecisionNodeType.Result)
                                {
                                    foreach (IResultActivity activity in this.ResultActivities)
                                    {
                                        oResult = oResult + ((IComponent)activity).Add();
                                    }
                                }
                            }
                        }
                        else
                        {
                            oResult = oResult + RollBackTransaction("A_1141_8973");
                        }
                    }
                    catch (Exception exc)
                    {
                        // A thrown exception rolls the transaction back and adds an exception
                        // Result on top of any earlier failures.
                        oResult = oResult + RollBackTransaction("A_1141_8973");
                        oResult = oResult + new Result(2031, ResultSeverity.Exception, exc);
                    }
                }
            }
            return oResult;
        }

        public override Result Update()
        {
            Result oResult = Result.Success;

            if (m_bIsVirtualNode)
                return oResult;

            // Nothing is saved when validation fails.
            oResult = ValidateNode_OnSave();
            if (oResult.IsSuccess)
            {
                if (this.NodeType == DecisionNodeType.Result)
                {
                    // Dirty activities of a result node are saved first and outside the
                    // transaction, so their changes stay even if the node update later rolls back.
                    foreach (IResultActivity activity in this.ResultActivities)
                    {
                        if (activity.IsDirty())
                            oResult = oResult + activity.Update();
                    }
                }
                // A failed activity update stops the transaction from being opened at all.
                if (oResult.IsSuccess)
                    oResult = BeginTransaction("U_1141_8973");
                if (oResult.IsSuccess)
                {
                    try
                    {
                        // The node's own row is written inside the transaction and is committed
                        // only if that write succeeds.
                        oResult = UpdateInternal();
                        if (oResult.IsSuccess)
                        {
                            oResult = CommitTransaction("U_1141_8973");
                        }
                        else
                        {
                            oResult = oResult + RollBackTransaction("U_1141_8973");
                        }
                    }
                    catch (Exception exc)
                    {
                        oResult = oResult + RollBackTransaction("U_1141_8973");
                        oResult = oResult + new Result(2032, ResultSeverity.Exception, exc);
                    }
                }
            }
            return oResult;
        }
      
        public override Result Delete()
        {
            Result oResult = Result.Success;

            if (m_bIsVirtualNode)
                return oResult;

            // Activities are deleted inside the same transaction as the node, so a failure rolls
            // back both.
            oResult = BeginTransaction("D_1141_8973");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Setting this flag before the deletes leaves it on for the base class's
                    // collection handling during DeleteInternal.
                    base.ProcessCollectionsRecursively = true;
                    foreach (IResultActivity activity in this.ResultActivities)
                    {
                        oResult = oResult + activity.Delete();
                    }
                    // The node row is deleted only if every activity delete succeeded.
                    if (oResult.IsSuccess)
                        oResult = DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1141_8973");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("D_1141_8973");
                    }
                }
                catch (Exception exc)
                {
                    oResult = oResult + RollBackTransaction("D_1141_8973");
                    oResult = oResult + new Result(2033, ResultSeverity.Exception, exc);
                }
            }
            return oResult;
        }
        #endregion
    }
}
