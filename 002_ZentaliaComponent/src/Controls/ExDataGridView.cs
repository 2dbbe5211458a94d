using System;
using System.Drawing;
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

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (IgnoreDoubleClickView || e.RowIndex < 0) return;
            if (FindForm() is IPage page) page.View();
            else if (FindForm() is IPageReport report) report.View();
        }
    }
}
