using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A grid whose rows are TreeGridNodes: the first TreeGridColumn shows each node indented by
    /// level, with a +/- box to expand or collapse it and its image (from Image, ImageList or the
    /// column's DefaultNodeImage).
    /// </summary>
    public class TreeGridView : DataGridView, IAsyncTask
    {
        public TreeGridView()
        {
            Root = new TreeGridNode(this);
            AllowUserToAddRows = false;
            DoubleBuffered = true;
        }

        internal TreeGridNode Root { get; }
        public TreeGridNodeCollection Nodes => Root.Nodes;
        public TreeGridNode CurrentNode => CurrentRow as TreeGridNode;
        public ImageList ImageList { get; set; }
        public bool ShowLines { get; set; } = true;
        public bool Executing { get; set; }

        /// <summary>
        /// Shows the "not found" line while the grid has no rows.
        /// </summary>
        public bool AllowRowNotFound { get; set; }

        /// <summary>
        /// Focuses the grid on its current row (the first row when none is current).
        /// </summary>
        public void SetFocus()
        {
            Focus();
            if (CurrentRow == null && Rows.Count > 0 && Columns.Count > 0)
            {
                CurrentCell = Rows[0].Cells[FirstDisplayedScrollingColumnIndex < 0 ? 0 : FirstDisplayedScrollingColumnIndex];
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!AllowRowNotFound || Executing || Rows.Count > 0) return;
            var top = ColumnHeadersVisible ? ColumnHeadersHeight : 0;
            var bounds = new Rectangle(0, top, ClientSize.Width, System.Math.Max(RowTemplate.Height * 2, 30));
            TextRenderer.DrawText(e.Graphics, "Not found", Font, bounds, Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        public event ExpandingEventHandler NodeExpanding;
        public event ExpandedEventHandler NodeExpanded;
        public event CollapsingEventHandler NodeCollapsing;
        public event CollapsedEventHandler NodeCollapsed;

        internal bool OnNodeExpanding(TreeGridNode node)
        {
            var e = new ExpandingEventArgs(node);
            NodeExpanding?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void OnNodeExpanded(TreeGridNode node) => NodeExpanded?.Invoke(this, new ExpandedEventArgs(node));

        internal bool OnNodeCollapsing(TreeGridNode node)
        {
            var e = new CollapsingEventArgs(node);
            NodeCollapsing?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void OnNodeCollapsed(TreeGridNode node) => NodeCollapsed?.Invoke(this, new CollapsedEventArgs(node));

        /// <summary>
        /// Puts the node's row after its previous shown sibling (or its parent), then the rows of
        /// its children when it is expanded.
        /// </summary>
        internal void ShowNode(TreeGridNode node)
        {
            if (node.IsShown) return;
            var siblings = node.Parent.Nodes;
            var index = node.Parent.IsRoot ? 0 : node.Parent.RowIndex + 1;
            for (int i = siblings.IndexOf(node) - 1; i >= 0; i--)
                if (siblings[i].IsShown) { index = siblings[i].EndIndex(); break; }
            if (node.Cells.Count == 0) node.CreateCells(this);
            Rows.Insert(index, node);
            if (node.IsExpanded) foreach (var child in node.Nodes) ShowNode(child);
        }

        public virtual void PreExecute(bool block = false)
        {
            Executing = true;
            UseWaitCursor = true;
            if (block) Enabled = false;
        }

        public virtual void PostExecute(bool block = false)
        {
            Executing = false;
            UseWaitCursor = false;
            if (block) Enabled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (CurrentNode == null || e.Handled) return;
            if (e.KeyCode == Keys.Add || (e.KeyCode == Keys.Right && e.Control)) { CurrentNode.Expand(); e.Handled = true; }
            else if (e.KeyCode == Keys.Subtract || (e.KeyCode == Keys.Left && e.Control)) { CurrentNode.Collapse(); e.Handled = true; }
        }
    }
}
