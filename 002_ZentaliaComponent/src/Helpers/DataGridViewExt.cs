using System.Collections.Generic;

using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace Zentalia.Component
{
    /// <summary>
    /// Grid helpers the screens call on their grids and columns.
    /// </summary>
    public static class DataGridViewExt
    {
        /// <summary>
        /// True when the grid has a current (selected) data row.
        /// </summary>
        public static bool RowSelected(this DataGridView dgv)
            => dgv.CurrentRow != null && dgv.CurrentRow.Index >= 0 && !dgv.CurrentRow.IsNewRow;

        /// <summary>
        /// Selects the first row whose cell in columnName holds value (compared as text) and
        /// scrolls to it.
        /// </summary>
        public static void RowSelected(this DataGridView dgv, string columnName, object value)
        {
            var row = dgv.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => !x.IsNewRow && x.Cells[columnName].Value?.ToString() == value?.ToString());
            Select(dgv, row);
        }

        /// <summary>
        /// Selects a row: an int is a row index; any other object selects the row bound to it, or
        /// to an item with the same Id.
        /// </summary>
        public static void RowSelected(this DataGridView dgv, object model)
        {
            if (model is int index)
            {
                Select(dgv, index >= 0 && index < dgv.Rows.Count ? dgv.Rows[index] : null);
                return;
            }
            var id = model?.GetType().GetProperty("Id")?.GetValue(model)?.ToString();
            Select(dgv, dgv.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => x.DataBoundItem != null && (ReferenceEquals(x.DataBoundItem, model)
                || (id != null && x.DataBoundItem.GetType().GetProperty("Id")?.GetValue(x.DataBoundItem)?.ToString() == id))));
        }

        private static void Select(DataGridView dgv, DataGridViewRow row)
        {
            if (row == null) return;
            var cell = row.Cells.OfType<DataGridViewCell>().FirstOrDefault(x => x.Visible);
            if (cell != null) dgv.CurrentCell = cell;
            dgv.ClearSelection();
            row.Selected = true;
            if (row.Index >= 0 && row.Visible) dgv.FirstDisplayedScrollingRowIndex = row.Index;
        }

        public static void ShowRowNotFound(this DataGridView dgv)
        {
            if (dgv is ExDataGridView ex) ex.ShowRowNotFound();
            else dgv.Invalidate();
        }

        /// <summary>
        /// Gives the columns one cell format and alignment.
        /// </summary>
        public static void FormatWith(this DataGridView dgv, string format, DataGridViewContentAlignment alignment, params DataGridViewColumn[] columns)
        {
            foreach (var column in columns.Where(x => x != null))
            {
                column.DefaultCellStyle.Format = format;
                column.DefaultCellStyle.Alignment = alignment;
            }
        }

        public static void FormatWith(this DataGridViewColumn column, string format, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft, params DataGridViewColumn[] others)
            => column.DataGridView.FormatWith(format, alignment, new[] { column }.Concat(others).ToArray());

        /// <summary>
        /// FormatWith for columns whose cells hold T values: the columns take T as their value type,
        /// so the number or date format applies to them.
        /// </summary>
        public static void FormatWith<T>(this DataGridViewColumn column, string format, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft, params DataGridViewColumn[] others)
        {
            foreach (var c in new[] { column }.Concat(others).Where(x => x != null)) c.ValueType = typeof(T);
            column.FormatWith(format, alignment, others);
        }

        /// <summary>
        /// Sets the column's cell format and/or alignment (only what is given).
        /// </summary>
        public static void Format(this DataGridViewColumn column, string format = null, DataGridViewContentAlignment? alignment = null)
        {
            if (format != null) column.DefaultCellStyle.Format = format;
            if (alignment.HasValue) column.DefaultCellStyle.Alignment = alignment.Value;
        }

        public static void AllowRowNumber(ExDataGridView dgv, bool allow) => dgv.AllowRowNumber = allow;

        public static void AllowRowNotFound(ExDataGridView dgv, bool allow) => dgv.AllowRowNotFound = allow;

        /// <summary>
        /// Marks the columns the user can edit with a pencil in their header.
        /// </summary>
        public static void EditColumnIcon(this DataGridView dgv, params DataGridViewColumn[] columns) => EditColumnIcon(dgv, Properties.Resources.img_pencil, columns);

        /// <summary>
        /// Marks the columns with icon in their header; RemoveEditColumnIcon unmarks them.
        /// </summary>
        public static void EditColumnIcon(this DataGridView dgv, System.Drawing.Image icon, params DataGridViewColumn[] columns)
        {
            var marked = new HashSet<DataGridViewColumn>(columns.Where(x => x != null));
            EditIconColumns.GetValue(dgv, x => new List<HashSet<DataGridViewColumn>>()).Add(marked);
            dgv.CellPainting += (s, e) =>
            {
                if (e.RowIndex != -1 || e.ColumnIndex < 0 || !marked.Contains(dgv.Columns[e.ColumnIndex])) return;
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                if (icon != null)
                {
                    var size = System.Math.Min(12, e.CellBounds.Height - 4);
                    e.Graphics.DrawImage(icon, e.CellBounds.Right - size - 3, e.CellBounds.Top + (e.CellBounds.Height - size) / 2, size, size);
                }
                e.Handled = true;
            };
        }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<DataGridView, List<HashSet<DataGridViewColumn>>> EditIconColumns = new System.Runtime.CompilerServices.ConditionalWeakTable<DataGridView, List<HashSet<DataGridViewColumn>>>();

        public static void RemoveEditColumnIcon(this DataGridView dgv, params DataGridViewColumn[] columns)
        {
            if (!EditIconColumns.TryGetValue(dgv, out var sets)) return;
            foreach (var set in sets) set.ExceptWith(columns);
            dgv.Invalidate();
        }

        /// <summary>
        /// Unlocks the row at rowIndex for editing; the other rows stay locked.
        /// </summary>
        public static void EditModeForEachRow(this DataGridView dgv, DataGridViewRow row, int rowIndex)
        {
            foreach (DataGridViewRow each in dgv.Rows) each.ReadOnly = each.Index != rowIndex;
            foreach (DataGridViewColumn column in dgv.Columns) if (column.ReadOnly) row.Cells[column.Index].ReadOnly = true;
        }

        /// <summary>
        /// Locks the row at rowIndex again once it is left.
        /// </summary>
        public static void SetEditModeForEachRow(this DataGridView dgv, DataGridViewRow row, int rowIndex)
        {
            if (row != null && row.Index == rowIndex && !row.IsNewRow) row.ReadOnly = true;
        }

        /// <summary>
        /// Shows cursor while the mouse is over a cell of the columns.
        /// </summary>
        public static void ChangeCursor(this DataGridView dgv, Cursor cursor, params DataGridViewColumn[] columns)
        {
            dgv.CellMouseEnter += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && columns.Contains(dgv.Columns[e.ColumnIndex])) dgv.Cursor = cursor; };
            dgv.CellMouseLeave += (s, e) => dgv.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the columns first, in the given order.
        /// </summary>
        public static void DisplayColumnsIndex(this DataGridView dgv, params DataGridViewColumn[] columns)
        {
            for (int i = 0; i < columns.Length; i++) if (columns[i] != null) columns[i].DisplayIndex = i;
        }

        /// <summary>
        /// Moves the current cell to the first visible, editable column after columnIndex, in the
        /// current row (or rowOffset rows below it).
        /// </summary>
        public static void MoveToNextEditableColumn(this DataGridView dgv, int columnIndex, int rowOffset = 0)
        {
            if (dgv.CurrentCell == null) return;
            var rowIndex = dgv.CurrentCell.RowIndex + rowOffset;
            if (rowIndex < 0 || rowIndex >= dgv.Rows.Count) return;
            var next = dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Visible && !x.ReadOnly && x.DisplayIndex > dgv.Columns[columnIndex].DisplayIndex).OrderBy(x => x.DisplayIndex).FirstOrDefault();
            if (next != null) dgv.BeginInvoke(new System.Action(() => dgv.CurrentCell = dgv.Rows[rowIndex].Cells[next.Index]));
        }

        /// <summary>
        /// The items as a table with one column per public property (nullable values in columns
        /// of their underlying type when allowNull, DBNull for null).
        /// </summary>
        public static System.Data.DataTable _ToDataTable<T>(this IEnumerable<T> items, bool allowNull = true)
        {
            var table = new System.Data.DataTable(typeof(T).Name);
            var properties = typeof(T).GetProperties();
            foreach (var p in properties)
                table.Columns.Add(p.Name, allowNull ? System.Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType : p.PropertyType).AllowDBNull = allowNull;
            foreach (var item in items ?? new T[0])
                table.Rows.Add(properties.Select(p => p.GetValue(item) ?? System.DBNull.Value).ToArray());
            return table;
        }

        /// <summary>
        /// Writes the visible columns and rows to a temporary workbook titled title, and opens it.
        /// </summary>
        /// <summary>
        /// Writes the visible columns and rows to a workbook (title, then who exported it and
        /// when) in the background, and opens it.
        /// </summary>
        public static System.Threading.Tasks.Task ToExcelAsync(this DataGridView dgv, string title, string user)
        {
            var columns = dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Visible).OrderBy(x => x.DisplayIndex).ToList();
            var headers = columns.Select(x => x.HeaderText).ToList();
            var rows = dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow && x.Visible).Select(row => columns.Select(c => row.Cells[c.Index].FormattedValue?.ToString()).ToList()).ToList();
            return System.Threading.Tasks.Task.Run(() =>
            {
                using (var wb = new XLWorkbook())
                {
                    var ws = wb.Worksheets.Add("Sheet1");
                    ws.Cell(1, 1).Value = title;
                    ws.Cell(2, 1).Value = $"{user} {System.DateTime.Now:dd-MM-yyyy HH:mm}";
                    for (int c = 0; c < headers.Count; c++) ws.Cell(3, c + 1).Value = headers[c];
                    for (int r = 0; r < rows.Count; r++)
                        for (int c = 0; c < headers.Count; c++) ws.Cell(r + 4, c + 1).Value = rows[r][c];
                    ws.Columns().AdjustToContents();
                    var path = Path.ChangeExtension(Path.GetTempFileName(), ".xlsx");
                    wb.SaveAs(path);
                    System.Diagnostics.Process.Start(path);
                }
            });
        }

        public static void BulkResultToExcel(this DataGridView dgv, string title)
        {
            var columns = dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Visible).OrderBy(x => x.DisplayIndex).ToList();
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add("Sheet1");
                ws.Cell(1, 1).Value = title;
                for (int c = 0; c < columns.Count; c++) ws.Cell(2, c + 1).Value = columns[c].HeaderText;
                int r = 3;
                foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow && x.Visible))
                {
                    for (int c = 0; c < columns.Count; c++) ws.Cell(r, c + 1).Value = row.Cells[columns[c].Index].FormattedValue?.ToString();
                    r++;
                }
                ws.Columns().AdjustToContents();
                var path = Path.ChangeExtension(Path.GetTempFileName(), ".xlsx");
                wb.SaveAs(path);
                System.Diagnostics.Process.Start(path);
            }
        }
    }
}
