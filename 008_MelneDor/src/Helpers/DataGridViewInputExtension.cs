/*
 * Restricts what can be typed into chosen grid columns by adding a KeyPress filter to the grid's
 * editing control each time a cell edit starts. Both methods work the same way. The filter is
 * first removed, then added back only when the cell being edited belongs to one of the registered
 * columns.
 */
using System.Linq;
using System.Windows.Forms;

namespace MelneDor.Helpers
{
    public static class DataGridViewInputExtension
    {
        /// <summary>
        /// A cell of the columns takes letters, digits, '_' and '.' only (a property name).
        /// </summary>
        public static void RegisterIgnoreSpacialCharactorColumns(this DataGridView dgv, params DataGridViewColumn[] columns)
        {
            // Control characters such as Backspace always pass. Setting Handled drops the key, so
            // it never reaches the text.
            KeyPressEventHandler ignore = (s, e) =>
            {
                if (!char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != '_' && e.KeyChar != '.') e.Handled = true;
            };
            dgv.EditingControlShowing += (s, e) =>
            {
                // The grid can reuse one editing control for cells of several columns. Removing
                // the handler first stops the filter from carrying over to other columns and from
                // being attached twice to the same control.
                e.Control.KeyPress -= ignore;
                // Columns are matched by index against the current cell, so a column that belongs
                // to another grid would match by position alone.
                if (columns.Any(x => x?.Index == dgv.CurrentCell?.ColumnIndex)) e.Control.KeyPress += ignore;
            };
        }
    

        /// <summary>
        /// A cell of the columns takes digits only.
        /// </summary>
        public static void RegisterInputNumberOnlyColumn(this DataGridView dgv, params DataGridViewColumn[] columns)
        {
            KeyPressEventHandler digits = (s, e) =>
            {
                // Only 0-9 and control keys get through. A minus sign or a decimal point is
                // dropped.
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
            };
            dgv.EditingControlShowing += (s, e) =>
            {
                e.Control.KeyPress -= digits;
                if (columns.Any(x => x?.Index == dgv.CurrentCell?.ColumnIndex)) e.Control.KeyPress += digits;
            };
        }
    }
}
