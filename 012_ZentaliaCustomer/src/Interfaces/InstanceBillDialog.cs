/*
 * Builds an on-demand bill for one installation. It shows the installation, the billing dates and
 * a grid of that installation's meter readings, and lets the user key in each meter's new reading
 * or pull readings from MeterMetricAPI when the installation has a time-of-use setting. On load,
 * Read binds the grid before InitEvent wires the handlers, and then a formatting pass styles the
 * rows. Keystrokes in the reading editor go through a debounce into updateReading, which updates
 * the Reading object and its total cell and records it in _editedReading; the validation and
 * end-edit handlers act only on recorded readings. Save runs InValid, then Write, then
 * BillingAPI.RunOndemand.
 */
using Zentalia.Domain;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    using Base.Helpers;
    using Base.Logics;
    using Billing.Interfaces;
    using Billing.Logics;
    using Component;
    using Component.Helpers;
    using Domain.Enums;
    using Domain.Helpers;
    using Domain.Models;
    using Logics;
    using Properties;
    using System.Windows.Threading;

    public partial class InstanceBillDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Set only by the callback passed last to RunAsync in Save; once true, closing the dialog
        /// in any way returns DialogResult.OK instead of Cancel.
        /// </summary>
        private bool _needReloadModel = false;
        /// <summary>
        /// The grid's editing TextBox for the current-reading column, captured once in
        /// dgv_EditingControlShowing so that its TextChanged handler is attached a single time.
        /// </summary>
        private TextBox _txtCurrent;
        /// <summary>
        /// Row index at which the current-reading editor was last shown; updateReading ignores text
        /// changes once the grid's current row differs from it.
        /// </summary>
        private int _cellReadingIndex;
        #region Constructor.

        public bool IsFinalBill { get; set; }
        public BillingOndemandModel Model { get; set; }
        public Installation Installation { get; set; }
        public Base.Helpers.GeneralProcess Flag { get; set; }

        /// <summary>
        /// The installation's RowDate is copied into the model here, so installation must be
        /// non-null and model must already exist; isFinalBill later shows the final-bill label and
        /// the keep-meter checkbox.
        /// </summary>
        public InstanceBillDialog(BillingOndemandModel model, Installation installation, bool isFinalBill = false)
        {
            InitializeComponent();

            this.Model = model;
            Model.InstallationRowDate = installation.RowDate;
            IsFinalBill = isFinalBill;
            Installation = installation;
            this.Text = string.Format(Domain.Resources.Add_, Resources.InvoiceCycle);
        }
        #endregion

        #region Event.

        /// <summary>
        /// Called from Load after Read, so the grid is already bound when these handlers are
        /// attached; that is why Load runs dgv_DataBindingComplete by hand afterwards.
        /// </summary>
        public void InitEvent()
        {
            this.dgv.ReadOnly = false;
            // The designer marks its columns read-only while the grid is read-only, which Windows ignores and Mono keeps.
            foreach (DataGridViewColumn column in this.dgv.Columns) column.ReadOnly = false;
            // Start and due dates are shown but locked; only the end date and the readings can be
            // changed from the form.
            this.dtpDueDate.Enabled = dtpStartUseDate.Enabled = false;

            txtNote.RegisterPrimaryInput();
            dtpStartUseDate.RegisterEnglishInputWith(dtpEndUseDate, dtpDueDate, dgv);
            dtpStartUseDate.RegisterKeyEnterNextControlWith(dtpEndUseDate, dtpDueDate, dgv, txtNote);
            dtpStartUseDate.CustomFormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.MonthYear]
                                           , dtpEndUseDate
                                           , dtpDueDate);

            colMultiplier.Format(FormatHelper.Decimal[FormatHelper.DecimalType.General], DataGridViewContentAlignment.MiddleCenter);
            colIsRenew.Format("", DataGridViewContentAlignment.MiddleCenter);
            colMeterCurrentReading.Format("", DataGridViewContentAlignment.MiddleRight);
            colPrevious.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.ReadingDigit],
                            DataGridViewContentAlignment.MiddleRight,
                            colTotalUsage);

            this.dgv.EditColumnIcon(colMeterCurrentReading);

            // Load sets EditMode to EditOnEnter after this method returns, so that later value is
            // the one in effect.
            this.dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            lblUsage.ForeColor = ColorTranslator.FromHtml(Domain.Resources.ColorPrimary);

            btnPullReading.Click += BtnPullReading_Click;

            this.dgv.CellBeginEdit += dgv_CellBeginEdit;
            this.dgv.CellValidating += dgv_CellValidating;
            this.dgv.DataBindingComplete += dgv_DataBindingComplete;
            this.dgv.EditingControlShowing += dgv_EditingControlShowing;

            // Pressing Enter in the end date jumps to the first current-reading cell, in row
            // order, that is not read-only (ended meters are read-only) and opens it for editing.
            // If every such cell is read-only, the current cell stays where it was, and BeginEdit
            // is still called on it.
            this.dtpEndUseDate.KeyDown += (s, e) =>
            {
                if (e.KeyData == Keys.Return)
                {
                    if (dgv.Rows.Count > 0)
                    {
                        foreach (var dgvCell in this.dgv.Rows.OfType<DataGridViewRow>().OrderBy(x => x.Index).Select(x => x.Cells[colMeterCurrentReading.Index]))
                        {
                            if (dgvCell != null && !dgvCell.ReadOnly)
                            {
                                this.dgv.CurrentCell = dgvCell;
                                break;
                            }
                        }
                        this.dgv.BeginEdit(true);
                    }
                }
            };

            // Runs only for the current-reading column. It first marks every reading the user
            // touched as read, then gives the current row's reading cell its editing format again.
            this.dgv.CellEndEdit += (s, e) =>
            {
                if (e.RowIndex == -1 || e.ColumnIndex != this.dgv.Columns[colMeterCurrentReading.Name].Index)
                    return;

                //update flag upto true
                _editedReading.Where(x => x.Value)
                    .ToList()
                    .ForEach(edited => edited.Key.IsRead = true);

                // CurrentRow is taken as the row that just finished editing; rows never typed into
                // keep the format set in dgv_DataBindingComplete.
                var row = this.dgv.CurrentRow;
                var objReading = row.DataBoundItem as Reading;
                if (objReading != null)
                {
                    if (!_editedReading.Any(x => x.Key.InstallationMeterId == objReading.InstallationMeterId))
                        return;

                    // The last argument requests the padded format when the value is not Normal by
                    // ValidCurrent or is non-zero, so a zero reading that passes validation keeps
                    // the unpadded format.
                    row.Cells[colMeterCurrentReading.Name].Style.Format =
                        Reading.GetEditingFormat(
                            objReading.ReadingDigit
                            , objReading.DecimalDigit
                            //Read meter default comming with zero value.
                            //new Valid current and not allow to input more than one time.
                            //so we got this condition. 
                            , objReading.ValidCurrent() != ValidCurrentStauts.Normal
                            || objReading.Current != 0
                        );
                }
            };

            chkIsTrailBill.CheckedChanged += (sender, e) =>
            {
                lblIsTrailBill.Visible = chkIsTrailBill.Checked;
            };
            // The trial-bill option is offered only for a non-final bill and only when ShareAPI
            // authorizes TrialBillingMenu; Ctrl+T in ProcessCmdKey respects the same visibility.
            chkIsTrailBill.Visible = !IsFinalBill && ShareAPI.Instance.IsAuthorized(AuthKey.TrialBillingMenu);

            this.FormClosing += instanceBillDialog_FormClosing;
        }

        private void BtnPullReading_Click(object sender, EventArgs e)
        {
            PullReading();
        }

        private void instanceBillDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._needReloadModel)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Only a Reset notification (a full rebind, or the manual call from Load) restyles the
        /// rows; other list changes leave the styling as it is.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
                {
                    Reading reading = row.DataBoundItem as Reading;
                    if (reading != null)
                    {
                        // A new bold font is created for each bound row and shared by its total,
                        // previous and current cells.
                        Font boldFont = new Font("Arial Narrow", 12.25f, System.Drawing.FontStyle.Bold);

                        var totalCell = row.Cells[colTotalUsage.Name] as DataGridViewTextBoxCell;
                        var preCell = row.Cells[colPrevious.Name] as DataGridViewTextBoxCell;
                        var curCell = row.Cells[colMeterCurrentReading.Name] as DataGridViewTextBoxCell;
                        // Ended meters are drawn in red, both normally and when selected, and
                        // their current-reading cell is made read-only further down.
                        var foreColor = reading.InstallationMeterStatus == InstallationMeterStatus.End
                                        ? Color.Red
                                        : SystemColors.WindowText;
                        // The padded format is used for the current cell only when the meter is
                        // ended and already read; the previous-reading cell always uses the padded
                        // format.
                        bool isEnded = reading.IsRead && (reading.InstallationMeterStatus == InstallationMeterStatus.End);

                        //set format 
                        totalCell.Style.Format = Reading.GetTotalFormat();
                        curCell.Style.Format = Reading.GetEditingFormat(
                                                                    reading.ReadingDigit
                                                                    , reading.DecimalDigit
                                                                    , isEnded
                                                                );
                        preCell.Style.Format =
                            Reading.GetEditingFormat(
                                        reading.ReadingDigit
                                        , reading.DecimalDigit
                                        , padded: true
                                    );

                        //set value
                        row.Cells[colIsRenew.Name].Value = reading.IsRenew;
                        // A negative total is shown as zero, so a GetTotal of -5 displays 0. The
                        // Reading's own Total is not changed here.
                        totalCell.Value = reading.GetTotal() < 0 ? 0 : reading.GetTotal();

                        //style
                        totalCell.Style.Font =
                        curCell.Style.Font =
                        preCell.Style.Font =
                          boldFont;
                        // Limits typed characters to the digit count of the meter. With
                        // ReadingDigit 6 and DecimalDigit 2 the limit is 6 + 2 + 1 = 9, to allow
                        // the separator. With DecimalDigit 0 the limit is 6.
                        curCell.MaxInputLength = reading.DecimalDigit > 0
                                            ? reading.ReadingDigit + reading.DecimalDigit + 1 //1 for separator.
                                            : reading.ReadingDigit;

                        row.DefaultCellStyle.ForeColor = foreColor;
                        row.DefaultCellStyle.SelectionForeColor = foreColor;
                        row.Cells[colMeterCurrentReading.Name].ReadOnly = reading.InstallationMeterStatus == InstallationMeterStatus.End;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the keyboard input to English while the current-reading column is edited, and
        /// to the primary input for any other column.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            this.ChangeInput(e.ColumnIndex == this.dgv.Columns[colMeterCurrentReading.Name].Index
                                            ? UI.English
                                            : UI.Primary);
        }

        /// <summary>
        /// Keyed by Reading instance, while lookups elsewhere compare InstallationMeterId. Entries
        /// are added only in updateReading when a typed value passes the digit check, and values
        /// are only ever set to true.
        /// </summary>
        private Dictionary<Reading, bool> _editedReading = new Dictionary<Reading, bool>();
        /// <summary>
        /// Only the current-reading column is checked, and only for readings already recorded in
        /// _editedReading, so a cell the user merely opened and left is not validated here.
        /// </summary>
        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex != this.dgv.Columns[colMeterCurrentReading.Name].Index)
                return;

            // ValidCurrent sees the typed value, which updateReading put in the reading as it was
            // typed (ending the edit here made Mono validate the cell again, until the program fell over).
            var objReading = this.dgv.CurrentRow?.DataBoundItem as Reading;
            if (objReading != null)
            {
                if (!_editedReading.Any(x => x.Key.InstallationMeterId == objReading.InstallationMeterId))
                    return;

                var row = this.dgv.CurrentRow;
                var vCurrentRead = objReading.ValidCurrent();
                // A reading that ValidCurrent reports as a renewal asks for confirmation. Yes
                // marks the meter as renewed and recomputes the total in both the model and the
                // grid; No sets Cancel, which keeps the user in the cell.
                if (vCurrentRead == ValidCurrentStauts.IsReNew)
                {
                    if (MsgBox.ShowQuestion(Domain.Resources.IsRenewCurrentMeter, this.Text) == DialogResult.Yes)
                    {
                        objReading.IsRenew = true;
                        objReading.Total = objReading.GetTotal();
                        row.Cells[colIsRenew.Name].Value = objReading.IsRenew;
                        row.Cells[colTotalUsage.Name].Value = objReading.Total;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else if (vCurrentRead == ValidCurrentStauts.CurrentDigit)
                {
                    // A digit-count failure marks the reading unread, so inValidCurrentReading may
                    // flag it again if it is also zero, and then keeps the editor open.
                    objReading.IsRead = false;
                    MsgBox.ShowWarning(Domain.Resources.InvalidDigitCurrentMeter, this.Text);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Assumes CurrentCell is set whenever an editing control is shown. The editor for the
        /// reading column is hooked only when none is held yet or the held one was disposed, which
        /// prevents TextChanged from being subscribed twice to a reused editor.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.dgv.Columns[this.dgv.CurrentCell.ColumnIndex].Name == colMeterCurrentReading.Name)
            {
                _cellReadingIndex = this.dgv.CurrentCell.RowIndex;
                if (_txtCurrent == null || _txtCurrent.IsDisposed)
                {
                    if (e.Control is TextBox currentReading)
                    {
                        _txtCurrent = currentReading;
                        // Restricts the editor to decimal input before TextChanged is attached.
                        _txtCurrent.InputDecimalOnly();
                        _txtCurrent.TextChanged += _txtCurrent_TextChanged;
                    }
                }
            }
        }
        DebounceDispatcher _debounce = new DebounceDispatcher();
        private void _txtCurrent_TextChanged(object sender, EventArgs e)
        {
            var currenReading = sender as TextBox;
            // Hands the update to _debounce with an interval of 30 instead of calling
            // updateReading directly inside TextChanged; the TextBox is captured from sender for
            // the deferred call.
            _debounce.Debounce(30, (p) =>
            {
                updateReading(currenReading);
            });
        }

        private void updateReading(TextBox currentReading)
        {
            // Ignores text that belongs to a row other than the one where editing began, and
            // ignores empty or non-numeric text such as a lone separator.
            if (this.dgv.CurrentCell.RowIndex == this._cellReadingIndex
            && !string.IsNullOrEmpty(currentReading.Text)
            && currentReading.Text.IsNumeric())
            {
                var row = this.dgv.CurrentRow;
                var objReading = row.DataBoundItem as Reading;
                if (objReading != null)
                {
                    if (string.IsNullOrEmpty(currentReading.Text))
                        return;

                    if (!currentReading.Text.IsNumeric())
                        return;

                    // Skips the update when the typed value equals the stored Current, unless the
                    // stored value is zero. A stored 1200 with text "1200" is skipped, while a
                    // stored 0 with text "0" is still processed.
                    var newCurrentRead = currentReading.Text.ToDecimal();
                    //allow input current meter if reading was inputed before. 
                    if (newCurrentRead != objReading.Current || objReading.Current == 0)
                    {
                        // When the value does not fit ReadingDigit and DecimalDigit, a warning is
                        // shown and the previous stored Current is written back to the cell. The
                        // reading is then not recorded as edited.
                        if (!Component.Helpers.Validator.IsValidDigit(newCurrentRead.ToString(),
                            objReading.ReadingDigit, objReading.DecimalDigit))
                        {
                            var message = string.Format(Domain.Resources.MsgInputReagingDigitWarning_,
                                objReading.ReadingDigit,
                                objReading.DecimalDigit);
                            MsgBox.ShowWarning(message, this.Text);

                            //reset current to previous.
                            this.dgv.CurrentRow.Cells[colMeterCurrentReading.Name].Value = objReading.Current;
                            return;
                        }

                        // From here on, the validation and end-edit handlers treat this reading as
                        // user-entered.
                        _editedReading[objReading] = true;

                        // The caret position is saved before cell values are rewritten and
                        // restored at the end, so the user keeps typing at the same place.
                        var previousCursorPosition = currentReading.SelectionStart;
                        //update current        
                        objReading.Current = newCurrentRead;

                        //remove error text
                        row.Cells[colMeterCurrentReading.Name].ErrorText = string.Empty;

                        //Vaild current on the valiadting.                
                        var validCurrentStatus = objReading.ValidCurrent();
                        // A reading that passes or needs renewal gets its total recomputed, while
                        // a digit-count failure gets a total of 0 until corrected.
                        if (validCurrentStatus == ValidCurrentStauts.Normal)
                        {
                            objReading.Total = objReading.GetTotal();
                        }
                        else if (validCurrentStatus == ValidCurrentStauts.CurrentDigit)
                        {
                            objReading.Total = 0;
                        }
                        else if (validCurrentStatus == ValidCurrentStauts.IsReNew)
                        {
                            objReading.Total = objReading.GetTotal();
                        }

                        row.Cells[colIsRenew.Name].Value = objReading.IsRenew;

                        //update total
                        row.Cells[colTotalUsage.Name].Value = objReading.Total;

                        //update cursor position
                        currentReading.Select(previousCursorPosition, 0);
                    }
                }
            }
        }
        #endregion

        #region Method.     

        /// <summary>
        /// The three checks are joined with a non-short-circuit |, so each one runs and shows its
        /// own error marker even when an earlier one has already failed.
        /// </summary>
        public bool InValid()
        {
            if (
                                  inValidUseDate()
                | inValidCurrentReading()
                | !Component.Helpers.Validator.IsValidRequired(txtNote, lblNote.Text, TabAlignment.Right)
                )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Validate Use Date
        /// </summary>
        /// <returns></returns>
        private bool inValidUseDate()
        {
            dtpEndUseDate.HideValidation();
            // Only the date parts are compared, so equal start and end days are accepted. Any
            // earlier marker on the end date is cleared first.
            if (dtpStartUseDate.Value.Date > dtpEndUseDate.Value.Date)
            {
                dtpEndUseDate.ShowValidation(string.Format(Domain.Resources.MsgPleaseInputGreater_,
                                                        dtpStartUseDate.Value.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern)),
                                                        TabAlignment.Right);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Validate Current Reading.
        /// </summary>
        /// <returns></returns>
        private bool inValidCurrentReading()
        {
            //clear all error cell
            this.dgv.Rows.OfType<DataGridViewRow>()
                .ToList()
                .ForEach(cell => cell.ErrorText = string.Empty);

            DataGridViewCell errorInputCell = null;
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                Reading reading = row.DataBoundItem as Reading;
                if (reading != null)
                {
                    //validate current reading.
                    if (!reading.IsRead && reading.Current == 0.00M)
                    {
                        row.Cells[colMeterCurrentReading.Name].ErrorText =
                            string.Format(Domain.Resources.MsgFieldRequire,
                                            Domain.Resources.MeterCurrentReading);
                        errorInputCell = (errorInputCell ?? row.Cells[colMeterCurrentReading.Name]);
                        break; //need input one at a time.
                    }
                }
            }

            //select invalid cell input.
            var isErrorRow = errorInputCell != null
                            && !string.IsNullOrEmpty(errorInputCell.ErrorText);
            if (isErrorRow)
            {
                dgv.CurrentCell = errorInputCell;
                dgv.BeginEdit(true);
            }

            return isErrorRow;
        }

        /// <summary>
        /// Fills the form from Installation and Model and binds the readings. A null Readings list
        /// binds an empty list, leaving the grid empty.
        /// </summary>
        public void Read()
        {
            chkIsTrailBill.Text = $"{Resources.IsTrailBill} (T)";
            //show installation.            
            chkIsKeepMeter.Checked = IsFinalBill;
            txtInstallation.Text = Installation.ToString();
            txtInstallationLocation.Text = Installation.Title ?? string.Empty;
            txtInstallationType.Text = Installation.InstallationTypeToString();

            chkIsTrailBill.Checked = Model.IsTriallRun;
            dtpDueDate.SetValue(Model.DueDate, Consts.MIN_DATE);
            dtpStartUseDate.SetValue(Model.StartUseDate, Consts.MIN_DATE);
            dtpEndUseDate.SetValue(Model.EndUseDate, Consts.MIN_DATE);
            txtTimeOfUse.Text = Installation.TimeOfUse?.ToString() ?? string.Empty;
            // Installations without a time-of-use id cannot pull readings, so the pull button is
            // hidden and the TOU box is widened to fill its space.
            if (Installation.TimeOfUseId == 0)
            {
                btnPullReading.Visible = false;
                txtTimeOfUse.Width = dtpDueDate.Width;
            }
            _bindingReading.DataSource = Model.Readings ?? new List<Reading>();
            dgv.DataSource = _bindingReading;
        }

        private BindingSource _bindingReading = new BindingSource() { AllowNew = true };
        /// <summary>
        /// async void, so callers (button click, Ctrl+S) do not wait for the save to finish. Write
        /// runs only when every check in InValid passes.
        /// </summary>
        public async void Save()
        {
            if (InValid())
                return;

            Write();
            Branch installationBranch = null;
            // The branch lookup and RunOndemand both run inside RunAsync, and a null result leaves
            // the dialog open. The callback passed last sets _needReloadModel, so a later close
            // still returns OK.
            if (null
                != await btnSave.RunAsync(() =>
                {
                    installationBranch = ShareAPI.Instance.Find<Branch>(Installation.BranchId);
                    return BillingAPI.Instance.RunOndemand(Model);
                }, false, false, null, null, (ex) => { _needReloadModel = true; }))
            {
                // For a trial run, the trial history preview opens for the installation's branch,
                // with branch id 0 when the branch was not found. This dialog closes with OK only
                // if the preview returns Cancel.
                if (chkIsTrailBill.Checked)
                {
                    var historyDialog = new TrialBillHistoryDialog(new TrialRun { BranchId = installationBranch?.Id ?? 0, RunType = TrialRunType.Preview }, TrialRunType.Preview);
                    if (historyDialog.ShowDialog() == DialogResult.Cancel)
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Copies the form into Model. EndUseDate keeps the picked day but takes the current clock
        /// time, while the other dates are stored as picked.
        /// </summary>
        public void Write()
        {
            Model.StartUseDate = dtpStartUseDate.Value;
            Model.EndUseDate = dtpEndUseDate.Value.Date + DateTime.Now.TimeOfDay;
            Model.DueDate = dtpDueDate.Value;
            Model.Note = txtNote.Text;
            Model.IsFinalBill = IsFinalBill;
            Model.IsTriallRun = chkIsTrailBill.Checked;
            // The meter is flagged for removal only on a final bill (when the checkbox is visible)
            // whose keep-meter box is unchecked.
            Model.IsRemoveMeter = !chkIsKeepMeter.Checked && chkIsKeepMeter.Visible;

            // Pending grid and binding edits are committed before the readings are stamped, so the
            // last typed value is included. Each reading is then marked read and given the model's
            // start and end dates.
            dgv.EndEdit();
            _bindingReading.EndEdit();

            Model.Readings?.ForEach(x =>
            {
                x.IsRead = true;
                x.PreviousDate = Model.StartUseDate;
                x.CurrentDate = Model.EndUseDate;
            });
        }

        /// <summary>
        /// async void, started by the button or Ctrl+R. It returns at once while the dialog is
        /// executing or when the installation has no time-of-use id.
        /// </summary>
        private async void PullReading()
        {
            //the second validate for preventing duplicate pull reading.
            if (this.Executing || Installation.TimeOfUseId == 0) return;
            var param = new ManualPullOmmdReadingParam
            {
                InstallationId = Installation.Id,
                EndUseDate = dtpEndUseDate.Value,
                InstallationMeters = new List<ManualPullOmmdReadingDetail>()
            };

            // Only meters whose status is Running are sent in the request, each with the current
            // start date.
            foreach (var row in this.dgv.Rows)
            {
                var reading = (row as DataGridViewRow)?.DataBoundItem as Reading;
                if (reading != null)
                {
                    //if meter still running - allowed for pull reading. 
                    if (reading.InstallationMeterStatus == InstallationMeterStatus.Running)
                    {
                        param.InstallationMeters.Add(new ManualPullOmmdReadingDetail
                        {
                            InstallationMeterId = reading.InstallationMeterId,
                            StartUseDate = dtpStartUseDate.Value
                        });
                    }
                }
            }
            var result = await btnPullReading.RunAsync(() =>
            {
                return MeterMetricAPI.Instance.ManualPullReding(param);
            });
            if (result != null)
            {
                if (result.Any(x => x.HaveMetric))
                {
                    foreach (var row in this.dgv.Rows)
                    {
                        var valueItem = (row as DataGridViewRow);
                        object item = valueItem?.DataBoundItem;
                        if (item is Reading reading)
                        {
                            // A result is applied only when it has a metric and matches both the
                            // meter id and the reading id, and only while that meter is still
                            // running.
                            var metric = result.FirstOrDefault(x => x.HaveMetric && x.InstallationMeterId == reading.InstallationMeterId
                                                                && x.ReadingId == reading.Id);
                            //fill to grid
                            if (metric != null)
                            {
                                if (reading.InstallationMeterStatus == InstallationMeterStatus.Running)
                                {
                                    //run only meter still run.
                                    reading.Current = metric.CurrentRead;
                                    reading.IsRenew = metric.IsRenew;
                                    reading.IsRead = true;
                                    reading.Total = reading.GetTotal();

                                    valueItem.Cells[colMeterCurrentReading.Name].Value = reading.Current;
                                    valueItem.Cells[colIsRenew.Name].Value = reading.IsRenew;
                                    valueItem.Cells[colTotalUsage.Name].Value = reading.Total;

                                    //we mean the editied is fill from pull,
                                    //not mean user key in.
                                    if (_editedReading.ContainsKey(reading))                                       
                                        _editedReading[reading] = true;
                                }
                            }
                        }
                    }
                    _bindingReading.EndEdit();
                    this.dgv.Refresh();
                }
                // Results without a metric are grouped by meter serial into lines of the form
                // "serial: first non-empty message" and shown together. If none failed, including
                // an empty result, the completion message is shown.
                if (result.Any(x => !x.HaveMetric))
                {
                    //select message from database
                    var resultMessage = result.Where(x => !x.HaveMetric)
                                            .GroupBy(x => x.MeterSerial)
                                            .Select(x => string.Join(": ", x.Key, x.FirstOrDefault(y => !string.IsNullOrEmpty(y.Message))?.Message ?? string.Empty));
                    MsgBox.ShowWarning(string.Format(Resources.MsgErrorPullManualReading_,
                                        string.Join(Environment.NewLine, resultMessage)),
                                        ErrResx.Error);
                }
                else
                {
                    MsgBox.ShowInformation(Resources.MsgPullManualReadingDone);
                }

            }
        }



        #endregion
        #region Action.

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Order matters: Read binds the grid, InitEvent attaches the handlers, and only then does
        /// the manual Reset pass format the already-bound rows.
        /// </summary>
        private void InstanceBillDialog_Load(object sender, EventArgs e)
        {
            this.Read();

            this.InitEvent();

            // The final-bill label and the keep-meter box are shown only for a final bill, which
            // also makes IsRemoveMeter possible in Write.
            lblIsFinalBill.Visible = IsFinalBill;
            chkIsKeepMeter.Visible = IsFinalBill;

            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv_DataBindingComplete(dgv, new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset));
        }

        public void Bind()
        {
            //do nothing.
        }

        public void ViewChangeLog()
        {
            //do nothing.
        }

        /// <summary>
        /// Ctrl+T toggles the trial checkbox only while it is visible and consumes the key. Ctrl+R
        /// pulls readings when the button is visible and enabled, and still passes the key on to
        /// the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.T | Keys.Control) && chkIsTrailBill.Visible)
            {
                chkIsTrailBill.Checked = !chkIsTrailBill.Checked;
                return true;
            }
            if (keyData == (Keys.R | Keys.Control))
            {
                if (btnPullReading.Visible && btnPullReading.Enabled)
                {
                    PullReading();
                }
            }
            else if (keyData == (Keys.S | Keys.Control))
            {
                // Ctrl+S moves focus to the save button, then saves and consumes the key. An
                // exception caught here is shown with MsgBox.ShowError, and the key then goes to
                // the base class.
                try
                {
                    btnSave.Focus();
                    this.Save();
                    return true;
                }
                catch (Exception ex)
                {
                    MsgBox.ShowError(ex);
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
