/*
 * Runs a Windows Forms dialog that adds, updates, views or removes a feeder: its code, number,
 * length, note, transformer and branch, plus a grid of linked billing cycles. On load, Read fills
 * the controls from Model and caches each linked billing cycle, InitEvent wires the handlers, and
 * applyPermission decides what can be edited. The branch and transformer combos keep each other
 * consistent, and grid rows are bound to Model.FeederBillingCycles through a BindingSource. Saved
 * links the user removes are marked inactive and held in a side list. Write puts them back into
 * the model just before Save sends it to FeederAPI.
 */
using Zentalia.Base;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Power.Logics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.Power.Interfaces
{
    public class FeederDialog : ExDialog, IDialog<Domain.Models.Feeder>
    {
        /// <summary>
        /// Number of billing-cycle links present when Read finished. In View mode the ListChanged
        /// handler compares the current count of linked rows against it to decide whether Save
        /// should appear.
        /// </summary>
        int _linkCount = 0;
        /// <summary>
        /// Editing control of the grid's billing-cycle column. It is captured in
        /// EditingControlShowing and kept until it is disposed, so its SelectedIndexChanged handler
        /// is attached only once per control instance.
        /// </summary>
        ExSearchCombo cboBillingCycle;
        /// <summary>
        /// Billing cycles fetched so far, looked up by Id to fill the display cells. Read seeds it
        /// with the feeder's existing links, and the cycle picker adds any cycle it has to fetch.
        /// </summary>
        List<BillingCycle> _billingCycles = new List<BillingCycle>();
        /// <summary>
        /// AllowNew is true because newBillingCycle calls AddNew on this source.
        /// </summary>
        BindingSource _bindingFeederBillingCycle = new BindingSource { AllowNew = true };
        /// <summary>
        /// Saved links (Id not 0) the user removed from the grid, already set Active = false. Write
        /// appends them back to the model so the update carries the deactivation, and Save strips
        /// them out again if the save fails.
        /// </summary>
        List<FeederBillingCycle> _removeFeederBillingCycle = new List<FeederBillingCycle>();
        /// <summary>
        /// Bind runs here, before Load, so the combos have their data source functions by the time
        /// Read sets their values. Inputs are disabled for the Remove and View flags.
        /// </summary>
        public FeederDialog(Domain.Models.Feeder model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Model = model;
            Page = page;
            Flag = flag;
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Text = flag.GetTextDialog(Resources.Feeder);
            Bind();
        }
        public GeneralProcess Flag { get; set; }
        /// <summary>
        /// Replaced by the object the API returns after a successful save.
        /// </summary>
        public Domain.Models.Feeder Model { get; set; }
        public IPage Page { get; set; }
        public Address AddressModel { get; set; }
        /// <summary>
        /// Wires the lazy data sources. Transformer search is filtered by the selected branch, or 0
        /// when none is selected, and billing-cycle search uses the branch or -1. The "add billing
        /// cycle" action is offered only to users with the AdminOnly_Superior authorization.
        /// </summary>
        public void Bind()
        {
            cboTransformer.DataSourceFn = p => TransformerAPI.Instance.Search(p).ToDropDownItemModelList();
            cboTransformer.SearchParamFn = () => new TransformerSearch { BranchId = (int)(cboBranch.SelectedValue ?? 0) };
            colBillingCycle.DataSourceFn = p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList();
            colBillingCycle.SearchParamFn = () => new BillingCycleSearch { BranchId = (int)(cboBranch.SelectedValue ?? -1) };
            if (ShareAPI.Instance.IsAuthorized(AuthKey.AdminOnly_Superior))
                colBillingCycle.ItemActions.Add(new ItemAction
                {
                    ItemText = string.Format(Resources.Add_, Resources.BillingCycle),
                    Action = newBillingCycle,
                });
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch { CompanyId = ShareAPI.Instance.Company.Id };
        }
        /// <summary>
        /// Opens the billing-cycle module dialog in Add mode for the selected branch, prefilled to
        /// start now, next date one month later, Pending, with MIN_DATE as the last date. On OK the
        /// new cycle is applied to the grid's current row.
        /// </summary>
        void newBillingCycle()
        {
            if (!Validator.IsSelected(cboBranch)) return;
            var branch = cboBranch.SelectedObject.ItemObject as Branch;
            var d = ModuleManager.Instance.GetDialog(AuthKey.Administrator_Admin, typeof(BillingCycle),
                new object[]
                {
                        new BillingCycle
                        {
                            StartDate = DateTime.Now,
                            NextDate = DateTime.Now.AddMonths(1),
                            BillingStatus=BillingStatus.Pending,
                            LastDate = Domain.Models.Consts.MIN_DATE,
                            BranchId=branch?.Id??0,
                            Branch=branch,
                        },
                GeneralProcess.Add, null
                    });
            if (d.ShowDialog() == DialogResult.OK)
            {
                if (d is IDialog<BillingCycle> dial)
                {
                    // AddNew followed by Remove leaves the list contents as they were, but it
                    // raises ItemAdded and ItemDeleted notifications before the current row is
                    // updated.
                    _bindingFeederBillingCycle.ResetCurrentItem();
                    _bindingFeederBillingCycle.Remove(_bindingFeederBillingCycle.AddNew());
                    updateFeederBillingCycle(dial.Model);
                }
            }
        }
        /// <summary>
        /// Runs after Read in Load. The add and remove links are disabled here and re-enabled by
        /// applyPermission, so swapping those two calls would undo the permission check.
        /// </summary>
        public void InitEvent()
        {
            btnAdd.Enabled = btnRemove.Enabled = false;
            txtNote.RegisterPrimaryInput();
            cboTransformer.RegisterEnglishInputWith(txtFeederNo, txtFeederLength, txtCode, dgv);
            cboTransformer.RegisterKeyEnterNextControlWith(txtCode, txtFeederLength, txtFeederNo, txtNote);
            dgv.ReadOnly = false;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            colStatus.ImageList = Conts.BillingStatusImageList;
            // These columns are not bound. They are filled from the cached BillingCycle in
            // dgv_DataBindingComplete and updateFeederBillingCycle, so users cannot edit them.
            colStartDate.ReadOnly = colStatus.ReadOnly = colBillingCycleGroup.ReadOnly = true;
            colStartDate.Format(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, DataGridViewContentAlignment.MiddleCenter);
            dgv.EditColumnIcon(colBillingCycle);
            dgv.DisplayColumnsIndex(colBillingCycle, colBillingCycleGroup, colStartDate, colStatus);
            dgv.UserDeletingRow += dgv_UserDeletingRow;
            dgv.EditingControlShowing += dgv_EditingControlShowing;
            _bindingFeederBillingCycle.ListChanged += _bindingFeederBillingCycle_ListChanged;
            cboBranch.SelectedIndexChanged += cboBranch_SelectedIndexChanged;
            cboTransformer.SelectedIndexChanged += cboTransformer_SelectedIndexChanged;
        }

        /// <summary>
        /// Keeps the branch in line with the chosen transformer. If no branch is selected, or the
        /// selected branch differs from the transformer's BranchId, that branch is fetched off the
        /// UI thread and selected. Example: branch 3 selected, transformer with BranchId 5, so
        /// branch 5 is loaded and set.
        /// </summary>
        private async void cboTransformer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTransformer.SelectedValue == null) return;
            var branch = new Branch();
            var transformer = cboTransformer.SelectedObject?.ItemObject as Transformer;
            if (cboBranch.SelectedObject?.ItemObject is Branch b)
            {
                if (b.Id != transformer?.BranchId)
                {
                    branch = await this.RunAsync(() => ShareAPI.Instance.Find<Branch>(transformer.BranchId));
                    cboBranch.SetValue(branch);
                }
            }
            else
            {
                branch = await this.RunAsync(() => ShareAPI.Instance.Find<Branch>(transformer.BranchId));
                cboBranch.SetValue(branch);
            }
        }

        /// <summary>
        /// Restricts later transformer searches to the newly selected branch. It clears the
        /// transformer only when it belongs to another branch, so a branch set by the transformer
        /// handler keeps its transformer.
        /// </summary>
        private void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBranch.SelectedValue == null) return;
            cboTransformer.SearchParamFn = () => new TransformerSearch { BranchId = (int)cboBranch.SelectedValue };
            if (cboTransformer.SelectedObject?.ItemObject is Transformer t && t.BranchId != (int)cboBranch.SelectedValue)
            {
                cboTransformer.SetValue(null as List<DropDownItemModel>);
            }
        }

        /// <summary>
        /// The branch can be changed only while adding, and only with Feeder_ManageFeederinBilling.
        /// Feeder_EditBillingStatus alone controls adding and removing links, the grid's new row
        /// and grid editing.
        /// </summary>
        private void applyPermission()
        {
            cboBranch.Enabled = Flag == GeneralProcess.Add && ShareAPI.Instance.IsAuthorized(AuthKey.Feeder_ManageFeederinBilling);
            var canEdit = ShareAPI.Instance.IsAuthorized(AuthKey.Feeder_EditBillingStatus);
            btnAdd.Enabled = btnRemove.Enabled = canEdit;
            dgv.AllowUserToAddRows = canEdit;
            dgv.ReadOnly = !canEdit;
        }

        /// <summary>
        /// Acts only in View mode. It reveals Save for users with Feeder_EditBillingStatus when the
        /// current row gets a nonzero cycle, or when an add or delete makes the number of linked
        /// rows differ from _linkCount. Example: 2 links read, user adds a third, 3 ≠ 2, so Save is
        /// shown.
        /// </summary>
        private void _bindingFeederBillingCycle_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (Flag != GeneralProcess.View) return;
            if (e.ListChangedType == ListChangedType.ItemChanged &&
                ((FeederBillingCycle)dgv.CurrentRow.DataBoundItem).BillingCycleId != 0)
                btnSave.Visible = ShareAPI.Instance.IsAuthorized(AuthKey.Feeder_EditBillingStatus);
            else if ((e.ListChangedType == ListChangedType.ItemAdded ||
                e.ListChangedType == ListChangedType.ItemDeleted) &&
                dgv.Rows.OfType<DataGridViewRow>()
                .Where(x => (x.DataBoundItem as FeederBillingCycle)?.BillingCycleId != 0).Count() != _linkCount)
                btnSave.Visible = ShareAPI.Instance.IsAuthorized(AuthKey.Feeder_EditBillingStatus);
        }
        public bool InValid()
        {
            // The non-short-circuit | runs every check, so each invalid field shows its own
            // message instead of only the first one failing.
            if (!Validator.IsValidRequired(txtCode, lblCode.Text)
                | !Validator.IsValidRequired(txtFeederNo, Resources.FeederNo)
                | inValidFeederLength()
                | !Validator.IsSelected(cboTransformer) | !Validator.IsSelected(cboBranch))
                return true;
            return false;
        }

        /// <summary>
        /// Clears any earlier message, then flags non-numeric or negative text and focuses the box.
        /// Zero is accepted.
        /// </summary>
        private bool inValidFeederLength()
        {
            var e = false;
            Validator.HideValidation(pnFeederLength);
            if (!txtFeederLength.Text.IsNumeric())
            {
                Validator.ShowValidation(pnFeederLength, Resources.MsgPleaseInputData);
                txtFeederLength.Focus();
                e = true;
            }
            else if (txtFeederLength.Text.ToDecimal() < 0)
            {
                Validator.ShowValidation(pnFeederLength, Resources.MsgPleaseInputPositiveNumber);
                txtFeederLength.Focus();
                e = true;
            }
            return e;
        }

        /// <summary>
        /// On Add the branch defaults to the transformer's branch, falling back to the session
        /// branch; otherwise the transformer's branch is used. A transformer with Id 0 is treated
        /// as no selection.
        /// </summary>
        public async void Read()
        {
            txtCode.Text = Model.Code ?? string.Empty;
            txtNote.Text = Model.Note ?? string.Empty;
            txtFeederNo.Text = Model.FeederNo ?? string.Empty;
            cboTransformer.SetValue(Model.Transformer?.Id == 0 ? null : Model.Transformer);
            var currentBranch = Model.Transformer?.Branch ?? ShareAPI.Instance.Branch;
            cboBranch.SetValue(Flag == GeneralProcess.Add ? currentBranch : Model.Transformer?.Branch);
            txtFeederLength.Text = Model.Length.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Limit_2]);
            // An empty list lets the grid bind and lets Write's AddRange and RemoveAll run for a
            // feeder with no links.
            Model.FeederBillingCycles = Model.FeederBillingCycles ?? new List<FeederBillingCycle>();
            // Fetches each distinct cycle Id once, off the UI thread. If the call does not yield
            // true, the method returns and the grid stays unbound.
            if (!await this.RunAsync(() =>
            {
                foreach (int id in Model.FeederBillingCycles.Select(x => x.BillingCycleId).Distinct())
                {
                    var billingCycle = ShareAPI.Instance.Find<BillingCycle>(id);
                    if (billingCycle != null)
                        _billingCycles.Add(billingCycle);
                }
                return true;
            }, true))
                return;
            // Attached before DataSource is set so the reset pass of the binding fills the display
            // cells from _billingCycles.
            dgv.DataBindingComplete += dgv_DataBindingComplete;
            _bindingFeederBillingCycle.DataSource = Model.FeederBillingCycles;
            dgv.DataSource = _bindingFeederBillingCycle;
            txtCode.Focus();
            _linkCount = Model.FeederBillingCycles.Count();
        }

        /// <summary>
        /// The transformer cast relies on InValid having confirmed a selection.
        /// </summary>
        public void Write()
        {
            Model.TransformerId = (int)cboTransformer.SelectedValue;
            Model.Code = txtCode.Text;
            Model.FeederNo = txtFeederNo.Text;
            Model.Length = txtFeederLength.Text.ToDecimal();
            Model.Note = txtNote.Text;

            // Commits the open cell edit, re-adds the removed links (now inactive), and drops rows
            // where no cycle was chosen (BillingCycleId 0), such as a blank added row.
            dgv.EndEdit();
            Model.FeederBillingCycles.AddRange(_removeFeederBillingCycle);
            Model.FeederBillingCycles.RemoveAll(x => x.BillingCycleId == 0);
            _bindingFeederBillingCycle.EndEdit();
        }
        /// <summary>
        /// In View mode with Save hidden the dialog closes. Otherwise it validates, writes, and
        /// rejects a duplicate code. A null result from IsExists means the call produced no answer,
        /// so saving stops.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.View && !btnSave.Visible) Close();
            if (InValid()) return;
            Write();
            var b = await btnSave.RunAsync(() => FeederAPI.Instance.IsExists(Model));
            if (b == null) return;
            if ((bool)b) { Validator.IsExists(txtCode, txtCode.Text); return; }
            // View is saved as Update because the only changes possible there are billing-cycle
            // link edits.
            var feeder = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                    return FeederAPI.Instance.Add(Model);
                else if (Flag == GeneralProcess.Update || Flag == GeneralProcess.View)
                    return FeederAPI.Instance.Update(Model);
                else if (Flag == GeneralProcess.Remove)
                    return FeederAPI.Instance.Remove(Model);
                return null;
            }, Page);
            if (feeder != null)
            {
                Model = feeder;
                DialogResult = DialogResult.OK;
            }
            else
                _removeFeederBillingCycle.ForEach(x => Model.FeederBillingCycles.Remove(x));
        }
        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog<Domain.Models.Feeder>(Model);
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            this.ViewChangeLog();
        }

        /// <summary>
        /// Records the link before the row goes, because DataBoundItem is only reachable while the
        /// row exists. The grid's new row is ignored.
        /// </summary>
        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv?.SelectedRows?.Count > 0)
            {
                var row = dgv.SelectedRows[0];
                if (!row.IsNewRow)
                {
                    removeFeederBillingCycle(row?.DataBoundItem as FeederBillingCycle);
                    dgv.Rows.Remove(row);
                    dgv.EndEdit();
                }
            }
        }

        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            focusNewRowCell();
        }
        /// <summary>
        /// Starts editing the billing-cycle cell of the grid's new row. NewRowIndex is only valid
        /// while AllowUserToAddRows is true, which applyPermission ties to the same permission that
        /// enables btnAdd.
        /// </summary>
        private void focusNewRowCell()
        {
            if (dgv.CurrentCell?.IsInEditMode != true)
            {
                if (dgv.Rows.OfType<DataGridViewRow>().Where(x => x.IsNewRow).Count() == 1 && dgv.CurrentCell == null)
                {
                    dgv.Rows.Clear();
                }
                dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells[colBillingCycle.Name];
                // true selects the cell's whole content when editing begins.
                dgv.BeginEdit(true);
            }
        }

        /// <summary>
        /// Tracks the removed link when a row is deleted from the keyboard. The placeholder new row
        /// has no link to track.
        /// </summary>
        private void dgv_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.IsNewRow) return;
            removeFeederBillingCycle(e.Row?.DataBoundItem as FeederBillingCycle);
        }
        /// <summary>
        /// Runs only for Reset, the initial binding. It fills each linked row's display cells from
        /// the cache and locks its cycle cell, so an existing link can be removed but not switched
        /// to another cycle.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.Reset) return;
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>())
            {
                if (row.DataBoundItem is FeederBillingCycle fblc && fblc.BillingCycleId != 0)
                {
                    var bc = _billingCycles.FirstOrDefault(x => x.Id == fblc.BillingCycleId);
                    row.Cells[colBillingCycle.Name].Value = bc;
                    row.Cells[colStatus.Name].Value = bc.BillingStatus;
                    row.Cells[colBillingCycleGroup.Name].Value = bc?.BillingCycleGroup?.ToString();
                    row.Cells[colStartDate.Name].Value = bc.StartDate.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);
                    row.Cells[colBillingCycle.Name].ReadOnly = true;
                }
            }
        }
        /// <summary>
        /// The grid reuses one editing control per column, so the handler is attached only when a
        /// new control instance appears.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colBillingCycle.Name)
            {
                if (e.Control is ExSearchCombo cbo)
                    if (cboBillingCycle == null || cboBillingCycle.IsDisposed)
                    {
                        cboBillingCycle = cbo;
                        cboBillingCycle.SelectedIndexChanged += cboBillingCycle_SelectedIndexChanged;
                    }
            }
        }
        /// <summary>
        /// Uses the cached cycle when the picked Id is known. Otherwise it fetches the full record
        /// off the UI thread, caches it, and then applies it.
        /// </summary>
        private async void cboBillingCycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo)
            {
                if (cboBillingCycle.SelectedObject?.ItemObject is BillingCycle billingCycle)
                {
                    if (_billingCycles.Any(x => x.Id == billingCycle.Id))
                    {
                        billingCycle = _billingCycles.FirstOrDefault(x => x.Id == billingCycle.Id);
                        if (billingCycle == null) return;
                        updateFeederBillingCycle(billingCycle);
                    }
                    else
                    {
                        billingCycle = await this.RunAsync(() => ShareAPI.Instance.Find<BillingCycle>(billingCycle.Id), true);
                        if (billingCycle == null) return;
                        _billingCycles.Add(billingCycle);
                        updateFeederBillingCycle(billingCycle);
                    }
                }
            }
        }
        /// <summary>
        /// Applies a cycle to the current row. If the model already links that cycle and the
        /// current row is still unset, it warns and removes that row; if the current row is that
        /// link, it does nothing. Example: picking cycle 7 in a blank row while another row links 7
        /// shows a warning and removes the blank row.
        /// </summary>
        void updateFeederBillingCycle(BillingCycle billingCycle)
        {
            var row = dgv.CurrentRow;
            if (Model.FeederBillingCycles.Any(x => x.BillingCycleId == billingCycle.Id))
            {
                if (row.DataBoundItem is FeederBillingCycle fblc && fblc.BillingCycleId == 0)
                {
                    MsgBox.ShowWarning(string.Format(Resources.MsgFieldExists,
                        colBillingCycle.HeaderText + " [" + billingCycle.ToString() + "]"), Text);
                    _bindingFeederBillingCycle.Remove(fblc);
                    _bindingFeederBillingCycle.EndEdit();
                }
                return;
            }
            if (row.DataBoundItem is FeederBillingCycle fb)
            {
                fb.BillingCycleId = billingCycle.Id;
                row.Cells[colStartDate.Name].Value = billingCycle.StartDate;
                row.Cells[colStatus.Name].Value = billingCycle.BillingStatus;
                row.Cells[colBillingCycleGroup.Name].Value = billingCycle.BillingCycleGroup?.ToString();
                row.Cells[colBillingCycle.Name].Value = billingCycle;
                row.Cells[colBillingCycle.Name].ReadOnly = true;
                // Calls the handler directly so the View-mode Save check sees the change made to
                // the bound item's property.
                _bindingFeederBillingCycle_ListChanged(dgv, new ListChangedEventArgs(ListChangedType.ItemChanged, _bindingFeederBillingCycle.IndexOf(_bindingFeederBillingCycle.Current)));
                _bindingFeederBillingCycle.EndEdit();
                dgv.EndEdit();
            }
        }
        /// <summary>
        /// Only saved links (Id not 0) are tracked. Unsaved rows just disappear from the list, and
        /// Write never sends them.
        /// </summary>
        void removeFeederBillingCycle(FeederBillingCycle feederBillingCycle)
        {
            if (feederBillingCycle.Id != 0)
            {
                var fblc = Model.FeederBillingCycles.FirstOrDefault(x => x.Id == feederBillingCycle.Id);
                fblc.Active = false;
                _removeFeederBillingCycle.Add(fblc);
            }
        }

        /// <summary>
        /// The length panel and its unit label are recoloured to match the disabled look in View
        /// and Remove.
        /// </summary>
        private void FeederDialog_Load(object sender, EventArgs e)
        {
            Read();
            InitEvent();
            var color = Flag == GeneralProcess.View || Flag == GeneralProcess.Remove ? SystemColors.Control : SystemColors.Window;
            applyPermission();
            txtCode.Focus();
            pnFeederLength.BackColor = color;
            lblMeasurement_.BackColor = color;
        }

        private IContainer components;
        private ExLabel lblCode;
        private ExLabel lblTransformer;
        private ExLabel lblFeederNo;
        private ExLabel lblNote;
        private TextBox txtNote;
        private TextBox txtCode;
        private ExSearchCombo cboTransformer;
        private PlaceholderTextBox txtFeederNo;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;
        private Panel pnFeederLength;
        private TextBox txtFeederLength;
        private ExLabel lblMeasurement_;
        private ExLabel lblLength;
        private ExLabel lblBillingCycle;
        private ExDataGridView dgv;
        private FlowLayoutPanel flInstallationAction;
        private LinkLabel btnRemove;
        private LinkLabel btnAdd;
        private DataGridViewTextBoxColumn colBillingCycleId;
        private DataGridViewTextBoxColumn colFeederId;
        private ExSearchComboColumn colBillingCycle;
        private DataGridViewTextBoxColumn colBillingCycleGroup;
        private DataGridViewTextBoxColumn colStartDate;
        private DataGridViewTextBoxColumn colStartDate_;
        private DataGridViewTextImageColumn colStatus;
        private ExSearchCombo cboBranch;
        private ExLabel lblBranch;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Only colBillingCycleId, colFeederId and the hidden colStartDate_ are
        /// bound by DataPropertyName; the visible cycle, group, start date and status columns are
        /// filled in code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            lblCode = new ExLabel();
            lblTransformer = new ExLabel();
            lblFeederNo = new ExLabel();
            lblNote = new ExLabel();
            txtNote = new TextBox();
            txtCode = new TextBox();
            cboTransformer = new ExSearchCombo();
            txtFeederNo = new PlaceholderTextBox();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            btnSave = new ExButtonLoading();
            flowLayoutPanel2 = new FlowLayoutPanel();
            btnChangeLog = new ExButtonLoading();
            pnFeederLength = new Panel();
            txtFeederLength = new TextBox();
            lblMeasurement_ = new ExLabel();
            lblLength = new ExLabel();
            dgv = new ExDataGridView();
            colBillingCycleId = new DataGridViewTextBoxColumn();
            colFeederId = new DataGridViewTextBoxColumn();
            colBillingCycle = new ExSearchComboColumn();
            colBillingCycleGroup = new DataGridViewTextBoxColumn();
            colStartDate = new DataGridViewTextBoxColumn();
            colStartDate_ = new DataGridViewTextBoxColumn();
            colStatus = new DataGridViewTextImageColumn();
            lblBillingCycle = new ExLabel();
            flInstallationAction = new FlowLayoutPanel();
            btnRemove = new LinkLabel();
            btnAdd = new LinkLabel();
            cboBranch = new ExSearchCombo();
            lblBranch = new ExLabel();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            pnFeederLength.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            flInstallationAction.SuspendLayout();
            SuspendLayout();
            // container
            container.Controls.Add(cboBranch);
            container.Controls.Add(lblBranch);
            container.Controls.Add(cboTransformer);
            container.Controls.Add(lblTransformer);
            container.Controls.Add(flInstallationAction);
            container.Controls.Add(lblBillingCycle);
            container.Controls.Add(dgv);
            container.Controls.Add(lblLength);
            container.Controls.Add(pnFeederLength);
            container.Controls.Add(exPanel);
            container.Controls.Add(txtFeederNo);
            container.Controls.Add(lblCode);
            container.Controls.Add(lblFeederNo);
            container.Controls.Add(lblNote);
            container.Controls.Add(txtNote);
            container.Controls.Add(txtCode);
            container.Size = new Size(750, 458);
            container.Text = "container";
            // lblCode
            lblCode.AutoSize = true;
            lblCode.BackColor = SystemColors.Control;
            lblCode.Location = new Point(17, 31);
            lblCode.Margin = new Padding(2);
            lblCode.Name = "lblCode";
            lblCode.Required = true;
            lblCode.Size = new Size(52, 19);
            lblCode.TabIndex = 40;
            lblCode.Text = "លេខកូដ";
            // lblTransformer
            lblTransformer.AutoSize = true;
            lblTransformer.BackColor = SystemColors.Control;
            lblTransformer.Location = new Point(407, 62);
            lblTransformer.Margin = new Padding(2);
            lblTransformer.Name = "lblTransformer";
            lblTransformer.Required = true;
            lblTransformer.Size = new Size(44, 19);
            lblTransformer.TabIndex = 39;
            lblTransformer.Text = "ត្រង់ស្វូ";
            // lblFeederNo
            lblFeederNo.AutoSize = true;
            lblFeederNo.BackColor = SystemColors.Control;
            lblFeederNo.Location = new Point(17, 62);
            lblFeederNo.Margin = new Padding(2);
            lblFeederNo.Name = "lblFeederNo";
            lblFeederNo.Required = true;
            lblFeederNo.Size = new Size(68, 19);
            lblFeederNo.TabIndex = 38;
            lblFeederNo.Text = "លេខហ្វ៊ីតឌើ";
            // lblNote
            lblNote.AutoSize = true;
            lblNote.BackColor = SystemColors.Control;
            lblNote.Location = new Point(17, 123);
            lblNote.Margin = new Padding(2);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new Size(74, 19);
            lblNote.TabIndex = 36;
            lblNote.Text = "កំណត់ចំណាំ";
            // txtNote
            txtNote.Location = new Point(136, 120);
            txtNote.Margin = new Padding(2);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(590, 53);
            txtNote.TabIndex = 5;
            // txtCode
            txtCode.Location = new Point(136, 27);
            txtCode.Margin = new Padding(2);
            txtCode.MaxLength = 50;
            txtCode.Name = "txtCode";
            txtCode.Size = new Size(200, 27);
            txtCode.TabIndex = 0;
            // cboTransformer
            cboTransformer.Choose = "";
            cboTransformer.CustomSearchForm = null;
            cboTransformer.DataSourceFn = null;
            cboTransformer.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTransformer.FormattingEnabled = true;
            cboTransformer.IsGirdViewColumn = false;
            cboTransformer.LoadAll = true;
            cboTransformer.Location = new Point(526, 58);
            cboTransformer.Name = "cboTransformer";
            cboTransformer.SearchParamFn = null;
            cboTransformer.SelectedItems = null;
            cboTransformer.SelectedObject = null;
            cboTransformer.ShowAll = false;
            cboTransformer.Size = new Size(200, 27);
            cboTransformer.TabIndex = 4;
            cboTransformer.TextAll = null;
            // txtFeederNo
            txtFeederNo.Location = new Point(136, 58);
            txtFeederNo.MaxLength = 20;
            txtFeederNo.Name = "txtFeederNo";
            txtFeederNo.PlaceHolder = "លេខហ្វ៊ីតឌើ";
            txtFeederNo.Size = new Size(200, 27);
            txtFeederNo.TabIndex = 1;
            // exPanel
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 421);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(748, 36);
            exPanel.TabIndex = 41;
            // flowLayoutPanel3
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(608, 32);
            flowLayoutPanel3.TabIndex = 0;
            // btnClose
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(531, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = null;
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 5;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // btnSave
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(427, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = null;
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 4;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnOK_Click;
            // flowLayoutPanel2
            flowLayoutPanel2.Controls.Add(btnChangeLog);
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(136, 32);
            flowLayoutPanel2.TabIndex = 0;
            // btnChangeLog
            btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnChangeLog.DefaultImage = null;
            btnChangeLog.Executing = false;
            btnChangeLog.Location = new Point(2, 3);
            btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            btnChangeLog.Name = "btnChangeLog";
            btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnChangeLog.ShortcutText = null;
            btnChangeLog.Size = new Size(77, 27);
            btnChangeLog.TabIndex = 6;
            btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            btnChangeLog.UseVisualStyleBackColor = true;
            btnChangeLog.Click += btnChangeLog_Click;
            // pnFeederLength
            pnFeederLength.BackColor = SystemColors.Window;
            pnFeederLength.BorderStyle = BorderStyle.FixedSingle;
            pnFeederLength.Controls.Add(txtFeederLength);
            pnFeederLength.Controls.Add(lblMeasurement_);
            pnFeederLength.Location = new Point(136, 89);
            pnFeederLength.Name = "pnFeederLength";
            pnFeederLength.Padding = new Padding(0, 3, 0, 0);
            pnFeederLength.Size = new Size(200, 27);
            pnFeederLength.TabIndex = 2;
            // txtFeederLength
            txtFeederLength.BorderStyle = BorderStyle.None;
            txtFeederLength.Dock = DockStyle.Fill;
            txtFeederLength.Location = new Point(0, 3);
            txtFeederLength.Margin = new Padding(2);
            txtFeederLength.MaxLength = 9;
            txtFeederLength.Name = "txtFeederLength";
            txtFeederLength.Size = new Size(162, 20);
            txtFeederLength.TabIndex = 0;
            txtFeederLength.TextAlign = HorizontalAlignment.Right;
            // lblMeasurement_
            lblMeasurement_.BackColor = Color.Transparent;
            lblMeasurement_.Dock = DockStyle.Right;
            lblMeasurement_.Location = new Point(162, 3);
            lblMeasurement_.Margin = new Padding(2);
            lblMeasurement_.Name = "lblMeasurement_";
            lblMeasurement_.Required = false;
            lblMeasurement_.Size = new Size(36, 22);
            lblMeasurement_.TabIndex = 43;
            lblMeasurement_.Text = "ម៉ែត្រ";
            lblMeasurement_.TextAlign = ContentAlignment.TopCenter;
            // lblLength
            lblLength.AutoSize = true;
            lblLength.BackColor = SystemColors.Control;
            lblLength.Location = new Point(17, 93);
            lblLength.Margin = new Padding(2);
            lblLength.Name = "lblLength";
            lblLength.Required = true;
            lblLength.Size = new Size(40, 19);
            lblLength.TabIndex = 42;
            lblLength.Text = "ប្រវែង";
            // dgv
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = false;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colBillingCycleId, colFeederId, colBillingCycle, colBillingCycleGroup, colStartDate, colStartDate_, colStatus });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.Location = new Point(136, 200);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(590, 196);
            dgv.TabIndex = 7;
            // colBillingCycleId
            colBillingCycleId.DataPropertyName = "BillingCycleId";
            colBillingCycleId.HeaderText = "BillingCycleId";
            colBillingCycleId.Name = "colBillingCycleId";
            colBillingCycleId.ReadOnly = true;
            colBillingCycleId.Visible = false;
            // colFeederId
            colFeederId.DataPropertyName = "FeederId";
            colFeederId.HeaderText = "FeederId";
            colFeederId.Name = "colFeederId";
            colFeederId.ReadOnly = true;
            colFeederId.Visible = false;
            // colBillingCycle
            colBillingCycle.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colBillingCycle.Choose = null;
            colBillingCycle.CustomSearchForm = null;
            colBillingCycle.DataSourceFn = null;
            colBillingCycle.FillWeight = 40F;
            colBillingCycle.HeaderText = "ដុំស្រង់";
            colBillingCycle.Name = "colBillingCycle";
            colBillingCycle.ReadOnly = true;
            colBillingCycle.Resizable = DataGridViewTriState.True;
            colBillingCycle.SearchParamFn = null;
            colBillingCycle.ShowAll = false;
            colBillingCycle.SortMode = DataGridViewColumnSortMode.Automatic;
            colBillingCycle.TextAll = null;
            // colBillingCycleGroup
            colBillingCycleGroup.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBillingCycleGroup.HeaderText = "ក្រុមដុំស្រង់";
            colBillingCycleGroup.MinimumWidth = 100;
            colBillingCycleGroup.Name = "colBillingCycleGroup";
            colBillingCycleGroup.ReadOnly = true;
            // colStartDate
            colStartDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colStartDate.HeaderText = "ចាប់ផ្តើម";
            colStartDate.MinimumWidth = 100;
            colStartDate.Name = "colStartDate";
            colStartDate.ReadOnly = true;
            // colStartDate_
            colStartDate_.DataPropertyName = "StartDate";
            colStartDate_.HeaderText = "";
            colStartDate_.Name = "colStartDate_";
            colStartDate_.ReadOnly = true;
            colStartDate_.Visible = false;
            // colStatus
            colStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colStatus.FillWeight = 60F;
            colStatus.HeaderText = "ស្ថានភាព";
            colStatus.MinimumWidth = 100;
            colStatus.Name = "colStatus";
            colStatus.ReadOnly = true;
            colStatus.Resizable = DataGridViewTriState.True;
            // lblBillingCycle
            lblBillingCycle.AutoSize = true;
            lblBillingCycle.BackColor = SystemColors.Control;
            lblBillingCycle.Location = new Point(17, 202);
            lblBillingCycle.Margin = new Padding(2);
            lblBillingCycle.Name = "lblBillingCycle";
            lblBillingCycle.Required = false;
            lblBillingCycle.Size = new Size(44, 19);
            lblBillingCycle.TabIndex = 44;
            lblBillingCycle.Text = "ដុំស្រង់";
            // flInstallationAction
            flInstallationAction.AutoSize = true;
            flInstallationAction.Controls.Add(btnRemove);
            flInstallationAction.Controls.Add(btnAdd);
            flInstallationAction.FlowDirection = FlowDirection.RightToLeft;
            flInstallationAction.Location = new Point(528, 177);
            flInstallationAction.Margin = new Padding(0);
            flInstallationAction.Name = "flInstallationAction";
            flInstallationAction.Size = new Size(200, 23);
            flInstallationAction.TabIndex = 6;
            // btnRemove
            btnRemove.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnRemove.AutoSize = true;
            btnRemove.LinkBehavior = LinkBehavior.HoverUnderline;
            btnRemove.Location = new Point(171, 0);
            btnRemove.Margin = new Padding(0);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new Size(29, 19);
            btnRemove.TabIndex = 1;
            btnRemove.TabStop = true;
            btnRemove.Text = "លុប";
            btnRemove.LinkClicked += btnRemove_LinkClicked;
            // btnAdd
            btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnAdd.AutoSize = true;
            btnAdd.LinkBehavior = LinkBehavior.HoverUnderline;
            btnAdd.Location = new Point(134, 0);
            btnAdd.Margin = new Padding(3, 0, 0, 0);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(37, 19);
            btnAdd.TabIndex = 0;
            btnAdd.TabStop = true;
            btnAdd.Text = "បន្ថែម";
            btnAdd.LinkClicked += btnAdd_LinkClicked;
            // cboBranch
            cboBranch.Choose = "";
            cboBranch.CustomSearchForm = null;
            cboBranch.DataSourceFn = null;
            cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBranch.FormattingEnabled = true;
            cboBranch.IsGirdViewColumn = false;
            cboBranch.LoadAll = true;
            cboBranch.Location = new Point(526, 27);
            cboBranch.Name = "cboBranch";
            cboBranch.SearchParamFn = null;
            cboBranch.SelectedItems = null;
            cboBranch.SelectedObject = null;
            cboBranch.ShowAll = false;
            cboBranch.Size = new Size(200, 27);
            cboBranch.TabIndex = 3;
            cboBranch.TextAll = null;
            // lblBranch
            lblBranch.AutoSize = true;
            lblBranch.BackColor = SystemColors.Control;
            lblBranch.Location = new Point(407, 31);
            lblBranch.Margin = new Padding(2);
            lblBranch.Name = "lblBranch";
            lblBranch.Required = true;
            lblBranch.Size = new Size(41, 19);
            lblBranch.TabIndex = 46;
            lblBranch.Text = "សាខា";
            // FeederDialog
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(750, 479);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "FeederDialog";
            Text = "ដេប៉ា";
            Load += FeederDialog_Load;
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            pnFeederLength.ResumeLayout(false);
            pnFeederLength.PerformLayout();
            ((ISupportInitialize)dgv).EndInit();
            flInstallationAction.ResumeLayout(false);
            flInstallationAction.PerformLayout();
            ResumeLayout(false);
        }
    }
}
