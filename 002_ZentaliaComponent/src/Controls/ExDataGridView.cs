using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// The grid of the pages and dialogs. It shows itself busy while RunAsync work runs on it,
    /// numbers its rows (AllowRowNumber), writes a "not found" line over an empty grid
    /// (AllowRowNotFound, once it has been loaded), lets Enter move to the next cell
    /// (AllowEnterToNextCell) and opens the page's View on a row double-click unless
    /// IgnoreDoubleClickView.
    /// </summary>
    public class ExDataGridView : DataGridView, IAsyncTask
    {
        private bool _showNotFound;

        public ExDataGridView()
        {
            DoubleBuffered = true;
            ColumnHeadersHeight = 25;
        }

        // Mono draws no Khmer header text in a header lower than 25 (its default and auto size are 23).
        protected override void OnColumnHeadersHeightChanged(EventArgs e)
        {
            if (ColumnHeadersHeight < 25) ColumnHeadersHeight = 25;
            else base.OnColumnHeadersHeightChanged(e);
        }

        // Columns given before the grid is bound (the designer's) are its own: it then generates none beside them.
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (DataSource == null) AutoGenerateColumns = false;
            base.OnColumnAdded(e);
        }

        public bool Executing { get; set; }
        public bool AllowRowNumber { get; set; }
        public bool AllowRowNotFound { get; set; } = true;
        public bool AllowEnterToNextCell { get; set; }
        public bool IgnoreDoubleClickView { get; set; }

        /// <summary>
        /// The pager that pages this grid's rows, if any.
        /// </summary>
        public ExPaging Paging { get; set; }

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
            _showNotFound = true;
            Invalidate();
        }

        /// <summary>
        /// Shows the "not found" line while the grid has no rows.
        /// </summary>
        public void ShowRowNotFound()
        {
            _showNotFound = true;
            Invalidate();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            _showNotFound = true;
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (!AllowRowNumber || !RowHeadersVisible || e.RowIndex == NewRowIndex) return;
            var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), Font, bounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!AllowRowNotFound || !_showNotFound || Executing || Rows.Count > (AllowUserToAddRows ? 1 : 0)) return;
            var top = ColumnHeadersVisible ? ColumnHeadersHeight : 0;
            var bounds = new Rectangle(0, top, ClientSize.Width, System.Math.Max(RowTemplate.Height * 2, 30));
            TextRenderer.DrawText(e.Graphics, "Not found", Font, bounds, Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (AllowEnterToNextCell && keyData == Keys.Enter && CurrentCell != null)
            {
                EndEdit();
                return ProcessTabKey(Keys.Tab);
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Key handlers asked before the grid handles a key; one that returns true takes the key.
        /// </summary>
        public event Func<ExDataGridView, KeyEventArgs, bool> GridViewKeyDown;

        /// <summary>
        /// Raised for each cell of a row the grid adds.
        /// </summary>
        public event DataGridViewCellEventHandler RowAdded;

        /// <summary>
        /// Names of the columns whose filled cells lock when their row is added.
        /// </summary>
        public List<string> SpecialColumnIndex { get; } = new List<string>();

        /// <summary>
        /// Runs when a double-click starts editing a cell.
        /// </summary>
        public EventHandler MouseDoubleClickEvenEditingControlShowing { get; set; }

        public IEnumerable<T> GetColumns<T>(Func<T, bool> predicate) where T : DataGridViewColumn => Columns.OfType<T>().Where(predicate);

        /// <summary>
        /// Lets the user drag a row by the handle column to another place.
        /// </summary>
        public void RegisterDragDropColumns(bool allowDrag, bool allowDrop, params DataGridViewColumn[] handles)
        {
            AllowDrop = allowDrop;
            int dragIndex = -1;
            CellMouseDown += (s, e) =>
            {
                if (!allowDrag || e.RowIndex < 0 || e.ColumnIndex < 0 || !handles.Contains(Columns[e.ColumnIndex]) || e.RowIndex == NewRowIndex) return;
                dragIndex = e.RowIndex;
                DoDragDrop(Rows[e.RowIndex], DragDropEffects.Move);
            };
            DragOver += (s, e) => e.Effect = dragIndex >= 0 ? DragDropEffects.Move : DragDropEffects.None;
            DragDrop += (s, e) =>
            {
                var point = PointToClient(new Point(e.X, e.Y));
                var target = HitTest(point.X, point.Y).RowIndex;
                if (dragIndex < 0 || target < 0 || target == dragIndex || target == NewRowIndex) { dragIndex = -1; return; }
                var row = Rows[dragIndex];
                Rows.RemoveAt(dragIndex);
                Rows.Insert(target, row);
                dragIndex = -1;
            };
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (GridViewKeyDown != null && GridViewKeyDown.GetInvocationList().Cast<Func<ExDataGridView, KeyEventArgs, bool>>().Aggregate(false, (h, f) => f(this, e) || h)) return true;
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            if (RowAdded == null) return;
            for (int r = e.RowIndex; r < e.RowIndex + e.RowCount; r++)
                for (int c = 0; c < ColumnCount; c++) RowAdded(this, new DataGridViewCellEventArgs(c, r));
        }

        protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e)
        {
            MouseDoubleClickEvenEditingControlShowing?.Invoke(this, e);
            base.OnCellMouseDoubleClick(e);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (IgnoreDoubleClickView || e.RowIndex < 0) return;
            if (FindForm() is IPage page) page.View();
            else if (FindForm() is IPageReport report) report.View();
        }
    }
}
