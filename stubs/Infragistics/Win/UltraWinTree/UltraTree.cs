// Stand-in for the Infragistics tree of the same name (Infragistics.Win.UltraWinTree: UltraTree,
// UltraTreeNode, TreeNodesCollection, SelectedNodesCollection, Override, SortType,
// AfterNodeSelectEventHandler, SelectEventArgs), written from this program's calls: a plain
// Windows Forms TreeView whose nodes have a key, a node image, a selected and an expanded state,
// sorted per level with the comparer the forms give.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    #region SortType

    /// <summary>
    /// Sort order of nodes.
    /// </summary>
    public enum SortType
    {
        Default = 0,
        None = 1,
        Ascending = 2,
        Descending = 3
    }

    #endregion

    #region Override

    /// <summary>
    /// Settings of the whole tree, of one level or of one node.
    /// </summary>
    public class Override
    {
        #region Fields

        private readonly Appearance _nodeAppearance = new Appearance();

        #endregion

        #region Properties

        public SortType Sort { get; set; }

        /// <summary>
        /// Compares two UltraTreeNode objects.
        /// </summary>
        public IComparer SortComparer { get; set; }

        /// <summary>
        /// Appearance of the nodes; the image is shown.
        /// </summary>
        public Appearance NodeAppearance
        {
            get { return _nodeAppearance; }
        }

        #endregion
    }

    #endregion

    #region NodeLevelOverridesCollection

    /// <summary>
    /// Settings per level of nodes (0 for the top level).
    /// </summary>
    public class NodeLevelOverridesCollection
    {
        #region Fields

        private readonly Dictionary<int, Override> _overrides = new Dictionary<int, Override>();

        #endregion

        #region Properties

        public Override this[int level]
        {
            get
            {
                Override levelOverride;
                if (!_overrides.TryGetValue(level, out levelOverride))
                {
                    levelOverride = new Override();
                    _overrides.Add(level, levelOverride);
                }
                return levelOverride;
            }
        }

        #endregion

        #region Methods

        internal Override Find(int level)
        {
            Override levelOverride;
            return _overrides.TryGetValue(level, out levelOverride) ? levelOverride : null;
        }

        #endregion
    }

    #endregion

    #region UltraTreeNode

    /// <summary>
    /// A node with a key.
    /// </summary>
    public class UltraTreeNode : TreeNode
    {
        #region Fields

        private static readonly ImageList SharedImages = new ImageList();
        private static long _nextSequence;

        private readonly Override _override = new Override();
        private readonly TreeNodesCollection _nodes;
        private bool _selected;
        private bool _expanded;

        #endregion

        #region Constructors

        public UltraTreeNode(string key, string text)
            : base(text)
        {
            Name = key;
            Sequence = _nextSequence++;
            _nodes = new TreeNodesCollection(base.Nodes, null);
            _override.NodeAppearance.Changed += NodeAppearance_Changed;
        }

        #endregion

        #region Properties

        public string Key
        {
            get { return Name; }
        }

        public new TreeNodesCollection Nodes
        {
            get { return _nodes; }
        }

        public Override Override
        {
            get { return _override; }
        }

        /// <summary>
        /// Whether the node is selected; a node taken out of its tree keeps the state it had.
        /// </summary>
        public bool Selected
        {
            get { return (TreeView != null) ? IsSelected : _selected; }
            set
            {
                _selected = value;
                if (TreeView == null)
                    return;
                if (value)
                    TreeView.SelectedNode = this;
                else if (TreeView.SelectedNode == this)
                    TreeView.SelectedNode = null;
            }
        }

        /// <summary>
        /// Whether the node is expanded; a node taken out of its tree keeps the state it had.
        /// </summary>
        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                _expanded = value;
                if (value)
                    Expand();
                else
                    Collapse();
            }
        }

        /// <summary>
        /// Order of creation, kept by a level that is not sorted.
        /// </summary>
        internal long Sequence { get; private set; }

        /// <summary>
        /// Node images of all the trees.
        /// </summary>
        internal static ImageList Images
        {
            get { return SharedImages; }
        }

        #endregion

        #region Methods

        internal void SetSelectedState(bool selected)
        {
            _selected = selected;
        }

        internal void SetExpandedState(bool expanded)
        {
            _expanded = expanded;
        }

        /// <summary>
        /// The node image goes to an image list shared by the trees, under a key of its own.
        /// </summary>
        private void NodeAppearance_Changed(object sender, EventArgs e)
        {
            Image image = _override.NodeAppearance.Image as Image;
            if (image == null)
            {
                ImageKey = string.Empty;
                SelectedImageKey = string.Empty;
                return;
            }
            string key = "image" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(image);
            if (!SharedImages.Images.ContainsKey(key))
                SharedImages.Images.Add(key, image);
            ImageKey = key;
            SelectedImageKey = key;
        }

        #endregion
    }

    #endregion

    #region TreeNodesCollection

    /// <summary>
    /// Child nodes of a tree or of a node.
    /// </summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        #region Fields

        private readonly TreeNodeCollection _nodes;
        private readonly UltraTree _tree;

        #endregion

        #region Constructors

        /// <param name="tree">The tree, for its top-level nodes; null for a node's children.</param>
        internal TreeNodesCollection(TreeNodeCollection nodes, UltraTree tree)
        {
            _nodes = nodes;
            _tree = tree;
        }

        #endregion

        #region Methods

        public void Add(UltraTreeNode node)
        {
            _nodes.Add(node);
        }

        /// <summary>
        /// Removes the nodes; the removed nodes keep their selected and expanded states, and no
        /// selection change is raised meanwhile.
        /// </summary>
        public void Clear()
        {
            if (_tree != null)
                _tree.Clearing = true;
            try
            {
                _nodes.Clear();
            }
            finally
            {
                if (_tree != null)
                    _tree.Clearing = false;
            }
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            // A copy, so that a loop may change the nodes.
            List<UltraTreeNode> nodes = new List<UltraTreeNode>();
            foreach (TreeNode node in _nodes)
            {
                if (node is UltraTreeNode)
                    nodes.Add((UltraTreeNode)node);
            }
            return nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }

    #endregion

    #region SelectedNodesCollection

    /// <summary>
    /// Selected nodes.
    /// </summary>
    public class SelectedNodesCollection
    {
        #region Fields

        private readonly List<UltraTreeNode> _nodes = new List<UltraTreeNode>();

        #endregion

        #region Constructors

        internal SelectedNodesCollection(UltraTreeNode node)
        {
            if (node != null)
                _nodes.Add(node);
        }

        #endregion

        #region Properties

        public int Count
        {
            get { return _nodes.Count; }
        }

        public UltraTreeNode this[int index]
        {
            get { return _nodes[index]; }
        }

        #endregion
    }

    #endregion

    #region SelectEventArgs

    /// <summary>
    /// Raised after the selected node changed.
    /// </summary>
    public class SelectEventArgs : EventArgs
    {
        internal SelectEventArgs(SelectedNodesCollection newSelections)
        {
            NewSelections = newSelections;
        }

        public SelectedNodesCollection NewSelections { get; private set; }
    }

    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    #endregion

    #region UltraTree

    /// <summary>
    /// Tree of UltraTreeNode nodes.
    /// </summary>
    public class UltraTree : TreeView, System.ComponentModel.ISupportInitialize
    {
        #region Fields

        private readonly TreeNodesCollection _nodes;
        private readonly Override _override = new Override();
        private readonly NodeLevelOverridesCollection _nodeLevelOverrides = new NodeLevelOverridesCollection();

        #endregion

        #region Constructors

        public UltraTree()
        {
            _nodes = new TreeNodesCollection(base.Nodes, this);
            ImageList = UltraTreeNode.Images;
            // Unsorted levels keep the order the nodes were made in.
            TreeViewNodeSorter = new NodeComparer(this);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised after the selected node changed.
        /// </summary>
        public new event AfterNodeSelectEventHandler AfterSelect;

        #endregion

        #region Properties

        public new TreeNodesCollection Nodes
        {
            get { return _nodes; }
        }

        public SelectedNodesCollection SelectedNodes
        {
            get { return new SelectedNodesCollection(CurrentNode()); }
        }

        public new UltraTreeNode TopNode
        {
            get { return base.TopNode as UltraTreeNode; }
            set { base.TopNode = value; }
        }

        /// <summary>
        /// Settings of all the nodes.
        /// </summary>
        public Override Override
        {
            get { return _override; }
        }

        /// <summary>
        /// Settings per level, before those of the whole tree.
        /// </summary>
        public NodeLevelOverridesCollection NodeLevelOverrides
        {
            get { return _nodeLevelOverrides; }
        }

        /// <summary>
        /// True while the top-level nodes are being removed.
        /// </summary>
        internal bool Clearing { get; set; }

        #endregion

        #region Methods

        #region ISupportInitialize

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            UltraTreeNode node = CurrentNode();
            if (!Clearing && !e.Cancel && (node != null))
                node.SetSelectedState(false);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (Clearing)
                return;
            UltraTreeNode node = e.Node as UltraTreeNode;
            if (node != null)
                node.SetSelectedState(true);
            AfterSelect?.Invoke(this, new SelectEventArgs(new SelectedNodesCollection(node)));
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            if (!Clearing && (e.Node is UltraTreeNode))
                ((UltraTreeNode)e.Node).SetExpandedState(true);
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            if (!Clearing && (e.Node is UltraTreeNode))
                ((UltraTreeNode)e.Node).SetExpandedState(false);
        }

        /// <summary>
        /// The selected node, if it is still in the tree.
        /// </summary>
        private UltraTreeNode CurrentNode()
        {
            UltraTreeNode node = SelectedNode as UltraTreeNode;
            return ((node != null) && (node.TreeView == this)) ? node : null;
        }

        /// <summary>
        /// Sort of a level: its own setting, else the tree's.
        /// </summary>
        private Override LevelOverride(int level, out SortType sort)
        {
            Override levelOverride = _nodeLevelOverrides.Find(level);
            if ((levelOverride != null) && (levelOverride.Sort != SortType.Default))
            {
                sort = levelOverride.Sort;
                return levelOverride;
            }
            sort = _override.Sort;
            return _override;
        }

        #endregion

        #region NodeComparer

        /// <summary>
        /// Orders sibling nodes by their level's sort and comparer.
        /// </summary>
        private class NodeComparer : IComparer
        {
            private readonly UltraTree _tree;

            public NodeComparer(UltraTree tree)
            {
                _tree = tree;
            }

            public int Compare(object x, object y)
            {
                UltraTreeNode a = x as UltraTreeNode;
                UltraTreeNode b = y as UltraTreeNode;
                if ((a == null) || (b == null))
                    return 0;

                SortType sort;
                Override levelOverride = _tree.LevelOverride(a.Level, out sort);
                int result = 0;
                if ((sort == SortType.Ascending) || (sort == SortType.Descending))
                {
                    result = (levelOverride.SortComparer != null)
                        ? levelOverride.SortComparer.Compare(a, b)
                        : string.Compare(a.Text, b.Text, StringComparison.CurrentCultureIgnoreCase);
                    if (sort == SortType.Descending)
                        result = -result;
                }
                return (result != 0) ? result : a.Sequence.CompareTo(b.Sequence);
            }
        }

        #endregion
    }

    #endregion
}
