/*
 * Lists the installations of a credit control's detail rows in a grid, lets the user tick the ones
 * to disconnect, and sends them as one batch. The constructor runs Bind, which adds a tick column
 * with a check-all header, then Read, which loads each installation and binds the grid, then
 * InitEvent, which makes only that column editable and hooks the grid events. Row events and the
 * header share the tick column and the _isCheckFromChkAll flag. Save validates, calls Write to
 * turn ticked rows into Model, and sends Model to the batch disconnect API.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Interfaces;
using Zentalia.Billing.Logics;
using Zentalia.Billing.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    public partial class BatchDisconnectInstallationDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Added at runtime. Its cell values are the tick state that is counted, shown in the total
        /// box and read by Write.
        /// </summary>
        private DataGridViewCheckBoxColumn _colMark = new DataGridViewCheckBoxColumn();
        private DatagridViewCheckBoxHeaderCell _chkMarkAll = new DatagridViewCheckBoxHeaderCell();
        public List<Installation> Installations { get; set; } = new List<Installation>();
        /// <summary>
        /// Normally true. dgv_CellValueChanged sets it false while it updates the header from row
        /// changes, so the header handler does not overwrite every row.
        /// </summary>
        private Boolean _isCheckFromChkAll = true;

        public BatchDisconnectInstallationDialog(List<CreditControlDetailModel> details, CreditControl creditControl)
        {
            // Bind must run before Read, so the tick column exists before the grid is bound.
            InitializeComponent();
            Details = details;
            CreditControl = creditControl;
            this.Text = Domain.Resources.CustomerDisconnect;
            Bind();
            Read();
            InitEvent();

            WindowState = FormWindowState.Maximized;
        }

        public GeneralProcess Flag { get; set; }

        public Domain.Models.CreditControl CreditControl { get; set; }
        public List<CreditControlDetailModel> Details { get; set; }

        public void Bind()
        {
            _chkMarkAll = new DatagridViewCheckBoxHeaderCell();
            _colMark.Width = 34;
            _colMark.Resizable = DataGridViewTriState.False;
            _colMark.ReadOnly = false;
            _colMark.HeaderCell = _chkMarkAll;
            _colMark.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            _colMark.MinimumWidth = 30;
            _colMark.Format("", DataGridViewContentAlignment.MiddleCenter);
            // Inserted at index 0, ahead of every designer column, including the hidden _colCheck.
            dgv.Columns.Insert(0, _colMark);

            _chkMarkAll.OnCheckBoxClicked += state =>
            {
                if (!_isCheckFromChkAll)
                    return;
                txtRefNo.Focus();
                dgv.Rows
                  .OfType<DataGridViewRow>()
                  .ToList()
                  .ForEach(row =>
                  {
                      // Rows are deselected first, because dgv_RowStateChanged ticks any multi-row
                      // selection. Each value set raises CellValueChanged, which recounts the
                      // ticked rows and updates the total.
                      row.Selected = false;
                      row.Cells[_colMark.Name].Value = state;
                  });
                dgv.Focus();
            };
        }

        public void InitEvent()
        {
            // The designer grid is read-only and single-select. Here the grid is opened for
            // editing, but every data column is set back to read-only, so only the tick column can
            // change.
            dgv.ReadOnly = false;
            dgv.MultiSelect = true;
            colInstallationLocation.ReadOnly = true;
            colInstallationType.ReadOnly = true;
            colShort_InstallationNo.ReadOnly = true;
            colAddressText.ReadOnly = true;
            colTransformer.ReadOnly = true;
            colStatus.ReadOnly = true;
            colCustomerName.ReadOnly = true;
            colStatus.ImageList = Component.Helpers.Conts.InstallationImageList;
            // EditOnEnter lets a single click toggle a tick cell.
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            txtNote.RegisterPrimaryInput();
            txtRefNo.RegisterEnglishInputWith(new Control[] { dtpDisConnectDate });

            dgv.RowStateChanged += dgv_RowStateChanged;
            dgv.CellValueChanged += dgv_CellValueChanged;

            dgv.KeyDown += (sender, e) =>
            {
                if (dgv.Focused && dgv.CurrentRow != null && dgv.CurrentRow.Index != -1)
                {
                    if (e.KeyData == Keys.Space)
                    {
                        var row = dgv.CurrentRow;
                        // A null cell counts as unticked, so Space turns null into true and true
                        // into false.
                        row.Cells[_colMark.Index].Value = !(Boolean)(row.Cells[_colMark.Index].Value ?? false);
                    }
                }
            };

            dgv.CellContentClick += (sender, e) =>
            {
                // Commits the checkbox edit right away, so CellValueChanged fires on the click and
                // not only when the cell loses focus.
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);

            };
            btnClose.Click += (sender, e) => Close();
        }

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == _colMark.Index)
            {
                _isCheckFromChkAll = false;
                // Counts ticked rows. With 10 rows and 10 ticked, the header is checked. With 7
                // ticked, it is unchecked and the total box shows 7.
                var count = dgv.Rows.OfType<DataGridViewRow>().Where(x => (Boolean)(x.Cells[_colMark.Index].Value ?? false)).Count();

                if (dgv.Rows.Count == count)
                {
                    _chkMarkAll.Checked = true;
                }
                else if (dgv.Rows.Count > count)
                {
                    _chkMarkAll.Checked = false;
                }

                _isCheckFromChkAll = true;

                txtTotalInstallation.Text = count.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.General]);
            }
        }

        private void dgv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // With a multi-row selection such as a shift-click range, every selected row is
            // ticked. This path only adds ticks and never clears them.
            if (dgv.SelectedRows.Count > 1)
            {
                dgv.SelectedRows
                  .OfType<DataGridViewRow>()
                  .ToList()
                  .ForEach(row =>
                  {
                      if (row.Selected)
                      {
                          if (!(Boolean)(row.Cells[_colMark.Index].Value ?? false))
                          {
                              row.Cells[_colMark.Index].Value = true;
                          }
                      }
                  });
            }
        }

        public Boolean InValid()
        {
            // The non-short-circuit | runs both checks, so the note message still shows when the
            // reference number fails.
            if (!txtRefNo.IsValidRequired(lblRefNo.Text, TabAlignment.Right) | inValidNote())
                return true;
            return false;
        }

        private bool inValidNote()
        {
            txtNote.HideValidation();
            if (string.IsNullOrEmpty(txtNote.Text))
            {
                txtNote.ShowValidation(Domain.Resources.MsgPleaseInputData, TabAlignment.Bottom);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each installation is fetched in turn. Lookups that return null are skipped, and the rest
        /// keep the RowDate that Write copies. Because this is async void, the constructor goes on
        /// at the first await, so InitEvent can run before the grid is bound.
        /// </summary>
        public async void Read()
        {
            foreach (var item in Details)
            {
                var installation = await this.RunAsync(() => InstallationAPI.Instance.Find(item.InstallationId));
                if (installation != null)
                {
                    Installations.Add(installation);
                }
            }
            txtRefNo.Text = string.Empty;
            txtTotalInstallation.Text = "0";
            txtDisConnectBy.Text = ShareAPI.Instance.FormalUserName ?? string.Empty;
            dtpDisConnectDate.SetValue(DateTime.Now, Consts.MIN_DATE);
            // The grid shows Details, not Installations. Any row whose installation was not found
            // is still listed.
            dgv.DataSource = Details;
        }

        public async void Save()
        {
            if (InValid())
                return;

            Write();

            // Empty means no ticked row with a nonzero InstallationId.
            if (Model.Items.Count <= 0)
            {
                MsgBox.ShowInformation(Properties.Resources.MsgNoInstallationForDisconnect);
                return;
            }

            var result = await btnSave.RunAsync(() => InstallationAPI.Instance.BatchDisconnect(Model));
            if (result != null)
            {
                // The dialog closes with OK only when the API returns a result. Otherwise it stays
                // open for another try.
                this.DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        public InstallationBatchDisconnectModel Model { get; set; } = new InstallationBatchDisconnectModel();

        public void Write()
        {
            Model.CreditControlId = CreditControl.Id;
            Model.DisconnectBy = txtDisConnectBy.Text;
            Model.DisconnectDate = dtpDisConnectDate.Value;
            Model.Note = txtNote.Text;
            Model.RefNo = txtRefNo.Text;

            // Items is rebuilt on each Write, so repeated Save attempts do not pile up items.
            Model.Items = new List<InstallationBatchDisconnectItemModel>();
            var items = dgv.Rows
                           .OfType<DataGridViewRow>()
                           .Where(x => (Boolean)(x.Cells[_colMark.Index].Value ?? false))
                           .ToList();
            if (items != null && items.Any())
            {
                items.ForEach(row =>
                {
                    // A null cell becomes 0, and that item is removed after the loop.
                    var installationId = (Int32)(row.Cells[colInstallationId.Index].Value ?? 0);
                    var item = new InstallationBatchDisconnectItemModel
                    {
                        InstallationId = installationId,
                    };
                    var obj = Installations.FirstOrDefault(x => x.Id == installationId);
                    if (obj != null)
                    {
                        // Left at its default when Read did not load this installation.
                        item.InstallationRowDate = obj.RowDate;
                    }
                    Model.Items.Add(item);
                });
            }
            Model.Items.RemoveAll(x => x.InstallationId == 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
    }
}
