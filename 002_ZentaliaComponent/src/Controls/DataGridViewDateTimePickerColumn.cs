using System;

namespace Zentalia.Component
{
    /// <summary>
    /// A date column whose picker can have a check box: an unticked date stores NoneValue, which
    /// shows as an empty cell.
    /// </summary>
    public class DataGridViewDateTimePickerColumn : CalendarColumn
    {
        public bool ShowCheckBox { get; set; }
        public bool ShowUpDown { get; set; }
        public DateTime NoneValue { get; set; } = Domain.Models.Consts.MIN_DATE;
        public string CustomFormat { get; set; }

        public override object Clone()
        {
            var column = (DataGridViewDateTimePickerColumn)base.Clone();
            column.ShowCheckBox = ShowCheckBox;
            column.ShowUpDown = ShowUpDown;
            column.NoneValue = NoneValue;
            column.CustomFormat = CustomFormat;
            return column;
        }
    }
}
