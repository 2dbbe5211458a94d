/*
 * Hosts a DateTimePicker as the editor for DateTime grid cells. When the owning column is a
 * DataGridViewDateTimePickerColumn, its check box, up-down, custom format and NoneValue settings
 * shape the editor. A cell holding NoneValue shows blank and opens with the picker unticked, and
 * OnValueChanged writes NoneValue back to the current cell whenever the picker is unticked.
 */
using System;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A grid column edited with a date picker.
    /// </summary>
    public class CalendarColumn : DataGridViewColumn
    {
        public CalendarColumn() : base(new CalendarCell()) { }

        public override DataGridViewCell CellTemplate
        {
            get => base.CellTemplate;
            set
            {
                // Only CalendarCell templates, or null, are accepted, so every cell of the column
                // can host the calendar editor.
                if (value != null && !(value is CalendarCell)) throw new InvalidCastException("Must be a CalendarCell");
                base.CellTemplate = value;
            }
        }
    }

    public class CalendarCell : DataGridViewTextBoxCell
    {
        public CalendarCell()
        {
            // "d" is the short date pattern, so cells show the date without the time.
            Style.Format = "d";
        }

        public override Type EditType => typeof(CalendarEditingControl);
        public override Type ValueType => typeof(DateTime);
        public override object DefaultNewRowValue => DateTime.Now;

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (!(DataGridView.EditingControl is CalendarEditingControl control)) return;
            var column = OwningColumn as DataGridViewDateTimePickerColumn;
            control.ShowCheckBox = column?.ShowCheckBox ?? false;
            control.ShowUpDown = column?.ShowUpDown ?? false;
            if (!string.IsNullOrEmpty(column?.CustomFormat)) { control.Format = DateTimePickerFormat.Custom; control.CustomFormat = column.CustomFormat; }
            // A cell without a DateTime value starts editing from the current time.
            var value = Value is DateTime date ? date : (DateTime)DefaultNewRowValue;
            var none = column != null && value == column.NoneValue;
            // The picker cannot hold dates before DateTimePicker.MinimumDateTime, so such values
            // and the none date open as now; a DateTime.MinValue cell therefore starts at today.
            control.Value = none || value < DateTimePicker.MinimumDateTime ? DateTime.Now : value;
            // The tick shows whether the cell holds a real date, and an unticked picker is what
            // OnValueChanged turns back into NoneValue.
            if (control.ShowCheckBox) control.Checked = !none;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // The column's "none" date shows as an empty cell.
            if (OwningColumn is DataGridViewDateTimePickerColumn column && value is DateTime date && date == column.NoneValue) return string.Empty;
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
    }

    public class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor => base.Cursor;
        public bool RepositionEditingControlOnValueChange => false;

        public object EditingControlFormattedValue
        {
            // The formatted value is the short date, so any time of day is dropped from this
            // string.
            get => Value.ToShortDateString();
            set { if (value is string text && DateTime.TryParse(text, out var date)) Value = date; }
        }

        /// <summary>
        /// An unticked picker of a DataGridViewDateTimePickerColumn gives the column's none value.
        /// </summary>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => EditingControlFormattedValue;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            Font = style.Font;
            CalendarForeColor = style.ForeColor;
            CalendarMonthBackground = style.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                // Navigation keys stay with the picker so the user can move between date parts;
                // other keys go to the grid when it wants them.
                case Keys.Left: case Keys.Up: case Keys.Down: case Keys.Right: case Keys.Home: case Keys.End: case Keys.PageDown: case Keys.PageUp: return true;
                default: return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll) { }

        protected override void OnValueChanged(EventArgs e)
        {
            EditingControlValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
            base.OnValueChanged(e);
            if (EditingControlDataGridView?.CurrentCell is CalendarCell cell)
            {
                var column = cell.OwningColumn as DataGridViewDateTimePickerColumn;
                // The cell's value is written directly on every change rather than only at commit,
                // so unticking the box stores NoneValue at once.
                cell.Value = column != null && ShowCheckBox && !Checked ? column.NoneValue : Value;
            }
        }
    }
}
