/*
 * Edits decimal grid cells with a NumericUpDown hosted by the grid. The column holds a default
 * Minimum, and each cell may override it and add a Maximum. InitializeEditingControl applies those
 * bounds to the editing control and clamps the cell's value into them before editing starts.
 */
using System;
using System.Windows.Forms;

namespace Zentalia.Component.Components
{
    /// <summary>
    /// A grid column of numbers edited with an up-down box, from Minimum.
    /// </summary>
    public class NumericUpDownColumn : DataGridViewColumn
    {
        public NumericUpDownColumn() : base(new NumericUpDownCell()) { }

        public decimal Minimum { get; set; }

        public override object Clone()
        {
            var column = (NumericUpDownColumn)base.Clone();
            column.Minimum = Minimum;
            return column;
        }
    }

    public class NumericUpDownCell : DataGridViewTextBoxCell
    {
        public override Type EditType => typeof(NumericUpDownEditingControl);
        public override Type ValueType => typeof(decimal);
        /// <summary>
        /// New rows start at the column's Minimum, or at 0 when the owning column is not a
        /// NumericUpDownColumn.
        /// </summary>
        public override object DefaultNewRowValue => (OwningColumn as NumericUpDownColumn)?.Minimum ?? 0m;

        /// <summary>
        /// This cell's bounds; unset, the column's Minimum and no maximum.
        /// </summary>
        public decimal? Minimum { get; set; }
        public decimal? Maximum { get; set; }

        public override object Clone()
        {
            // The per-cell bounds are copied so cells made from this template keep them.
            var cell = (NumericUpDownCell)base.Clone();
            cell.Minimum = Minimum;
            cell.Maximum = Maximum;
            return cell;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (!(DataGridView.EditingControl is NumericUpDownEditingControl control)) return;
            // The minimum is taken from the cell, then the column, then 0; with no Maximum the
            // limit is decimal.MaxValue.
            control.Minimum = Minimum ?? (OwningColumn as NumericUpDownColumn)?.Minimum ?? 0m;
            control.Maximum = Maximum ?? decimal.MaxValue;
            // Null or DBNull opens at the minimum, and other values are clamped: with Minimum 1
            // and Maximum 10, a stored 25 opens as 10 and -3 opens as 1.
            var value = Value == null || Value == DBNull.Value ? control.Minimum : Convert.ToDecimal(Value);
            control.Value = Math.Min(control.Maximum, Math.Max(control.Minimum, value));
        }
    }

    public class NumericUpDownEditingControl : NumericUpDown, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor => base.Cursor;
        public bool RepositionEditingControlOnValueChange => false;

        public object EditingControlFormattedValue
        {
            get => Value.ToString();
            // Text that does not parse as a decimal is ignored, and a parsed number below Minimum
            // is raised to it.
            set { if (decimal.TryParse(value?.ToString(), out var number)) Value = Math.Max(Minimum, number); }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => EditingControlFormattedValue;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            Font = style.Font;
            TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>
        /// The arrow keys stay with the control for stepping and caret movement; other keys go to
        /// the grid whenever it wants them.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
            => (key & Keys.KeyCode) == Keys.Up || (key & Keys.KeyCode) == Keys.Down || (key & Keys.KeyCode) == Keys.Left || (key & Keys.KeyCode) == Keys.Right || !dataGridViewWantsInputKey;

        public void PrepareEditingControlForEdit(bool selectAll) { if (selectAll) Select(0, Text.Length); }

        protected override void OnValueChanged(EventArgs e)
        {
            // Marking the cell dirty on each change lets the grid commit the edited value.
            EditingControlValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
            base.OnValueChanged(e);
        }
    }
}
