/*
 * Stores a decision model as a flat collection of nodes. Each node points to its parent by NodeID
 * and is ordered among its siblings by OrderNumber. ProcessAssetSegment runs the model against an
 * asset segment: it loads the children of node 1 from the database, and ProcessNodes walks them
 * depth-first, going down to a node's children when its decision is true and moving to the next
 * sibling when it is false. The steps taken are collected into a path that AttachPath adds to the
 * segment's last result. LoadVirtualNodeTree builds an in-memory copy of the tree, which
 * GetNextYesNode reads while NodeTree is set. ValidateModel checks and repairs sibling OrderNumber
 * sequences. Node deletion, cloning and the Add, Update and Delete overrides wrap their writes in
 * a named transaction that is committed on success and rolled back on failure or exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// Decision model entity whose node rows live in the inherited DecisionModelNodes collection. A
    /// node's children are the entries whose ParentNode equals its NodeID. Sibling order comes from
    /// OrderNumber, which the ordering methods below renumber toward 1, 2, 3 and so on.
    /// </summary>
    [Serializable()]
    public class DecisionModel : DecisionModelBase, IDecisionModel
    {
        private const int m_iMinNodeOrderNumber = 1;
        /// <summary>
        /// Cleared to null at the start of each ValidateModel call.
        /// </summary>
        private string m_sModelErrors;
        /// <summary>
        /// Root of the in-memory tree built by LoadVirtualNodeTree. While it is non-null,
        /// GetNextYesNode takes children from the tree, and GetNextNoNode checks the current node's
        /// Nodes before scanning DecisionModelNodes.
        /// </summary>
        private IDecisionModelNode m_oNodeTree;
        /// <summary>
        /// Backing field for ValidationOptions; it may be null until the getter runs.
        /// </summary>
        private IValidationOptions m_oValidationOptions;
        #region Properties
        /// <summary>
        /// The virtual node tree of the Decision Model.
        /// </summary>
        public IDecisionModelNode NodeTree
        {
            get { return m_oNodeTree; }
            set { m_oNodeTree = value; }
        }

        public string ModelErrors
        {
            get { return m_sModelErrors; }
            set { m_sModelErrors = value; }
        }
        public IValidationOptions ValidationOptions
        {
            get
            {
                // Creates default options on demand, so readers of ValidationOptions always get an
                // object, even after the setter was given null.
                if (m_oValidationOptions == null) m_oValidationOptions = new ValidationOptions();
                return m_oValidationOptions;
            }
            set
            {
                m_oValidationOptions = value;
            }
        }
        #endregion
        #region Constructors
        public DecisionModel()
        {
        }
        /// <summary>
        /// Deserialization constructor used by the serialization runtime; all state restoration is
        /// left to the base class.
        /// </summary>
        public DecisionModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Forwards to Add, so the node validation and the transaction in Add apply here too. The
        /// initial Success is always replaced by Add's result.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddDecisionModel()
        {
            Result oResult = Result.Success;

            oResult = this.Add();

            return oResult;
        }
        /// <summary>
        /// Forwards to Update and returns its result unchanged.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateDecisionModel()
        {
            Result oResult = Result.Success;

            oResult = this.Update();

            return oResult;
        }
        /// <summary>
        /// Forwards to Delete, which turns on recursive collection processing before deleting.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteDecisionModel()
        {
            Result oResult = Result.Success;

            oResult = this.Delete();

            return oResult;
        }

        /// <summary>
        /// Delete a Decision Model Node in a transaction
        /// </summary>
        /// <param name="oNode">The node to delete</param>
        /// <returns>A result indicating the Success or otherwise of the operation</returns>
        public Result DeleteNode(IDecisionModelNode oNode)
        {
            Result oResult = Result.Success;
            // Collects every descendant deleted from the store, so that they can be taken out of
            // DecisionModelNodes only after the scan over that collection has finished.
            IDecisionModelNodeCollection oDeleteNodeCollection = (IDecisionModelNodeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.DecisionModelNodeCollection", UserInfo);

            //Start the transaction
            oResult = this.BeginTransaction("DeleteDecisionModelNodes");
            // Nothing is deleted when the transaction cannot be started; the BeginTransaction
            // result is returned as it is.
            if (oResult.IsSuccess)
            {
                try
                {
                    // Only direct children of oNode are matched here. DeleteChildNodes recurses
                    // below each one, deleting grandchildren before their parent, and the first
                    // failure stops the scan.
                    foreach (IDecisionModelNode oDMN in this.DecisionModelNodes)
                    {
                        if (oDMN.ParentNode == oNode.NodeID)
                        {
                            oResult += this.DeleteChildNodes(oDeleteNodeCollection, oDMN);
                            if (!oResult.IsSuccess) break;
                        }
                    }
                    #region Remove the deleted nodes from the Node Collection
                    // Descendants leave the in-memory collection before oNode itself is deleted in
                    // the store. Each Remove result is folded into oResult, so a failed removal
                    // prevents the commit.
                    foreach (IDecisionModelNode oDeleteNode in oDeleteNodeCollection)
                    {
                        oResult += this.DecisionModelNodes.Remove(oDeleteNode);
                        if (!oResult.IsSuccess) break;
                    }
                    #endregion
                    // oNode is deleted after all its descendants. For a chain 1 → 2 → 3 with oNode
                    // = 1, the store deletes run 3, then 2, then 1.
                    oResult += oNode.Delete();
                    if (oResult.IsSuccess)
                    {
                        // oNode leaves DecisionModelNodes only after the commit has been
                        // requested, so a rolled-back delete leaves it in the collection.
                        oResult += this.CommitTransaction("DeleteDecisionModelNodes");
                        oResult += this.DecisionModelNodes.Remove(oNode);
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("DeleteDecisionModelNodes");
                    }
                }
                catch (Exception e)
                {
                    // Any exception rolls the transaction back and adds a severe result with code
                    // 2033 carrying the exception.
                    oResult += this.RollBackTransaction("DeleteDecisionModelNodes");
                    oResult += new Result(2033, ResultSeverity.Severe, e);
                }
            }

            return oResult;
        }

        public Result DeleteAllNodes()
        {
            Result oResult = Result.Success;

            oResult = this.BeginTransaction("DeleteDecisionModelAllNodes");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Each node is deleted in the store in collection order, with no
                    // parent-before-child ordering. The first failure stops the loop and leads to
                    // rollback.
                    foreach (IDecisionModelNode oNode in DecisionModelNodes)
                    {
                        oResult += oNode.Delete();
                        if (!oResult.IsSuccess) break;
                    }
                    if (oResult.IsSuccess)
                    {
                        oResult += this.CommitTransaction("DeleteDecisionModelAllNodes");
                        // The in-memory collection is emptied only after the commit; on rollback
                        // or exception the nodes remain in DecisionModelNodes.
                        oResult += this.DecisionModelNodes.Clear();
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("DeleteDecisionModelAllNodes");
                    }
                }
                catch (Exception e)
                {
                    oResult += this.RollBackTransaction("DeleteDecisionModelAllNodes");
                    oResult += new Result(2033, ResultSeverity.Severe, e);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Apply the Decision Model to the Asset Data to recommend an Activity
        /// </summary>
        /// <param name="oAssetSegment">The Asset Data segment</param>
        /// <returns>A result indicating the Success or otherwise of the operation</returns>
        public Result ProcessAssetSegment(ref INeedsAnalysisSegment oAssetSegment)
        {
            Result oResult = Result.Success;
            IDecisionModelNodeCollection oNodeCollection = null;
            // A fresh path collection is made for each call, so each segment's path starts at step
            // 1.
            INeedsAnalysisResultPathCollection oPathCollection = (INeedsAnalysisResultPathCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultPathCollection", UserInfo);

            // Node id 1 is the same id LoadVirtualNodeTree gives its root, so this loads the
            // top-level nodes of this model from the database, ordered by OrderNumber.
            oResult = this.LoadChildNodes(1, ref oNodeCollection);
            if (oResult.IsSuccess == false)
            {
                // ErrorLogMessage is written only while it is an empty string, so an earlier
                // message on the segment is never overwritten.
                if (oAssetSegment.ErrorLogMessage == "")
                {
                    oAssetSegment.ErrorLogMessage = oResult.Description;
                }
                return oResult;
            }
            // ProcessNodes appends to oAssetSegment.Results and fills oPathCollection as it walks.
            oResult += this.ProcessNodes(oNodeCollection, ref oAssetSegment, ref oPathCollection);
            if (oResult.IsSuccess)
            {
                // The path is attached only after a successful walk; on failure the collected
                // steps are dropped.
                oResult += this.AttachPath(ref oAssetSegment, ref oPathCollection);
            }
            else
            {
                if (oAssetSegment.ErrorLogMessage == "")
                {
                    oAssetSegment.ErrorLogMessage = oResult.Description;
                }
            }
            return oResult;
        }
        /// <summary>
        /// Test for orphaned nodes and other errors
        /// </summary>
        public Result ValidateModel()
        {
            Welririx.Core.Result oResult = Result.Success;
            // Errors from a previous call are discarded.
            this.ModelErrors = null;
            if (this.ValidationOptions == null) this.ValidationOptions = new ValidationOptions();

            if (this.ValidationOptions != null)
            {
                // Sibling ordering is checked and repaired only when TestMissingResults is off.
                if (!this.ValidationOptions.TestMissingResults)
                {
                    #region Check Ordering of nodes within branches

                    // Every node triggers a check of its parent's child sequence, so a parent with
                    // n children is checked n times. A parent that is still invalid after one
                    // repair is repaired again when its next child is visited. Each repair saves
                    // changed nodes through NodeOrderNumberUpdate.
                    foreach (IDecisionModelNode oDecisionModelNode in DecisionModelNodes)
                    {
                        if (NodeOrderNumberValidate(oDecisionModelNode.ParentNode) != 0)
                        {
                            oResult += NodeOrderNumberRepair(oDecisionModelNode.ParentNode);
                        }
                    }
                    #endregion
                }
                foreach (IDecisionModelNode oDecisionModelNode in DecisionModelNodes)
                {
                    // Per-node checks run for every node regardless of type, and their results
                    // accumulate into the returned Result.
                    oResult += oDecisionModelNode.ValidateNode(this.ValidationOptions);

                    #region  Test that each decision node has a child node.

                    if (oDecisionModelNode.NodeType == DecisionNodeType.Decision)
                    {
                        if (this.ValidationOptions.TestMissingResults)
                        {
                            bool bFoundParent = false;
                            foreach (IDecisionModelNode oParent in DecisionModelNodes)
                            {
                                if (oParent.ParentNode == oDecisionModelNode.NodeID)
                                {
                                    bFoundParent = true;
                                    break;
                                }
                            }
                        }
                        continue;
                    }
                    #endregion
                    if (oDecisionModelNode.NodeType == DecisionNodeType.Result)
                        continue;
                }
            }
            return oResult;
        }

        private Result ValidateVirtualNode(IDecisionModelNode oCurrentNode)
        {
            Welririx.Core.Result oResult = Result.Success;
            return oResult;
        }
        public Result LoadVirtualNodeTree()
        {
            Result oResult = Result.Success;

            // Any previous tree is dropped and the tree is rebuilt from DecisionModelNodes.
            if (NodeTree != null)
            {
                NodeTree = null;
            }
            // The root does not come from DecisionModelNodes. Its NodeID 1 matches the ParentNode
            // that top-level nodes carry, so LoadVirtualNode attaches them under it.
            IDecisionModelNode oParentNode = new DecisionModelNode();
            oParentNode.NodeID = 1;
            oParentNode.DecisionModel = this;
            oParentNode.NodeName = "Root";
            oParentNode.IsVirtualNode = true;
            NodeTree = oParentNode;
            oResult += LoadVirtualNode(oParentNode);

            return oResult;
        }
        private Result LoadVirtualNode(IDecisionModelNode oParentNode)
        {
            Result oResult = Result.Success;
            // Gathers the direct children of oParentNode by matching ParentNode to its NodeID.
            IDecisionModelNodeCollection oTempCollection = new DecisionModelNodeCollection();
            foreach (IDecisionModelNode oDMN in DecisionModelNodes)
            {
                if (oDMN.ParentNode == oParentNode.NodeID)
                {
                    // its a child add it to the collection
                    oTempCollection.Add(oDMN);
                }
            }

            // Children are added in ascending OrderNumber by repeated selection: each pass takes
            // the smallest OrderNumber above the last one taken. For children ordered 3, 1, 2 the
            // passes take 1, then 2, then 3. Because the search starts at -1, a child with a
            // negative OrderNumber is never taken.
            int iAfterOrderNumber = -1;
            for (int iIdx = 0; iIdx < oTempCollection.Count; iIdx++)
            {
                IDecisionModelNode oFoundChild = null;
                foreach (IDecisionModelNode oChild in oTempCollection)
                {
                    if (oChild.OrderNumber > iAfterOrderNumber)
                    {
                        if (oFoundChild == null)
                            oFoundChild = oChild;
                        else if (oChild.OrderNumber < oFoundChild.OrderNumber)
                            oFoundChild = oChild;
                    }
                }
                // A pass finds nothing once every distinct number has been taken. With children 1,
                // 1, 2 the third pass finds nothing, and only the first child met with each number
                // is copied.
                if (oFoundChild != null)
                {
                    // The tree holds copies flagged as virtual, not the collection's own nodes.
                    // The recursion looks up each copy's children by the copy's NodeID.
                    IDecisionModelNode oNewNode = new DecisionModelNode();
                    oNewNode.CopyFromNode(oFoundChild);
                    oNewNode.IsVirtualNode = true;
                    oParentNode.Nodes.Add(oNewNode);
                    oResult += LoadVirtualNode(oNewNode);
                    iAfterOrderNumber = oFoundChild.OrderNumber;
                }
            }
            return oResult;
        }
        public Result GetNextNode(IDecisionModelNode oCurrentNode, bool bDecisionNodeResult, out IDecisionModelNode oNextNode)
        {
            Result oResult = Result.Success;
            oNextNode = null;
            // A result node has no successor, so asking for one yields a Terminate result with
            // code 21 and a null node.
            if (oCurrentNode.NodeType == DecisionNodeType.Result)
            {
                oResult += oResult.Add(new Result(21, ResultSeverity.Terminate, "Searching for next node after result node when there are none"));
                return oResult;
            }
            // A true decision descends to the children; a false one moves on to the next sibling.
            if (bDecisionNodeResult == true)
            {
                oResult += GetNextYesNode(oCurrentNode, out oNextNode);
            }
            else
            {
                oResult += GetNextNoNode(oCurrentNode, out oNextNode);
            }
            return oResult;
        }
        public Result GetNextYesNode(IDecisionModelNode oCurrentNode, out IDecisionModelNode oNextNode)
        {
            Result oResult = Result.Success;
            oNextNode = null;

            // With a tree loaded, the children come from the virtual node's Nodes; otherwise they
            // are found in DecisionModelNodes by ParentNode.
            if (NodeTree != null)
            { // There is a Node tree
                // A node with no Nodes collection has no successor, and oNextNode stays null.
                if (oCurrentNode.Nodes == null)
                {
                    oNextNode = null;
                }
                else
                {
                    IDecisionModelNode oBranchNode = null;
                    // The scan stops at the first result child and keeps the lowest-ordered
                    // decision child met so far. That decision is returned if there is one;
                    // otherwise the result child, if one was reached. For decision children
                    // ordered 2 and 1, the one ordered 1 is returned.
                    foreach (IDecisionModelNode oDmn in oCurrentNode.Nodes)
                    {
                        if (oDmn.NodeType == DecisionNodeType.Result)
                        {
                            oNextNode = oDmn;
                            break;
                        }
                        if (oDmn.NodeType == DecisionNodeType.Decision)
                        {
                            if (oBranchNode == null)
                            {
                                oBranchNode = oDmn;
                            }
                            else
                            {
                                if (oDmn.OrderNumber < oBranchNode.OrderNumber)
                                {
                                    oBranchNode = oDmn;
                                }
                            }
                        }
                    }
                    if (oBranchNode != null)
                    {
                        oNextNode = oBranchNode;
                    }
                }
            }
            else
            {// No Node Tree Must use the parents
                IDecisionModelNode oBranchNode = null;
                // Flat lookup that applies the same selection to DecisionModelNodes entries whose
                // ParentNode is the current NodeID.
                foreach (IDecisionModelNode oDmn in DecisionModelNodes)
                {
                    if (oDmn.ParentNode == oCurrentNode.NodeID)
                    {
                        if (oDmn.NodeType == DecisionNodeType.Result)
                        {
                            oNextNode = oDmn;
                            break;
                        }
                        if (oDmn.NodeType == DecisionNodeType.Decision)
                        {
                            if (oBranchNode == null)
                            {
                                oBranchNode = oDmn;
                            }
                            else
                            {
                                if (oDmn.OrderNumber < oBranchNode.OrderNumber)
                                {
                                    oBranchNode = oDmn;
                                }
                            }
                        }
                    }
                }
                if (oBranchNode != null)
                {
                    oNextNode = oBranchNode;
                }
            }
            return oResult;
        }
        public Result GetNextNoNode(IDecisionModelNode oCurrentNode, out IDecisionModelNode oNextNode)
        {
            Result oResult = Result.Success;
            oNextNode = null;
            // With a tree loaded, only the null check on oCurrentNode.Nodes uses it; the sibling
            // search still scans DecisionModelNodes, the same as the flat branch.
            if (NodeTree != null)
            {
                if (oCurrentNode.Nodes == null)
                {
                    oNextNode = null;
                }
                else
                {
                    IDecisionModelNode oBranchNode = null;
                    // Siblings share the current node's ParentNode. The next decision sibling is
                    // the one with the smallest OrderNumber above the current one: with siblings
                    // ordered 1, 2, 4 and the current node at 2, it returns 4. The current node
                    // never qualifies, because its number is not above itself.
                    foreach (IDecisionModelNode oDmn in DecisionModelNodes)
                    {
                        if ((oDmn.ParentNode == oCurrentNode.ParentNode))
                        {
                            // A result sibling stops the scan and adds a Terminate result with
                            // code 21. Any decision sibling found before that point is still
                            // returned.
                            if (oDmn.NodeType == DecisionNodeType.Result)
                            {
                                oResult += oResult.Add(new Result(21, ResultSeverity.Terminate, "Result Node found with same parent as Decision Node"));
                                break;
                            }
                            if ((oDmn.NodeType == DecisionNodeType.Decision) && (oDmn.OrderNumber > oCurrentNode.OrderNumber))
                            {
                                if (oBranchNode == null)
                                {
                                    oBranchNode = oDmn;
                                }
                                else
                                {
                                    if (oDmn.OrderNumber < oBranchNode.OrderNumber)
                                    {
                                        oBranchNode = oDmn;
                                    }
                                }
                            }
                        }
                    }
                    if (oBranchNode != null)
                    {
                        oNextNode = oBranchNode;
                    }
                }
            }
            else
            { // No Node Tree
                // Same sibling search as above, used when no tree is loaded.
                IDecisionModelNode oBranchNode = null;
                foreach (IDecisionModelNode oDmn in DecisionModelNodes)
                {
                    if ((oDmn.ParentNode == oCurrentNode.ParentNode))
                    {
                        if (oDmn.NodeType == DecisionNodeType.Result)
                        {
                            oResult += oResult.Add(new Result(21, ResultSeverity.Terminate, "Result Node found with same parent as Decision Node"));
                            break;
                        }
                        if ((oDmn.NodeType == DecisionNodeType.Decision) && (oDmn.OrderNumber > oCurrentNode.OrderNumber))
                        {
                            if (oBranchNode == null)
                            {
                                oBranchNode = oDmn;
                            }
                            else
                            {
                                if (oDmn.OrderNumber < oBranchNode.OrderNumber)
                                {
                                    oBranchNode = oDmn;
                                }
                            }
                        }
                    }
                }
                if (oBranchNode != null)
                {
                    oNextNode = oBranchNode;
                }
            }
            return oResult;
        }
        /// <summary>
        /// Re-Index the OrderNumber values for nodes after adding a new node or changing or Inserting a OrderNumber value
        /// </summary>
        /// <param name="iParentNodeId">ParentNodeId of the child nodes to validate</param>
        /// <param name="iInsertIndex">OrderNumber being inserted.</param>
        /// <returns></returns>
        public Result NodeOrderNumberInsert(int iParentNodeId, int iInsertIndex)
        {
            Result oResult = Result.Success;

            // Opens a slot by shifting every sibling at or above iInsertIndex up by one, in memory
            // only. Siblings 1, 2, 3 with iInsertIndex 2 become 1, 3, 4, leaving 2 free. Nothing
            // is written here; NodeOrderNumberUpdate saves siblings that report themselves dirty.
            foreach (IDecisionModelNode oDecisionModelNode in this.DecisionModelNodes)
            {
                if ((oDecisionModelNode.ParentNode == iParentNodeId))
                {
                    if (oDecisionModelNode.OrderNumber >= iInsertIndex)
                        oDecisionModelNode.OrderNumber += 1;
                }
            }
            return oResult;
        }
        /// <summary>
        /// Repair the OrderNumber values for nodes which do not start at 1 or have gaps
        /// </summary>
        /// <param name="iParentNodeId">ParentNodeId of the child nodes to validate</param>
        /// <returns></returns>
        public Result NodeOrderNumberReorder(int iParentNodeId)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // iMinOrderNumber only tracks numbers below 1; 999999 means none was found and no
            // shift happens.
            int iMinOrderNumber = 999999;
            int iNextOrderNumber = 0;
            int iOrderCount = 0;
            IDecisionModelNode oFindMin = null;
            foreach (IDecisionModelNode oDecisionModelNode in DecisionModelNodes)
            {
                if (oDecisionModelNode.ParentNode == iParentNodeId)
                {
                    iOrderCount++;
                    if ((oDecisionModelNode.OrderNumber < 1) &&
                        (oDecisionModelNode.OrderNumber < iMinOrderNumber))
                    {
                        iMinOrderNumber = oDecisionModelNode.OrderNumber;
                    }
                }
            }
            if (iMinOrderNumber < 1)
            {
                // Shifts all siblings by the same amount so the lowest becomes 1: orders -1, 0, 3
                // shift by 2 to 1, 2, 5.
                int iStart = 1 - iMinOrderNumber;//This is the gap between min and 1
                foreach (IDecisionModelNode oDecisionModelNode in DecisionModelNodes)
                {
                    if (oDecisionModelNode.ParentNode == iParentNodeId)
                    {
                        oDecisionModelNode.OrderNumber += iStart; // this moves the node so the lowest indexed node starts with 1
                    }
                }
            }
            iNextOrderNumber = 0;
            // Compacts the sequence: each pass takes the sibling with the smallest number above
            // the last one assigned and gives it the next number, so 1, 2, 5 becomes 1, 2, 3.
            // Siblings that share a number are not separated: 1, 1, 2 stays as it is.
            for (int iCount = 1; iCount < (iOrderCount + 1); iCount++)
            {
                oFindMin = null;
                foreach (IDecisionModelNode oDecisionModelNode in DecisionModelNodes)
                {
                    if ((oDecisionModelNode.ParentNode == iParentNodeId) &&
                        (oDecisionModelNode.OrderNumber > iNextOrderNumber))
                    {
                        if (oFindMin == null)
                        {
                            oFindMin = oDecisionModelNode;
                        }
                        else
                        {
                            if (oDecisionModelNode.OrderNumber < oFindMin.OrderNumber)
                                oFindMin = oDecisionModelNode;
                        }
                    }
                    // The inner scan stops early once it meets the exact next number, since no
                    // larger-than-last number can be smaller.
                    if ((oFindMin != null) && (oFindMin.OrderNumber == (iNextOrderNumber + 1)))
                    {
                        break;
                    }
                }
                // Changes stay in memory; nothing here saves them.
                if (oFindMin != null)
                {
                    iNextOrderNumber++;
                    oFindMin.OrderNumber = iNextOrderNumber;
                }
            }
            return oResult;
        }
        /// <summary>
        /// Update the database OrderNumber values for which changed
        /// </summary>
        /// <param name="iParentNodeId">ParentNodeId of the child nodes to validate</param>
        /// <returns></returns>
        public Result NodeOrderNumberUpdate(int iParentNodeId)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            // Writes back only siblings of iParentNodeId that report a pending change through
            // IStateManager.IsDirty. All UpdateNode results are accumulated, and a failure does
            // not stop the loop.
            foreach (IDecisionModelNode oDecisionModelNode in DecisionModelNodes)
            {
                if ((oDecisionModelNode.ParentNode == iParentNodeId) &&
                    ((IStateManager)oDecisionModelNode).IsDirty())
                    oResult += oDecisionModelNode.UpdateNode();
            }
            return oResult;
        }
        /// <summary>
        /// Clone a Decision Model
        /// </summary>
        /// <param name="newModelName">The name of the new Decision Model</param>
        /// <param name="newDescription">The description of the new Decision Model</param>
        /// <returns>A result indicating the Success or otherwise of the operation</returns>
        public Result CloneDecisionModel(string newModelName, string newDescription)
        {
            Result oResult = Result.Success;
            // copy it for the changes
            IDecisionModel oNewDecisionModel = ServerApplication.NewComponent<IDecisionModel>();
            oResult = oNewDecisionModel.CopyFrom(this, false);
            if (oResult.IsSuccess)
            {
                // A separate model loaded by the new name tests uniqueness. The clone goes ahead
                // only when the load succeeds and finds no data; any other outcome adds code
                // 8971002.
                var check = ServerApplication.NewComponent<IDecisionModel>();
                check.Name = newModelName;
                oResult += check.Load();
                if (oResult.IsSuccess && oResult.IsNoDataFound)
                {
                    // start a transaction
                    oResult = this.BeginTransaction("DuplicateDecisionModel");
                    if (oResult.IsSuccess)
                    {
                        try
                        {
                            // set the new name and save it
                            oNewDecisionModel.Name = newModelName;
                            oNewDecisionModel.Description = newDescription;
                            // Add on the new model is called inside this model's transaction,
                            // before any node is copied.
                            oResult = oNewDecisionModel.Add();
                            if (oResult.IsSuccess)
                            {
                                // now do the nodes
                                foreach (IDecisionModelNode oDecisionModelNode in this.DecisionModelNodes)
                                {
                                    // Each source node is copied, pointed at the new model, saved,
                                    // and then its result activities are copied onto the saved
                                    // node. The first failure stops the loop and leads to
                                    // rollback.
                                    IDecisionModelNode newNode = ServerApplication.NewComponent<IDecisionModelNode>();
                                    oResult = newNode.CopyFrom(oDecisionModelNode, false);
                                    if (oResult.IsSuccess)
                                    {
                                        // The key is written through the copied node's
                                        // DecisionModel reference, so the saved node carries the
                                        // new model's key.
                                        newNode.DecisionModel.DecisionModelKey = oNewDecisionModel.DecisionModelKey;
                                        oResult = newNode.Add();
                                        if (oResult.IsSuccess)
                                        {
                                            oResult = this.CloneResultActivities(oDecisionModelNode, newNode);
                                        }
                                    }
                                    if (oResult.HasFailed) break;
                                }
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = this.CommitTransaction("DuplicateDecisionModel");
                            }
                            else
                            {
                                oResult += this.RollBackTransaction("DuplicateDecisionModel");
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception adds code 2031 with the exception, then rolls back.
                            oResult += new Result(2031, ResultSeverity.Severe, "Exception while cloning a decision model", ex);
                            oResult += this.RollBackTransaction("DuplicateDecisionModel");
                        }
                    }
                }
                else
                {
                    oResult += new Result(8971002, ResultSeverity.Severe, "Name must be unique");
                }
            }
            return oResult;

        }

        private Result CloneResultActivities(IDecisionModelNode node, IDecisionModelNode copiedNode)
        {
            var result = Result.Success;
            // Copies each result activity of node, points its NodeKey at copiedNode's key and
            // saves it. The method returns the last result, or Success when there are no
            // activities; the first failed copy or save stops the loop.
            foreach (var childNode in node.ResultActivities)
            {
                var copyMe = ServerApplication.NewComponent<IResultActivity>();
                result = copyMe.CopyFrom(childNode, false);
                // Called after copiedNode.Add, so copiedNode's DecisionModelNodeKey is the one the
                // copies reference.
                copyMe.NodeKey.DecisionModelNodeKey = copiedNode.DecisionModelNodeKey;
                if (result.IsSuccess)
                    result = copyMe.Add();
                if (result.HasFailed) break;
            
            }
            return result;
        }
        #endregion
        #region Private Methods


        // Step-wise process of the node tree structure
        private Result ProcessNodes(IDecisionModelNodeCollection oNodeCollection, ref INeedsAnalysisSegment oAssetSegment, ref INeedsAnalysisResultPathCollection oPathCollection)
        {
            Result oResult = Result.Success;
            // Number of results before this level is walked; a change in Results.Count shows that
            // a node produced a result.
            int iResultCount = oAssetSegment.Results.Count;
            INeedsAnalysisResult oResult1 = null;
            IDecisionModelNodeCollection oChildCollection = null;
            bool bDecision = false;
            // Siblings are visited in the order LoadChildNodes returned them, ascending
            // OrderNumber. The first result node, or the first decision that is true or that adds
            // a result, ends the walk at this level.
            foreach (IDecisionModelNode oNode in oNodeCollection)
            {
                // A result node always ends this level; its path step is recorded even when
                // ProcessResult failed.
                if (oNode.IsResultNode)
                {
                    oResult = oNode.ProcessResult(ref oAssetSegment);
                    // If ProcessResult added nothing, a failed placeholder is appended so the
                    // segment still ends with a result; with two results already present, its key
                    // is 3.
                    if (iResultCount == oAssetSegment.Results.Count)
                    {
                        oResult1 = (INeedsAnalysisResult)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", this.UserInfo);
                        oResult1.Benefit = 0;
                        oResult1.Cost = 0;
                        oResult1.CostBenefit = 0;
                        oResult1.Failed = true;
                        oResult1.TargetYear = 0;
                        oResult1.Reason = "No Activity Specified";
                        oResult1.NeedsAnalysisResultKey = oAssetSegment.Results.Count + 1;
                        oAssetSegment.Results.Add(oResult1);
                    }
                    // The path step for a result node is always recorded as true.
                    oResult += ProcessDecisionPathResult(true, oNode, ref oPathCollection);
                    if (!oResult.IsSuccess)
                    {
                        if (oAssetSegment.ErrorLogMessage == "")
                        {
                            oAssetSegment.ErrorLogMessage = oResult.Description;
                        }

                    }
                    return oResult;
                }
                else
                {
                    // ProcessDecision reports the test outcome through bDecision and may itself
                    // add a result.
                    oResult = oNode.ProcessDecision(ref oAssetSegment, out bDecision);
                    // A decision that added a result ends the walk at once, with no path step and
                    // no descent.
                    if (iResultCount != oAssetSegment.Results.Count)
                    {
                        return oResult;
                    }
                    if (!oResult.IsSuccess)
                    {
                        if (oAssetSegment.ErrorLogMessage == "")
                        {
                            oAssetSegment.ErrorLogMessage = oResult.Description;
                        }
                        return oResult;
                    }

                    // True: record the step, load this node's children from the database and walk
                    // them. Whatever the child level returns also ends this level, so later
                    // siblings are never visited. Siblings D1 and D2 with D1 false and D2 true
                    // give path steps D1 false and D2 true, followed by D2's children.
                    if (bDecision)
                    {
                        oResult = ProcessDecisionPathResult(bDecision, oNode, ref oPathCollection);
                        oResult = LoadChildNodes(oNode.NodeID, ref oChildCollection);
                        if (!oResult.IsSuccess)
                        {
                            if (oAssetSegment.ErrorLogMessage == "")
                            {
                                oAssetSegment.ErrorLogMessage = oResult.Description;
                            }
                            return oResult;
                        }
                        oResult += ProcessNodes(oChildCollection, ref oAssetSegment, ref oPathCollection);
                        if (!oResult.IsSuccess)
                        {
                            if (oAssetSegment.ErrorLogMessage == "")
                            {
                                oAssetSegment.ErrorLogMessage = oResult.Description;
                            }

                        }
                        return oResult;
                    }
                    else
                    { // Decision Node Failed
                        // False: record the step and go on to the next sibling.
                        oResult = ProcessDecisionPathResult(bDecision, oNode, ref oPathCollection);
                        if (!oResult.IsSuccess)
                        {
                            if (oAssetSegment.ErrorLogMessage == "")
                            {
                                oAssetSegment.ErrorLogMessage = oResult.Description;
                            }
                            return oResult;
                        }
                    }

                }
            }
            // Reached when every sibling tested false or the collection was empty; a failed "No
            // Results Found" result is appended so the segment still gets a result.
            oResult1 = (INeedsAnalysisResult)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", this.UserInfo);
            oResult1.Activity = null;
            oResult1.Benefit = 0;
            oResult1.Cost = 0;
            oResult1.CostBenefit = 0;
            oResult1.Failed = true;
            oResult1.TargetYear = 0;
            oResult1.Reason = "No Results Found";
            oResult1.NeedsAnalysisResultKey = oAssetSegment.Results.Count + 1;
            oAssetSegment.Results.Add(oResult1);
            return oResult;
        }

        //Delete Nodes (All Child nodes of a parent)
        private Result DeleteChildNodes(IDecisionModelNodeCollection oDeleteNodes, IDecisionModelNode oNode)
        {
            Result oResult = Result.Success;

            #region Find Child Nodes
            // Depth-first: all descendants of oNode are deleted before oNode, and a failure
            // anywhere stops further deletes.
            foreach (IDecisionModelNode oDMN in DecisionModelNodes)
            {
                if (oDMN.ParentNode == oNode.NodeID)
                {
                    oResult += DeleteChildNodes(oDeleteNodes, oDMN);
                    if (!oResult.IsSuccess) break;
                }
            }
            #endregion

            #region Delete the Node
            if (oResult.IsSuccess)
            {
                oResult += oNode.Delete();
                if (oResult.IsSuccess)
                {
                    // Only nodes whose store delete succeeded are collected, for DeleteNode to
                    // remove from DecisionModelNodes later.
                    oResult += oDeleteNodes.Add(oNode);
                }
            }
            #endregion
            return oResult;
        }

        //Delete Nodes from the Nodes Collection (All Child nodes of a parent)
        private Result RemoveChildNode(IDecisionModelNode oNode)
        {
            Result oResult = Result.Success;
            #region Find child node list
            foreach (IDecisionModelNode oDMN in DecisionModelNodes)
            {
                if (oDMN.ParentNode == oNode.NodeID)
                {
                    oResult += RemoveChildNodes(oDMN);
                    if (!oResult.IsSuccess) break;
                }
            }
            #endregion

            #region Remove node from the collection
            oResult += this.DecisionModelNodes.Remove(oNode);
            #endregion

            return oResult;
        }
        /// <summary>
        /// Determine if the child nodes have a valid node order scheme
        /// </summary>
        /// <param name="iParentNodeId">ParentNodeId of the child nodes to validate</param>
        /// <returns>Zero if valid order numbers, otherwise returns the NodeId of the ParentNode</returns>
        private int NodeOrderNumberValidate(int iParentNodeId)
        {
            int iInvalidParentNodeId = 0;
            bool bExists = false;
            bool bDuplicate = false;
            int iOrderCount = 0;
            int iNextOrderNumber = 0;
            int iMinOrderNumber = 999999;
            // The first pass counts the children and finds the lowest number below 1, if any;
            // 999999 means none.
            foreach (IDecisionModelNode oDecisionModelNode in this.DecisionModelNodes)
            {
                if (oDecisionModelNode.ParentNode == iParentNodeId)
                {
                    iOrderCount++;
                    if ((oDecisionModelNode.OrderNumber < 1) &&
                        (oDecisionModelNode.OrderNumber < iMinOrderNumber))
                    {
                        iMinOrderNumber = oDecisionModelNode.OrderNumber;
                    }
                }
            }
            // Any number below 1 makes the sequence invalid at once.
            if (iMinOrderNumber < 1)
            {
                iInvalidParentNodeId = iParentNodeId;
            }
            if (iInvalidParentNodeId == 0)
            {
                iNextOrderNumber = 1;
                // Each number from 1 to the child count must then occur exactly once. Children 1,
                // 2, 4 fail at 3 (missing), 1, 2, 2 fail at 2 (repeated), and 2, 1, 3 pass.
                for (int iCount = 1; iCount < (iOrderCount + 1); iCount++)
                {
                    bExists = false;
                    foreach (IDecisionModelNode oDecisionModelNode in this.DecisionModelNodes)
                    {
                        if ((oDecisionModelNode.ParentNode == iParentNodeId) &&
                            (oDecisionModelNode.OrderNumber == iNextOrderNumber))
                        {
                            if (bExists == false)
                            {
                                bExists = true;
                            }
                            else
                            {
                                bDuplicate = true;
                                break;
                            }
                        }
                    }
                    if (bExists == false)
                    {
                        iInvalidParentNodeId = iParentNodeId;
                        break;//Order Numbers do not have a linear sequence.
                    }
                    if (bDuplicate == true)
                    {
                        iInvalidParentNodeId = iParentNodeId;
                        break;//Duplicate Order Numbers found
                    }
                    iNextOrderNumber++;
                }
            }
            return iInvalidParentNodeId;
        }
        /// <summary>
        /// Repair the OrderNumber values for nodes which have duplicate OrderNumbers or have gaps in the sequence
        /// or have OrderNumber values below the minimum abs value
        /// </summary>
        /// <param name="iParentNodeId">ParentNodeId of the child nodes to validate</param>
        /// <returns></returns>
        private Result NodeOrderNumberRepair(int iParentNodeId)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            bool bExists = false;
            bool bDuplicate = false;
            int iOrderCount = 0;
            int iNextOrderNumber = 1;
            IDecisionModelNode oFindMin = null;
            int iDuplicateNodeId = 0;
            bool bStillDuplicates = true;
            int iMinOrderNumber = 999999;
            // Counts the children and finds the lowest number below 1, as NodeOrderNumberValidate
            // does.
            foreach (IDecisionModelNode oDecisionModelNode in DecisionModelNodes)
            {
                if (oDecisionModelNode.ParentNode == iParentNodeId)
                {
                    iOrderCount++;
                    if ((oDecisionModelNode.OrderNumber < 1) &&
                        (oDecisionModelNode.OrderNumber < iMinOrderNumber))
                    {
                        iMinOrderNumber = oDecisionModelNode.OrderNumber;
                    }
                }
            }
            // Each pass walks the numbers 1, 2 and so on, and makes one fix at the first number
            // that is missing or repeated. bStillDuplicates is set to true at the start of each
            // pass and cleared as soon as any number is matched, so another pass follows only when
            // the pass matched nothing.
            while (bStillDuplicates == true)
            {
                bStillDuplicates = true;
                iNextOrderNumber = 1;
                oFindMin = null;
                // The shift up to 1 happens once, and resetting iMinOrderNumber keeps later passes
                // from repeating it. Orders 0, 1 become 1, 2.
                if (iMinOrderNumber < 1)
                {
                    int iStart = 1 - iMinOrderNumber;//This is the gap between min and 1
                    foreach (IDecisionModelNode oDecisionModelNode in DecisionModelNodes)
                    {
                        if (oDecisionModelNode.ParentNode == iParentNodeId)
                        {
                            oDecisionModelNode.OrderNumber += iStart; // this moves the node so the lowest indexed node starts with 1
                        }
                    }
                    iMinOrderNumber = 999999;
                }
                for (int iCount = 1; iCount < (iOrderCount + 1); iCount++)
                {
                    bExists = false;
                    bDuplicate = false;
                    iDuplicateNodeId = 0;
                    foreach (IDecisionModelNode oDecisionModelNode in DecisionModelNodes)
                    {
                        if ((oDecisionModelNode.ParentNode == iParentNodeId) &&
                            (oDecisionModelNode.OrderNumber == iNextOrderNumber))
                        {
                            if (bExists == false)
                            {
                                bExists = true;
                                bStillDuplicates = false;
                            }
                            else
                            {
                                bDuplicate = true;
                                bStillDuplicates = false;
                                iDuplicateNodeId = oDecisionModelNode.NodeID;
                                break;
                            }
                        }
                    }
                    // A missing number is filled by moving the sibling with the next larger number
                    // down to it. For orders 2, 3, the first pass moves 2 to 1 and matches
                    // nothing, so a second pass runs and moves 3 to 2, giving 1, 2.
                    if (bExists == false)
                    {
                        // look for next order and set it to the next order.
                        foreach (IDecisionModelNode oDecisionModelNode in DecisionModelNodes)
                        {
                            if ((oDecisionModelNode.ParentNode == iParentNodeId) &&
                                (oDecisionModelNode.OrderNumber > iNextOrderNumber))
                            {
                                if (oFindMin == null)
                                {
                                    oFindMin = oDecisionModelNode;
                                }
                                else
                                {
                                    if (oDecisionModelNode.OrderNumber < oFindMin.OrderNumber)
                                        oFindMin = oDecisionModelNode;
                                }
                            }
                        }
                        // With no larger number left, the pass just stops.
                        if (oFindMin == null)
                            break;
                        else
                            oFindMin.OrderNumber = iNextOrderNumber;
                        break;//Order Numbers do not have a linear sequence.
                    }
                    // For a repeated number, the second node found at it moves up by one and every
                    // sibling above it shifts up too: 1, 1, 2 becomes 1, 2, 3.
                    if (bDuplicate == true)
                    {// Process the duplicates
                        foreach (IDecisionModelNode oDecisionModelNode in DecisionModelNodes)
                        {
                            if (oDecisionModelNode.ParentNode == iParentNodeId)
                            {
                                if (oDecisionModelNode.NodeID == iDuplicateNodeId)
                                {
                                    oDecisionModelNode.OrderNumber = iNextOrderNumber + 1;
                                }
                                else
                                {
                                    if (oDecisionModelNode.OrderNumber > (iNextOrderNumber))
                                        oDecisionModelNode.OrderNumber = oDecisionModelNode.OrderNumber + 1;
                                }
                            }
                        }
                        break;//Duplicate Order Numbers found
                    }
                    iNextOrderNumber++;
                }
            }
            // Saves the renumbered siblings once, after the loop; nothing is saved while the
            // passes run.
            oResult += NodeOrderNumberUpdate(iParentNodeId);

            return oResult;
        }

        //Remove a Decision Model Node and its children from the Nodes Collection
        private Result RemoveChildNodes(IDecisionModelNode oNode)
        {
            Result oResult = Result.Success;

            #region Find Child Nodes
            foreach (IDecisionModelNode oDMN in DecisionModelNodes)
            {
                if (oDMN.ParentNode == oNode.NodeID)
                {
                    oResult += RemoveChildNodes(oDMN);
                    if (!oResult.IsSuccess) break;
                }
            }
            #endregion

            #region Remove the Node
            if (oResult.IsSuccess)
            {
                oResult += this.DecisionModelNodes.Remove(oNode);
            }
            #endregion
            return oResult;
        }


        // Loads the child nodes of the given parent node
        private Result LoadChildNodes(int iParentNodeKey, ref IDecisionModelNodeCollection oNodeCollection)
        {
            Result oResult = Result.Success;
            // The ref argument is always replaced with a new collection, so any collection the
            // caller passed in is discarded.
            oNodeCollection = (IDecisionModelNodeCollection)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.DecisionModelNodeCollection", this.UserInfo);
            DBOperativeCollection oWhereClause = new DBOperativeCollection();
            DBOperativeCollection oOrderByClause = new DBOperativeCollection();

            // Filters on both the parent id and this model's key, so only this model's nodes are
            // returned. They come back in ascending OrderNumber, which ProcessNodes relies on for
            // sibling order.
            oWhereClause.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "DecisionModelNode.ParentNode", global::Welririx.Core.Data.ComparisonOperator.Equals, iParentNodeKey));
            oWhereClause.Add(new IDOperative("AssetManagement.AssetAnalysis", "DECISIONMODELNODE.DECISIONMODEL", global::Welririx.Core.Data.ComparisonOperator.Equals, this.DecisionModelKey));

            oOrderByClause.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "DecisionModelNode.OrderNumber", global::Welririx.Core.Data.OrderByDirection.Ascending));
            oResult = oNodeCollection.Load(null, oWhereClause, oOrderByClause);
            return oResult;
        }


        // Add the decision step taken at a node to the decision path
        // returns: a Result with Success or a descriptive Exception
        private Result ProcessDecisionPathResult(bool bDecision, IDecisionModelNode oNode, ref INeedsAnalysisResultPathCollection oPathCollection)
        {
            Result oResult = Result.Success;
            INeedsAnalysisResultPath oDmp = (INeedsAnalysisResultPath)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultPath", this.UserInfo);
            // Steps are numbered from 1 in the order they are taken, and the number is also the
            // path key: the third step gets NodeOrder 3 and key 3.
            oDmp.NodeOrder = oPathCollection.Count + 1;
            oDmp.NeedsAnalysisResultPathKey = oDmp.NodeOrder;
            oDmp.DecisionNode = oNode;
            oDmp.TestResult = bDecision;
            oPathCollection.Add(oDmp);

            return oResult;
        }

        // Attach the decision path to the last result of the NeedsAnalysisSegment
        // returns: a Result with Success or a descriptive Exception
        private Result AttachPath(ref INeedsAnalysisSegment oAssetSegment, ref INeedsAnalysisResultPathCollection oPathCollection)
        {
            Result oResult = Result.Success;

            // Find the Needs Analysis Result collection and last result
            if (oAssetSegment.NeedsAnalysis.LogPaths == true)
            {
                INeedsAnalysisResult oLastResult = oAssetSegment.GetLastResult();
                if (oLastResult != null)
                {
                    // The last result is found in Results by its key, and every step is added to
                    // that entry; with no last result, nothing is attached.
                    foreach (INeedsAnalysisResult oResult1 in oAssetSegment.Results)
                    {
                        if (oResult1.NeedsAnalysisResultKey == oLastResult.NeedsAnalysisResultKey)
                        {// Finally, attach the decision Path Result(s)
                            foreach (INeedsAnalysisResultPath oPath in oPathCollection)
                            {
                                oResult1.ResultDecisionPaths.Add(oPath);
                            }
                            break;//Exit foreach result
                        }
                    }
                }
            }
            return oResult;
        }

        public override Result Add()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            bool bValid = true;
            // Every node is checked with ValidateNode_OnSave before any write. The first failing
            // node's result is returned, and no transaction is opened.
            foreach (IDecisionModelNode oDecisionModelNode in this.DecisionModelNodes)
            {
                oResult = oDecisionModelNode.ValidateNode_OnSave();
                if (!oResult.IsSuccess)
                {
                    bValid = false;
                    break;
                }
            }
            if (bValid)
            {
                // The same transaction name is used to begin, commit and roll back.
                oResult = this.BeginTransaction("A_1141_8971");
                if (oResult.IsSuccess)
                {
                    try
                    {
                        oResult = this.AddInternal();
                        if (oResult.IsSuccess)
                        {
                            oResult = this.CommitTransaction("A_1141_8971");
                        }
                        else
                        {
                            oResult += this.RollBackTransaction("A_1141_8971");
                        }
                    }
                    catch (Exception e)
                    {
                        oResult += this.RollBackTransaction("A_1141_8971");
                        // An exception rolls back and adds a severe result with code 2031 carrying
                        // the exception.
                        oResult += new Result(2031, ResultSeverity.Severe, e);
                    }
                }
            }
            return oResult;
        }
        public override Result Update()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oResult = this.BeginTransaction("U_1141_8971");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Unlike Add, no node validation runs first. UpdateInternal's result decides
                    // between commit and rollback, and an exception adds code 2032.
                    oResult = this.UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("U_1141_8971");
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("U_1141_8971");
                    }
                }
                catch (Exception e)
                {
                    oResult += this.RollBackTransaction("U_1141_8971");
                    oResult += new Result(2032, ResultSeverity.Severe, e);
                }
            }
            return oResult;
        }
        public override Result Delete()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oResult = this.BeginTransaction("D_1141_8971");
            if (oResult.IsSuccess)
            {
                try
                {
                    // The flag is set before DeleteInternal, so the delete runs with recursive
                    // collection processing on; it stays set afterwards.
                    this.ProcessCollectionsRecursively = true;
                    oResult = this.DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("D_1141_8971");
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("D_1141_8971");
                    }
                }
                catch (Exception e)
                {
                    oResult += this.RollBackTransaction("D_1141_8971");
                    // An exception adds code 2033, the code DeleteNode and DeleteAllNodes also
                    // use.
                    oResult += new Result(2033, ResultSeverity.Severe, e);
                }
            }
            return oResult;
        }
        #endregion
    }
}
