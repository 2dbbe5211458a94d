/*
 * Copies rows from one grid-backed control to another chosen from OptionGridViews. Picking a
 * source fills two grids. The matching grid lists each source column, paired with the destination
 * column whose key name is equal ignoring case. The data grid holds clones of the source grid's
 * visible, non-frozen columns and a copy of its rows, each with a mark. Check boxes, cell colours
 * and count labels are kept in step by the refresh and count methods after every toggle. Save then
 * writes the marked rows and columns into the destination grid, in the mode picked in cboCopyType.
 */
using Zentalia.Base.Helpers;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component.Components;
using Resources = MelneDor.Properties.Resources;

namespace MelneDor.Components.Interface
{
    public partial class DataGridViewExchangeDatas : ExDialog, IDialog
    {
        /// <summary>
        /// Source grid's tag. When set before the dialog loads, Read selects it and locks
        /// cboCopyFrom.
        /// </summary>
        public ControlTag CopyFrom { get; set; }
        /// <summary>
        /// Destination grid's tag. When set before the dialog loads, Read selects it and locks
        /// cboCopyTo.
        /// </summary>
        public ControlTag CopyTo { get; set; }
        /// <summary>
        /// Candidate grids for both combo boxes, matched by PropertyName. It is enumerated without
        /// a null check, so it must be set before the dialog loads.
        /// </summary>
        public List<ControlTag> OptionGridViews { get; set; }
        public GeneralProcess Flag { get; set; }



        public DataGridViewExchangeDatas()
        {
            InitializeComponent();
            // Falls back to an empty title when the resource string is null.
            Text = Resources.DataGridViewCopyData ?? "";
            // The data grid is anchored on all sides in Bind, so maximizing gives it the extra
            // space.
            MaximizeBox = true;
        }
        /// <summary>
        /// Runs first in the Load handler. The helper flag set here stays true until OnClosed
        /// resets it.
        /// </summary>
        private void Bind()
        {
            DynamicControlHelper.UseOperateCopyGridView = true;
            lblColumnsMatching.ForeColor = lblCopyDatas.ForeColor = System.Drawing.ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            // Anchors the data grid at the bottom as well, so it stretches vertically and the
            // matching grid keeps its designer height.
            dgvCopyDatas.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            // Fills the copy-mode list from the CopyDataType enum. Save casts SelectedValue back
            // to that enum, so the items must keep enum values.
            cboCopyType.SetDataSource<CopyDataType>("");
        }
        /// <summary>
        /// Runs after Read in the Load handler. The selection handlers are therefore not yet
        /// attached when Read sets the combo values, and Load calls them by hand instead.
        /// </summary>
        private void InitEvent()
        {
            cboCopyFrom.SelectedIndexChanged += cboCopyFrom_SelectedIndexChanged;
            cboCopyTo.SelectedIndexChanged += cboCopyTo_SelectedIndexChanged;

            // Both grids are read-only in the designer. Here they become editable with
            // EditOnEnter, and the mark column of each is unlocked so its check box can be
            // clicked.
            dgvColumnMatching.ReadOnly = false;
            dgvColumnMatching.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvColumnMatching.EditColumnIcon(colCopyTo);
            _colMark.ReadOnly = false;
            dgvColumnMatching.CellContentClick += dgvColumnMatching_CellContentClick;
            dgvColumnMatching.KeyDown += dgvColumnMatching_KeyDown;
            dgvColumnMatching.CellContentDoubleClick += dgvColumnMatching_CellContentDoubleClick;
            _chkAllColumns.Click += _chkAllColumns_Click;

            dgvCopyDatas.ReadOnly = false;
            dgvCopyDatas.EditMode = DataGridViewEditMode.EditOnEnter;
            _colMark_1.ReadOnly = false;
            dgvCopyDatas.CellContentClick += dgvCopyDatas_CellContentClick;
            dgvCopyDatas.KeyDown += dgvCopyDatas_KeyDown;
            dgvCopyDatas.CellDoubleClick += dgvCopyDatas_CellDoubleClick;
            _chkCheckAllDatas.Click += _chkCheckAllDatas_Click;
        }

        private void dgvCopyDatas_ColumnDefaultCellStyleChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.Name == _colMark_1.Name || e.Column.Name == _colReserve.Name)
            {
                return;
            }
        }

        /// <summary>
        /// A double click anywhere on a data row toggles that row's mark, then updates the header
        /// check box and the count label.
        /// </summary>
        private void dgvCopyDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with index -1 and would fail on Rows[-1].
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            var dataGridViewRow = dgvCopyDatas.Rows[e.RowIndex];
            dataGridViewRow.Cells[_colMark_1.Name].Value = !Parse.ToBoolean(dataGridViewRow.Cells[_colMark_1.Name].Value?.ToString() ?? string.Empty);
            refreshCheckAllCopyData();
        }

        /// <summary>
        /// Sets every data row's mark to the header's new state. refreshCheckAllCopyData then
        /// reconciles the header and the count.
        /// </summary>
        private void _chkCheckAllDatas_Click(object sender, EventArgs e)
        {
            var check = _chkCheckAllDatas.CheckState == CheckState.Checked;
            foreach (DataGridViewRow row in dgvCopyDatas.Rows.OfType<DataGridViewRow>())
            {
                row.Cells[_colMark_1.Name].Value = check;
            }
            refreshCheckAllCopyData();
        }

        /// <summary>
        /// Space toggles the mark of the first selected row. MultiSelect is off, so there is at
        /// most one.
        /// </summary>
        private void dgvCopyDatas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && dgvCopyDatas.SelectedRows.Count != 0)
            {
                var dgvr = dgvCopyDatas.SelectedRows[0];
                dgvr.Cells[_colMark_1.Name].Value = !Parse.ToBoolean(dgvr.Cells[_colMark_1.Name].Value?.ToString() ?? string.Empty);
                refreshCheckAllCopyData();
            }
        }

        /// <summary>
        /// A click in the mark column toggles the row. A click in any other data column toggles
        /// that one cell between black and gray, but only when its column is unmarked in the
        /// matching grid. copyDataByRow later copies a black cell even though its column is
        /// unmarked.
        /// </summary>
        private void dgvCopyDatas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            var dataGridViewRow = dgvCopyDatas.Rows[e.RowIndex];
            if (e.ColumnIndex == _colMark_1.Index)
            {
                dataGridViewRow.Cells[_colMark_1.Name].Value = !Parse.ToBoolean(dataGridViewRow.Cells[_colMark_1.Name].Value?.ToString() ?? string.Empty);
                refreshCheckAllCopyData();
                return;
            }
            var selectedColumn = dgvCopyDatas.Columns[e.ColumnIndex];
            if (selectedColumn.Name == _colReserve.Name)
            {
                return;
            }
            // Finds the matching row whose source key equals this column's name. The cloned
            // columns keep the source grid's column names, so this relies on those names equaling
            // the metadata key names. With no matching row, the mark reads as false.
            var isMark = (bool)(dgvColumnMatching.Rows.OfType<DataGridViewRow>().Where(x => (x.Cells[colCopyFrom.Name].Value?.ToString() ?? string.Empty) == selectedColumn.Name)
                    .FirstOrDefault()?.Cells[_colMark.Name]?.Value ?? false);
            if (isMark)
            {
                return;
            }
            var cell = dataGridViewRow.Cells[e.ColumnIndex];
            // A cell that is not black, including one with no colour set yet, turns black. A black
            // cell turns gray.
            if (cell.Style.ForeColor == System.Drawing.Color.Black)
            {
                cell.Style.ForeColor = cell.Style.SelectionForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                cell.Style.ForeColor = cell.Style.SelectionForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// _chkAllColumns is three-state, and a click advances it Unchecked, Checked,
        /// Indeterminate. A click on Checked therefore moves to Indeterminate, which counts as
        /// false here. That clears every mark, and the refresh then shows Unchecked.
        /// </summary>
        private void _chkAllColumns_Click(object sender, EventArgs e)
        {
            var check = _chkAllColumns.CheckState == CheckState.Checked;
            foreach (DataGridViewRow row in dgvColumnMatching.Rows.OfType<DataGridViewRow>())
            {
                row.Cells[_colMark.Name].Value = check;
            }
            refreshCheckAllColumns();
        }

        private void dgvColumnMatching_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && dgvColumnMatching.SelectedRows.Count != 0)
            {
                var dgvr = dgvColumnMatching.SelectedRows[0];
                dgvr.Cells[_colMark.Name].Value = !Parse.ToBoolean(dgvr.Cells[_colMark.Name].Value?.ToString() ?? string.Empty);
                refreshCheckAllColumns();
            }
        }

        /// <summary>
        /// A double click on any cell content in the matching grid toggles that row's mark, as
        /// Space does.
        /// </summary>
        private void dgvColumnMatching_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            var dataGridViewRow = dgvColumnMatching.Rows[e.RowIndex];
            dataGridViewRow.Cells[_colMark.Name].Value = !Parse.ToBoolean(dataGridViewRow.Cells[_colMark.Name].Value?.ToString() ?? string.Empty);
            refreshCheckAllColumns();
        }

        /// <summary>
        /// Only the mark column reacts to a single click. Clicks on the other columns are ignored
        /// here.
        /// </summary>
        private void dgvColumnMatching_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            if (e.ColumnIndex == _colMark.Index)
            {
                var dataGridViewRow = dgvColumnMatching.Rows[e.RowIndex];
                dataGridViewRow.Cells[_colMark.Name].Value = !Parse.ToBoolean(dataGridViewRow.Cells[_colMark.Name].Value?.ToString() ?? string.Empty);
                refreshCheckAllColumns();
                return;
            }
        }
        /// <summary>
        /// Sets the header box from the mark count, e.g. 3 of 5 marked gives Indeterminate and 5 of
        /// 5 gives Checked. It then recolours each data column black when its matching row is
        /// marked and gray otherwise. Every cell in that column gets the same colour, which
        /// overwrites any per-cell toggles made by dgvCopyDatas_CellContentClick.
        /// </summary>
        private void refreshCheckAllColumns()
        {
            // With no rows, the count comparisons below would reach Checked for 0 of 0, so this
            // case is forced to Unchecked.
            if (dgvColumnMatching.Rows.Count == 0)
            {
                _chkAllColumns.CheckState = CheckState.Unchecked;
                countSelectedColumn();
                return;
            }
            var check = dgvColumnMatching.Rows.OfType<DataGridViewRow>().Where(x => (bool)(x.Cells[_colMark.Name].Value ?? false)).Count();
            if (check == 0)
            {
                _chkAllColumns.CheckState = CheckState.Unchecked;
            }
            else if (check < dgvColumnMatching.Rows.Count)
            {
                _chkAllColumns.CheckState = CheckState.Indeterminate;
            }
            else if (check == dgvColumnMatching.Rows.Count)
            {
                _chkAllColumns.CheckState = CheckState.Checked;
            }

            foreach (DataGridViewRow row in dgvColumnMatching.Rows.OfType<DataGridViewRow>())
            {
                bool isMark = (bool)(row.Cells[_colMark.Name].Value ?? false);
                var copyFrom = row.Cells[colCopyFrom.Name].Value?.ToString() ?? string.Empty;
                // Looks up the data column by the source key. Keys with no cloned column are
                // skipped, e.g. for a hidden, frozen or ignored source column.
                var dataCol = dgvCopyDatas.Columns[copyFrom];
                if (dataCol == null)
                {
                    continue;
                }
                if (isMark)
                {
                    dataCol.DefaultCellStyle.ForeColor = dataCol.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    dataCol.DefaultCellStyle.ForeColor = dataCol.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
                }
                foreach (DataGridViewRow dataRow in dgvCopyDatas.Rows.OfType<DataGridViewRow>())
                {
                    dataRow.Cells[dataCol.Name].Style.ForeColor = dataRow.Cells[dataCol.Name].Style.SelectionForeColor = dataCol.DefaultCellStyle.ForeColor;
                }
            }
            countSelectedColumn();
        }

        /// <summary>
        /// Same tri-state logic as refreshCheckAllColumns, applied to row marks, with no
        /// recolouring. It ends by updating the data count label.
        /// </summary>
        private void refreshCheckAllCopyData()
        {
            if (dgvCopyDatas.Rows.Count == 0)
            {
                _chkCheckAllDatas.CheckState = CheckState.Unchecked;
                countSelectedData();
                return;
            }
            var check = dgvCopyDatas.Rows.OfType<DataGridViewRow>().Where(x => (bool)(x.Cells[_colMark_1.Name].Value ?? false)).Count();
            if (check == 0)
            {
                _chkCheckAllDatas.CheckState = CheckState.Unchecked;
            }
            else if (check < dgvCopyDatas.Rows.Count)
            {
                _chkCheckAllDatas.CheckState = CheckState.Indeterminate;
            }
            else if (check == dgvCopyDatas.Rows.Count)
            {
                _chkCheckAllDatas.CheckState = CheckState.Checked;
            }
            countSelectedData();
        }

        /// <summary>
        /// With no destination, the pairings are blanked. Otherwise the destination metadata fills
        /// colCopyTo's item list. Each source key is then paired case-insensitively and stored with
        /// the destination's spelling, e.g. source "Qty" pairs with destination "qty" and the cell
        /// receives "qty". A key with no match is set to empty and counts as unmatched.
        /// </summary>
        private void cboCopyTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            var copyToKey = cboCopyTo.SelectedValue?.ToString() ?? string.Empty;
            if (string.IsNullOrEmpty(copyToKey))
            {
                CopyTo = null;
                if (dgvColumnMatching.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgvColumnMatching.Rows.OfType<DataGridViewRow>())
                    {
                        row.Cells[colCopyTo.Name].Value = string.Empty;
                    }
                }
            }
            else
            {
                var propertyName = cboCopyTo.SelectedValue?.ToString() ?? string.Empty;
                CopyTo = OptionGridViews.FirstOrDefault(x => x.PropertyName == propertyName);
                // CopyTo's metadata is a JSON string that deserializes into the destination's
                // column list.
                var gridView = JsonHelper.DeserializeObject<DataGridViewMetaData>(CopyTo?.ControlType?.MetaData ?? string.Empty);
                // Populates colCopyTo's items before assigning values. A combo cell value has to
                // be one of the column's item keys.
                setCboDataSource(colCopyTo, gridView);

                // MetaData
                if (dgvColumnMatching.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgvColumnMatching.Rows.OfType<DataGridViewRow>())
                    {
                        var currentKey = row.Cells[colCopyFrom.Name].Value?.ToString() ?? string.Empty;
                        var to = gridView.DataGridViewProperties.FirstOrDefault(x => x.KeyName.ToLower() == currentKey.ToLower());
                        if (to != null)
                        {
                            row.Cells[colCopyTo.Name].Value = to.KeyName;
                        }
                        else
                        {
                            row.Cells[colCopyTo.Name].Value = string.Empty;
                        }
                    }
                }
            }
            countUnmatchColumn();
            refreshCheckAllColumns();
        }

        /// <summary>
        /// Values from an ExSearchComboCell are wrapped in a one-item List&lt;DropDownItemModel&gt;
        /// before assignment. Any other cell's value is assigned as is.
        /// </summary>
        private void copyValueFromCell(DataGridViewCell fromCell, DataGridViewCell toCell)
        {
            if(fromCell is ExSearchComboCell cell)
            {
                toCell.Value = new List<DropDownItemModel>() { cell.Value as DropDownItemModel };
            }
            else
            {
                toCell.Value = fromCell.Value;
            }
        }

        /// <summary>
        /// Rebuilds both grids from the chosen source. Each metadata property becomes a matching
        /// row, marked by default and paired with the destination when one is set. The source
        /// grid's columns and rows are then copied into dgvCopyDatas. With no source, only the
        /// matching rows and CopyFrom are cleared.
        /// </summary>
        private void cboCopyFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            var copyFromKey = cboCopyFrom.SelectedValue?.ToString() ?? string.Empty;
            if (string.IsNullOrEmpty(copyFromKey))
            {
                dgvColumnMatching.Rows.Clear();
                CopyFrom = null;
            }
            else
            {
                var propertyName = cboCopyFrom.SelectedValue?.ToString() ?? string.Empty;
                CopyFrom = OptionGridViews.FirstOrDefault(x => x.PropertyName == propertyName);
                var fromGridView = JsonHelper.DeserializeObject<DataGridViewMetaData>(CopyFrom?.ControlType?.MetaData ?? string.Empty);
                // CopyTo may still be null here. toGridView is null-checked below before pairing.
                var toGridView = JsonHelper.DeserializeObject<DataGridViewMetaData>(CopyTo?.ControlType?.MetaData ?? string.Empty);
                setCboDataSource(colCopyFrom, fromGridView);
                dgvColumnMatching.Rows.Clear();
                foreach (DataGridViewProperty gridProperty in fromGridView.DataGridViewProperties)
                {
                    var row = dgvColumnMatching.Rows[dgvColumnMatching.Rows.Add()];
                    row.Cells[colCopyFrom.Name].Value = gridProperty.KeyName;
                    row.Cells[_colMark.Name].Value = true;

                    // MetaData
                    if (toGridView != null)
                    {
                        var to = toGridView.DataGridViewProperties.FirstOrDefault(x => gridProperty.KeyName.ToLower() == x.KeyName.ToLower());
                        if (to != null)
                        {
                            row.Cells[colCopyTo.Name].Value = to.KeyName;
                        }
                    }
                }


                // copy grid colums to CopyDatas
                var copyFromGridView = CopyFrom.Control.Controls.OfType<ExDataGridView>().FirstOrDefault();
                if (copyFromGridView != null)
                {
                    // Removes every column except the row mark, including _colReserve, so columns
                    // from a previous source do not remain.
                    var removeCols = dgvCopyDatas.Columns.OfType<DataGridViewColumn>().Where(x => x.Name != _colMark_1.Name).Select(x => x.Name).ToList();
                    foreach (var name in removeCols)
                    {
                        dgvCopyDatas.Columns.Remove(name);
                    }

                    var ignoreColumnIndexes = DynamicControlHelper.GetDynamicGridViewIgnoreColumnIndexes(copyFromGridView);
                    // Copies only columns that are visible, not frozen and not in the helper's
                    // ignore list. Each clone is made read-only so only the mark column stays
                    // editable.
                    var allowColumns = copyFromGridView.Columns.OfType<DataGridViewColumn>().Where(x => x.Visible && !x.Frozen && !ignoreColumnIndexes.Contains(x.Index)).ToList();
                    foreach (var column in allowColumns)
                    {
                        var clone = column.Clone() as DataGridViewColumn;
                        clone.ReadOnly = true;
                        dgvCopyDatas.Columns.Add(clone);
                    }

                    // clear row
                    dgvCopyDatas.ChangeCursor(Cursors.Hand, dgvCopyDatas.Columns.OfType<DataGridViewColumn>().Where(x => x.Name != _colMark_1.Name).ToArray());
                    dgvCopyDatas.Rows.Clear();
                    // Skips the new-row placeholder and whichever row sits at the last index of
                    // the source grid.
                    foreach (DataGridViewRow row in copyFromGridView.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow && x.Index != copyFromGridView.Rows.Count - 1))
                    {
                        var dataRowIndex = dgvCopyDatas.Rows.Add();
                        var dataRow = dgvCopyDatas.Rows[dataRowIndex];
                        foreach (DataGridViewCell cell in row.Cells.OfType<DataGridViewCell>().Where(x => x.Visible && !ignoreColumnIndexes.Contains(x.ColumnIndex)))
                        {
                            // Cells are matched through the source column index, since the clones
                            // sit at other positions in dgvCopyDatas. Their names are unchanged,
                            // so the value is written by name.
                            var findDataColumn = allowColumns.FirstOrDefault(x => x.Index == cell.ColumnIndex);
                            if (findDataColumn == null)
                            {
                                continue;
                            }
                            // A row is marked only once at least one allowed cell has been copied
                            // into it. A row with no such cell stays unmarked.
                            dataRow.Cells[_colMark_1.Name].Value = true;
                            copyValueFromCell(cell, dataRow.Cells[findDataColumn.Name]);
                        }
                    }
                }
            }
            // Pairings, column colours and both count labels all depend on the rows just rebuilt,
            // so the three refreshes run last.
            countUnmatchColumn();
            refreshCheckAllColumns();
            refreshCheckAllCopyData();
        }

        /// <summary>
        /// Items are KeyName/DisplayLabel pairs. Null metadata yields an empty list, which leaves
        /// the column with no choices.
        /// </summary>
        private void setCboDataSource(DataGridViewComboBoxColumn comboBox, DataGridViewMetaData metaData)
        {
            var source = new List<KeyValuePair<string, string>>();
            if (metaData != null)
            {
                foreach (var item in metaData?.DataGridViewProperties ?? new List<DataGridViewProperty>())
                {
                    source.Add(new KeyValuePair<string, string>(item.KeyName, item.DisplayLabel));
                }
            }

            comboBox.ValueMember = "Key";
            comboBox.DisplayMember = "Value";
            comboBox.DataSource = source;
        }

        /// <summary>
        /// Lists OptionGridViews by PropertyName and label text, leaving out the grids already
        /// chosen as source or destination unless forceAll is set. Example: options A, B and C with
        /// CopyTo preset to B give cboCopyFrom only A and C. cboCopyTo gets all three, so B can be
        /// selected and locked.
        /// </summary>
        private void setCboDataSource(ComboBox comboBox, bool forceAll)
        {
            var ignoreControlTypes = new List<string>();
            if (!forceAll)
            {
                if (CopyFrom != null)
                {
                    ignoreControlTypes.Add(CopyFrom?.PropertyName ?? string.Empty);
                }
                if (CopyTo != null)
                {
                    ignoreControlTypes.Add(CopyTo?.PropertyName ?? string.Empty);
                }
            }
            var source = new List<KeyValuePair<string, string>>();
            foreach (var item in OptionGridViews.Where(x => !ignoreControlTypes.Contains(x.PropertyName)))
            {
                source.Add(new KeyValuePair<string, string>(item.PropertyName, item.Label.Text));
            }

            comboBox.ValueMember = "Key";
            comboBox.DisplayMember = "Value";
            comboBox.DataSource = source;
        }

        public void Read()
        {
            // forceAll is true exactly when that side is preset, so the preset grid stays in its
            // own list and can be selected.
            setCboDataSource(cboCopyFrom, CopyFrom != null);
            setCboDataSource(cboCopyTo, CopyTo != null);

            if (CopyFrom != null)
            {
                cboCopyFrom.SelectedValue = CopyFrom.PropertyName;
                cboCopyFrom.Enabled = false;
            }
            else
            {
                // Asks for the empty key, the value both selection handlers treat as having no
                // grid chosen.
                cboCopyFrom.SelectedValue = string.Empty;
            }

            if (CopyTo != null)
            {
                cboCopyTo.SelectedValue = CopyTo.PropertyName;
                cboCopyTo.Enabled = false;
            }
            else
            {
                cboCopyTo.SelectedValue = string.Empty;
            }
        }

        /// <summary>
        /// Left empty. The private InitEvent is run from the Load handler instead.
        /// </summary>
        void IDialog.InitEvent()
        {
        }

        public void Write()
        {
        }

        /// <summary>
        /// Returns true to block Save. A missing source or destination gives no message. No marked
        /// column or no marked data row shows an information box naming what is missing.
        /// </summary>
        public bool InValid()
        {
            if (!cboCopyFrom.IsSelected() | !cboCopyTo.IsSelected())
            {
                return true;
            }
            if (totalSelectedColumn == 0)
            {
                MsgBox.ShowInformation(string.Format(Resources.YouDidNotSelect_, Resources.Column));
                return true;
            }
            if (totalSelectedDatas == 0)
            {
                MsgBox.ShowInformation(string.Format(Resources.YouDidNotSelect_, Resources.CopyDatas));
                return true;
            }
            return false;
        }

        public void Save()
        {
            if (InValid())
            {
                return;
            }
            // Three modes are handled: AppendRow, Replace and ReplaceByRow. The destination is the
            // first ExDataGridView inside the destination control.
            var copyDataType = (CopyDataType)cboCopyType.SelectedValue;
            var destinationGridView = CopyTo.Control.Controls.OfType<ExDataGridView>().FirstOrDefault();
            if (copyDataType == CopyDataType.AppendRow || copyDataType == CopyDataType.Replace)
            {
                if (copyDataType == CopyDataType.AppendRow)
                {
                    // Before appending, removes destination rows whose visible cells are all
                    // empty, leaving out the Remove column. The decrement keeps i on the row that
                    // moved into the removed slot, so consecutive blank rows are all removed.
                    if (destinationGridView.Rows.Count > 0 && copyDataType != 0)
                    {
                        var removeColumn = destinationGridView.Columns[Constants.SpecialColumnName[SpecialColumn.Remove]];
                        for (int i = 0; i < destinationGridView.Rows.Count; i++)
                        {
                            DataGridViewRow row = destinationGridView.Rows[i];
                            var length = row.Cells.OfType<DataGridViewCell>().Where(x => x.Visible && x.ColumnIndex != removeColumn.Index);
                            var emptyLength = length.Where(x => string.IsNullOrEmpty(x.Value?.ToString() ?? string.Empty));
                            if (!row.IsNewRow && length.Count() == emptyLength.Count())
                            {
                                destinationGridView.Rows.Remove(row);
                                i--;
                            }
                        }
                    }
                }
                else if (copyDataType == CopyDataType.Replace)
                {
                    // Replace drops every existing destination row before the marked rows are
                    // added.
                    destinationGridView.Rows.Clear();
                }
                // Copy Datas To Control by checked Mark
                foreach (DataGridViewRow srcRow in dgvCopyDatas.Rows.OfType<DataGridViewRow>().Where(x => (bool)(x.Cells[_colMark_1.Name].Value ?? false)))
                {
                    var destinationRow = destinationGridView.Rows[destinationGridView.Rows.Add()];
                    prepareSpecialColumnRow(destinationGridView, destinationRow);
                    copyDataByRow(srcRow, destinationRow);
                }
            }
            else if (copyDataType == CopyDataType.ReplaceByRow)
            {
                // Each marked source row overwrites the destination row with the same index, or
                // adds a new row past the end. Example: marked indices 0, 2 and 5 against 4
                // destination rows overwrite rows 0 and 2 and add one new row. Unmarked indices
                // leave their destination rows untouched.
                foreach (DataGridViewRow srcRow in dgvCopyDatas.Rows.OfType<DataGridViewRow>().Where(x => (bool)(x.Cells[_colMark_1.Name].Value ?? false)))
                {
                    DataGridViewRow destinationRow = null;
                    if (srcRow.Index <= destinationGridView.Rows.Count - 1)
                    {
                        destinationRow = destinationGridView.Rows[srcRow.Index];
                    }
                    else
                    {
                        destinationRow = destinationGridView.Rows[destinationGridView.Rows.Add()];
                        // Only rows added here get the special-column setup. Overwritten rows keep
                        // theirs.
                        prepareSpecialColumnRow(destinationGridView, destinationRow);
                    }
                    copyDataByRow(srcRow, destinationRow);
                }
            }
            // Makes sure a new row exists so that lastRow is that placeholder row.
            if (!destinationGridView.Rows.OfType<DataGridViewRow>().Where(r => r.IsNewRow).Any())
            {
                destinationGridView.Rows.Add();
            }
            var lastRow = destinationGridView.Rows[destinationGridView.Rows.Count - 1];

            var columns = destinationGridView.Columns.OfType<DataGridViewColumn>();
            var idx = 0;
            // Moves idx past the RowNo and UnlockRowToEdit columns when they exist, counting them
            // as the leading columns. lastRow.Cells[idx] is then the first data cell.
            if (columns.Any(x => x.Name == Constants.SpecialColumnName[SpecialColumn.RowNo]))
            {
                idx++;
            }
            if (columns.Any(x => x.Name == Constants.SpecialColumnName[SpecialColumn.UnlockRowToEdit]))
            {
                idx++;
            }

            // Bug: onCellChanged not fire because Lack focus, This is a Work Around
            destinationGridView.CurrentCell = lastRow.Cells[idx];
            destinationGridView.NotifyCurrentCellDirty(false);
            destinationGridView.BeginEdit(true);
            destinationGridView.CurrentCell = lastRow.Cells[idx + 1];
            destinationGridView.EndEdit();
            // Lets the helper recompute the destination grid's colours after the copy.
            DynamicControlHelper.InvokeGridViewBackGroundColorChanged(destinationGridView);
            ToastManager.Instance.ShowToast("ទិន្នន័យបានចម្លងរួចរាល់", this.Text);
            // Setting DialogResult closes the dialog. Otherwise it stays open so another copy can
            // be made.
            if (chkOKThenClose.Checked)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Gives a newly added destination row what the special columns expect. When the unlock
        /// column exists, the row shows the lock image, carries the tag false and becomes
        /// read-only. When the remove column exists, it shows the recycle-bin image.
        /// </summary>
        private void prepareSpecialColumnRow(DataGridView dataGridView, DataGridViewRow row)
        {
            var columns = dataGridView.Columns.OfType<DataGridViewColumn>();
            if (columns.Any(c => c.Name == Constants.SpecialColumnName[SpecialColumn.UnlockRowToEdit]))
            {
                var colCell = row.Cells[Constants.SpecialColumnName[SpecialColumn.UnlockRowToEdit]];
                colCell.Value = DynamicControlHelper.GetColUnLockImageList(dataGridView).Images[DynamicControlHelper.ImgLock];
                colCell.Tag = false;
                row.ReadOnly = true;
            }
            if (columns.Any(c => c.Name == Constants.SpecialColumnName[SpecialColumn.Remove]))
            {
                row.Cells[Constants.SpecialColumnName[SpecialColumn.Remove]].Value = Resources.img_recycle_bin;
            }
        }

        /// <summary>
        /// Copies cell by cell along the matching rows that have both keys. A value goes across
        /// when its column is marked, or when that source cell was turned black by a click.
        /// Example: with Price unmarked and only row 2's Price cell clicked black, only row 2's
        /// Price is copied.
        /// </summary>
        private void copyDataByRow(DataGridViewRow copyFromRow, DataGridViewRow copyToRow)
        {
            foreach (DataGridViewRow row in dgvColumnMatching.Rows.OfType<DataGridViewRow>())
            {
                var isMarkCopy = (bool)(row.Cells[_colMark.Name].Value ?? false);
                var copyFrom = row.Cells[colCopyFrom.Name].Value?.ToString() ?? string.Empty;
                var copyTo = row.Cells[colCopyTo.Name].Value?.ToString() ?? string.Empty;
                if (!string.IsNullOrEmpty(copyFrom) && !string.IsNullOrEmpty(copyTo))
                {
                    try
                    {
                        // Cells are fetched by key name, so a name that is not in the grid throws
                        // and lands in the catch.
                        var toCell = copyToRow.Cells[copyTo];
                        var fromCell = copyFromRow.Cells[copyFrom];
                        if (isMarkCopy || fromCell.Style.ForeColor == System.Drawing.Color.Black)
                        {
                            copyValueFromCell(fromCell, toCell);
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowError("ចម្លងទីន្នន័យមានបញ្ហា " + copyFrom + " -> " + copyTo + System.Environment.NewLine + ex.Message, this.Text);
                        // After an error, the remaining columns of this row are skipped. Save
                        // still goes on with the next marked row.
                        return;
                    }
                }
            }
        }
        public void ViewChangeLog()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without copying anything.
            Close();
        }

        void IDialog.Bind()
        {
        }

        /// <summary>
        /// Counts matching rows with an empty destination key, e.g. 2 of 7 shows 2/7 and 7 of 7
        /// shows the All text. The label is hidden when there are no rows, nothing is unmatched or
        /// no destination is set.
        /// </summary>
        public void countUnmatchColumn()
        {
            var unMatchRow = dgvColumnMatching.Rows.OfType<DataGridViewRow>().Where(x => string.IsNullOrEmpty(x.Cells[colCopyTo.Name].Value?.ToString())).Count();
            if (dgvColumnMatching.Rows.Count == 0 || unMatchRow == 0 || CopyTo == null)
            {
                lblToTalUnmatchColumns_.Visible = false;
                return;
            }

            if (unMatchRow > 0)
            {
                if (unMatchRow == dgvColumnMatching.Rows.Count)
                {
                    lblToTalUnmatchColumns_.Text = Resources.UnmatchColumn + ": " + Domain.Resources.All;
                }
                else
                {
                    lblToTalUnmatchColumns_.Text = string.Format("{0}: {1}/{2}", Resources.UnmatchColumn, unMatchRow, dgvColumnMatching.Rows.Count);
                }
            }
            lblToTalUnmatchColumns_.Visible = true;
        }

        /// <summary>
        /// Shows the marked-column count as n/total, with the All text when every row is marked and
        /// a bare 0 when there are no rows.
        /// </summary>
        public void countSelectedColumn()
        {
            var selectedRow = totalSelectedColumn;
            if (dgvColumnMatching.Rows.Count == 0)
            {
                lblTotalSelectColumn_.Text = string.Format("{0}: {1}", Resources.SelectedColumn, 0);
                return;
            }
            if (selectedRow > 0)
            {
                if (selectedRow == dgvColumnMatching.Rows.Count)
                {
                    lblTotalSelectColumn_.Text = Resources.SelectedColumn + ": " + Domain.Resources.All;
                }
                else
                {
                    lblTotalSelectColumn_.Text = string.Format("{0}: {1}/{2}", Resources.SelectedColumn, selectedRow, dgvColumnMatching.Rows.Count);
                }
            }
            else
            {
                lblTotalSelectColumn_.Text = string.Format("{0}: {1}/{2}", Resources.SelectedColumn, 0, dgvColumnMatching.Rows.Count);
            }
        }

        /// <summary>
        /// Same format as countSelectedColumn, applied to the marked data rows.
        /// </summary>
        public void countSelectedData()
        {
            var selectedRow = totalSelectedDatas;
            if (dgvCopyDatas.Rows.Count == 0)
            {
                lblTotalCopyDatas_.Text = string.Format("{0}: {1}", Resources.SelectedRequestData, 0);
                return;
            }
            if (selectedRow > 0)
            {
                if (selectedRow == dgvCopyDatas.Rows.Count)
                {
                    lblTotalCopyDatas_.Text = Resources.SelectedRequestData + ": " + Domain.Resources.All;
                }
                else
                {
                    lblTotalCopyDatas_.Text = string.Format("{0}: {1}/{2}", Resources.SelectedRequestData, selectedRow, dgvCopyDatas.Rows.Count);
                }
            }
            else
            {
                lblTotalCopyDatas_.Text = string.Format("{0}: {1}/{2}", Resources.SelectedRequestData, 0, dgvCopyDatas.Rows.Count);
            }
        }

        /// <summary>
        /// Both counts rescan the grid on every read. A mark cell with a null value counts as
        /// unmarked.
        /// </summary>
        private int totalSelectedColumn => dgvColumnMatching.Rows.OfType<DataGridViewRow>().Where(x => (bool)(x.Cells[_colMark.Name].Value ?? false)).Count();
        private int totalSelectedDatas => dgvCopyDatas.Rows.OfType<DataGridViewRow>().Where(x => (bool)(x.Cells[_colMark_1.Name].Value ?? false)).Count();

        /// <summary>
        /// Order matters. Bind prepares the controls, Read fills and presets the combo boxes while
        /// no handlers are attached, and InitEvent attaches them. The two handlers are then called
        /// by hand so the grids reflect the preset selection, source first, then destination.
        /// </summary>
        private void DataGridViewExchangeDatas_Load(object sender, EventArgs e)
        {
            Bind();
            Read();
            InitEvent();
            // Source runs first because it creates the matching rows that the destination handler
            // then pairs.
            cboCopyFrom_SelectedIndexChanged(cboCopyFrom, EventArgs.Empty);
            cboCopyTo_SelectedIndexChanged(cboCopyTo, EventArgs.Empty);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Resets the flag that Bind set, on every close path including Save's DialogResult.
            DynamicControlHelper.UseOperateCopyGridView = false;
            base.OnClosed(e);
        }
    }
}
