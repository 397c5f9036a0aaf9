// Stands in for Infragistics here (Infragistics.Win.UltraWinTree): the tree, over the WinForms TreeView. Its
// nodes keep their own children and parent, so a node made invisible leaves the view and keeps its place; a
// right click activates the node under the mouse before MouseDown handlers run; AfterSelect reports the
// selection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView, ISupportInitialize
    {
        public UltraTree()
        {
            Nodes = new TreeNodesCollection(base.Nodes, null);
            Override = new UltraTreeOverride();
            Appearance = new Appearance();
        }

        public new TreeNodesCollection Nodes { get; private set; }
        public UltraTreeOverride Override { get; private set; }
        /// <summary>Its colours and font are the tree's.</summary>
        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                // This stub copies the colours and font onto the TreeView only when an Appearance
                // is assigned, so changing a property of the assigned object later changes
                // nothing; an Infragistics appearance takes effect whenever it changes.
                appearance = value ?? new Appearance();
                if (!appearance.ForeColor.IsEmpty)
                    ForeColor = appearance.ForeColor;
                if (!appearance.BackColor.IsEmpty && appearance.BackColor.A == 255)
                    BackColor = appearance.BackColor;
                Font font = appearance.FontData.ToFont(Font);
                if (font != null)
                    Font = font;
            }
        }
        private Appearance appearance;

        public Image ExpansionIndicatorImageCollapsed { get; set; }
        public Image ExpansionIndicatorImageExpanded { get; set; }
        public SaveSettingsFormat SaveSettingsFormat { get; set; }
        public ScrollBounds ScrollBounds { get; set; }

        public NodeConnectorStyle NodeConnectorStyle
        {
            get { return ShowLines ? NodeConnectorStyle.Default : NodeConnectorStyle.None; }
            set { ShowLines = value != NodeConnectorStyle.None; }
        }

        public UltraTreeNode ActiveNode
        {
            get { return SelectedNode as UltraTreeNode; }
            // Active and selected are the same node here, because TreeView has a single
            // SelectedNode; in Infragistics, activating a node does not select it.
            set { SelectedNode = value; }
        }

        public new event AfterNodeSelectEventHandler AfterSelect;

        public UltraTreeNode GetNodeFromPoint(int x, int y)
        {
            return GetNodeAt(x, y) as UltraTreeNode;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            // NewSelections never holds more than one node here, because TreeView selects one node
            // at a time; Infragistics can report several selected nodes.
            List<UltraTreeNode> selection = new List<UltraTreeNode>();
            if (SelectedNode is UltraTreeNode)
                selection.Add((UltraTreeNode)SelectedNode);
            AfterSelect?.Invoke(this, new SelectEventArgs(new SelectedNodesCollection(selection)));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node = GetNodeAt(e.X, e.Y);
                if (node != null)
                    SelectedNode = node;
            }
            base.OnMouseDown(e);
        }
    }

    public class UltraTreeNode : TreeNode
    {
        private bool visible = true;

        public UltraTreeNode(string key, string text) : base(text)
        {
            Name = key;
            Nodes = new TreeNodesCollection(base.Nodes, this);
            Override = new UltraTreeNodeOverride(this);
        }

        public new TreeNodesCollection Nodes { get; private set; }
        public new UltraTreeNode Parent { get; internal set; }
        public UltraTreeNodeOverride Override { get; private set; }
        public bool HasNodes { get { return Nodes.Count > 0; } }
        internal TreeNodesCollection ParentCollection { get; set; }

        public UltraTreeNode RootNode
        {
            get
            {
                UltraTreeNode node = this;
                while (node.Parent != null)
                    node = node.Parent;
                return node;
            }
        }

        public bool Selected
        {
            get { return base.IsSelected; }
            set
            {
                // Setting false does nothing in this stub, so the node stays selected; in
                // Infragistics, setting false takes the node out of the selection.
                if (value && TreeView != null)
                    TreeView.SelectedNode = this;
            }
        }

        /// <summary>An invisible node is out of the view; it stays among its parent's nodes.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                ParentCollection?.ShowOrHide(this);
            }
        }

        public int GetNodeCount(bool includeSubTrees)
        {
            int count = Nodes.Count;
            if (includeSubTrees)
                foreach (UltraTreeNode node in Nodes)
                    count += node.GetNodeCount(true);
            return count;
        }

        public override string ToString()
        {
            return Text;
        }
    }

    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly List<UltraTreeNode> nodes = new List<UltraTreeNode>();
        private readonly TreeNodeCollection view;
        private readonly UltraTreeNode parent;

        internal TreeNodesCollection(TreeNodeCollection view, UltraTreeNode parent)
        {
            this.view = view;
            this.parent = parent;
        }

        public int Count { get { return nodes.Count; } }
        public UltraTreeNode this[int index] { get { return nodes[index]; } }

        public UltraTreeNode Add(string key, string text)
        {
            // A key that the tree already uses is accepted here, while Infragistics throws, since
            // node keys must be unique in the tree.
            UltraTreeNode node = new UltraTreeNode(key, text) { Parent = parent, ParentCollection = this };
            nodes.Add(node);
            view.Add(node);
            return node;
        }

        public void Remove(UltraTreeNode node)
        {
            if (nodes.Remove(node))
            {
                node.Remove();
                node.Parent = null;
                node.ParentCollection = null;
            }
        }

        public void Clear()
        {
            foreach (UltraTreeNode node in nodes)
            {
                node.Parent = null;
                node.ParentCollection = null;
            }
            nodes.Clear();
            view.Clear();
        }

        internal void ShowOrHide(UltraTreeNode node)
        {
            if (!node.Visible)
                node.Remove();
            else if (!view.Contains(node))
            {
                int index = 0;
                foreach (UltraTreeNode sibling in nodes)
                {
                    if (sibling == node)
                        break;
                    if (sibling.Visible)
                        index++;
                }
                view.Insert(index, node);
            }
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            return new List<UltraTreeNode>(nodes).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraTreeOverride
    {
        public SelectType SelectionType { get; set; }
        public Appearance NodeAppearance { get; set; } = new Appearance();
    }

    /// <summary>A node's own settings: its appearance's font is the node's font.</summary>
    public class UltraTreeNodeOverride
    {
        internal UltraTreeNodeOverride(UltraTreeNode node)
        {
            NodeAppearance = new NodeAppearanceSettings(node);
        }

        public NodeAppearanceSettings NodeAppearance { get; private set; }
    }

    public class NodeAppearanceSettings : Appearance
    {
        internal NodeAppearanceSettings(UltraTreeNode node)
        {
            FontData = new NodeFontData(node);
        }

        public new NodeFontData FontData { get; private set; }
    }

    public class NodeFontData : FontData
    {
        private readonly UltraTreeNode node;

        internal NodeFontData(UltraTreeNode node)
        {
            this.node = node;
        }

        public new DefaultableBoolean Bold
        {
            get { return base.Bold; }
            set
            {
                base.Bold = value;
                // Only setting Bold rebuilds the node's font in this stub, so Italic, Underline,
                // Name or size set on their own don't show; in Infragistics, any font setting
                // shows.
                node.NodeFont = ToFont(node.TreeView?.Font ?? Control.DefaultFont);
            }
        }
    }

    public class SelectedNodesCollection
    {
        private readonly List<UltraTreeNode> nodes;

        internal SelectedNodesCollection(List<UltraTreeNode> nodes)
        {
            this.nodes = nodes;
        }

        public int Count { get { return nodes.Count; } }
        public UltraTreeNode this[int index] { get { return nodes[index]; } }
    }

    public class SelectEventArgs : EventArgs
    {
        internal SelectEventArgs(SelectedNodesCollection newSelections)
        {
            NewSelections = newSelections;
        }

        public SelectedNodesCollection NewSelections { get; private set; }
    }

    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    public enum NodeConnectorStyle { Default, None }
    public enum SelectType { Default, None, Single }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
}
