/*
 * Edits grid text cells through a MaskedTextBox. The column carries the mask and exposes its
 * default cell style's format as CustomFormat. When editing starts, the cell copies the mask and
 * its current value into the grid's editing control, and each text change marks the cell dirty so
 * the grid commits the masked text.
 */
using System;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A grid column of text edited through Mask (a MaskedTextBox mask); CustomFormat formats the
    /// cells.
    /// </summary>
    public class DataGridViewMaskedTextColumn : DataGridViewColumn
    {
        public DataGridViewMaskedTextColumn() : base(new MaskedTextCell()) { }

        /// <summary>
        /// An empty mask lets the editor accept any text.
        /// </summary>
        public string Mask { get; set; } = string.Empty;

        /// <summary>
        /// Stored in DefaultCellStyle.Format, so it shapes how every cell's value is displayed, not
        /// how it is edited.
        /// </summary>
        public string CustomFormat
        {
            get => DefaultCellStyle.Format;
            set => DefaultCellStyle.Format = value;
        }

        public override object Clone()
        {
            var column = (DataGridViewMaskedTextColumn)base.Clone();
            column.Mask = Mask;
            return column;
        }
    }

    public class MaskedTextCell : DataGridViewTextBoxCell
    {
        public override Type EditType => typeof(MaskedTextEditingControl);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (DataGridView.EditingControl is MaskedTextEditingControl control)
            {
                // The mask is set before the text so the text is laid into the mask's positions.
                control.Mask = (OwningColumn as DataGridViewMaskedTextColumn)?.Mask ?? string.Empty;
                // The text comes from the raw Value rather than the formatted value, so
                // CustomFormat does not change what is edited.
                control.Text = Value?.ToString() ?? string.Empty;
            }
        }
    }

    public class MaskedTextEditingControl : MaskedTextBox, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor => base.Cursor;
        public bool RepositionEditingControlOnValueChange => false;

        public object EditingControlFormattedValue
        {
            get => Text;
            set => Text = value?.ToString() ?? string.Empty;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Text;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style) => Font = style.Font;

        /// <summary>
        /// Caret keys stay with the box so the user can move inside the masked text; other keys go
        /// to the grid when it wants them.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
            => (key & Keys.KeyCode) == Keys.Left || (key & Keys.KeyCode) == Keys.Right || (key & Keys.KeyCode) == Keys.Home || (key & Keys.KeyCode) == Keys.End || !dataGridViewWantsInputKey;

        public void PrepareEditingControlForEdit(bool selectAll) { if (selectAll) SelectAll(); }

        protected override void OnTextChanged(EventArgs e)
        {
            EditingControlValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }
    }
}
