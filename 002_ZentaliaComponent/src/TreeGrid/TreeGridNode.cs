using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A row of a TreeGridView that holds child nodes. Its row is in the grid only while every
    /// ancestor is expanded.
    /// </summary>
    public class TreeGridNode : DataGridViewRow
    {
        private TreeGridView _grid;
        private object[] _pendingValues;

        public TreeGridNode()
        {
            Nodes = new TreeGridNodeCollection(this);
        }

        internal TreeGridNode(TreeGridView grid) : this() { _grid = grid; IsExpanded = true; }

        public TreeGridNodeCollection Nodes { get; }
        public new TreeGridNode Parent { get; private set; }
        public bool IsExpanded { get; private set; }
        public bool HasChildren => Nodes.Count > 0;
        public Image Image { get; set; }
        public TreeGridView Grid => _grid;

        /// <summary>
        /// The node's position among its parent's nodes (its row's index in the grid is RowIndex).
        /// </summary>
        public new int Index => Parent != null ? Parent.Nodes.IndexOf(this) : base.Index;

        /// <summary>
        /// The node's row index in the grid (-1 while not shown).
        /// </summary>
        public int RowIndex => base.Index;

        /// <summary>
        /// The text of the node's tree cell.
        /// </summary>
        public string Text => Cells.OfType<TreeGridCell>().FirstOrDefault()?.Value?.ToString() ?? string.Empty;
        internal bool IsRoot => Parent == null && _grid != null && _grid.Root == this;

        /// <summary>
        /// The depth of the node: 1 for a top-level node.
        /// </summary>
        public int Level => IsRoot ? 0 : (Parent?.Level ?? 0) + 1;

        /// <summary>
        /// True while the node's row is in the grid.
        /// </summary>
        internal bool IsShown => DataGridView != null;

        public new bool SetValues(params object[] values)
        {
            if (_grid != null && Cells.Count == 0 && _grid.Columns.Count > 0) CreateCells(_grid);
            if (Cells.Count == 0) { _pendingValues = values; return false; }
            return base.SetValues(values);
        }

        internal void Attach(TreeGridNode parent)
        {
            Parent = parent;
            _grid = parent._grid;
            if (_grid != null && Cells.Count == 0 && _grid.Columns.Count > 0) CreateCells(_grid);
            if (_pendingValues != null && Cells.Count > 0) { base.SetValues(_pendingValues); _pendingValues = null; }
            foreach (var child in Nodes) child.Attach(this);
        }

        internal void Detach()
        {
            Parent = null;
        }

        internal void ChildInserted(TreeGridNode child)
        {
            if (_grid != null && IsExpanded && (IsRoot || IsShown)) _grid.ShowNode(child);
        }

        /// <summary>
        /// The grid index just after this node's row and its shown descendants.
        /// </summary>
        internal int EndIndex()
        {
            var last = Nodes.LastOrDefault(x => x.IsShown);
            return last != null ? last.EndIndex() : IsRoot ? 0 : RowIndex + 1;
        }

        internal void HideRows()
        {
            foreach (var child in Nodes) child.HideRows();
            if (IsShown) _grid.Rows.Remove(this);
        }

        public bool Expand()
        {
            if (IsExpanded && (IsRoot || IsShown || _grid == null)) return true;
            if (_grid != null && !_grid.OnNodeExpanding(this)) return false;
            IsExpanded = true;
            if (_grid != null && (IsRoot || IsShown))
            {
                foreach (var child in Nodes) _grid.ShowNode(child);
                _grid.OnNodeExpanded(this);
            }
            return true;
        }

        public bool Collapse()
        {
            if (!IsExpanded) return true;
            if (_grid != null && !_grid.OnNodeCollapsing(this)) return false;
            IsExpanded = false;
            foreach (var child in Nodes) child.HideRows();
            _grid?.OnNodeCollapsed(this);
            return true;
        }
    }
}
