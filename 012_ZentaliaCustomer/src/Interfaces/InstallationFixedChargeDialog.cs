/*
 * Lets the user view, add and close the fixed charges of one installation. On load the
 * installation's charges come from the API with Closed ones filtered out, then Bind, Read and
 * InitEvent run in that order; Read is async void, so InitEvent runs once Read reaches its first
 * await, before the grid has a data source. Model.FixedCharges is the list behind
 * _fixedChargeBinding, so grid edits change it directly, while _fixedCharges caches the charge
 * entities used to fill display cells. Save validates, lets Write merge removed rows back in and
 * promote New rows to Confirm, then sends Model to the API.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Customer.Logics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    public partial class InstallationFixedChargeDialog : ExDialog, IDialog<InstallationFixedChargeUpdatingModel>
    {
        /// <summary>
        /// Set only when the save call fails; the extra FormClosing handler then turns the close
        /// into DialogResult.OK.
        /// </summary>
        private bool _needReloadModel;
        /// <summary>
        /// The grid's combo editing control, captured once so its SelectedIndexChanged handler is
        /// attached a single time per control instance.
        /// </summary>
        private ExSearchCombo cboFixedCharge;
        /// <summary>
        /// FixedCharge entities fetched in Read, one per distinct FixedChargeId;
        /// DataBindingComplete reads them to show each row's charge.
        /// </summary>
        private List<FixedCharge> _fixedCharges = new List<FixedCharge>();
        /// <summary>
        /// AllowNew lets the grid's new row create InstallationFixedCharge items in the bound
        /// Model.FixedCharges list.
        /// </summary>
        private BindingSource _fixedChargeBinding = new BindingSource() { AllowNew = true };
        private DateTimePicker _dtpStartDate;
        /// <summary>
        /// Rows deleted with the grid's Delete key, already marked Closed; the grid drops them from
        /// the bound list, so Write appends them back for the API to see.
        /// </summary>
        private List<InstallationFixedCharge> _removeInstallationFixedCharge = new List<InstallationFixedCharge>();

        /// <summary>
        /// Installation is not set here, yet Load reads Installation.Id, so callers of this
        /// overload must assign it before the form loads.
        /// </summary>
        public InstallationFixedChargeDialog(InstallationFixedChargeUpdatingModel model, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Text = ControlExt.GetTextDialog(flag, $"{Resources.Installation} [ {Resources.FixedCharge} ]");
        }
        /// <summary>
        /// Copies the installation's fields into a fresh updating model and keeps the installation
        /// for the header boxes, RowDate and currency.
        /// </summary>
        public InstallationFixedChargeDialog(Installation installation, GeneralProcess flag)
            : this(installation.CopyTo(new InstallationFixedChargeUpdatingModel()), flag)
        {
            Installation = installation;
        }

        /// <summary>
        /// When the call yields null nothing is bound and the grid keeps the designer's read-only
        /// setup.
        /// </summary>
        private async void InstallationFixedChargeDialog_Load(object sender, EventArgs e)
        {
            var installationFixedCharge = await this.RunAsync(() => TBaseAPILogic<Installation, int, InstallationAPI>.Instance.InstallationFixedCharges(Installation.Id));
            if (installationFixedCharge == null)
                return;

            // exclude closed fixed charge(s) of selected installation
            Model.FixedCharges = installationFixedCharge.Where(x => x.Status != FixedChargeStatus.Closed).ToList();
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public Installation Installation { get; set; }
        public InstallationFixedChargeUpdatingModel Model { get; set; }
  
        /// <summary>
        /// The search combo queries FixedCharge by the parameters that EditingControlShowing sets
        /// on the column.
        /// </summary>
        public void Bind()
        {
            colFixedCharge.DataSourceFn = p => ShareAPI.Instance.Search<FixedCharge>(p).ToDropDownItemModelList();
        }
        /// <summary>
        /// Switches the designer's read-only grid to editable and wires the handlers.
        /// </summary>
        public void InitEvent()
        {
            dgvFixedCharge.ReadOnly = false;
            dgvFixedCharge.AllowUserToAddRows = true;
            dgvFixedCharge.AllowUserToDeleteRows = true;
            dgvFixedCharge.DisplayColumnsIndex(colFixedCharge, colValue, colQuantity, colActivatedDate, colLastChargeDate, colStatus);
            dgvFixedCharge.EditColumnIcon(colFixedCharge, colActivatedDate, colQuantity, colNote);
            dgvFixedCharge.RegisterEnglishInput();
            colStatus.ImageList = Conts.FixedChargeImageList;
            dgvFixedCharge.EditMode = DataGridViewEditMode.EditOnEnter;
            colValue.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Currency], DataGridViewContentAlignment.MiddleRight);
            colQuantity.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Quantity], DataGridViewContentAlignment.MiddleRight);
            colActivatedDate.Format(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, DataGridViewContentAlignment.MiddleLeft);
            colLastChargeDate.Format(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, DataGridViewContentAlignment.MiddleCenter);

            dgvFixedCharge.UserDeletingRow += new DataGridViewRowCancelEventHandler(dgvFixedCharge_UserDeletingRow);

            dgvFixedCharge.EditingControlShowing += dgvFixedCharge_EditingControlShowing;

            lblFixedCharge.ForeColor = System.Drawing.ColorTranslator.FromHtml(Resources.ColorPrimary);
            // This runs alongside the designer-wired FormClosing handler; both fire on every
            // close.
            FormClosing += installationFixedChargeDialog_FormClosing1;
        }
        private void installationFixedChargeDialog_FormClosing1(object sender, FormClosingEventArgs e)
        {
            if (_needReloadModel)
                DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// The placeholder new row has no bound item, so only real rows are queued as removed.
        /// </summary>
        private void dgvFixedCharge_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (!e.Row.IsNewRow)
            {
                removeFixedCharge(e.Row);
            }
        }
        /// <summary>
        /// Acts only on Reset, which comes from a full rebind or from the manual call in
        /// btnRemove_LinkClicked. Charge, status and date columns have no data property, so their
        /// cells are filled here from the bound item and the _fixedCharges cache. A cache miss
        /// returns from the whole handler, so rows after it are left unfilled.
        /// </summary>
        private void dgvFixedCharge_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (var row in dgvFixedCharge.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
                {
                    object bindingItem = row.DataBoundItem;
                    var ifix = bindingItem as InstallationFixedCharge;
                    if (ifix != null && ifix.FixedChargeId != 0)
                    {
                        var fixedCharge = _fixedCharges.FirstOrDefault(x => x.Id == ifix.FixedChargeId);
                        if (fixedCharge == null)
                            return;
                        ifix.FixedCharge = fixedCharge;
                        ifix.FixedChargeId = fixedCharge.Id;
                        row.Cells[colFixedCharge.Name].Value = fixedCharge;
                        row.Cells[colFixedCharge.Name].ReadOnly = true;
                        row.Cells[colStatus.Name].Value = ifix.Status;
                        row.Cells[colActivatedDate.Name].Value = ifix.ActivatedDate;
                        // MIN_DATE marks a charge never billed, shown blank instead of as a date.
                        row.Cells[colLastChargeDate.Name].Value = ifix.LastChargeDate == Consts.MIN_DATE ? string.Empty : ifix.LastChargeDate.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);
                        // Closed rows are locked in every cell; other rows lock only the charge
                        // cell, so the charge cannot be swapped after selection.
                        if (ifix.Status == FixedChargeStatus.Closed)
                        {
                            foreach (DataGridViewCell cell in row.Cells.OfType<DataGridViewCell>())
                            {
                                cell.ReadOnly = true;
                            }
                        }
                        row.ChangeRowStyle(ifix.Status);
                    }
                }
            }
        }

        public bool InValid()
        {
            if (inValidFixedCharge())
                return true;

            return false;
        }

        /// <summary>
        /// EndEdit first commits the cell being edited to its bound item, so the checks see the
        /// typed value. ErrorText is cleared on each pass so corrected cells lose their marker.
        /// </summary>
        private bool inValidFixedCharge()
        {
            var invalid = false;
            dgvFixedCharge.EndEdit();
            foreach (var row in dgvFixedCharge.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                var bindingItem = row.DataBoundItem;
                var ifix = bindingItem as InstallationFixedCharge;
                if (ifix != null)
                {
                    //FixedCharge
                    row.Cells[colFixedCharge.Name].ErrorText = string.Empty;
                    if (ifix.FixedChargeId == 0)
                    {
                        row.Cells[colFixedCharge.Name].ErrorText = Resources.MsgPleaseSelectValue;
                        invalid = true;
                    }
                    // Only in Add mode; x != ifix is a reference check, so each of two rows with
                    // the same charge triggers its own warning.
                    if (Model.FixedCharges.Any(x => x != ifix && x.FixedChargeId == ifix.FixedChargeId) && Flag == GeneralProcess.Add)
                    {
                        MsgBox.ShowWarning(string.Format(Resources.MsgFieldExists, colFixedCharge.HeaderText), Text);
                        invalid = true;
                    }
                    //Quantity
                    row.Cells[colQuantity.Name].ErrorText = string.Empty;
                    if (ifix.Quantity <= 0)
                    {
                        row.Cells[colQuantity.Name].ErrorText = Resources.MsgPleaseInputGreaterZero;
                        invalid = true;
                    }
                }
            }
            return invalid;
        }
        
        /// <summary>
        /// Lookups run one Find per distinct FixedChargeId inside RunAsync; ids that return null
        /// are left out of the cache.
        /// </summary>
        public async void Read()
        {
            txtInstallationCode.Text = Installation?.ToString();
            txtCustomerName.Text = Installation.Customer?.ToString();
            txtInstallationType.Text = Logics.InstallationExt.InstallationTypeToString(Installation);
            txtInstallationLocation.Text = Installation.Title ?? string.Empty;

            // load fixed charges
            if (!await this.RunAsync(() =>
            {
                foreach (var fixedChargeId in Model.FixedCharges.Select(x => x.FixedChargeId).Distinct().ToList())
                {
                    var list = ShareAPI.Instance.Find<FixedCharge>(fixedChargeId);
                    if (list != null)
                        _fixedCharges.Add(list);
                }
                return true;
            }))
            {
                return;
            }
            // Attached before DataSource is set so the Reset raised by binding fills the display
            // cells of the first load.
            dgvFixedCharge.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvFixedCharge_DataBindingComplete);
            _fixedChargeBinding.DataSource = Model.FixedCharges ?? new List<InstallationFixedCharge>();
            dgvFixedCharge.DataSource = _fixedChargeBinding;
        }

        /// <summary>
        /// Moving focus to txtNote pulls the grid out of edit mode so the pending cell value is
        /// committed before Model is read.
        /// </summary>
        public void Write()
        {
            txtNote.Focus();
            Model.Note = txtNote.Text;
            dgvFixedCharge.EndEdit();

            Model.FixedCharges.AddRange(_removeInstallationFixedCharge);
            // A row whose combo was never chosen has FixedChargeId 0 and is not sent.
            Model.FixedCharges.RemoveAll(x => x.FixedChargeId == 0); // remove new row
            Model.InstallationRowDate = Installation.RowDate;

            _fixedChargeBinding.EndEdit();

            // Rows added in this session go to the server as Confirm.
            foreach (var ifix in Model.FixedCharges.Where(x => x.Status == FixedChargeStatus.New))
            {
                ifix.Status = FixedChargeStatus.Confirm;
            }
        }

        /// <summary>
        /// Remove mode saves nothing and just closes. Any flag other than Add or Update makes the
        /// call return null, so the dialog stays open.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.Remove)
            {
                Close();
                return;
            }
            if (InValid())
                return;
            Write();

            var model = await this.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Update)
                    return TBaseAPILogic<Installation, int, InstallationAPI>.Instance.UpdateInstallationFixedCharge(Model);
                return null;
            }, onError: (e) => _needReloadModel = true);
            if (model != null)
            {
                // The returned model replaces the local one, so FormClosing works on the server's
                // list.
                Model = model;

                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {

        }
  
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Save is async void and not awaited; the click returns once Save reaches its await.
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Ignored while a cell is being edited.
        /// </summary>
        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvFixedCharge.CurrentCell?.IsInEditMode == true)
                return;

            // clear the empty new row
            if (dgvFixedCharge.Rows.OfType<DataGridViewRow>().Count(x => x.IsNewRow) == 1 &&
                dgvFixedCharge.CurrentCell == null)
            {
                // When the grid shows only the placeholder row and nothing is current, the rows
                // are cleared before the new row is picked.
                dgvFixedCharge.Rows.Clear();
            }

            // add new
            dgvFixedCharge.CurrentCell = dgvFixedCharge.Rows[dgvFixedCharge.NewRowIndex].Cells[colFixedCharge.Name];
            dgvFixedCharge.BeginEdit(true);
        }

        /// <summary>
        /// Closed rows cannot be removed. A row with no charge chosen goes without a prompt; a
        /// chosen but unsaved row (Id 0) is removed after confirmation; a saved row stays in the
        /// list marked Closed so Write sends it.
        /// </summary>
        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvFixedCharge?.SelectedRows?.Count > 0)
            {
                var ifix = dgvFixedCharge.SelectedRows[0].DataBoundItem as InstallationFixedCharge;
                if (ifix != null)
                {
                    if (ifix.Status == FixedChargeStatus.Closed)
                    {
                        MsgBox.ShowInformation(Properties.Resources.MsgInstallationFixedChargeNotAbleToRemoveWithStatusClosed);
                        return;
                    }

                    // remove new
                    if (ifix.FixedChargeId == 0)
                    {
                        _fixedChargeBinding.Remove(ifix);
                        dgvFixedCharge.EndEdit();
                        return;
                    }

                    //ask for remove
                    if (MsgBox.ShowQuestion(
                        string.Format(Properties.Resources.MsgRemoveInstallationFixedCharge_, ifix?.FixedCharge),
                        string.Format(Resources.Remove_, Resources.FixedCharge)) == DialogResult.Yes)
                    {
                        if (ifix.Id == 0)
                        {
                            _fixedChargeBinding.Remove(ifix);
                            dgvFixedCharge.EndEdit();
                            return;
                        }
                        ifix.Status = FixedChargeStatus.Closed;
                        _fixedChargeBinding.EndEdit();
                        // Re-running the Reset branch restyles the row and locks all its cells now
                        // that it is Closed.
                        dgvFixedCharge_DataBindingComplete(dgvFixedCharge, new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset));
                    }
                }
            }
        }
        /// <summary>
        /// Reads the hidden FixedChargeId cell and marks the first Model entry with that charge id,
        /// matching by charge rather than by row Id.
        /// </summary>
        private void removeFixedCharge(DataGridViewRow row)
        {
            var id = (int)row.Cells[colFixedChargeId.Name].Value;
            if (id != 0)
            {
                var installtionFixedCharge = Model.FixedCharges.FirstOrDefault(x => x.FixedChargeId == id);
                installtionFixedCharge.Status = FixedChargeStatus.Closed;
                _removeInstallationFixedCharge.Add(installtionFixedCharge);
            }
        }

        /// <summary>
        /// The grid reuses its editing controls, so handlers attach only to a new or replaced
        /// control; attaching on every showing would stack subscriptions.
        /// </summary>
        private void dgvFixedCharge_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvFixedCharge.Columns[dgvFixedCharge.CurrentCell.ColumnIndex].Name == colFixedCharge.Name)
            {
                if (e.Control is ExSearchCombo comboBox)
                {
                    if (cboFixedCharge == null || cboFixedCharge.IsDisposed)
                    {
                        cboFixedCharge = comboBox;
                        cboFixedCharge.SelectedIndexChanged += cboFixedCharge_SelectedIndexChanged;
                    }
                    // Rebuilt on every showing so CreatingDate is the current time; currency comes
                    // from the installation and company falls back to 0 when none is set.
                    colFixedCharge.SearchParamFn = () => new FixedChargeSearch()
                    {
                        CreatingDate = DateTime.Now,
                        CurrencyId = Installation.CurrencyId,
                        CompanyId = ShareAPI.Instance.Company?.Id ?? 0
                    };
                    return;
                }
            }
            else if (dgvFixedCharge.Columns[dgvFixedCharge.CurrentCell.ColumnIndex].Name == colActivatedDate.Name)
            {
                if (e.Control is CalendarEditingControl dtp)
                {
                    if (_dtpStartDate == null || _dtpStartDate.IsDisposed)
                    {
                        _dtpStartDate = dtp;
                        _dtpStartDate.ValueChanged += _dtpStartDate_ValueChanged;
                    }
                }
            }
        }
        /// <summary>
        /// Writes the picked date straight into the current row's bound item and commits both
        /// binding and grid.
        /// </summary>
        private void _dtpStartDate_ValueChanged(object sender, EventArgs e)
        {
            var dtp = sender as CalendarEditingControl;
            if (dtp != null)
            {
                var deposit = dgvFixedCharge.CurrentRow?.DataBoundItem as InstallationFixedCharge;
                if (deposit != null)
                {
                    deposit.ActivatedDate = dtp.Value;
                    _fixedChargeBinding.EndEdit();
                    dgvFixedCharge.EndEdit();
                }
            }
        }
        /// <summary>
        /// The chosen item is fetched again by Id, and the fetched entity, with its Details, is
        /// what updateFixedchargeObject reads.
        /// </summary>
        private async void cboFixedCharge_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ExSearchCombo;
            if (comboBox != null)
            {
                var selectedValue = comboBox.SelectedObject?.ItemObject as FixedCharge;
                if (selectedValue != null)
                {
                    var result = await this.RunAsync(() => ShareAPI.Instance.Find<FixedCharge>(selectedValue.Id), false);
                    selectedValue = result;
                    updateFixedchargeObject(selectedValue);
                }
            }
        }

        /// <summary>
        /// Rejects a charge already on a non-closed row: an unsaved row (InstallationId 0) is
        /// warned about and removed, a saved one is left unchanged.
        /// </summary>
        private void updateFixedchargeObject(FixedCharge fixedCharge)
        {
            if (fixedCharge == null)
                return;

            var row = dgvFixedCharge.CurrentRow;
            if (Model.FixedCharges.Any(x => x.FixedChargeId == fixedCharge.Id && x.Status != FixedChargeStatus.Closed))
            {
                var ifix = row.DataBoundItem as InstallationFixedCharge;
                if (ifix != null && ifix.InstallationId == 0)
                {
                    MsgBox.ShowWarning(string.Format(Resources.MsgFieldExists, colFixedCharge.HeaderText + " [" + fixedCharge?.ToString() + "]"), Text);
                    _fixedChargeBinding.Remove(ifix);
                    _fixedChargeBinding.EndEdit();
                }
                return;
            }

            var fix = row.DataBoundItem as InstallationFixedCharge;
            if (fix != null)
            {
                // EditOnKeystrokeOrF2 keeps the grid from opening editors on its own while rows
                // are removed or the current cell moves; EditOnEnter is restored at the end.
                dgvFixedCharge.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                // The first detail in list order whose EffectiveToDate is not past is used; with
                // details ending last year and next year, the second is picked. None found means
                // the row is removed.
                var fixedChargeDetail = fixedCharge?.Details?.FirstOrDefault(x => x.EffectiveToDate >= DateTime.Now);
                if (fixedChargeDetail == null)
                {
                    MsgBox.ShowWarning(Resources.MsgNotFoundFixedChargeDetail, Text);
                    _fixedChargeBinding.Remove(fix);
                    _fixedChargeBinding.EndEdit();

                }
                else
                {
                    // Id 0 marks the row unsaved, so FormClosing strips it if the dialog closes
                    // without a successful save.
                    fix.Id = 0;
                    fix.InstallationId = Model.Id;
                    fix.FixedChargeId = fixedCharge.Id;
                    fix.ActivatedDate = DateTime.Now;
                    fix.LastChargeDate = Consts.MIN_DATE;
                    fix.Quantity = 1; // alwasy 1
                    fix.Note = string.Empty;
                    fix.Status = FixedChargeStatus.New;

                    row.Cells[colStatus.Name].Value = fix.Status;
                    row.Cells[colActivatedDate.Name].Value = fix.ActivatedDate;
                    row.Cells[colFixedCharge.Name].ReadOnly = true;

                    _fixedChargeBinding.EndEdit();
                    // Focus jumps to the quantity cell and opens its editor for the next entry.
                    dgvFixedCharge.CurrentCell = dgvFixedCharge.CurrentRow?.Cells[colQuantity.Name];
                    dgvFixedCharge.BeginEdit(true);
                }
                dgvFixedCharge.EditMode = DataGridViewEditMode.EditOnEnter;
            }
        }
        
        /// <summary>
        /// Drops unsaved rows (Id 0) from Model, so a caller reading Model after cancel or failure
        /// sees only stored charges.
        /// </summary>
        private void InstallationFixedChargeDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Model.FixedCharges?.Any() == true)
            {
                Model.FixedCharges.RemoveAll(x => x.Id == 0);
            }
        }
    }
}
