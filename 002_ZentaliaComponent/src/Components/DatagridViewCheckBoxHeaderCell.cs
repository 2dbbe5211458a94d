/*
 * Draws a check box centred in a column header and toggles it on clicks that land on it. Paint
 * records where the box is relative to the cell, and OnMouseClick tests the cell-relative mouse
 * location against that. A click therefore only counts after the header has been painted at least
 * once.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Zentalia.Component.Components
{
    /// <summary>
    /// A column header with a check box (e.g. "mark all"): a click toggles Checked and raises
    /// OnCheckBoxClicked with the new state.
    /// </summary>
    public class DatagridViewCheckBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        private Rectangle _box;
        private bool _checked;

        public event CheckBoxClickedHandler OnCheckBoxClicked;

        public bool Checked
        {
            get => _checked;
            // Setting Checked only repaints the header; the event is raised by a click alone.
            set { _checked = value; DataGridView?.InvalidateCell(this); }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            var size = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);
            var location = new Point(cellBounds.Left + (cellBounds.Width - size.Width) / 2, cellBounds.Top + (cellBounds.Height - size.Height) / 2);
            // The box is stored relative to the cell's top-left corner because the click location
            // arrives in the same terms.
            _box = new Rectangle(location.X - cellBounds.Left, location.Y - cellBounds.Top, size.Width, size.Height);
            CheckBoxRenderer.DrawCheckBox(graphics, location, _checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (_box.Contains(e.Location))
            {
                Checked = !_checked;
                OnCheckBoxClicked?.Invoke(_checked);
            }
            base.OnMouseClick(e);
        }
    }
}
