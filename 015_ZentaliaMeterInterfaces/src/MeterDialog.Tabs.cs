/*
 * Drives the meter dialog's secondary tabs. Switching tabs sets focus and, for the tamper and
 * reading-issue tabs, reads an initializer's Value so their combos and first search are set up.
 * Installation history is fetched once, and reading-history nodes are filled when expanded. Tamper
 * records and reading issues are added, edited and removed through modal dialogs, each followed by
 * a fresh search of its grid. The register grid appends rows, steps past the meter-class column,
 * and removes only the register with the highest code, keeping saved ones in _removeRegister as
 * inactive.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Meter.Logics;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;

namespace Zentalia.Meter.Interfaces
{
    public partial class MeterDialog : ExDialog, IDialog<Domain.Models.Meter>
    {
        #region MeterReading
        /// <summary>
        /// Fills a history node's children only when it is expanded; the node's Tag must hold a
        /// List&lt;MeterHistory&gt;, and any other Tag leaves the node untouched.
        /// </summary>
        private void tgvReading_NodeExpanding(object sender, ExpandingEventArgs e)
        {
            if (e.Node.Tag is List<MeterHistory> list)
            {
                // Dates are taken newest first so child rows are grouped by reading date in
                // descending order.
                var dateList = list.OrderByDescending(x=>x.ReadingDate).Select(x => x.ReadingDate).Distinct().ToList();
                // Children are cleared first so each expansion rebuilds the rows instead of
                // appending duplicates.
                e.Node.Nodes.Clear();

                TreeGridNode item = e.Node;
                foreach (DateTime date in dateList)
                {
                    // Within one date, rows are ordered by IssueType. For example, a list with two
                    // readings on a later date and one on an earlier date yields the two later
                    // rows first, sorted by IssueType, then the earlier row.
                    var items = list.OrderBy(x => x.IssueType).Where(x=>x.ReadingDate == date).ToList();
                    
                    foreach (var reading in items)
                    {
                        TreeGridNode node = item.Nodes.Add();
                        node.Height = tgvReading.RowTemplate.Height;
                        node.DefaultCellStyle.BackColor = item.DefaultCellStyle.BackColor;
                        // Each child is tagged with its DateTime rather than a list, so expanding
                        // a child does not pass the list check above.
                        node.Tag = date;
                        node.Cells[tgvReading.Columns[colInstallation_1.Name].Index].Value = date.ToShortDateString();
                        node.Cells[tgvReading.Columns[this.colMeterCode.Name].Index].Value = reading.MeterCode;
                        node.Cells[tgvReading.Columns[this.colPrevious.Name].Index].Value = reading.Previous;
                        node.Cells[tgvReading.Columns[this.colCurrentConsumption.Name].Index].Value = reading.Current;
                        node.Cells[tgvReading.Columns[this.colTotalConsumption.Name].Index].Value = reading.Total;
                    }
                }
            }
        }
        #endregion
        private void tabContainer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabContainer.SelectedTab == tabMeter)
            {
                txtSerial.Focus();
                return;
            }
            if (tabContainer.SelectedTab == tabMeterTamper)
            {
                rdtp.Focus();
                // The value is discarded; the read exists only for its side effect of setting up
                // the tamper tab.
                _ = InitMeterTamper.Value;
                return;
            }
            if (tabContainer.SelectedTab == tabReadingIssue)
            {
                cboInstallation.Focus();
                // As with the tamper tab, the result is discarded and only the read's side effect
                // is wanted.
                _ = InitReadingIssue.Value;
                return;
            }
            if (tabContainer.SelectedTab == tabMeterReading)
            {
                ReadingStatistic();
                return;
            }
            if (tabContainer.SelectedTab == tabInstallation)
            {
                loadInstallations();
            }
        }
        /// <summary>
        /// Runs as async void from the tab change, so errors are not returned to the caller; a
        /// meter without a Model loads nothing.
        /// </summary>
        private async void loadInstallations()
        {
            if (Model == null)
            {
                return;
            }
            // A grid that already has a DataSource is not reloaded, so installation history is
            // fetched only the first time the tab is opened while the grid is empty.
            if (dgvInstallation.DataSource == null)
            {
                // The date format is taken once and captured by the projection below.
                var dateFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.Date];
                dgvInstallation.DataSource = await dgvInstallation.RunAsync(() => MeterAPI.Instance.GetMeterInstallation(Model.Id).Select(x=>new
                                         {
                                             x.InstallationId,
                                             x.ConsumerId,
                                             x.Installation,
                                             StartUseDate =x.StartUseDate == Consts.MIN_DATE ? "-" : x.StartUseDate.ToString(dateFormat),
                                             EndUseDate =x.EndUseDate == Consts.MIN_DATE ? "-" : x.EndUseDate.ToString(dateFormat),
                                             x.Type,
                                             x.Tariff,
                                             x.Status,
                                             x.Location,
                                             x.Address,
                                             x.ReadingPosition
                                         })._ToDataTable(true));
            }
        }
        
        #region TamperMeter
        /// <summary>
        /// Binds the fix-status combo, hooks its change event to re-search, and starts the first
        /// tamper search without awaiting it. The 0 it returns carries no data.
        /// </summary>
        private int initMeterTamper()
        {
            // The combo is filled before the handler is attached, so filling it cannot fire an
            // extra search.
            cboFixStatus.SetDataSource<FixTamper>(Resources.Fixed);
            cboFixStatus.SelectedIndexChanged += searchOnValueChanged;
            _ = searchTamper();
            return 0;
        }
        /// <summary>
        /// init Issue of reading
        /// </summary>
        private int initReadingIssue()
        {
            cboIssueType.DataSourceFn = p => ReadingIssueTypeAPI.Instance.Search(p).ToDropDownItemModelList();
            cboIssueType.SearchParamFn = () => new ReadingIssueTypeSearch();
            cboIssueType.TextAll = Resources.IssueType;

            cboInstallation.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.Installation>(p).ToDropDownItemModelList();
            cboInstallation.SearchParamFn = () => new InstallationSearch();
            cboInstallation.TextAll = Resources.Installation;

            // Either combo changing reruns the whole reading-issue search with both current
            // selections.
            cboIssueType.SelectedIndexChanged += readingIssueOnValueChanged;
            cboInstallation.SelectedIndexChanged += readingIssueOnValueChanged;
            _ = searchReadingIssue();
            return 0;
        }

        private void searchOnValueChanged(object sender, EventArgs e)
        {
            _ = searchTamper();
        }
        
        private void readingIssueOnValueChanged(object sender, EventArgs e)
        {
            _ = searchReadingIssue();
        }
        /// <summary>
        /// Builds the filter from the current meter and fix-status combo, loads rows off the UI
        /// thread through the grid's RunAsync, and binds the projected columns. The BindingSource
        /// is returned as well as bound.
        /// </summary>
        private async Task<BindingSource> searchTamper()
        {
            var search = new MeterTamperSearch()
            {
                MeterId = (Model.Id),
                TamperStatus = (int) (cboFixStatus.SelectedValue ?? 0),
            };
            var bindingSource = new BindingSource()
            {
                DataSource =
                    await dgvMeterTamper.RunAsync(
                        () =>
                            MeterTamperAPI.Instance.List<MeterTamperListModel>(search).Select(x=>new
                            {
                                x.Id,
                                x.TamperDate,
                                x.TamperCode,
                                x.TamperType,
                                x.Installation,
                                x.Customer,
                                x.Note,
                                x.FixDate,
                                x.FixedEmployee,
                                x.Fixed,
                            }).ToList())
            };
            dgvMeterTamper.DataSource = bindingSource;
            return bindingSource;
        }
        /// <summary>
        /// search reding issue
        /// </summary>
        private async Task searchReadingIssue()
        {
            // Any combo left unselected is sent as 0 for its id.
            var search = new ReadingIssueSearch()
            {
                InstallationId = (int)(cboInstallation.SelectedValue ?? 0),
                IssueTypeId = (int)(cboIssueType.SelectedValue ?? 0),
                MeterId = Model.Id,
                
            };
            var bindingSource = new BindingSource()
            {
                DataSource =
                    (await dgvReadingIssue.RunAsync(() => ReadingIssueAPI.Instance.List<ReadingIssueListModel>(search).Select(x=>new
                                                                                                                 {
                                                                                                                     x.Id,
                                                                                                                     x.ReadingIssueDate,
                                                                                                                     x.ReadingIssueType,
                                                                                                                     x.Installation,
                                                                                                                     x.Note,
                                                                                                                     x.FixDate,
                                                                                                                     x.FixedEmployee,
                                                                                                                     x.Fixed,
                                                                                                                 }))).ToList()
            };

            dgvReadingIssue.DataSource = bindingSource;
        }
        #endregion

        #region Tamper browse event

        /// <summary>
        /// Holds the tamper record last fetched by Edit or Remove. It is passed to the dialog for
        /// that action.
        /// </summary>
        public MeterTamper MeterTamperModel { get; set; }

        public async void AddNew()
        {
            // A meter with Id 0 has no saved record to attach a tamper to, so adding is skipped.
            if (Model.Id == 0)
            {
                return;
            }
            var dig = new MeterTamperDialog(new MeterTamper()
                                   {
                                       MeterId = Model?.Id??0
                                   }, GeneralProcess.Add, Page);
            // On OK, the grid is searched again and then the dialog's model row is selected, so
            // the new record is in the list before selection.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await searchTamper();
                this.dgvMeterTamper.RowSelected(dig.Model);
            }
        }

        /// <summary>
        /// Reads the id from the first selected row, fetches the full record by id, and opens the
        /// dialog in update mode; cancelling the dialog leaves the grid as it was.
        /// </summary>
        public async void Edit()
        {
            if (dgvMeterTamper.SelectedRows.Count==0)
            {
                return;
            }
            // The cell value is unboxed straight to int, so the id column must hold an int.
            var id = (int)dgvMeterTamper.SelectedRows[0].Cells[colMeterTamperId.Name].Value;
            MeterTamperModel = await this.btnUpdate.RunAsync(() => MeterTamperAPI.Instance.Find(id));
            if (Model == null)
            {
                return;
            }
            var dig = new MeterTamperDialog(MeterTamperModel, GeneralProcess.Update, Page);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await searchTamper();
                this.dgvMeterTamper.RowSelected(dig.Model);
            }
        }

        /// <summary>
        /// Removal has two checks: the server's CanRemove answer, then confirmation in the dialog
        /// opened in remove mode. A false answer shows a warning and stops before the record is
        /// fetched.
        /// </summary>
        public async void Remove()
        {
            if (dgvMeterTamper.SelectedRows.Count == 0)
            {
                return;
            }
            var id = (int)dgvMeterTamper.SelectedRows[0].Cells[colMeterTamperId.Name].Value;
            var canRemove = await this.btnUpdate.RunAsync(() => MeterTamperAPI.Instance.CanRemove(id));
            if (canRemove == false)
            {
                MsgBox.ShowWarning(Resources.RowCannotBeRemoved, GeneralProcess.Remove.GetTextDialog(Resources.MeterTamper));
                return;
            }
            MeterTamperModel = await this.btnUpdate.RunAsync(() => MeterTamperAPI.Instance.Find(id));
            if (Model == null)
            {
                return;
            }
            var dig = new MeterTamperDialog(MeterTamperModel, GeneralProcess.Remove, Page);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                // After a removal no row is reselected, since the removed record is no longer
                // listed.
                await searchTamper();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AddNew();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            this.Edit();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            this.Remove();
        }
        #endregion

        /// <summary>
        /// Holds the reading issue last fetched by EditReadingIssue or RemoveReadingIssue for its
        /// dialog.
        /// </summary>
        public ReadingIssue ReadingIssueModel { get; set; }
        #region ReadingIssue browse event

        /// <summary>
        /// Mirrors AddNew for reading issues and needs a saved meter, meaning a non-zero Model.Id.
        /// </summary>
        public async void AddNewReadingIssue()
        {
            if (Model.Id == 0)
            {
                return;
            }
            // The new issue defaults both its issue and fix dates to the current time and uses the
            // meter's current installation.
            var dig = new ReadingIssueDialog(new ReadingIssue()
            {
                FixDate = DateTime.Now,
                ReadingIssueDate = DateTime.Now,
                MeterId = Model.Id,
                InstallationId = Model.CurrentInstallationId
            }, GeneralProcess.Add, Page);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await searchReadingIssue();
                this.dgvReadingIssue.RowSelected(dig.Model);
            }
        }

        /// <summary>
        /// Same flow as Edit, using the reading-issue grid and the btnUpdate_1 button for the
        /// background fetch.
        /// </summary>
        public async void EditReadingIssue()
        {
            if (dgvReadingIssue.SelectedRows.Count == 0)
            {
                return;
            }
            var id = (int)dgvReadingIssue.SelectedRows[0].Cells[colReadingIssueId.Name].Value;
            ReadingIssueModel = await this.btnUpdate_1.RunAsync(() => ReadingIssueAPI.Instance.Find(id));
            if (Model == null)
            {
                return;
            }
            var dig = new ReadingIssueDialog(ReadingIssueModel, GeneralProcess.Update, Page);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await searchReadingIssue();
                this.dgvReadingIssue.RowSelected(dig.Model);
            }
        }

        /// <summary>
        /// Same two-step check as Remove: a CanRemove refusal warns and stops, otherwise the record
        /// is fetched and confirmed in the dialog.
        /// </summary>
        public async void RemoveReadingIssue()
        {
            if (dgvReadingIssue.SelectedRows.Count == 0)
            {
                return;
            }
            var id = (int)dgvReadingIssue.SelectedRows[0].Cells[colReadingIssueId.Name].Value;
            var canRemove = await this.btnRemove_1.RunAsync(() => ReadingIssueAPI.Instance.CanRemove(id));
            if (canRemove == false)
            {
                MsgBox.ShowWarning(Resources.RowCannotBeRemoved, GeneralProcess.Remove.GetTextDialog(Resources.ReadingIssue));
                return;
            }
            ReadingIssueModel = await this.btnRemove_1.RunAsync(() => ReadingIssueAPI.Instance.Find(id));
            if (Model == null)
            {
                return;
            }
            var dig = new ReadingIssueDialog(ReadingIssueModel, GeneralProcess.Remove, Page);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await searchReadingIssue();
            }
        }

        private void btnAddNewReadingIssue_Click(object sender, EventArgs e)
        {
            this.AddNewReadingIssue();
        }

        private void btnUpdateReadingIssue_Click(object sender, EventArgs e)
        {
            this.EditReadingIssue();
        }

        private void btnRemoveReadingIssue_Click(object sender, EventArgs e)
        {
            this.RemoveReadingIssue();
        }
        #endregion

        private void btnAdd_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addNewRegister();
        }

        /// <summary>
        /// Appends a register through _meterRegisters and places the current cell on the last row's
        /// meter-class column, ready for input.
        /// </summary>
        private void addNewRegister()
        {
            _meterRegisters.AddNew();
            dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[colMeterClass.Name];
        }

        /// <summary>
        /// The grid can reuse its editing control, so the SelectedIndexChanged handler is attached
        /// only when no combo is held yet or the held one is disposed. This keeps it from being
        /// attached again each time editing starts.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colMeterClass.Name)
            {
                if (e.Control is ComboBox controlComboBox)
                {
                    if (_cboMeterClass == null || _cboMeterClass.IsDisposed)
                    {
                        _cboMeterClass = controlComboBox;
                        _cboMeterClass.SelectedIndexChanged += _cboMeterClass_SelectedIndexChanged;
                    }
                    // Records which row the meter-class combo is editing, so later selection
                    // changes can be matched to that row.
                    _index = dgv.CurrentCell.RowIndex;
                }
            }
        }

        /// <summary>
        /// Once a meter class is picked on the row recorded in _index, focus moves to the next
        /// editable column from colCode. A stale event on another row, or a row not bound to a
        /// MeterRegister, is ignored.
        /// </summary>
        private void _cboMeterClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentRow.DataBoundItem is MeterRegister && _index == dgv.CurrentCell.RowIndex)
            {
                dgv.MoveToNextEditableColumn(colCode.Index);               
            }
        }

        private void btnRemove_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            removeRegister();
        }

        /// <summary>
        /// Only the register with the highest code can be removed. For example, if maxRegister()
        /// returns 4, only the selected row whose code is 3 passes; any other row returns without a
        /// message.
        /// </summary>
        private void removeRegister()
        {
            if(dgv.SelectedRows.Count > 0)
            {
                var row = dgv.SelectedRows[0];
                if(this.maxRegister() - 1 != row.Cells[colCode.Name].Value?.ToString().ToInt())
                {
                    return;
                }
                if(row.DataBoundItem is MeterRegister meterRegister)
                {
                    // A register with a non-zero CurrentTariffId is in use. It gets a warning and
                    // is kept.
                    if(meterRegister.CurrentTariffId != 0)
                    {
                        MsgBox.ShowWarning(Resources.MsgMeterRegisterInUsed, this.Text);
                        return;
                    }
                    // EndEdit follows the row removal to commit the grid's editing state after the
                    // change.
                    dgv.Rows.Remove(row);
                    this.dgv.EndEdit();
                    // A saved register (Id not 0) is kept in _removeRegister and marked inactive
                    // rather than dropped. An unsaved one is only taken out of the model's
                    // register list.
                    if (meterRegister.Id != 0)
                    {
                        meterRegister.Active = false;
                        _removeRegister.Add(meterRegister);
                    }
                    else
                    {
                        Model.MeterRegisters.Remove(meterRegister);
                    }
                    // The last remaining row is selected afterward, which is the next register
                    // that can be removed.
                    this.dgv.RowSelected(dgv.RowCount - 1);
                }
            }
        }
    }
}
