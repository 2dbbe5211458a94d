using System;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A read-only date column that shows how long ago each date was ("5 minutes ago"; older than
    /// a day, the date itself).
    /// </summary>
    public class ExPrettyDateColumn : DataGridViewTextBoxColumn
    {
        public ExPrettyDateColumn()
        {
            CellTemplate = new ExPrettyDateCell();
            ReadOnly = true;
        }
    }

    public class ExPrettyDateCell : DataGridViewTextBoxCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            => value is DateTime date ? date.GetPrettyDate() : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
    }
}
