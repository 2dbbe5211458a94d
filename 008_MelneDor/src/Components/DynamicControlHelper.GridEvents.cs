/*
 * Attaches the event handlers that make a dynamic grid editable, and keeps a separate totals grid
 * in step with it. AddEvents wires handlers for locking and unlocking rows, for removing rows and
 * renumbering the rest, for setting up combo box editors, and for reacting to cell edits. A cell
 * edit can validate the cell, turn the trailing blank row into a real row, fill dependent columns
 * and evaluate formulas. The local ReCalculateTotalColumn writes column sums into the totals grid.
 * All handlers capture the passed lists and dictionaries, so changes made later to referenceRows
 * and the other collections are seen when an event fires.
 */
using Zentalia.Component;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Resources;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TextBox = System.Windows.Controls.TextBox;

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        #region Util

        /// <summary>
        /// Every parameter is captured by the lambdas below, so the collections must stay alive and
        /// keep being updated for as long as the grid raises events. The last row of dgv is treated
        /// throughout as the blank entry row: it is left out of sums, it cannot be removed, and it
        /// is promoted when its start column gets a value.
        /// </summary>
        private static void AddEvents(int startDynamicColumnIndex, string displayDetailKeyName, Zentalia.Component.ExDataGridView dgv, DataGridViewMetaData metaData, DataGridViewImageColumn colRemove, DataGridViewTextBoxColumn colRowNo,
            Dictionary<string, DataGridViewColumn> totalColumns, DataGridView dgvTotal, Field field, List<Tuple<int, DataGridViewRow>> referenceRows,
            List<Tuple<int, ComboBoxMetaData, Func<int, ExtSelectListItemsDialog>>> lstAutoComboBoxes, Dictionary<string, List<string>> trackingKeysWithReferenceyKeys,
             Dictionary<int, Tuple<ComboBoxMetaData, List<ControlTypeExtraData>>> comboBoxDatas, Dictionary<string, List<string>> trackingKeysWithFormulaColumns, DataTable dataTable, ControlType controlType)
        {
            // Toggles a row's lock when its unlock cell is clicked, but only once the cell's Tag
            // already holds a bool; a null Tag is left alone. A Tag of true means the row is
            // locked.
            dgv.CellClick += (s, e) =>
            {
                if (e.RowIndex == -1) return;
                var row = dgv.Rows[e.RowIndex];
                if (row == null) return;
                var cellUnlock = row.Cells[Constants.SpecialColumnName[SpecialColumn.UnlockRowToEdit]];
                if (e.ColumnIndex != cellUnlock.ColumnIndex) return;

                var tag = cellUnlock.Tag;
                if (tag is bool isOpenState)
                {
                    bool _lock = false;
                    if (isOpenState)
                    {
                        //Close
                        cellUnlock.Value = DynamicControlHelper.GetColUnLockImageList(dgv).Images[DynamicControlHelper.ImgUnLock];
                        cellUnlock.Tag = false;
                        _lock = false;
                    }
                    else
                    {
                        //Open
                        cellUnlock.Value = DynamicControlHelper.GetColUnLockImageList(dgv).Images[DynamicControlHelper.ImgLock];
                        cellUnlock.Tag = true;
                        _lock = true;
                    }
                    // Locking makes every cell read-only. Unlocking restores ReadOnly from the
                    // matching column property, and a cell whose column has no property keeps its
                    // current state.
                    foreach (DataGridViewCell c in row.Cells)
                    {
                        if (_lock)
                        {
                            c.ReadOnly = true;
                        }
                        else
                        {
                            var col = dgv.Columns[c.ColumnIndex];
                            var fieldProp = metaData.DataGridViewProperties.FirstOrDefault(x => x.KeyName == col.Name);
                            if (fieldProp != null)
                            {
                                c.ReadOnly = fieldProp.ReadOnly;
                            }
                        }
                    }
                }

            };

            // Double-clicking a data row locks it when it is unlocked or has no lock state yet. A
            // row that is already locked is left as it is, and the header and blank entry row are
            // ignored.
            dgv.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex == -1) return;
                if (e.RowIndex == dgv.Rows.Count - 1) return;

                var row = dgv.Rows[e.RowIndex];
                if (row == null) return;
                var cellUnlock = row.Cells[Constants.SpecialColumnName[SpecialColumn.UnlockRowToEdit]];
                bool colorVal = false;
                var tag = cellUnlock.Tag;
                if (tag is bool isOpenState)
                {
                    if (!isOpenState)
                    {
                        colorVal = true;
                    }
                }
                else if (cellUnlock.Tag == null)
                {
                    colorVal = true;
                }
                if (colorVal)
                {
                    cellUnlock.Tag = colorVal;
                    cellUnlock.Value = DynamicControlHelper.GetColUnLockImageList(dgv).Images[DynamicControlHelper.ImgLock];
                    // Errors raised while marking the cells read-only are swallowed, so the Tag
                    // and lock image may already be set even if some cells stay editable.
                    try
                    {
                        foreach (DataGridViewCell c in row.Cells)
                        {
                            c.ReadOnly = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            };

            // The remove column is shown only while the grid is editable.
            dgv.ReadOnlyChanged += (s, e) =>
            {
                colRemove.Visible = !dgv.ReadOnly;
            };

            // For each total column, finds the totals-grid row whose KeyName cell equals the
            // column key. It sums the formatted cell values parsed as decimals over every row
            // except the blank entry row, and copies the column's display format. Example: the
            // values 3 and 4.5 plus the entry row give 7.5.
            void ReCalculateTotalColumn()
            {
                if (totalColumns?.Any() == true)
                {
                    foreach (var editing in totalColumns)
                    {
                        var editingTotalRow = dgvTotal.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => x.Cells["KeyName"].Value != null && x.Cells["KeyName"].Value.ToString() == editing.Key);
                        if (editingTotalRow != null)
                        {
                            var sum = dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Index < dgv.RowCount - 1).Sum(x => Parse.ToDecimal(x.Cells[editing.Key].FormattedValue?.ToString()));
                            editingTotalRow.Cells[Constants.SpecialColumnName[SpecialColumn.TotalValue]].Value = sum;
                            editingTotalRow.Cells[Constants.SpecialColumnName[SpecialColumn.TotalValue]].Style.Format = editing.Value.DefaultCellStyle.Format;
                        }
                    }
                }
            }
            // Removes the clicked row when its remove cell is clicked, together with every row
            // that shares the same group number in referenceRows.
            dgv.CellClick += (s, e) =>
            {
                if (!(e.ColumnIndex != -1 && e.RowIndex != -1 && e.ColumnIndex == colRemove.Index)) return;
                // The blank entry row cannot be removed.
                if (e.RowIndex >= dgv.RowCount - 1) return;

                var row = dgv.Rows[e.RowIndex];
                var addRows = new List<DataGridViewRow> { row };
                // In ExceptLine mode on an editable field, a locked row (Tag true) is protected
                // from removal.
                if (field.EditMode == ControlEditMode.ExceptLine && !field.ReadOnly)
                {
                    var selectedRow = row.Cells[Constants.SpecialColumnName[SpecialColumn.UnlockRowToEdit]];
                    if (selectedRow != null)
                    {
                        var match = false;
                        switch (selectedRow.Tag)
                        {
                            case bool tag:
                                match = tag;
                                break;
                        }
                        if (match)
                        {
                            return;
                        }
                    }
                }

                // Rows are grouped by Item1, so removing one member removes the whole group, and
                // the group's entries are dropped from referenceRows so they are not matched
                // again.
                var clickedRowReference = referenceRows.FirstOrDefault(x => x.Item2 == row);
                if (clickedRowReference != null)
                {
                    addRows.AddRange(referenceRows.Where(x => x.Item1 == clickedRowReference.Item1).Select(x => x.Item2).ToList());
                    referenceRows.RemoveAll(x => x.Item1 == clickedRowReference.Item1);
                }
                // Rows are removed from the highest index down, so each removal leaves the indexes
                // of the rows still waiting to be removed unchanged. Distinct avoids removing the
                // same row twice.
                foreach (var selectedRow in addRows.Distinct().OrderByDescending(x => x.Index).ToList())
                {
                    int row_Index_need_delete = selectedRow.Index;
                    dgv.Rows.RemoveAt(row_Index_need_delete);
                    // When the removed row was the last one, no rows follow it, so there is
                    // nothing to renumber.
                    if (dgv.RowCount - 1 < row_Index_need_delete) continue;
                    foreach (DataGridViewRow r in dgv.Rows)
                    {
                        // Only rows that already have a row number are renumbered, which keeps the
                        // blank entry row empty. Example: after index 1 of rows numbered 1, 2, 3
                        // is removed, the old third row now sits at index 1 and gets 2.
                        if (r.Index >= row_Index_need_delete && r.Cells[colRowNo.Name].Value != null)
                        {
                            r.Cells[colRowNo.Name].Value = r.Index + 1;
                        }
                    }
                }

                ReCalculateTotalColumn();
            };

            // Sets up the combo box editor for columns listed in lstAutoComboBoxes each time the
            // grid shows an editing control.
            dgv.EditingControlShowing += (s, e) =>
            {
                if (dgv.CurrentCell != null && dgv.CurrentCell.ColumnIndex >= 0 && dgv.CurrentCell.RowIndex >= 0)
                {
                    var currentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex];

                    var autoComboBoxTuple = lstAutoComboBoxes.FirstOrDefault(x => x.Item1 == currentCell.ColumnIndex);
                    if (autoComboBoxTuple != null)
                    {
                        if (e.Control is ComboBox cbo)
                        {
                            DataGridViewComboBoxCell dgvCombo = currentCell as DataGridViewComboBoxCell;
                            DataGridViewComboBoxColumn cboColumn = currentCell.OwningColumn as DataGridViewComboBoxColumn;
                            var colMetaData = autoComboBoxTuple.Item2;
                            // Marking wheel events as handled stops scrolling from changing the
                            // selected item.
                            cbo.MouseWheel += (_s, _e) =>
                            {
                                ((HandledMouseEventArgs)_e).Handled = true;
                            };
                            // Columns that accept typed input get an editable text box. Unless a
                            // form is used to pick items, they also autocomplete from the list
                            // items.
                            if (colMetaData.CanInputValue)
                            {
                                cbo.DropDownStyle = ComboBoxStyle.DropDown;
                                if (!colMetaData.UseFormToSelectItem)
                                {
                                    cbo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                                    cbo.AutoCompleteSource = AutoCompleteSource.ListItems;
                                }
                                else
                                {
                                    cbo.DropDown += (_s, _e) =>
                                    {
                                    };
                                }
                            }
                            else
                            {
                                // Columns that do not accept typed input only allow choosing an
                                // existing list item.
                                cbo.DropDownStyle = ComboBoxStyle.DropDownList;
                            }


                            cbo.Leave += (_s, _e) =>
                            {
                            };
                        }
                    }
                }
            };

            //Edit Value
            dgv.CellValueChanged += (s, e) =>
            {
                // Value changes are ignored while the static gridViewFinishLoadData pair names
                // this grid with true, and also while UseOperateCopyGridView is set.
                if ((DynamicControlHelper.gridViewFinishLoadData.Key == dgv.Name && DynamicControlHelper.gridViewFinishLoadData.Value))
                {
                    return;
                }
                if (e.RowIndex == -1 || e.ColumnIndex == -1)
                {
                    return;
                }
                if (UseOperateCopyGridView)
                {
                    return;
                }
                var row = dgv.Rows[e.RowIndex];
                // A non-empty value clears any required-value error on that cell.
                if (!string.IsNullOrEmpty(row.Cells[e.ColumnIndex].Value?.ToString()))
                {
                    row.Cells[e.ColumnIndex].ErrorText = string.Empty;
                    // Entering the start dynamic column on the blank entry row promotes it. The
                    // row gets its remove icon and its number, and a new blank row is appended
                    // below it.
                    if (e.ColumnIndex == startDynamicColumnIndex && e.RowIndex == dgv.RowCount - 1)
                    {
                        row.Cells[colRemove.Index].Value = Resources.img_recycle_bin;
                        row.Cells[colRowNo.Name].Value = row.Index + 1;
                        dgv.Rows.Add();
                        // For every decimal property, the first two DependOnColumns are multiplied
                        // into the third. For example, 2 and 15.5 give 31. Each decimal property
                        // must therefore list at least three columns, and this runs only when a
                        // row is promoted.
                        if (metaData != null && (metaData.DataGridViewProperties?.Any() == true))
                        {
                            var decimalProperties = metaData.DataGridViewProperties.Where(g => g.ValueType == Domain.Enums.ValueType.Decimal).ToList();
                            decimalProperties.ForEach(g =>
                             {
                                 decimal value_Col_Qty = 0;
                                 decimal value_col_U_Price = 0;

                                 value_Col_Qty = Parse.ToDecimal(row.Cells[g.DependOnColumns[0]].FormattedValue);
                                 value_col_U_Price = Parse.ToDecimal(row.Cells[g.DependOnColumns[1]].FormattedValue);
                                 row.Cells[g.DependOnColumns[2]].Value = value_Col_Qty * value_col_U_Price;
                             });
                        }
                    }
                    // Gives a newly filled row the bool unlocked state and its icon. The unlock
                    // click handler acts only when the Tag is a bool.
                    if (field.EditMode == ControlEditMode.ExceptLine && !field.ReadOnly)
                    {
                        var cellTag = row.Cells[Constants.SpecialColumnName[SpecialColumn.UnlockRowToEdit]];
                        if (cellTag.Value == null)
                        {
                            cellTag.Tag = false;
                            cellTag.Value = DynamicControlHelper.GetColUnLockImageList(dgv).Images[DynamicControlHelper.ImgUnLock];
                        }
                    }
                }
                else if (e.RowIndex < dgv.RowCount - 1) // Ignore add row
                {
                    var col = metaData?.DataGridViewProperties?.FirstOrDefault(x => x.KeyName == dgv.Columns[e.ColumnIndex].Name);
                    if (col?.Require ?? false)
                    {
                        row.Cells[e.ColumnIndex].ErrorText = Resources.MsgPleaseInputValue;
                    }
                }
                // With no matching key, FirstOrDefault returns a default pair whose Value is null.
                // Only the edited column's total is refreshed here, and its format is not copied.
                var editing = totalColumns.FirstOrDefault(x => x.Key == dgv.Columns[e.ColumnIndex].Name);
                if (editing.Value != null)
                {
                    var editingTotalRow = dgvTotal.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => x.Cells["KeyName"].Value != null && x.Cells["KeyName"].Value.ToString() == editing.Key);
                    if (editingTotalRow != null)
                    {
                        var sum = dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Index < dgv.RowCount - 1).Sum(x => Parse.ToDecimal(x.Cells[editing.Key].FormattedValue?.ToString()));
                        editingTotalRow.Cells[Constants.SpecialColumnName[SpecialColumn.TotalValue]].Value = sum;
                    }
                }
                var currentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                var col2 = dgv.Columns[e.ColumnIndex];
                #region Track Key
                // When the edited column is a tracked key, its selected value picks the combo
                // extra data whose ParentKey matches. Each dependent column is then filled from
                // that data, provided the source column is an ExtraValue column that has extra
                // data.
                if (trackingKeysWithReferenceyKeys.ContainsKey(col2.Name))
                {
                    var dgvProp = metaData.DataGridViewProperties.FirstOrDefault(x => x.KeyName == col2.Name);
                    var selectedKey = currentCell.Value?.ToString() ?? string.Empty;
                    var comboMetaData = comboBoxDatas[dgvProp.ControlTypeId].Item1;
                    var comboExtraKeyValues = comboBoxDatas[dgvProp.ControlTypeId].Item2.Where(x => x.ParentKey == selectedKey);
                    if (dgvProp.StaticControlType == StaticControlType.ExtraValue)
                    {
                        if (!string.IsNullOrEmpty(dgvProp.ControlTypeExtraData))
                        {
                            foreach (var colName in trackingKeysWithReferenceyKeys[col2.Name])
                            {
                                var refProp = metaData.DataGridViewProperties.FirstOrDefault(x => x.KeyName == colName);
                                var value = GetComboBoxExtraDataValue(selectedKey, refProp.AutoValueKeyName, comboMetaData.ExtraDataProperties, comboExtraKeyValues.ToList());
                                if (refProp.StaticControlType == StaticControlType.ExtraValue)
                                {
                                    var datasource = new List<ValueObject>();
                                    if (comboBoxDatas.ContainsKey(refProp.ControlTypeId))
                                    {
                                        datasource = comboBoxDatas[refProp.ControlTypeId].Item1.Datasource ?? new List<ValueObject>();
                                    }
                                    // An ExtraValue target receives the datasource item whose
                                    // Value or DisplayText equals the looked-up value. With no
                                    // match, the cell keeps its old value.
                                    var refValueObject = datasource.FirstOrDefault(x => string.Equals(x.Value, value) || string.Equals(x.DisplayText, value));
                                    if (refValueObject != null)
                                    {
                                        dgv.Rows[e.RowIndex].Cells[colName].Value = refValueObject;
                                    }
                                }
                                else if (refProp.StaticControlType == StaticControlType.AutoValue)
                                {
                                    // Numeric targets, Int included, are stored as decimals. Each
                                    // assignment raises CellValueChanged again for the target
                                    // column, so its own tracked keys and formulas run as well.
                                    if (refProp.ValueType == MelneDor.Domain.Enums.ValueType.Decimal || refProp.ValueType == MelneDor.Domain.Enums.ValueType.Int || refProp.ValueType == MelneDor.Domain.Enums.ValueType.Decimal)
                                    {
                                        dgv.Rows[e.RowIndex].Cells[colName].Value = Parse.ToDecimal(value);
                                    }
                                    else
                                    {
                                        dgv.Rows[e.RowIndex].Cells[colName].Value = value;
                                    }
                                }
                            }
                        }
                    }
                }
                // Recomputes every formula column that depends on the edited column. Each track
                // key that is a grid column is replaced by the row's decimal value, and the
                // resulting expression is evaluated.
                if (trackingKeysWithFormulaColumns.ContainsKey(col2.Name))
                {
                    foreach (var colName in trackingKeysWithFormulaColumns[col2.Name])
                    {
                        var dgvProp = metaData.DataGridViewProperties.FirstOrDefault(x => x.KeyName == colName);
                        var strFormula = string.Empty;
                        if (dgvProp != null)
                        {
                            var formulaProp = metaData.Formulars.FirstOrDefault(x => x.ResultKey == dgvProp.KeyName);
                            try
                            {
                                if (formulaProp != null)
                                {
                                    strFormula = formulaProp.Formula;
                                    if (!string.IsNullOrEmpty(strFormula))
                                    {
                                        foreach (var trackKey in formulaProp.GetTrackKeys())
                                        {
                                            if (dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Name == trackKey).Any())
                                            {
                                                if (dgv.Rows.Count == 0)
                                                {
                                                    return;
                                                }
                                                var valueKeyName = Parse.ToDecimal(dgv.Rows[e.RowIndex].Cells[trackKey]?.FormattedValue?.ToString() ?? string.Empty).ToString();
                                                // The word boundaries stop a key from matching
                                                // inside a longer name. Matching ignores case.
                                                // Example: "Qty*Price" with Qty 2 and Price 15.5
                                                // becomes "2*15.5".
                                                strFormula = Regex.Replace(strFormula, @"\b" + trackKey + @"\b", valueKeyName, RegexOptions.IgnoreCase);
                                            }
                                        }
                                        if (!string.IsNullOrEmpty(strFormula))
                                        {
                                            // The DataTable serves only to evaluate the
                                            // substituted expression, so an empty filter is
                                            // passed. Example: "2*15.5" yields 31.
                                            var fomulaValue = dataTable.Compute(strFormula, "");
                                            if (dgv.Rows.Count == 0)

                                            {
                                                return;
                                            }

                                            // The result is formatted with Formats.N7 and parsed
                                            // back to a decimal before it is stored, so it carries
                                            // the precision of that format.
                                            var formulaColValue = Parse.ToDecimal(fomulaValue != null ? fomulaValue.ToString() : string.Empty).ToString(Formats.N7);
                                            dgv.Rows[e.RowIndex].Cells[dgvProp.KeyName].Value = Parse.ToDecimal(formulaColValue);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failing formula is reported with the column header, the
                                // formula name, the original formula and the substituted text, and
                                // the loop then goes on to the next column.
                                MsgBox.ShowError($"Column {col2.HeaderText} បញ្ហារូបមន្ត {formulaProp.Name} - {formulaProp.Formula} -> {strFormula}{Environment.NewLine}{ex.Message}", controlType.Name);
                            }

                        }

                    }
                    // Totals are recalculated after all formula columns are updated, because the
                    // formula results may be total columns themselves.
                    ReCalculateTotalColumn();
                }
                #endregion
            };
        }

        #endregion
    }

}
