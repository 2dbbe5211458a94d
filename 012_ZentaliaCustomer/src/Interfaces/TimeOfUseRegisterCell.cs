using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// The cell of a meter line's time-of-use register (its Id, shown by the register's code) in the
    /// activation and meter info dialogs. Mono's combo cell keeps the list its column had when the row
    /// was made, shows the Id itself, parses the picked code as an Id (which fails, so the edit never
    /// ends) and opens on the register picked last in any row: this one takes its column's list, shows
    /// and parses through it, and opens on its own register.
    /// </summary>
    public class TimeOfUseRegisterCell : DataGridViewComboBoxCell
    {
        private List<KeyValuePair<int, string>> Registers => (OwningColumn as DataGridViewComboBoxColumn)?.DataSource as List<KeyValuePair<int, string>>;

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            => Registers?.FirstOrDefault(x => Equals(x.Key, value)).Value ?? string.Empty;

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            => Registers?.FirstOrDefault(x => x.Value == formattedValue as string).Key ?? 0;

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            DataSource = Registers;
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ((ComboBox)DataGridView.EditingControl).SelectedValue = Value ?? 0;
        }
    }
}
