/*
 * Extension methods that bring one row of a grid into view, select it and make its first visible
 * cell the current cell. The row is found by position, by the value in a named column, or by an
 * entity's Id. The entity overloads pick the column name and hand the Id to the value-based
 * overload.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.AdminOnlineRegister.Helpers
{
    public static class DataGridViewExt
    {
        /// <summary>
        /// Negative indexes are ignored, but there is no upper-bound check, so callers must pass an
        /// index below the row count.
        /// </summary>
        public static void RowSelected(this DataGridView dgv, int index)
        {
            if (index < 0)
            {
                return;
            }
            dgv.FirstDisplayedScrollingRowIndex = index;
            dgv.Rows[index].Selected = true;
            // Picks the leftmost visible cell. If no cell is visible, FirstOrDefault yields null
            // and the current cell is cleared.
            dgv.CurrentCell = dgv.Rows[index].Cells.OfType<DataGridViewCell>().FirstOrDefault(x => x.Visible == true);
        }

        public static void RowSelected(this DataGridView dgv,string cellName, object value)
        {
            if (!dgv.Columns.OfType<DataGridViewColumn>().Any(x=>x.Name == cellName))
            {
                return;
            }
            // Matching uses the cell value's own Equals, so the boxed types must agree: an int 5
            // does not equal a long 5. Null cells never match, and with duplicates the first row
            // in grid order wins.
            var firstOrDefault = dgv.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => x.Cells[cellName].Value?.Equals(value)??false);
            if (firstOrDefault != null)
            {
                dgv.FirstDisplayedScrollingRowIndex = firstOrDefault.Index;
                firstOrDefault.Selected = true;
                dgv.CurrentCell = dgv.Rows[firstOrDefault.Index].Cells.OfType<DataGridViewCell>().FirstOrDefault(x => x.Visible == true) ;
            }
        }

        /// <summary>
        /// Same lookup and selection steps as the DataGridView overload above, run against the
        /// TreeGridView's columns and rows.
        /// </summary>
        public static void RowSelected(this TreeGridView dgv, string cellName, object value)
        {
            if (!dgv.Columns.OfType<DataGridViewColumn>().Any(x => x.Name == cellName))
            {
                return;
            }
            var firstOrDefault = dgv.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => x.Cells[cellName].Value?.Equals(value) ?? false);
            if (firstOrDefault != null)
            {
                dgv.FirstDisplayedScrollingRowIndex = firstOrDefault.Index;
                firstOrDefault.Selected = true;
                dgv.CurrentCell = dgv.Rows[firstOrDefault.Index].Cells.OfType<DataGridViewCell>().FirstOrDefault(x => x.Visible == true);
            }
        }

        public static void RowSelected<T>(this DataGridView dgv, T entity) where T : OnlineRegister.Domain.Models.BaseModel
        {
            // Tries a column named "Id" first and falls back to "colId". If neither exists, the
            // called overload returns without selecting anything.
            string columnName = "Id";
            if (!dgv.Columns.OfType<DataGridViewColumn>().Any(x => x.Name == columnName))
            {
                columnName = "colId";
            }
            dgv.RowSelected(columnName, entity.Id);
        }

        /// <summary>
        /// Only an "Id" column is searched, with no fallback. Tkey cannot be inferred from the
        /// constraint, so callers must supply both type arguments.
        /// </summary>
        public static void RowSelected<T, Tkey>(this DataGridView dgv, T entity) where T : OnlineRegister.Domain.Models.TBaseModel<Tkey> where Tkey : struct
        {
            dgv.RowSelected("Id", entity.Id);
        }
    }
}
