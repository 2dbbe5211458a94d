/*
 * Supplies the in-cell editor for CCCalendarCell, a DateTimePicker that fulfils the DataGridView
 * editing-control contract. The grid sets EditingControlDataGridView and the row index, the cell
 * then loads the value, and the grid reads the result back as text formatted with CustomFormat.
 * Each value change marks the control as changed and the current cell as dirty, so the grid sees a
 * pending edit. Entering an enabled picker that holds no date moves it to the current time.
 */
using Zentalia.Domain.Models;
using System;
using System.Windows.Forms;

namespace Zentalia.Component
{
    public class CCCalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        /// <summary>
        /// Set by the grid through EditingControlDataGridView; members below read EditingControl
        /// from it, so it must be assigned before they run.
        /// </summary>
        private DataGridView dataGridView;
        private int rowIndex;
        /// <summary>
        /// Set on each value change and exposed through EditingControlValueChanged, whose setter
        /// lets the grid clear it.
        /// </summary>
        private bool valueChanged = false;

        public CCCalendarEditingControl() : base()
        {
            // A custom format makes the picker display by its CustomFormat string, which the cell
            // assigns when editing begins.
            Format = DateTimePickerFormat.Custom;
        }

        // Implements the IDataGridViewEditingControl.EditingControlFormattedValue 
        // property.
        public object EditingControlFormattedValue
        {
            get
            {
                // The grid takes this string as the new cell value, and GetFormattedValue parses
                // it back because it is a string.
                CCCalendarEditingControl ccalendarCell =
                    dataGridView.EditingControl as CCCalendarEditingControl;
                string nvFormattedValue = Value.ToString(ccalendarCell.CustomFormat); //obtain formatted value for dropdown as cell value to control value
                return nvFormattedValue;
            }
            set
            {
                // Defaults to now, so input that is neither string nor DateTime loads the current
                // time.
                DateTime dateTime = DateTime.Now;
                // Finalize control new value
                if (value is string strVal)
                    dateTime = Domain.Helpers.Parse.ToDateTime(strVal);
                else if (value is DateTime dDate)
                    dateTime = dDate;

                CCCalendarEditingControl ctl = dataGridView.EditingControl as CCCalendarEditingControl;
                // DateTimePicker rejects dates outside its MinDate to MaxDate range with an
                // exception; the catch then falls back to now on the same checkbox or plain path.
                try
                {
                    if (ctl.ShowCheckBox)
                    {
                        ctl.SetValue(dateTime, Domain.Models.Consts.MIN_DATE, "");   
                    }
                    else
                    {
                        Value = dateTime;
                    }
                    
                }
                catch
                {
                    if (ctl.ShowCheckBox)
                    {
                        ctl.SetValue(DateTime.Now, Domain.Models.Consts.MIN_DATE, "");
                    }
                    else
                    {
                        Value = DateTime.Now;
                    }
                }  
            }
        }

        /// <summary>
        /// Ignores the context and returns the same formatted string as
        /// EditingControlFormattedValue.
        /// </summary>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }


        /// <summary>
        /// Left empty, so the cell style's font and colors are not applied to the picker.
        /// </summary>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {

        }

        public int EditingControlRowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        /// <summary>
        /// Masking with Keys.KeyCode drops modifiers, so Shift+Left still counts as Left and stays
        /// with the picker; other keys go to the picker only when the grid does not want them.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    // Let the CCCalendar decide whether the pressed key is an input key.
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        /// <summary>
        /// selectAll is ignored; the method only checks that the current column is a
        /// CCCalendarColumn and throws InvalidCastException otherwise.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // Ensure that the cell (and not its value) in a 
            // CalendarColumn is being edited.
            var column = (dataGridView.Columns[dataGridView.CurrentCell.ColumnIndex] as CCCalendarColumn);
            if (column == null)
            {
                throw new InvalidCastException("Must be in a DropDownComboBoxColumn");
            }
        }

        /// <summary>
        /// Returning false tells the grid to leave the editor in place when its value changes.
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public DataGridView EditingControlDataGridView
        {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }


        /// <summary>
        /// An enabled picker that holds MIN_DATE or earlier moves to the current time on entry, so
        /// the user starts from today rather than from the no-date value.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            var ctl = dataGridView.EditingControl as CCCalendarEditingControl;
            if (ctl.Enabled && (Value == null || Value <= Consts.MIN_DATE))
                Value = DateTime.Now;

            base.OnEnter(e);
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // Notify the DataGridView that the contents of the cell
            // have changed.
            valueChanged = true;
            // Runs before the base raises ValueChanged, so handlers of that event already see the
            // cell as dirty.
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnValueChanged(eventargs);
        }
    }
}
