/*
 * Edits a combo box control type's item list, its station grants and a two-level filter-data tree
 * inside one dialog. Edits in the item grid `dgv` are copied into `_datasouce`, and each touched
 * row is recorded once in `_changedIndices` as either an add or an update. The checked default row
 * is serialized into `Model.DefaultValue`, and extra data per item value is collected in
 * `_extraDatas` through a sub-dialog. Removed station rows are marked inactive and gathered in
 * `_removedStations`. The filter tab loads the first time it is selected. Its parent rows pick
 * values from another combo box control type's metadata, and its child rows pick from this
 * dialog's own `_datasouce`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using MelneDor.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using CheckBox = System.Windows.Forms.CheckBox;
using Cursors = System.Windows.Forms.Cursors;
using DataGridView = System.Windows.Forms.DataGridView;
using ValueType = MelneDor.Domain.Enums.ValueType;
using ISearchModel = MelneDor.Domain.SearchModels.ISearchModel;

namespace MelneDor.Interfaces
{
    public partial class ComboBoxDialog : ExDialog
    {
        #region Variables & Functions

        /// <summary>
        /// Handles an edit on the item grid. When the trailing row first gets item text, it is
        /// numbered and given a new RowIndex one past the largest in `_datasouce` (for example 4
        /// becomes 5, and an empty list gives 1). It also gets a settings icon, a blank row is
        /// added after it, and it is recorded as an add. Then the row's values are copied into
        /// `_datasouce`.
        /// </summary>
        private void Dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report -1 for their row or column index, so they are ignored here and
            // in the other grid handlers.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;

            var row = dgv.Rows[e.RowIndex];

            // Only the trailing row, edited in the item column and holding non-empty text, becomes
            // a new numbered row.
            if (e.RowIndex == dgv.RowCount - 1
                && !string.IsNullOrEmpty(row.Cells[colItem.Name].Value?.ToString() ?? string.Empty)
                && e.ColumnIndex == colItem.Index)
            {
                row.Cells[colNo_.Name].Value = row.Index + 1;
                row.Cells[colRowIndex.Name].Value = ((_datasouce?.Any() ?? false) ? _datasouce?.Max(x => x.RowIndex) ?? 0 : 0) + 1;
                row.Cells[_colSetting.Name].Value = Resources.setting_1;
                newRow();
                // The recorded index is the RowIndex just assigned, so later checks can tell this
                // row was added and not updated.
                _changedIndices.Add(new ChangedIndex { Index = row.Cells[colRowIndex.Name].Value?.ToString().ToInt() ?? 0, Add = true });

                // In add-only mode the value is assigned automatically as one more than the
                // largest integer value in `_datasouce`. Values 1, 2 and 7 give 8, and an empty
                // list gives 0 + 1 = 1.
                if (_allowAddItemOnly)
                {
                    var val = _datasouce?.Select(x => x.Value?.ToString().ToInt() ?? 0).DefaultIfEmpty(0).Max() ?? 0;
                    row.Cells[colValue.Name].Value = val + 1;
                }
            }

            // A RowIndex of 0 means the row was never numbered, like the blank trailing row, so it
            // is not copied into `_datasouce`.
            var rowIndex = row.Cells[colRowIndex.Index].Value?.ToString().ToInt() ?? 0;
            if (rowIndex != 0)
            {
                // Both Id and Value take the value cell's text, the display text comes from the
                // item column, and the type is always Text.
                var Value = row.Cells[colValue.Name].Value?.ToString() ?? string.Empty;
                var DisplayText = row.Cells[colItem.Name].Value?.ToString();
                var ValueText = row.Cells[colValue.Name].Value?.ToString() ?? string.Empty;
                var cbType = ValueType.Text;

                var valObj = _datasouce?.FirstOrDefault(x => x.RowIndex == rowIndex);
                if (valObj != null)
                {
                    valObj.Id = Value;
                    valObj.DisplayText = DisplayText;
                    valObj.Value = ValueText;
                    valObj.ValueType = cbType;

                    // A row already in `_changedIndices` is not added again, so a row first
                    // recorded as an add stays an add after later edits.
                    if (!(_changedIndices?.Any(x => x.Index == rowIndex) ?? false))
                    {
                        _changedIndices.Add(new ChangedIndex { Index = row.Cells[colRowIndex.Name].Value?.ToString()
                            .ToInt() ?? 0, Update = true });
                    }
                }
                else
                {
                    // A numbered row with no matching object gets a new ValueObject carrying the
                    // same RowIndex, so later edits find and update it.
                    _datasouce.Add(new ValueObject
                    {
                        Id = Value,
                        DisplayText = DisplayText,
                        Value = ValueText,
                        ValueType = cbType,
                        RowIndex = rowIndex
                    });
                }
            }
        }

        /// <summary>
        /// Clicking the default checkbox ends the edit at once, so CellValueChanged fires with the
        /// new checked state. Clicking the settings cell opens the extra-data dialog for that row.
        /// </summary>
        private void Dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;

            var row = dgv.Rows[e.RowIndex];
            if (e.ColumnIndex == colDefaultValue.Index)
            {
                dgv.EndEdit();
            }
            else if (e.ColumnIndex == _colSetting.Index)
            {
                updateExtraDataDialog(row);
            }
        }

        /// <summary>
        /// Opens the extra-data editor for a row, keyed by the text in its value cell; a row with
        /// an empty value only gets a warning. `Write()` runs before the sub-dialog is built from
        /// `Model`. On OK with a non-empty result, every entry in `_extraDatas` whose ParentKey
        /// equals that value is replaced by the dialog's list. An empty result leaves the old
        /// entries in place.
        /// </summary>
        private void updateExtraDataDialog(DataGridViewRow row)
        {
            // Only numbered rows carry the settings icon, so clicks on the blank trailing row do
            // nothing.
            if (row.Cells[_colSetting.Index].Value != null)
            {
                var sourceValue = row.Cells[colValue.Name].Value?.ToString() ?? string.Empty;
                if (string.IsNullOrEmpty(sourceValue))
                {
                    MsgBox.ShowWarning(
                        string.Format(Resources.MessagePleaseInputValue_, $"column {colValue.HeaderText}"),
                        Text);
                }
                else
                {
                    Write();
                    var flag = Flag;
                    if (_allowAddItemOnly)
                    {
                        // In add-only mode, a row missing from `_changedIndices` opens the
                        // sub-dialog with the Add flag instead of the dialog's own flag.
                        if (!(_changedIndices?.Any(x =>
                                x.Index == row.Cells[colRowIndex.Name].Value?.ToString().ToInt()) ?? false))
                        {
                            flag = GeneralProcess.Add;
                        }
                    }

                    ComboBoxSingleSourceExtraDataConfigDialog dialog =
                        new ComboBoxSingleSourceExtraDataConfigDialog(Model, flag, sourceValue);
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        if (dialog.ExtraDatas.Any())
                        {
                            _extraDatas.RemoveAll(x => x.ParentKey == sourceValue);
                            _extraDatas.AddRange(dialog.ExtraDatas);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Allows at most one default item. Checking a row unchecks every other row and stores that
        /// row as a serialized ValueObject in `Model.DefaultValue`. Unchecking clears it.
        /// </summary>
        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            var row = dgv.Rows[e.RowIndex];
            if (e.ColumnIndex == colDefaultValue.Index)
            {
                var isDefault = (row.Cells[colDefaultValue.Name].Value?.ToString() ?? string.Empty).ToBoolean();
                if (isDefault)
                {
                    // Each reset below fires this handler again with false, which clears
                    // `DefaultValue`. The serialization therefore has to come after the loop so
                    // the chosen row's value is the one kept.
                    var rows = dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Index != row.Index);
                    foreach (var dr in rows)
                    {
                        dr.Cells[colDefaultValue.Name].Value = false;
                    }
                    Model.DefaultValue = JsonHelper.SerializeObject(new ValueObject
                    {
                        Id = row.Cells[colValue.Name].Value?.ToString() ?? string.Empty,
                        DisplayText = row.Cells[colItem.Name].Value?.ToString() ?? string.Empty,
                        Value = row.Cells[colValue.Name].Value?.ToString() ?? string.Empty,
                        ValueType = ValueType.Text
                    });
                }
                else
                {
                    Model.DefaultValue = string.Empty;
                }
            }
        }

        private void btnAdd_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        #region Station Tab

        /// <summary>
        /// Adds a station row only when the grid is empty or its last station cell is filled.
        /// Otherwise it focuses the blank last row, so at most one empty row sits at the end.
        /// </summary>
        private void btnAdd_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvStation.RowCount == 0 || !string.IsNullOrEmpty(dgvStation.Rows[dgvStation.RowCount - 1]
                        .Cells[colStation.Name].Value?.ToString()))
            {
                DataGridViewRow row = newStationRow();
            }
            else
            {
                var row = dgvStation.Rows[dgvStation.RowCount - 1];

                if (row != null)
                {
                    dgvStation.Focus();
                    dgvStation.CurrentCell = row.Cells[colStation.Name];
                }
            }
        }

        /// <summary>
        /// Commits any pending edit, then removes the current station row. If its Id matches a
        /// grant in `Model.ControlTypeGrants`, that grant is set inactive and kept in
        /// `_removedStations`, which is created on first use. Rows with no matching grant are only
        /// dropped from the grid.
        /// </summary>
        private void btnRemove_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dgvStation.EndEdit();
            if (dgvStation.CurrentRow != null && dgvStation.CurrentRow.Index != -1)
            {
                var row = dgvStation.CurrentRow;
                var grantId = (row.Cells[colId_3.Name].Value?.ToString() ?? string.Empty).ToInt();
                var item = Model?.ControlTypeGrants?.FirstOrDefault(x => x.Id == grantId);
                if (item != null)
                {
                    if (_removedStations == null)
                    {
                        _removedStations = new List<ControlTypeGrant>();
                    }

                    item.Active = false;
                    _removedStations.Add(item);
                }

                dgvStation.Rows.Remove(row);
            }
        }

        #endregion

        #region Filter Data Tab

        /// <summary>
        /// The filter data is bound only on the first visit to its tab, and the flag stops it from
        /// being bound again.
        /// </summary>
        private void TabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabMain.SelectedTab == tabFilterData && !loadedFilterData)
            {
                loadedFilterData = true;
                bindFilterData();
            }
        }

        /// <summary>
        /// Sets up the source picker. Searches return combo box control types that are visible and
        /// not marked unusable, mapped to dropdown items that carry the ControlType as ItemObject.
        /// The custom search form gets this control type's own Id. It then awaits `readFilterData`.
        /// </summary>
        private async void bindFilterData()
        {
            this.loadedFilterData = true;
            cboFilterData.ExtDataSourceFn = p =>
                ControlTypeAPI.Instance.Search(p as ISearchModel)
                    .Select(x => new DropDownItemModel
                    {
                        Id = x.Id,
                        Code = x.Name,
                        Name = x.Name,
                        DisplayText = x.Description,
                        ItemObject = x
                    })
                    .ToList();
            cboFilterData.ExtSearchParamFn = () => new ControlTypeSearch
            {
                StaticControlTypes = new List<StaticControlType>
                {
                    StaticControlType.ComboBox
                },
                UnUseable = false,
                VisibleType = VisibleType.Visible
            };
            cboFilterData.CustomSearchForm = () => new ChooseControlTypeDialog(string.Empty,
                StaticControlType.ComboBox, new List<int> { Model.Id });
            await readFilterData();
        }

        /// <summary>
        /// Before a filter-tree cell is edited, fills the dropdown with the values that may still
        /// be chosen. Nothing happens until a source control type is selected in `cboFilterData`.
        /// </summary>
        private void DgvFilterData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvFilterData.CurrentCell == null || dgvFilterData.CurrentCell.RowIndex == -1) return;

            if (!cboFilterData.IsSelected()) return;

            if (dgvFilterData.CurrentCell.ColumnIndex == colMainItem.Index)
            {
                if (e.Control is ExSearchCombo cbo)
                {
                    // The editing control's event is attached only when no live control is held,
                    // so reused editors are not subscribed twice.
                    if (this.cboMainItem == null || cboMainItem.IsDisposed)
                    {
                        this.cboMainItem = cbo;
                        this.cboMainItem.SelectedIndexChanged += CboMainItem_SelectedIndexChanged;
                    }

                    List<ValueObject> datasource = null;
                    // Parent items come from the selected combo box's metadata datasource, minus
                    // any values already picked in parent rows, the current one included. For
                    // example, a source of A, B and C with A already picked offers B and C. If the
                    // selection is not a combo box, the source stays null.
                    if ((cboFilterData.SelectedItem as DropDownItemModel)?.ItemObject is ControlType model &&
                        model.StaticControlType == StaticControlType.ComboBox)
                    {
                        var metaData = JsonHelper.DeserializeObject<ComboBoxMetaData>(model.MetaData);
                        datasource = metaData?.Datasource;

                        // Filter already in DataSource
                        var filterIds = new List<string>();
                        var rows = dgvFilterData.Nodes.Where(x => x.Cells[colMainItem.Name].Value != null);
                        foreach (var row in rows)
                        {
                            if (row.Cells[colMainItem.Name] is ExSearchComboCell exSearchComboCell)
                            {
                                if (exSearchComboCell?.SelectedObject?.ItemObject is ValueObject valueObject)
                                {
                                    filterIds.Add(valueObject.Id);
                                }
                            }
                        }

                        if (filterIds.Any())
                        {
                            datasource = datasource.Where(x => !filterIds.Contains(x.Id)).ToList();
                        }
                    }

                    DynamicControlHelper.SetExSearchDataSourceFromValueObjects(dgvFilterData, colMainItem, datasource);
                }
            }
            else if (dgvFilterData.CurrentCell.ColumnIndex == colShowItem.Index)
            {
                // Child items come from this dialog's `_datasouce`, minus ids already chosen under
                // the same parent. The current row keeps its own value, and the dropdown allows
                // several picks, which are handled by ChildItemSelected.
                if (e.Control is ExSearchCombo cbo)
                {
                    var row = dgvFilterData.CurrentNode;

                    IEnumerable<string> existsValues = row.Parent.Nodes?.Select(x => showItemId(x.Cells[dgvFilterData.Columns[colShowItem.Name].Index].Value));
                    string currentValue = showItemId(row.Cells[dgvFilterData.Columns[colShowItem.Name].Index].Value);
                    var datasource = _datasouce?.AsQueryable();

                    existsValues = existsValues?.Where(x => x != currentValue);
                    if (existsValues?.Any() ?? false)
                    {
                        datasource = datasource?.Where(x => !existsValues.Contains(x.Id));
                    }

                    DynamicControlHelper.SetExSearchDataSourceFromValueObjects(dgvFilterData, colShowItem, datasource.ToList(), multiSelect: true, dialogOkAction: ChildItemSelected);
                }
            }
        }

        /// <summary>
        /// After a pick, a child cell holds a list of DropDownItemModel, and its id is the first
        /// item's ValueObject Id. Any other value falls back to its text.
        /// </summary>
        private string showItemId(object value)
        {
            if (value is IEnumerable<DropDownItemModel> items)
            {
                return (items.FirstOrDefault()?.ItemObject as ValueObject)?.Id;
            }
            return value?.ToString();
        }

        /// <summary>
        /// Checking the default box on a child row unchecks its siblings under the same parent, so
        /// each parent has at most one default. Unchecking changes nothing else.
        /// </summary>
        private void DgvFilterData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            
            if (e.ColumnIndex == colIsDefault_4.Index)
            {
                var node = this.dgvFilterData.CurrentNode;
                var isDefault = (node.Cells[dgvFilterData.Columns[colIsDefault_4.Name].Index].Value?.ToString() ?? "0").ToBoolean();
                if (isDefault)
                {
                    var otherRows = node.Parent.Nodes?.Where(x => x != node);
                    foreach (var row in otherRows)
                    {
                        row.Cells[dgvFilterData.Columns[colIsDefault_4.Name].Index].Value = false;
                    }
                }

            }
        }

        /// <summary>
        /// Clicking the default cell toggles it unless the grid is read-only, and only when the row
        /// already has a show item. The toggle then goes through CellValueChanged, which clears the
        /// siblings.
        /// </summary>
        private void DgvFilterData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }

            if (e.ColumnIndex == colIsDefault_4.Index)
            {
                var node = this.dgvFilterData.CurrentNode;
                var cell = node.Cells[dgvFilterData.Columns[colShowItem.Name].Index];
                if (cell.Value == null)
                {
                    return;
                }
                var cell1 = node.Cells[dgvFilterData.Columns[colIsDefault_4.Name].Index];
                if (!this.dgvFilterData.ReadOnly)
                {
                    cell1.Value = !(cell1.Value?.ToString() ?? "0").ToBoolean();
                }
            }
        }

        /// <summary>
        /// When a parent item is picked, the row stores its Id, its value and a 1-based row number.
        /// It also gets one child row if it has none, and is expanded. If it was the last top-level
        /// node, a blank parent row is appended so one always sits at the end.
        /// </summary>
        private void CboMainItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            var row = dgvFilterData.CurrentNode;
            if (row != null && dgvFilterData.CurrentCell.ColumnIndex == colMainItem.Index && this.cboMainItem != null)
            {
                if (this.cboMainItem.SelectedItem is DropDownItemModel selectedItem)
                {
                    if (selectedItem.ItemObject is ValueObject valueObject)
                    {
                        row.Cells[colId_4.Index].Value = selectedItem.Id.ToString();
                        row.Cells[colShowItemValue.Index].Value = valueObject.Value?.ToString() ?? string.Empty;
                        row.Cells[_colRowNo_4.Index].Value = row.Index + 1;

                        if (row.Nodes is null || !row.Nodes.Any())
                        {
                            newShowItemRow(row);
                        }

                        row.Expand();

                        if (row == dgvFilterData.Nodes.LastOrDefault())
                        {
                            newMainItemRow();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes a multi-selection into child rows, one item per row, starting at the current row.
        /// Each row number is its offset from the parent; a parent at grid row 3 and a child at row
        /// 5 gives 2. From the last child a new child is appended as the next target. Otherwise the
        /// next sibling, at index offset (offset minus 1 is the current row's index), is
        /// overwritten. Landing on the last child always leaves a blank child after it.
        /// </summary>
        private void ChildItemSelected(List<DropDownItemModel> selectedItems)
        {
            var row = dgvFilterData.CurrentNode;
            if (row != null && dgvFilterData.CurrentCell.ColumnIndex == colShowItem.Index)
            {
                if (!(selectedItems?.Any() ?? false)) return;
                var parent = row.Parent;

                foreach (var item in selectedItems)
                {
                    if (item.ItemObject is ValueObject valueObject)
                    {
                        row.Cells[dgvFilterData.Columns[_colRowNo_4.Name].Index].Value = row.RowIndex - parent.RowIndex;
                        row.Cells[dgvFilterData.Columns[colShowItemValue.Name].Index].Value = valueObject.Value?.ToString() ?? string.Empty;
                        row.Cells[dgvFilterData.Columns[colShowItem.Name].Index].Value = new List<DropDownItemModel> { item };

                        if (row.RowIndex == parent.Nodes.LastOrDefault()?.RowIndex)
                        {
                            row = newShowItemRow(parent);
                        }
                        else
                        {
                            row = parent.Nodes[row.RowIndex - parent.RowIndex];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parent rows cannot edit the show-item column, and child rows (below) cannot edit the
        /// main-item column, which keeps each level to its own field.
        /// </summary>
        private TreeGridNode newMainItemRow()
        {
            var row = this.dgvFilterData.Nodes.Add();
            row.Height = TreeGridRowHeight;
            row.Image = Constants.TreeGridImageList.Images["folder"];
            row.Cells[colShowItem.Name].ReadOnly = true;

            return row;
        }

        private TreeGridNode newShowItemRow(TreeGridNode parent)
        {
            var row = parent.Nodes.Add();
            row.Height = TreeGridRowHeight;
            row.Image = Constants.TreeGridImageList.Images["check_list"];
            row.Cells[this.dgvFilterData.Columns[this.colMainItem.Name].Index].ReadOnly = true;

            return row;
        }


        /// <summary>
        /// Moves focus to the main-item cell of the grid's last row, which is normally the blank
        /// parent row kept at the end.
        /// </summary>
        private void BtnAdd_4_Click(object sender, EventArgs e)
        {
            if (this.dgvFilterData.RowCount > 0)
            {
                this.dgvFilterData.CurrentCell = this.dgvFilterData.Rows[this.dgvFilterData.RowCount - 1].Cells[colMainItem.Name];
            }
        }

        #endregion


        #endregion
    }
}
