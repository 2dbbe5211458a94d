/*
 * Keeps an ExDataGridView's cells consistent with each other by attaching event handlers. When a
 * referenced column changes, the dependent combo columns in the same row have their choices
 * narrowed. Special columns lock once they hold a value, and combo editors ignore the mouse wheel
 * while closed. A selection dialog can spread several picks over consecutive rows, a total row
 * sums the other rows, and a date column gets a right-click menu. Most methods only subscribe with
 * +=, so calling one twice on the same grid runs its handler twice per event, and every handler
 * reads the grid's current row and cell at the moment the event fires.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Interfaces;
using Zentalia.Component;
using Zentalia.Domain.Models;
using ISearchModel = MelneDor.Domain.SearchModels.ISearchModel;
using Consts = MelneDor.Domain.Helpers.Consts;

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {

        #region DataGridViewRelation
        /// <summary>
        /// On each value change, the filters whose ReferenceKeyName equals the edited column's name
        /// narrow their child combo in the same row. A filter keeps the Datasource items whose Id
        /// is the Value of a custom value with ExtValue2 equal to the edited property's
        /// ControlTypeId and ExtValue1 equal to the new cell text. For example, with ControlTypeId
        /// 7 and new value "3", the custom value {ExtValue2 "7", ExtValue1 "3", Value "12"} keeps
        /// the item with Id "12".
        /// </summary>
        public static void SetDataGridViewRelation(
          this ExDataGridView dgv,
          DataGridViewMetaData metaData,
          List<ComboBoxFilter> trackingComboBoxFilter)
        {
            dgv.CellValueChanged += (s, e) =>
            {
                // Header cells report -1, and indexing Rows or Cells with -1 would throw.
                if (e.RowIndex == -1 || e.ColumnIndex == -1)
                {
                    return;
                }

                // While this static flag is set, value changes pass through with no narrowing or
                // resetting of child cells.
                if (UseOperateCopyGridView)
                {
                    return;
                }
                var currentRow = dgv.Rows[e.RowIndex];
                var currentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                var col = dgv.Columns[e.ColumnIndex];

                var filteredColumns = trackingComboBoxFilter?.Any(x => x.ReferenceKeyName == col.Name) == true;
                if (filteredColumns)
                {
                    // The metadata entry for the edited column supplies the ControlTypeId that
                    // custom values are matched against.
                    var currentProperty = metaData.DataGridViewProperties
                        ?.FirstOrDefault(x => x.KeyName == col.Name);

                    var filters = trackingComboBoxFilter
                        .Where(x => x.ReferenceKeyName == currentProperty.KeyName);

                    foreach (var comboBoxFilter in filters)
                    {
                        var currentCellValue = currentCell.Value?.ToString();
                        // The child cell is looked up by column name in the same row, so narrowing
                        // is per row rather than per column.
                        var filteredComboBoxCell = currentRow.Cells[comboBoxFilter.ChildFilterColumn.Name];

                        var customValues = comboBoxFilter.CustomValues
                            .Where(x => x.ExtValue2 == currentProperty.ControlTypeId.ToString() && x.ExtValue1 == currentCellValue)
                            .ToList();
                        var ids = customValues?.Select(x => x.Value).ToList();

                        // When no custom value matches, ids is empty and the child combo is left
                        // with an empty list of choices.
                        var filterData = comboBoxFilter.Datasource?.Where(x => ids.Contains(x.Id)).ToList();

                        // Only a real combo cell gets the narrowed DataSource, but the value reset
                        // below applies to any cell type.
                        if (filteredComboBoxCell is DataGridViewComboBoxCell cell)
                        {
                            cell.DataSource = filterData;
                        }

                        var previouseSelectedValue = filteredComboBoxCell.Value?.ToString();

                        // A previous choice that survives the narrowing is kept untouched, and the
                        // loop moves on to the next filter.
                        var isAlreadyHadValue = filterData?.Any(x => x.Id == previouseSelectedValue) == true;
                        if (isAlreadyHadValue)
                        {
                            continue;
                        }
                        
                        // Otherwise the cell takes the first IsDefault custom value's Id, but only
                        // if that Id is among the narrowed items; if not, FirstOrDefault yields
                        // null and the cell is cleared just like the no-default branch.
                        var hasDefaultDatas = customValues?.Any(x => x.IsDefault) ?? false;
                        if (hasDefaultDatas)
                        {
                            var defaultValue = customValues?.FirstOrDefault(x => x.IsDefault)?.Value ?? string.Empty;
                            filteredComboBoxCell.Value = filterData?.FirstOrDefault(x => x.Id == defaultValue)?.Id;                            
                        }
                        else
                        {
                            filteredComboBoxCell.Value = null;
                        }
                    }
                }
            };

            // This is a deferred LINQ query, so it is evaluated again each time it is enumerated,
            // including inside the RowAdded handler, and reflects the metadata at that moment. It
            // holds the visible properties whose KeyName is in the grid's SpecialColumnIndex.
            var specialColumn = metaData.DataGridViewProperties
                .Where(s => dgv.SpecialColumnIndex.Contains(s.KeyName))
                .Where(s => s.Hidden == false);

            var hasSpecialColumn = dgv.Columns
                .Cast<DataGridViewColumn>()
                .Any(x => specialColumn.Select(s => s.KeyName).Contains(x.Name));

            // The RowAdded handler is attached only when at least one grid column carries one of
            // those names.
            if (hasSpecialColumn)
            {
                AddRowAddedEventForSpectalColumn(dgv, specialColumn);
            }
        }

        /// <summary>
        /// When a row is added, a special column's cell that already holds a non-null value becomes
        /// read-only. An empty cell stays editable, so a value can be entered once and is then
        /// locked for rows added later.
        /// </summary>
        public static void AddRowAddedEventForSpectalColumn(
            ExDataGridView dgv,
            IEnumerable<DataGridViewProperty> specialColumn)
        {
            dgv.RowAdded += (s, e) =>
            {
                if (e.RowIndex == -1 || e.ColumnIndex == -1)
                {
                    return;
                }

                // Each special property's column is resolved by name and compared to the event's
                // column index.
                var isTarget = specialColumn.Any(x => dgv.Columns[x.KeyName].Index == e.ColumnIndex);
                if (isTarget)
                {
                    if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                    }
                }
            };
        }

        #endregion


        #region DataGridViewDelegate
        /// <summary>
        /// Forwards every KeyDown on the grid to the supplied function; its bool result is dropped,
        /// so any effect on key handling has to go through the KeyEventArgs it receives.
        /// </summary>
        public static void SetDataGridViewDelegate(
            this ExDataGridView dgv,
            DataGridViewMetaData metaData,
            System.Func<ExDataGridView, KeyEventArgs, bool> f2ToEditFunc)
        {
            if (f2ToEditFunc != null)
            {
                dgv.KeyDown += (s, e) => f2ToEditFunc(dgv, e);
            }
        }

        #endregion

        /// <summary>
        /// Each tuple's Item1 is a column index. When a combo editing control is shown in one of
        /// those columns, wheel scrolling is swallowed unless the drop-down is open, so scrolling
        /// over a closed editor does not change its selection.
        /// </summary>
        public static void SetDataGridViewAutoComboBoxColumn(
            this ExDataGridView dgv,
            List<Tuple<int, ComboBoxMetaData, System.Func<int, ExtSelectListItemsDialog>>> autoComboBoxTuples)
        {
            // A null or empty list attaches nothing.
            if (autoComboBoxTuples == null || autoComboBoxTuples.Any() == false)
            {
                return;
            }

            dgv.EditingControlShowing += (s, e) =>
            {
                var currentCell = dgv.CurrentCell;
                if (currentCell == null)
                {
                    return;
                }

                var autoComboBoxTuple = autoComboBoxTuples.FirstOrDefault(x => x.Item1 == currentCell.ColumnIndex);
                if (autoComboBoxTuple == null)
                {
                    return;
                }

                if (e.Control is ComboBox cbo)
                {
                    // A new MouseWheel handler is subscribed each time the editing control is
                    // shown for a listed column.
                    cbo.MouseWheel += (sw, ew) =>
                    {
                        if (!cbo.DroppedDown)
                        {
                            ((HandledMouseEventArgs)ew).Handled = true;
                        }
                    };
                }
            };
        }

        #region AutoComboBox
        /// <summary>
        /// Builds the search parameter for a dependent combo. Any of these cases returns it with an
        /// empty AllowedIds: no ReferenceKeyName, no current row, no custom values, or no grid
        /// property whose ControlTypeId matches the first non-empty ExtValue2 among the custom
        /// values.
        /// </summary>
        private static ISearchModel CreateComboBoxSearchParam(
            ExDataGridView dgv,
            DataGridViewMetaData metaData,
            DataGridViewProperty property)
        {
            var searchParam = new DynamicComboBoxSearchParam
            {
                ControlTypeId = property.ControlTypeId,
                AllowedIds = new List<string>()
            };

            if (string.IsNullOrEmpty(property.ReferenceKeyName) || dgv.CurrentRow == null || dgv.CurrentRow.Index == -1)
            {
                return searchParam;
            }

            if (property.CustomValues == null || !property.CustomValues.Any())
            {
                return searchParam;
            }

            var currentRow = dgv.CurrentRow;
            var refControlTypeId = property.CustomValues
                .FirstOrDefault(x => !string.IsNullOrEmpty(x.ExtValue2))?.ExtValue2;
            var refGridViewProperty = metaData.DataGridViewProperties
                .FirstOrDefault(x => x.ControlTypeId.ToString() == refControlTypeId);

            if (refGridViewProperty == null)
            {
                return searchParam;
            }

            // The reference cell may hold a DropDownItemModel wrapping a ValueObject, plain text,
            // or another value. Each form is reduced to an id string, so the initial "0" is always
            // replaced and can become null in the last branch.
            var refValue = currentRow.Cells[refGridViewProperty.KeyName].Value;
            var refValueId = "0";
            if (refValue is DropDownItemModel dropDownItem && dropDownItem.ItemObject is ValueObject valueObject)
            {
                refValueId = valueObject.Id;
            }
            else if (refValue is string text)
            {
                refValueId = text;
            }
            else
            {
                refValueId = refValue?.ToString();
            }

            // For example, with reference value "5" and reference ControlTypeId 9, this keeps the
            // Value of every custom value whose ExtValue1 is "5" and ExtValue2 is "9".
            searchParam.AllowedIds = property.CustomValues
                .Where(x => x.ExtValue1 == refValueId && x.ExtValue2 == refGridViewProperty.ControlTypeId.ToString())
                .Select(x => x.Value)
                .ToList();

            // "-1" is added when nothing matches, so this result never equals the empty list of
            // the early returns.
            if (!searchParam.AllowedIds.Any())
            {
                searchParam.AllowedIds.Add("-1");
            }

            return searchParam;
        }

        /// <summary>
        /// Returns a factory that takes a column index and builds a selection dialog each time it
        /// is called. The captured showSelected and showAll parameters are shared by all calls and
        /// updated when a dialog closes, so the next dialog opens with the toggles the user left.
        /// </summary>
        internal static System.Func<int, ExtSelectListItemsDialog> CreateSelectListItemsDialog(
            ExDataGridView dgv,
            DataGridViewMetaData metaData,
            DataGridViewProperty property,
            ComboBoxMetaData ctMeta,
            ComboBoxMetaData colMetaData,
            DataGridViewColumn colRemove,
            DataGridViewColumn colRowNo,
            System.Func<object, List<DropDownItemModel>> loadItems,
            bool showSelected,
            bool showAll)
        {
            return colIndex =>
            {
                int rowIndex = -1;
                int columnIndex = -1;
                var searchModel = CreateComboBoxSearchParam(dgv, metaData, property);
                List<DropDownItemModel> selectedItems = null;

                if (dgv.CurrentCell != null)
                {
                    rowIndex = dgv.CurrentCell.RowIndex;
                    columnIndex = dgv.CurrentCell.ColumnIndex;
                }

                // Preselection and search text are only set when the current cell lies in the
                // requested column.
                if (columnIndex == colIndex && rowIndex != -1)
                {
                    // A search cell contributes its selected object and that object's name; a
                    // combo cell's value is looked up in its List<ValueObject> DataSource, and its
                    // displayed text becomes the search text.
                    if (dgv.CurrentCell is ExSearchComboCell searchComboCell)
                    {
                        if (searchComboCell.SelectedObject != null)
                        {
                            selectedItems = new List<DropDownItemModel> { searchComboCell.SelectedObject };
                            if (searchModel != null)
                            {
                                searchModel.Search = searchComboCell.SelectedObject.Name;
                            }
                        }
                    }
                    else if (dgv.CurrentCell is DataGridViewComboBoxCell cbo)
                    {
                        if (cbo.DataSource is List<ValueObject> dataSource)
                        {
                            var currentValue = dataSource.FirstOrDefault(x => x.Id == cbo.Value?.ToString());
                            if (currentValue != null)
                            {
                                selectedItems = new List<DropDownItemModel> { ComboBoxHelper.ToDropDownItem(currentValue) };
                            }
                        }

                        if (searchModel != null)
                        {
                            searchModel.Search = cbo.FormattedValue?.ToString();
                        }
                    }
                }

                Action addValueAction = null;
                // When values may be entered, the dialog gets an action that opens a
                // ComboBoxDialog for this control type. On OK, ctMeta.Datasource is replaced by
                // the datasource deserialized from that dialog model's MetaData.
                if (ctMeta.CanInputValue)
                {
                    addValueAction = () =>
                    {
                        var controlType = new MelneDor.Domain.Models.ControlType
                        {
                            Id = property.ControlTypeId,
                            StaticControlType = MelneDor.Domain.Enums.StaticControlType.ComboBox
                        };
                        var comboBoxDialog = new ComboBoxDialog(controlType, Zentalia.Base.Helpers.GeneralProcess.Update, true, false);
                        if (comboBoxDialog.ShowDialog() == DialogResult.OK)
                        {
                            ctMeta.Datasource = JsonHelper.DeserializeObject<ComboBoxMetaData>(comboBoxDialog?.Model?.MetaData)?.Datasource;
                        }
                    };
                }

                // The eighth argument is true exactly when the property has no ReferenceKeyName.
                var dig = new ExtSelectListItemsDialog(
                    loadItems,
                    CreateComboBoxSearchParam(dgv, metaData, property),
                    null,
                    null,
                    selectedItems,
                    true,
                    showSelected,
                    string.IsNullOrEmpty(property.ReferenceKeyName),
                    addValueAction,
                    property.Multiline);
                dig.ShowPaging = true;
                dig.ShowAll = showAll;
                dig.FormClosed += (s, e) =>
                {
                    showSelected = dig.ShowSelected;
                    showAll = dig.ShowAll;

                    if (dig.DialogResult == DialogResult.OK)
                    {
                        // Only an OK result with more than one selected item writes anything here;
                        // a single selection is not written by this handler.
                        if (dig.SelectedItems?.Any() == true && dig.SelectedItems.Count > 1)
                        {
                            var items = dig.SelectedItems.Select(x => x).ToList();
                            // Items fill rows downward from the row that was current when the
                            // dialog opened. For example, three items with rowIndex 2 fill rows 2,
                            // 3 and 4, and Rows.Add runs whenever RowCount is not yet past
                            // rowIndex.
                            foreach (var item in items)
                            {
                                bool isNewRow = false;
                                if (dgv.RowCount <= rowIndex)
                                {
                                    isNewRow = true;
                                    dgv.Rows.Add();
                                }

                                var row = dgv.Rows[rowIndex];
                                var cell = row.Cells[columnIndex];
                                // The item is added to the column metadata and to the cell's own
                                // list when its Id is missing, so the combo can display it, and
                                // the cell value is set to the Id. Any other cell type gets a
                                // one-item list instead.
                                if (cell is DataGridViewComboBoxCell comboBoxCell)
                                {
                                    var selectedValue = ComboBoxHelper.ToValueObject(item);

                                    if (colMetaData.Datasource?.Any(x => x.Id == selectedValue.Id) != true)
                                    {
                                        colMetaData.Datasource?.Add(ComboBoxHelper.ToValueObject(item));
                                    }

                                    if (comboBoxCell.DataSource is List<ValueObject> cellDataSource
                                        && !cellDataSource.Any(x => x.Id == selectedValue.Id))
                                    {
                                        cellDataSource.Add(ComboBoxHelper.ToValueObject(item));
                                    }

                                    cell.Value = selectedValue.Id;
                                }
                                else
                                {
                                    cell.Value = new List<DropDownItemModel> { item };
                                }

                                // Added rows get the recycle-bin image and a 1-based row number.
                                // If the last item lands in the final row, one more empty row is
                                // appended; for example, ending at row 4 with RowCount 5 adds row
                                // 5.
                                if (isNewRow)
                                {
                                    row.Cells[colRemove.Index].Value = MelneDor.Properties.Resources.img_recycle_bin;
                                    row.Cells[colRowNo.Name].Value = row.Index + 1;
                                    if (item == dig.SelectedItems.LastOrDefault() && dgv.RowCount == rowIndex + 1)
                                    {
                                        dgv.Rows.Add();
                                    }
                                }

                                rowIndex++;
                            }
                        }
                    }
                };

                return dig;
            };
        }
        #endregion

        #region TotalDisplayColumnHandle
        /// <summary>
        /// Runs only when the grid has columns whose names start with both the TotalDisplay and the
        /// Total special names; the first match of each is used.
        /// </summary>
        public static void TotalDisplayColumnHandle(
            this ExDataGridView dgv,
            Dictionary<string, DataGridViewColumn> totalColumns)
        {
            var colDispaly = dgv.Columns
                .Cast<DataGridViewColumn>()
                .Where(x => x.Name.StartsWith(MelneDor.Helpers.Constants.SpecialColumnName[SpecialColumn.TotalDisplay]))
                .FirstOrDefault();
            var colTotal = dgv.Columns
                .Cast<DataGridViewColumn>()
                .Where(x => x.Name.StartsWith(MelneDor.Helpers.Constants.SpecialColumnName[SpecialColumn.Total]))
                .FirstOrDefault();

            if (colDispaly != null && colTotal != null)
            {
                // An existing double-click callback is kept; the one assigned here makes both
                // columns read-only.
                if (dgv.MouseDoubleClickEvenEditingControlShowing == null)
                {
                    dgv.MouseDoubleClickEvenEditingControlShowing = (s, e) =>
                    {
                        colDispaly.ReadOnly = true;
                        colTotal.ReadOnly = true;
                    };
                }

                // When a column listed in totalColumns changes, the row whose TotalDisplay cell
                // text equals that entry's key receives, in its Total cell, the sum of the edited
                // column over all other rows. For example, key "A" with 2 and 3 in the other rows
                // writes 5, formatted with DecimalFormat.
                dgv.CellValueChanged += (s, e) =>
                {
                    if (e.ColumnIndex != -1 && e.RowIndex != -1)
                    {
                        var editing = totalColumns.FirstOrDefault(x => x.Value.Index == e.ColumnIndex);
                        if (editing.Value != null)
                        {
                            // The lookup uses the exact TotalDisplay name, while colDispaly was
                            // found by name prefix.
                            var currentRow = dgv.Rows
                                .Cast<DataGridViewRow>()
                                .FirstOrDefault(x => x.Cells[MelneDor.Helpers.Constants.SpecialColumnName[SpecialColumn.TotalDisplay]].Value?.ToString() == editing.Key);

                            if (currentRow != null)
                            {
                                // The total row itself is excluded from the sum; empty cells are
                                // passed to Parse.ToDecimal as an empty string.
                                string total = dgv
                                    .Rows
                                    .Cast<DataGridViewRow>()
                                    .Where(x => x.Index != currentRow.Index)
                                    .Sum(x => MelneDor.Domain.Helpers.Parse.ToDecimal(x.Cells[editing.Value.Index].Value?.ToString() ?? string.Empty))
                                    .ToString(ExtensionHelper.DecimalFormat);

                                currentRow.Cells[colTotal.Index].Value = total;
                            }
                        }
                    }
                };
            }
        }

        #endregion

        #region DateTimePicker

        /// <summary>
        /// A right click while the current cell is in this column and editable opens a new menu
        /// below that cell. The menu can set the cell to Consts.MIN_DATE or to the current time.
        /// The test uses the current cell at mouse-down, not the cell under the pointer.
        /// </summary>
        public static void SetDataGridDatePickerDateTime(
            this ExDataGridView dgv,
            CCCalendarColumn col)
        {
            dgv.MouseDown += (obj, even) =>
            {
                if (dgv.CurrentCell != null && dgv.CurrentCell.ColumnIndex == col.Index && even.Button == MouseButtons.Right)
                {
                    if (!dgv.CurrentCell.ReadOnly)
                    {
                        var ctxMenu = new ContextMenuStrip();
                        ctxMenu.Font = dgv.Font;
                        ctxMenu.ShowImageMargin = false;
                        ctxMenu.ShowCheckMargin = false;

                        var clearValueItem = new ToolStripMenuItem { Text = MelneDor.Properties.Resources.ClearValue };
                        clearValueItem.Click += (b, beven) =>
                        {
                            // Consts.MIN_DATE stands for a cleared date; after setting the value,
                            // the handler ends editing on the grid.
                            dgv.CurrentCell.Value = Consts.MIN_DATE;
                            dgv.EndEdit();
                        };
                        ctxMenu.Items.Add(clearValueItem);

                        var dateTimeNowItem = new ToolStripMenuItem { Text = MelneDor.Properties.Resources.DateTimeNow };
                        dateTimeNowItem.Click += (b, beven) =>
                        {
                            dgv.CurrentCell.Value = DateTime.Now;
                            dgv.EndEdit();
                        };
                        ctxMenu.Items.Add(dateTimeNowItem);

                        var cellChildRectangle = dgv.GetCellDisplayRectangle(
                            col.Index,
                            dgv.CurrentRow.Index, true);

                        // The x position is the cell's left edge in screen coordinates; the y
                        // position is the grid's top on screen plus the cell's bottom. For
                        // example, a cell with top 40 and height 22 places the menu 62 pixels
                        // below the grid's top edge.
                        Point popPoint = Point.Add(
                            dgv.PointToScreen(new Point(cellChildRectangle.Left, 0)),
                            new Size(0, cellChildRectangle.Top + cellChildRectangle.Height));

                        ctxMenu.Show(popPoint);
                    }
                }
            };
        }
        #endregion
    }
}
