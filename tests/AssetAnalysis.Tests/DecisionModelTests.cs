/*
 * Tests saving, checking, ordering, walking, deleting and cloning decision models, each test
 * working on a fresh store. The constructor registers one formula handler and loads activity key
 * 2. The Node and Model helpers use both to build the same four-node tree, named PAVE, in every
 * test. Model saves that tree and returns a copy reloaded by name, so the assertions run on stored
 * rows. Find picks a node by NodeID, and ActivityCount counts every stored result activity, which
 * shows whether deletes and clones reach the activities too.
 */
using System.Linq;
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.Core;
using Welririx.WorkManagement;
using Xunit;

namespace AssetAnalysis.Tests
{
	public static class TestFormulas
	{
		/// <summary>
		/// The registered handler's class name points at this method, which answers yes for any
		/// segment.
		/// </summary>
		public static bool Always(INeedsAnalysisSegment segment) { return true; }
		public static double Hundred(INeedsAnalysisSegment segment, IActivityDefinition activity) { return 100; }
	}

	public class DecisionModelTests
	{
		/// <summary>
		/// Key of the handler row added in the constructor; Node passes it to every node's
		/// formulas.
		/// </summary>
		private readonly int m_formula;
		private readonly ActivityDefinition m_activity;

		public DecisionModelTests()
		{
			// Seeds activity key 2 with code OVERLAY, which the constructor then loads into
			// m_activity.
			Store.Start("INSERT INTO WorkManagement.ACTDEFN (ACTKEY, ACTCODE) VALUES (2, 'OVERLAY')");
			EventHandler formula = new EventHandler();
			formula.HandlerDisplayName = "Always";
			formula.HandlerClassName = "AssetAnalysis.Tests.TestFormulas.Always";
			// Add must succeed before HandlerKey is read, because the key comes from the saved
			// handler.
			Assert.True(formula.Add().IsSuccess);
			m_formula = formula.HandlerKey;
			m_activity = new ActivityDefinition();
			m_activity.ActivityDefinitionKey = 2;
			m_activity.LoadByKey();
		}

		/// <summary>
		/// Adds an unsaved node to the model's collection and returns it. A decision node gets the
		/// shared handler as its decision formula. A result node gets one OVERLAY activity whose
		/// cost, benefit and target-year formulas all use that handler.
		/// </summary>
		private DecisionModelNode Node(DecisionModel model, int id, int parent, int order, DecisionNodeType type)
		{
			DecisionModelNode node = new DecisionModelNode();
			node.NodeID = id;
			node.ParentNode = parent;
			node.OrderNumber = order;
			node.NodeType = type;
			node.NodeName = "N" + id;
			node.Description = "Node " + id;
			// Only the key is set, so the existing handler is referred to and not added again.
			EventHandler formula = new EventHandler();
			formula.HandlerKey = m_formula;
			if (type == DecisionNodeType.Decision)
				node.DecisionFormula = formula;
			else
			{
				ResultActivity activity = new ResultActivity();
				activity.ActivityKey = m_activity;
				activity.CostFormula = activity.BenefitFormula = activity.TargetYearFormula = formula;
				node.ResultActivities.Add(activity);
			}
			model.DecisionModelNodes.Add(node);
			return node;
		}

		/// <summary>Root decision 2 (yes: result 3, no: decision 4 with result 5).</summary>
		private DecisionModel Model(string name)
		{
			DecisionModel model = new DecisionModel();
			model.Name = name;
			model.Description = "Model " + name;
			// Parent 1 stands for the root, and the order numbers put node 2 before node 4 among
			// the root's children.
			Node(model, 2, 1, 1, DecisionNodeType.Decision);
			Node(model, 3, 2, 1, DecisionNodeType.Result);
			Node(model, 4, 1, 2, DecisionNodeType.Decision);
			Node(model, 5, 4, 1, DecisionNodeType.Result);
			Assert.True(model.Add().IsSuccess);
			// Reloads by name so the returned model and its nodes carry the keys that Add gave
			// them.
			return Load(name);
		}

		private static DecisionModel Load(string name)
		{
			DecisionModel model = new DecisionModel();
			model.Name = name;
			model.Load();
			return model;
		}

		private static IDecisionModelNode Find(DecisionModel model, int id)
		{
			// Single throws when the id is missing or repeated, so a malformed tree stops the test
			// here.
			return model.DecisionModelNodes.Cast<IDecisionModelNode>().Single(n => n.NodeID == id);
		}

		private static int ActivityCount()
		{
			ResultActivityCollection all = new ResultActivityCollection();
			all.Load();
			return all.Count;
		}

		[Fact]
		public void ModelIsSavedWithItsNodesAndActivities()
		{
			DecisionModel model = Model("PAVE");
			Assert.Equal(4, model.DecisionModelNodes.Count);
			IDecisionModelNode result = Find(model, 3);
			Assert.True(result.IsResultNode);
			Assert.Equal("OVERLAY", result.ResultActivities.Cast<IResultActivity>().Single().ActivityKey.ActivityCode);
			Assert.Equal(m_formula, Find(model, 2).DecisionFormula.HandlerKey);

			result.NodeName = "Overlay";
			Assert.True(result.UpdateNode().IsSuccess);
			Assert.Equal("Overlay", Find(Load("PAVE"), 3).NodeName);

			// Deleting the model takes its nodes' activities with it. The two result nodes had one
			// activity each, and the count drops to zero.
			Assert.True(Load("PAVE").Delete().IsSuccess);
			Assert.False(Load("PAVE").IsLoaded);
			Assert.Equal(0, ActivityCount());
		}

		[Fact]
		public void SaveChecksRefuseDuplicateNodeIdAndMissingActivity()
		{
			DecisionModel model = Model("PAVE");
			IDecisionModelNode node = Find(model, 3);
			// The twin reuses NodeID 3 in the same model, so its own Add is refused.
			DecisionModelNode twin = Node(model, 3, 2, 2, DecisionNodeType.Result);
			Result r = twin.Add();
			Assert.False(r.IsSuccess);
			Assert.Equal("This NodeID already exists in this Decision Model", r.Description);

			ResultActivity activity = new ResultActivity();
			// The activity names its node but no activity definition, and that is the check
			// reported.
			activity.NodeKey = node;
			r = activity.Add();
			Assert.False(r.IsSuccess);
			Assert.Equal("Activity Type must be set", r.Description);
		}

		[Fact]
		public void ValidateModelReportsEachNodesErrors()
		{
			DecisionModel model = Model("PAVE");
			// With node 5 gone, node 4 has no child, which produces the second message for it.
			Assert.True(model.DeleteNode(Find(model, 5)).IsSuccess);
			IDecisionModelNode lonely = Find(model, 4);
			lonely.DecisionFormula = null;
			IResultActivity activity = Find(model, 3).ResultActivities.Cast<IResultActivity>().Single();
			activity.CostFormula = null;

			// ValidateModel succeeds even while nodes have errors. Each node's errors go into
			// NodeErrors, which stays null for a node without any.
			Assert.True(model.ValidateModel().IsSuccess);
			Assert.Null(Find(model, 2).NodeErrors);
			Assert.Equal("No Decision Formula set\nDecision Node does not have a child Decision Node or Result Node\nA decision formula is required.", lonely.NodeErrors);
			Assert.Equal("Errors in Result Activity - OVERLAY:\n - No Cost Formula set", Find(model, 3).NodeErrors);
		}

		[Fact]
		public void SiblingOrderIsShiftedClosedAndSaved()
		{
			DecisionModel model = Model("PAVE");
			// Inserting at order 1 under the root moves each of its children at order 1 or above
			// up by one: node 2 goes from 1 to 2, node 4 from 2 to 3.
			Assert.True(model.NodeOrderNumberInsert(1, 1).IsSuccess);
			Assert.Equal(2, Find(model, 2).OrderNumber);
			Assert.Equal(3, Find(model, 4).OrderNumber);
			// Reorder renumbers the root's children from 1 with no gaps, which restores 1 and 2.
			Assert.True(model.NodeOrderNumberReorder(1).IsSuccess);
			Assert.Equal(1, Find(model, 2).OrderNumber);
			Assert.Equal(2, Find(model, 4).OrderNumber);
			Find(model, 4).OrderNumber = 7;
			// Only NodeOrderNumberUpdate writes the order numbers; the reload shows 7 stored for
			// node 4.
			Assert.True(model.NodeOrderNumberUpdate(1).IsSuccess);
			Assert.Equal(7, Find(Load("PAVE"), 4).OrderNumber);
		}

		[Fact]
		public void WalkingTheTreeFollowsYesAndNoBranches()
		{
			DecisionModel model = Model("PAVE");
			IDecisionModelNode next;
			// A yes leads to the node's first child (3) and a no to its next sibling (4). A result
			// node has no next node, so that call does not succeed.
			Assert.True(model.GetNextNode(Find(model, 2), true, out next).IsSuccess);
			Assert.Equal(3, next.NodeID);
			Assert.True(model.GetNextNode(Find(model, 2), false, out next).IsSuccess);
			Assert.Equal(4, next.NodeID);
			Assert.False(model.GetNextNode(Find(model, 3), true, out next).IsSuccess);

			// The virtual tree hangs the root's children under NodeTree, with node 5 under node 4.
			Assert.True(model.LoadVirtualNodeTree().IsSuccess);
			IDecisionModelNode root = model.NodeTree;
			Assert.Equal(new[] { 2, 4 }, root.Nodes.Cast<IDecisionModelNode>().Select(n => n.NodeID).ToArray());
			Assert.Equal(5, root.Nodes.Cast<IDecisionModelNode>().Last().Nodes.Cast<IDecisionModelNode>().Single().NodeID);
			// the saved nodes stay real nodes of their model: they still update, with the model's checks
			IDecisionModelNode saved = Find(model, 4);
			saved.NodeName = "Still saved";
			Assert.True(saved.UpdateNode().IsSuccess);
			Assert.Equal("Still saved", Find(Load("PAVE"), 4).NodeName);
			saved.NodeID = 2;
			Assert.Equal("This NodeID already exists in this Decision Model", saved.UpdateNode().Description);
		}

		[Fact]
		public void DeletingANodeDeletesItsSubtree()
		{
			DecisionModel model = Model("PAVE");
			// Deleting node 4 also removes its child 5 and that node's activity, leaving nodes 2
			// and 3 and one activity.
			Assert.True(model.DeleteNode(Find(model, 4)).IsSuccess);
			Assert.Equal(new[] { 2, 3 }, Load("PAVE").DecisionModelNodes.Cast<IDecisionModelNode>().Select(n => n.NodeID).OrderBy(i => i).ToArray());
			Assert.Equal(1, ActivityCount());
			Assert.True(model.DeleteAllNodes().IsSuccess);
			Assert.Equal(0, Load("PAVE").DecisionModelNodes.Count);
		}

		[Fact]
		public void CloningCopiesTheModelItsNodesAndActivities()
		{
			// The clone gets its own two result activities, so four are stored in all, while PAVE
			// keeps its four nodes.
			Model("PAVE").CloneDecisionModel("PAVE2", "Copy");
			DecisionModel copy = Load("PAVE2");
			Assert.Equal("Copy", copy.Description);
			Assert.Equal(4, copy.DecisionModelNodes.Count);
			Assert.Equal(4, ActivityCount());
			Assert.Equal(4, Load("PAVE").DecisionModelNodes.Count);
			Result r = Load("PAVE").CloneDecisionModel("PAVE2", "Again");
			Assert.Equal("Name must be unique", r.Description);
		}
	}
}
