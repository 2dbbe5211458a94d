/*
 * Adds a date column to a WinForms DataGridView. The column holds a CCCalendarCell template and a
 * custom format, and the cell formats DateTime values for display and fills a
 * CCCalendarEditingControl when editing starts. CustomFormat is pushed into the template's style
 * for display, and the cell reads it, with ShowUpDown and ShowCheckBox, when it sets up the
 * picker. Dates at or before Consts.MIN_DATE are treated as no date: they show as blank text and
 * load into the picker as MIN_DATE.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zentalia.Component
{
    [DefaultEvent("OnValueChanged")]
    public class CCCalendarColumn : DataGridViewColumn
    {



        /// <summary>
        /// Kept apart from the template style so that Clone can copy it and
        /// InitializeEditingControl can test it for null.
        /// </summary>
        private string _customFormat;
        /// <summary>
        /// Passing a CCCalendarCell to the base constructor makes it the template that new cells in
        /// the column are copied from.
        /// </summary>
        public CCCalendarColumn() : base(new CCCalendarCell())
        {
	    
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is a CalendarCell.
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(CCCalendarCell)))
                {
                    throw new InvalidCastException("Must be a CalendarCell");
                }
                // Applies the column's current format to any template assigned later, so replacing
                // the template keeps CustomFormat.
                value.Style.Format = CustomFormat;
                base.CellTemplate = value;
            }
        }

        public string CustomFormat
        {
            get
            {
                return _customFormat;
            }

            set
            {
                
                // GetFormattedValue reads the format from the cell style it is given; when that
                // format is null it falls back to the culture's short date pattern.
                CellTemplate.Style.Format = value;
                _customFormat = value;
            }
        }

        public bool ShowUpDown { get; set; }

        public bool ShowCheckBox { get; set; }

        /// <summary>
        /// base.Clone copies the standard column properties only, so the three custom settings are
        /// copied here to keep them on the copy.
        /// </summary>
        public override object Clone()
        {
            CCCalendarColumn column = (CCCalendarColumn)base.Clone();
            column._customFormat = _customFormat;
            column.ShowUpDown = ShowUpDown;
            column.ShowCheckBox = ShowCheckBox;
            return column;
        }
    }

    /// <summary>
    /// Holds and shows its value as text like a text box cell, but declares DateTime as its value
    /// type and the calendar picker as its editor.
    /// </summary>
    public class CCCalendarCell : DataGridViewTextBoxCell
    {
        public CCCalendarCell() : base()
        {
            
        }

        /// <summary>
        /// Called by the grid after it creates the editor named by EditType. It copies the column's
        /// settings into the picker first, then loads the cell value.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Set the value of the editing control to the current cell value.
            base.InitializeEditingControl(rowIndex, initialFormattedValue,
                dataGridViewCellStyle);
            CCCalendarEditingControl ctl = DataGridView.EditingControl as CCCalendarEditingControl;
            // Slit column for propertys
            CCCalendarColumn column = OwningColumn as CCCalendarColumn;
            // Assign property values
            ctl.CustomFormat = column.CustomFormat ?? Helpers.FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern;
            ctl.ShowUpDown = column.ShowUpDown;
            ctl.ShowCheckBox = column.ShowCheckBox;
            
            // Assign Control new value
            if (this.Value == null)
            {
                // Null cell: the picker starts at MIN_DATE, through SetValue when a checkbox is
                // shown.
                if (ctl.ShowCheckBox)
                {
                    ctl.SetValue(Domain.Models.Consts.MIN_DATE, Domain.Models.Consts.MIN_DATE, ctl.CustomFormat);
                }
                else
                {
                    ctl.Value = Domain.Models.Consts.MIN_DATE;
                }
                
                return;
            }
            else
            {
                // Starts at MIN_DATE so that any value that is neither string nor DateTime, DBNull
                // included, loads as the no-date value.
                DateTime dateTime = Domain.Models.Consts.MIN_DATE;

                if (this.Value is string strVal)
                    dateTime = Domain.Helpers.Parse.ToDateTime(strVal);
                else if (this.Value is DateTime dDate)
                    dateTime = dDate;

                if (ctl.ShowCheckBox)
                {
                    ctl.SetValue(dateTime, Domain.Models.Consts.MIN_DATE, ctl.CustomFormat);
                }
                else
                {
                    // Without a checkbox, any date at or before MIN_DATE is clamped to MIN_DATE.
                    if (dateTime <= Domain.Models.Consts.MIN_DATE)
                    {
                        ctl.Value = Domain.Models.Consts.MIN_DATE;
                        return;
                    }
                    ctl.Value = dateTime;
                }
            }
        }

        public override Type EditType
        {
            get
            {
                // Return the type of the editing contol that CalendarCell uses.
                return typeof(CCCalendarEditingControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                // Return the type of the value that CalendarCell contains.
                return typeof(DateTime);
            }
        }

        /// <summary>
        /// Turns the stored value into display text: null and DBNull give an empty string, strings
        /// are parsed, and DateTime values are used as they are.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            DateTime dateTime = DateTime.Now;
            if (value == null || value == DBNull.Value)
                return string.Empty;

            if (value is string strVal)
                dateTime = Domain.Helpers.Parse.ToDateTime(strVal);
            else if (value is DateTime dDate)
                dateTime = dDate;

            // MIN_DATE and earlier display as blank, matching the editor's no-date value.
            if (dateTime <= Domain.Models.Consts.MIN_DATE)
            {
                return string.Empty;
            }
            
            return dateTime.ToString(cellStyle.Format ?? Helpers.FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);
        }

    }
}
