/*
 * Form for entering meter readings by hand for one billing. It loads the billing's installations,
 * shows one installation at a time with its meters in the grid, and sends entered readings to
 * BillingAPI. initReading fetches the list, needInputReading picks the first installation not yet
 * ready, and readCurrentReading fills the header fields and rebinds the grid; the back and next
 * buttons, the position search and the installation search all end in readCurrentReading. Typing
 * in the current-reading cell runs updateTotal on each change, CellValidating applies the renew
 * and digit rules, and CellEndEdit marks meters read and sets the installation's Ready and Status.
 * saveNext validates, stamps dates and names, queues a Save and moves on, while Save sends every
 * read meter of Input installations and marks the returned ones as Save. Status Input thus means
 * entered but not yet saved, and closing the form first tries to save such entries.
 */
using Zentalia.Billing.Logics;
using static Zentalia.Billing.Logics.BillingAPI;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using static Zentalia.Domain.ReportModels.ReadingReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Resources = Zentalia.Domain.Resources;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.Billing.Interfaces
{
    public partial class ManualReadingDialog : ExDialog
    {
        #region variables

        /// <summary>
        /// True until ManualReadingDialog_Load finishes; readCurrentReading uses it to put focus on
        /// the read-by box for the first installation and on the grid after that.
        /// </summary>
        private bool _loading { get; set; } = true;

        /// <summary>
        /// Set when Enter is pressed while editing the last row's current reading; dgv_CellEndEdit
        /// then writes the temp file and schedules saveNext, and readCurrentReading clears it for
        /// each new installation.
        /// </summary>
        private bool _isCommitReadingInstallation;

        /// <summary>
        /// The grid's editing TextBox for the current-reading column, kept so its TextChanged
        /// handler is attached once; readCurrentReading detaches the handler and drops the
        /// reference before each rebind.
        /// </summary>
        private TextBox txtCurrentReading;

        /// <summary>
        /// Used for the column headers and for both radio buttons.
        /// </summary>
        private Font _fontKhmerKeb11 = new Font("Khmer OS Battambang", 11F, FontStyle.Regular);

        /// <summary>
        /// Used for the tariff and meter-type cells.
        /// </summary>
        private Font _fontKhmerKeb14 = new Font("Khmer Kep", 14F, FontStyle.Bold);

        /// <summary>
        /// Used for the numeric cells: meter code, multiplier, previous, current and total.
        /// </summary>
        private Font _fontArialNarrow19 = new Font("Arial Narrow", 19F, FontStyle.Bold);

        /// <summary>
        /// Meters of the shown installation whose current reading was changed through updateTotal,
        /// with true once a digit-valid value was typed; it is reset for each installation. Only
        /// these rows are checked in dgv_CellValidating and marked read in dgv_CellEndEdit.
        /// </summary>
        private Dictionary<ReadingReportItem, bool> _editInstallationReading = new Dictionary<ReadingReportItem, bool>();

        /// <summary>
        /// Holds the whole reading list, one entry per installation; its Position tracks the shown
        /// installation for the back and next buttons.
        /// </summary>
        private BindingSource _bindingReading = new BindingSource();

        /// <summary>
        /// Holds the meters of the shown installation and is the grid's data source.
        /// </summary>
        private BindingSource _bindingInstallationMeter = new BindingSource();

        /// <summary>
        /// Inittial debounce dispatcher
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();

        #endregion variables

        #region constructor

        /// <summary>
        /// Takes the billing whose readings are entered and whether the dialog starts on all
        /// readings (Input) or on readings needing edit (Edit).
        /// </summary>
        public ManualReadingDialog(BillingListModel billingList, ReadingStatus status)
        {
            InitializeComponent();

            // Centres the customer panel horizontally with integer division: a width of 1280 and a
            // panel width of 420 give 640 - 210 = 430.
            panel1.Left = Width / 2 - panel1.Width / 2;

            // Runs before any data is bound, so column formats and grid handlers are in place for
            // the first binding.
            initDatagridviewProperties();

            _billing = billingList;
            _readingStatus = status;
            Text = Resources.Reading;

            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            dtpInputDate.Value = DateTime.Now;
            // The reading date defaults to the billing's end date; readCurrentReading later
            // replaces it when the installation has a stored date.
            dtpReadingDate.Value = billingList.ToDate;

            rdbEditReading.Font = rdbAllReading.Font = _fontKhmerKeb11;
        }

        #endregion constructor

        #region event

        private async void ManualReadingDialog_Load(object sender, EventArgs e)
        {
            // The radio is set before InitEvent attaches rdbAllReading_CheckedChanged, so checking
            // it here does not start a second load.
            if (_readingStatus == ReadingStatus.Input)
            {
                rdbAllReading.Checked = true;
            }
            else if (_readingStatus == ReadingStatus.Edit)
            {
                rdbEditReading.Checked = true;
            }

            // Fetches the list and shows the first installation; _loading is still true here, so
            // focus goes to the read-by box.
            await initReading(_readingStatus);

            // Hooks the remaining handlers only after the first load has finished.
            InitEvent();

            _loading = false;
        }

        private void ManualReadingDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the form open while any control implementing IAsyncTask reports Executing.
            if (this.GetAllControls().OfType<IAsyncTask>().Any(x => x.Executing))
            {
                e.Cancel = true;
                return;
            }

            // Installations in Input status were entered but not saved, so closing is cancelled
            // and a save is attempted first.
            if (_readingList?.Any(x => x.Status == ReadingStatus.Input) == true)
            {
                e.Cancel = true;

                // A read-by name is required before saving; when it is empty the form simply stays
                // open.
                if (!Validator.IsValidRequired(txtReadBy, lblReadingBy.Text))
                {
                    return;
                }

                ToastManager.Instance.ShowToast(Resources.SavingData, "");
                // The save runs through the dispatcher with retry prompts, then Close is called
                // again; it goes through once no Input entries remain, either because saved ones
                // became Save or because a declined retry emptied the list.
                _debounce.Throttle(50, async p =>
                {
                    await Save(true);
                    Close();
                });
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the dialog; apart from Ctrl+H and the Enter case on the last row,
        /// each handled key still falls through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.G | Keys.Control))
            {
                txtReadingPosition.Focus();
            }
            else if (keyData == (Keys.I | Keys.Control))
            {
                txtInstallation.Focus();
            }
            else if (keyData == Conts.DialogKey[DialogProcess.Save])
            {
                btnSave.Focus();
                btnSave_Click(btnSave, EventArgs.Empty);
            }
            else if (keyData == Conts.DialogKey[DialogProcess.Close])
            {
                btnClose_Click(btnClose, EventArgs.Empty);
            }
            else if (keyData == (Keys.Left | Keys.Control))
            {
                btnGoBack_Click(btnGoBack, EventArgs.Empty);
            }
            else if (keyData == (Keys.Left | Keys.Right | Keys.Control))
            {
                btnGoNext_Click(btnGoNext, EventArgs.Empty);
            }
            else if (keyData == (Keys.O | Keys.Control))
            {
                _btnMore_Click(_btnMore, EventArgs.Empty);
            }
            else if (keyData == (Keys.H | Keys.Control))
            {
                // Returns true so the key is consumed here and not handled again by the base.
                showReadingHistory();
                return true;
            }
            else if (keyData == Keys.F5)
            {
                // F5 shows the first installation that is not ready, the same as the current
                // button.
                needInputReading(-1);
            }
            else if (keyData == Keys.Enter)
            {
            // Enter is taken over only while the current-reading cell of the last row is being
            // edited; in every other case it goes to the base handling.
            if (dgv.Rows.Count == 0)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }

            if (dgv.CurrentCell.ColumnIndex != dgv.Columns[colMeterCurrentReading.Name].Index)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }

            if (!dgv.CurrentCell.IsInEditMode)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }

            // On the last meter, Enter commits the edit and moves focus off the grid; the flag
            // tells dgv_CellEndEdit to save this installation and move on.
            if (dgv.CurrentCell.RowIndex == dgv.Rows.Count - 1)
                {
                    _isCommitReadingInstallation = true;
                    dgv.EndEdit();
                    txtCustomer.Focus();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Set by Save whenever it does not end in the retry prompt: after a non-empty result, or
        /// after any save made with isTry false.
        /// </summary>
        public bool ModelChanged { get; set; }

        #endregion event

        #region properties

        private BillingListModel _billing { get; set; }

        /// <summary>
        /// Starting mode passed to the constructor and read by the Load handler.
        /// </summary>
        public ReadingStatus _readingStatus;

        /// <summary>
        /// Installation shown now; set only by readCurrentReading, and null when the form is
        /// cleared.
        /// </summary>
        public ReadingList CurrentReading { get; set; }

        /// <summary>
        /// All installations of the billing from the last fetch; Status and Ready on its entries
        /// drive the counters, navigation and saving.
        /// </summary>
        private List<ReadingList> _readingList { get; set; }

        #endregion properties

        #region methods

        /// <summary>
        /// Sets fonts, read-only flags, formats and handlers of the grid once; only the
        /// current-reading column stays editable.
        /// </summary>
        private void initDatagridviewProperties()
        {
            dgv.RegisterEnglishInputWith(txtReadingPosition);

            dgv.ColumnHeadersHeight = 44;

            colTariff.DefaultCellStyle.Font = colMeterType.DefaultCellStyle.Font = _fontKhmerKeb14;

            dgv.ColumnHeadersDefaultCellStyle.Font = _fontKhmerKeb11;

            colMeterCurrentReading.DefaultCellStyle.Font = colMeterPrevoiusReading.DefaultCellStyle.Font = colTotalUsage.DefaultCellStyle.Font = colMeterCode.DefaultCellStyle.Font = colMultiplier.DefaultCellStyle.Font = _fontArialNarrow19;

            // The designer makes the grid read-only; it is reopened here and every column except
            // current reading is locked again.
            dgv.ReadOnly = false;
            colMeterCurrentReading.ReadOnly = false;

            colMeterPrevoiusReading.
                ReadOnly =
                colMeterCode.
                ReadOnly =
                colMultiplier.
                ReadOnly =
                colMeterType.
                ReadOnly =
                colTariff.
                ReadOnly =
                colIsRenew.
                ReadOnly =
                colTotalUsage.
                ReadOnly = true;
            colMeterCode.
                DefaultCellStyle.ForeColor =
                colMultiplier.
                DefaultCellStyle.ForeColor =
                colTotalUsage.
                DefaultCellStyle.ForeColor =
                colMeterType.
                DefaultCellStyle.ForeColor =
                colTariff.
                DefaultCellStyle.ForeColor =
                colMeterPrevoiusReading.
                DefaultCellStyle.ForeColor =
                    SystemColors.GrayText;

            colMeterCode.
                DefaultCellStyle.SelectionForeColor =
                colMultiplier.
                DefaultCellStyle.SelectionForeColor =
                colTotalUsage.
                DefaultCellStyle.SelectionForeColor =
                colMeterType.
                DefaultCellStyle.SelectionForeColor =
                colTariff.
                DefaultCellStyle.SelectionForeColor =
                colMeterPrevoiusReading.
                DefaultCellStyle.SelectionForeColor =
                    SystemColors.GrayText;

            colReadingHistory_.Image = Properties.Resources.history_bg;
            // These formats are defaults; dgv_DataBindingComplete replaces the previous, current
            // and total formats per row from each meter's digit settings.
            colMeterPrevoiusReading.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Quantity], DataGridViewContentAlignment.MiddleRight);
            colMultiplier.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Zero], DataGridViewContentAlignment.MiddleCenter);
            colIsRenew.Format(String.Empty, DataGridViewContentAlignment.MiddleCenter);
            colMeterCurrentReading.Format("#.##", DataGridViewContentAlignment.MiddleRight);
            colTotalUsage.Format("#,###.##", DataGridViewContentAlignment.MiddleRight);
            dgv.Columns[colReadingHistory_.Name].DefaultCellStyle.NullValue = null;

            dgv.EditColumnIcon(Component.Properties.Resources.img_pencil_24, colMeterCurrentReading);
            dgv.ChangeCursor(Cursors.Hand, colReadingHistory_);
            txtReadBy.RegisterKeyEnterNextControlWith(dgv);

            // dgv_DataBindingComplete styles rows after each rebind, and the handlers below carry
            // out typing, validation and commit of current readings.
            dgv.DataBindingComplete += dgv_DataBindingComplete;

            dgv.EditingControlShowing += dgv_EditingControlShowing;

            dgv.CellContentClick += dgv_CellContentClick;

            dgv.CellEndEdit += dgv_CellEndEdit;

            dgv.CellValidating += dgv_CellValidating;

            dgv.CellBeginEdit += dgv_CellBeginEdit;
        }

        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Switches the keyboard input to English whenever a cell edit begins.
            this.ChangeInput(UI.English);
        }

        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only a full rebind (Reset), as done by readCurrentReading and clear, restyles the
            // rows.
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    DataGridViewTextBoxCell current = row.Cells[colMeterCurrentReading.Name] as DataGridViewTextBoxCell;
                    DataGridViewTextBoxCell prev = row.Cells[colMeterPrevoiusReading.Name] as DataGridViewTextBoxCell;
                    DataGridViewTextBoxCell total = row.Cells[colTotalUsage.Name] as DataGridViewTextBoxCell;
                    ReadingReportItem reading = row.DataBoundItem as ReadingReportItem;
                    if (reading != null)
                    {
                        total.Style.Format = Reading.GetTotalFormat();
                        // Meters with status Stop cannot be edited; focusCurrentReading skips
                        // their cells.
                        current.ReadOnly = reading.Status == InstallationMeterStatus.Stop;
                        bool read = reading.IsRead || reading.Status == InstallationMeterStatus.Stop;
                        // The last argument is true only for meters that are neither read nor
                        // stopped, so fresh rows and entered rows get different formats.
                        current.Style.Format = Reading.GetEditingFormat(reading.ReadingDigit, reading.DecimalDigit, !read);
                        prev.Style.Format = Reading.GetEditingFormat(reading.ReadingDigit, reading.DecimalDigit, false);
                        // Limits typing to the digit count plus one for the decimal point: 5
                        // reading digits and 2 decimals allow 8 characters, as in 12345.67; with
                        // no decimals the limit is 5.
                        current.MaxInputLength = reading.DecimalDigit > 0 ? reading.ReadingDigit + reading.DecimalDigit + 1 : reading.ReadingDigit;

                        // These two columns have no data binding, so their values are copied from
                        // the item on every rebind.
                        row.Cells[colIsRenew.Name].Value = reading.IsRenew;
                        row.Cells[colTotalUsage.Name].Value = reading.Total;
                        if (reading.IsRead)
                        {
                            row.DefaultCellStyle.ForeColor = Color.FromArgb(0, 0, 112, 192);
                            row.DefaultCellStyle.SelectionForeColor = Color.FromArgb(0, 0, 112, 192);
                        }

                        // Checked after the read colour, so a stopped meter is red even when it is
                        // read.
                        if (reading.Status == InstallationMeterStatus.Stop)
                        {
                            row.DefaultCellStyle.ForeColor = Color.Red;
                            row.DefaultCellStyle.SelectionForeColor = Color.Red;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Kept empty and hides the base Bind; initReading still calls it.
        /// </summary>
        public new void Bind()
        {
        }

        /// <summary>
        /// Attaches the handlers that must not fire during the first load; it is called once from
        /// the Load handler.
        /// </summary>
        public new void InitEvent()
        {
            //tooltip to help user
            string helpInfo = Resources.TipFindReadingPosition;
            tooltip.ToolTipTitle = lblReadingPosition.Text;
            tooltip.SetToolTip(lblHelp_, helpInfo);
            tooltip.SetToolTip(lblHelp_, helpInfo);

            //reset backcolor for readonly textbox
            txtInstallation.BackColor = txtInstallation.ReadOnly ? SystemColors.Control : SystemColors.Window;

            dtpInputDate.CustomFormatWith(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, dtpReadingDate);

            //reading position
            txtReadingPosition.Enter += txtReadingPosition_Enter;
            txtReadingPosition.KeyDown += txtReadingPosition_KeyDown;

            // instillation id
            txtInstallation.Enter += txtInstallation_Enter;
            txtInstallation.KeyDown += txtInstallation_KeyDown;

            rdbAllReading.CheckedChanged += rdbAllReading_CheckedChanged;

            btnSetting.Click += btnSetting_Click;

            // Enter in the read-by box moves straight into the first editable current-reading
            // cell.
            txtReadBy.KeyDown += (sender, e) =>
            {
                if (e.KeyData == Keys.Enter)
                {
                    focusCurrentReading();
                }
            };

            btnImport.Click += btnImport_Click;

            _btnMore.Click += _btnMore_Click;

            btnUpdate.Click += btnUpdate_Click;

            btnExport.Click += btnExport_Click;
        }

        #region event

        /// <summary>
        /// Save button and Ctrl+S path; saveNext also moves on to the next installation.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            saveNext();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            readingToTextFile();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            updateReadingItem();
        }

        private void _btnMore_Click(object sender, EventArgs e)
        {
            // Places the menu so its bottom edge meets the top of the bottom panel: with a 34 px
            // link and a 116 px menu the y offset is -(34 + 116) + 34 = -116.
            cmsMore.Show(exPanel.PointToScreen(new Point(0, -(_btnMore.Height + cmsMore.Height))) + new Size(0, _btnMore.Height));
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            importReading();
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            applySetting();
        }

        private void txtInstallation_KeyDown(object sender, KeyEventArgs e)
        {
            // While the installation box is read-only, its search is ignored.
            if (txtInstallation.ReadOnly)
            {
                return;
            }

            if (e.KeyData == Keys.Enter)
            {
                if (!Validator.IsValidRequired(txtInstallation, lblInstallation.Text))
                {
                    return;
                }

                // Exact match on installation code; no match passes null, which clears the form.
                ReadingList selectedReading = _readingList.FirstOrDefault(x => x.InstallationCode == txtInstallation.Text);

                readCurrentReading(selectedReading);
            }
        }

        private void txtInstallation_Enter(object sender, EventArgs e)
        {
            txtInstallation.SelectAll();
        }

        private async void rdbAllReading_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbAllReading.Checked)
            {
                await initReading(ReadingStatus.Input);
            }
            else
            {
                await initReading(ReadingStatus.Edit);
            }
        }

        private void txtReadingPosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Non-numeric input shows a message beside the position box and keeps focus there.
                if (!txtReadingPosition.Text.IsNumeric())
                {
                    Validator.ShowValidation(flowLayoutReadingPosition, Resources.MsgPleaseInputNumber);
                    txtReadingPosition.Focus();
                    return;
                }
                else
                {
                    Validator.HideValidation(flowLayoutReadingPosition);

                    int position = txtReadingPosition.Text.ToInt();

                    // Looks the installation up by reading position; a position that is not in the
                    // list clears the form.
                    ReadingList selectedReading = _readingList.FirstOrDefault(x => x.Position == position);
                    readCurrentReading(selectedReading);
                }
            }
        }

        private void txtReadingPosition_Enter(object sender, EventArgs e)
        {
            txtReadingPosition.SelectAll();
        }

        private void btnGoBack_Click(object sender, EventArgs e)
        {
            if (_bindingReading.DataSource != null)
            {
                // At the first entry MovePrevious stays where it is, so the first installation is
                // shown again.
                _bindingReading.MovePrevious();
                ReadingList item = _bindingReading?.Current as ReadingList;
                if (item != null)
                {
                    readCurrentReading(item);
                }
            }
        }

        private void btnGoNext_Click(object sender, EventArgs e)
        {
            if (_bindingReading.DataSource != null)
            {
                // At the last entry the form is cleared instead of wrapping, and focus goes to the
                // position box for a new search.
                if (_bindingReading.Position == _bindingReading.Count - 1)
                {
                    readCurrentReading(null);
                    txtReadingPosition.Focus();
                    return;
                }
                _bindingReading.MoveNext();

                ReadingList item = _bindingReading?.Current as ReadingList;
                if (item != null)
                {
                    readCurrentReading(item);
                }
            }
        }

        private void btnGoCurrent_Click(object sender, EventArgs e)
        {
            needInputReading(-1);
        }

        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the current-reading column of real rows is validated.
            if (e.RowIndex == -1 || e.ColumnIndex != dgv.Columns[colMeterCurrentReading.Name].Index)
            {
                return;
            }

            // Commits the typed text to the bound item first, so ValidCurrent sees the new value
            // (EndEdit here would raise this validation again under Mono, without end).
            dgv.CurrentCell.Value = dgv.CurrentCell.ParseFormattedValue(dgv.CurrentCell.EditedFormattedValue, dgv.CurrentCell.InheritedStyle, null, null);

            object item = dgv.CurrentRow.DataBoundItem;
            ReadingReportItem reading = item as ReadingReportItem;

            if (reading != null)
            {
                // Rows that were not changed in this installation are not checked, so untouched
                // meters never raise prompts.
                if (!_editInstallationReading.Any(x => x.Key.InstallationMeterId == reading.InstallationMeterId))
                {
                    return;
                }

                var valid = reading.ValidCurrent();
                // A value that the item reports as a renewal asks for confirmation: Yes marks the
                // meter renewed and recomputes its total, while No cancels so the cell stays in
                // edit.
                if (valid == Logics.ValidCurrentStauts.IsReNew)
                {
                    var result = MsgBox.ShowQuestion(Resources.IsRenewCurrentMeter, Text, false);
                    if (result == DialogResult.Yes)
                    {
                        reading.IsRenew = true;
                        reading.Total = reading.GetTotal();
                        dgv.CurrentRow.Cells[colIsRenew.Name].Value = reading.IsRenew;
                        dgv.CurrentRow.Cells[colTotalUsage.Name].Value = reading.Total;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else if (valid == Logics.ValidCurrentStauts.CurrentDigit)
                {
                    // A value with the wrong digits un-marks the meter as read and keeps the cell
                    // in edit until it is corrected.
                    reading.IsRead = false;
                    MsgBox.ShowWarning(Resources.InvalidDigitCurrentMeter, Text);
                    e.Cancel = true;
                }
            }
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex != dgv.Columns[colMeterCurrentReading.Name].Index)
            {
                return;
            }

            // Every meter that was given a valid typed value becomes read whenever a
            // current-reading edit ends.
            foreach (var item in _editInstallationReading.Where(x => x.Value))
            {
                item.Key.IsRead = true;
            }

            // When every meter of the installation was edited and no Enter commit is pending,
            // Ready is set from the meters and a ready installation becomes Input, so it is saved
            // later. With a pending commit, saveNext does this instead.
            if (_editInstallationReading.Count == _bindingInstallationMeter.Count
               && !_isCommitReadingInstallation
               && CurrentReading != null)
            {
                CurrentReading.Ready = CurrentReading.InstallationMeters.TrueForAll(x => x.IsRead);
                if (CurrentReading.Ready)
                {
                    CurrentReading.Status = ReadingStatus.Input;
                }
            }

            // Stamps the pickers' dates, the read-by name and the current user on the installation
            // and its meters after each edit.
            updateParameters();

            // Enter on the last row: the installation is appended to the temp file before saveNext
            // moves on.
            if (e.RowIndex == dgv.Rows.Count - 1 && _isCommitReadingInstallation)
            {
                readingToTemp();

                _isCommitReadingInstallation = false;
                // Moves on once the grid has ended the edit: showing the next installation rebinds
                // the grid, which Mono's EndEdit, still running, reads afterwards.
                BeginInvoke(new MethodInvoker(saveNext));
            }

            // Re-formats the edited cell; the flag passed is true once the value is not Normal or
            // is non-zero.
            if (dgv.CurrentRow != null)
            {
                object item = dgv.CurrentRow.DataBoundItem;
                ReadingReportItem readingItem = item as ReadingReportItem;
                if (readingItem != null)
                {
                    if (!_editInstallationReading.Any(x => x.Key.InstallationMeterId == readingItem.InstallationMeterId))
                    {
                        return;
                    }

                    dgv.CurrentRow.Cells[colMeterCurrentReading.Name].Style.Format = Reading.GetEditingFormat(readingItem.ReadingDigit, readingItem.DecimalDigit, readingItem.ValidCurrent() != Logics.ValidCurrentStauts.Normal || readingItem.Current != decimal.Zero);
                }
            }
        }

        /// <summary>
        /// Copies the header fields into the current installation's reading and into every one of
        /// its meters; saveNext and dgv_CellEndEdit call it so that Save sends these values.
        /// </summary>
        private void updateParameters()
        {
            // Nothing is stamped when no installation is shown or its reading is missing.
            if (CurrentReading != null && CurrentReading.InstallationReading != null)
            {
                if (CurrentReading.InstallationMeters.Any())
                {
                    CurrentReading.InstallationMeters.ForEach(iMeter =>
                    {
                        iMeter.InputDate = dtpInputDate.Value;
                        iMeter.ReadingDate = dtpReadingDate.Value;
                        iMeter.ReadingBy = txtReadBy.Text;
                        iMeter.InputBy = Zentalia.Base.Logics.ShareAPI.Instance.FormalUserName;
                    });
                }
                CurrentReading.InstallationReading.InputBy = Zentalia.Base.Logics.ShareAPI.Instance.FormalUserName;
                CurrentReading.InstallationReading.ReadingBy = txtReadBy.Text;
                CurrentReading.InstallationReading.InputDate = dtpInputDate.Value;
                CurrentReading.InstallationReading.ReadingDate = dtpReadingDate.Value;
            }
        }

        #endregion event

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }

            // Clicking the history image column opens that row's reading history.
            if (e.ColumnIndex == colReadingHistory_.Index)
            {
                showReadingHistory();
            }
        }

        private void showReadingHistory()
        {
            // The grid selects whole rows with single selection, so the first selected row is the
            // focused one.
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            // Opens the history dialog modally for that meter.
            ReadingReportItem item = dgv.SelectedRows[0].DataBoundItem as ReadingReportItem;
            if (item != null)
            {
                var dialog = new ReadingHistoryDialog(item);
                dialog.ShowDialog();
            }
        }

        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control, so the handler is attached only when no live
            // box is cached.
            if (dgv.CurrentCell.ColumnIndex == dgv.Columns[colMeterCurrentReading.Name].Index)
            {
                if (txtCurrentReading == null || txtCurrentReading.IsDisposed)
                {
                    if (e.Control is TextBox box)
                    {
                        txtCurrentReading = box;
                        // Restricts typing to decimal input before the handler is attached.
                        txtCurrentReading.InputDecimalOnly();

                        txtCurrentReading.TextChanged += txtCurrentReadingTextChanged;
                    }
                }
            }
        }

        private void txtCurrentReadingTextChanged(object sender, EventArgs e)
        {
            var box = sender as TextBox;
            updateTotal(box);
        }

        /// <summary>
        /// Runs on each keystroke in the current-reading editor: checks the digit count, stores the
        /// value on the item, marks it edited and refreshes the total cell.
        /// </summary>
        private void updateTotal(TextBox txtCurrentReading)
        {
            ReadingReportItem item = dgv.CurrentRow.DataBoundItem as ReadingReportItem;
            if (item != null)
            {
                // Empty or non-numeric text leaves the item unchanged, so partly typed values do
                // not alter the total.
                if (string.IsNullOrEmpty(txtCurrentReading.Text))
                {
                    return;
                }

                if (!txtCurrentReading.Text.IsNumeric())
                {
                    return;
                }

                decimal current = txtCurrentReading.Text.ToDecimal();

                // Skips the work when the text parses to the stored value, unless the stored value
                // is zero, so a first entry of zero still registers.
                if (current != item.Current || item.Current == decimal.Zero)
                {
                    // On a digit-count failure the warning shows the allowed counts and the cell
                    // is reset to the stored value.
                    if (!Validator.IsValidDigit(current.ToString(), item.ReadingDigit, item.DecimalDigit))
                    {
                        MsgBox.ShowWarning(string.Format(Resources.MsgInputReagingDigitWarning_, item.ReadingDigit, item.DecimalDigit), Text);
                        dgv.CurrentRow.Cells[colMeterCurrentReading.Name].Value = item.Current;
                        return;
                    }

                    // Marks the meter as edited; dgv_CellEndEdit later turns this into IsRead.
                    _editInstallationReading[item] = true;

                    // The caret position is saved so it can be restored after the cells are
                    // updated.
                    int newPosition = txtCurrentReading.SelectionStart;

                    item.Current = current;

                    dgv.CurrentCell.ErrorText = string.Empty;

                    var valid = item.ValidCurrent();
                    // Only a normal reading gets a computed total; wrong digits or a possible
                    // renewal show zero until validation resolves them.
                    if (valid == Logics.ValidCurrentStauts.Normal)
                    {
                        item.Total = new Reading(item).GetTotal();
                        dgv.CurrentRow.Cells[colIsRenew.Name].Value = item.IsRenew;
                    }
                    else if (valid == Logics.ValidCurrentStauts.CurrentDigit)
                    {
                        item.Total = decimal.Zero;
                    }
                    else if (valid == Logics.ValidCurrentStauts.IsReNew)
                    {
                        item.Total = decimal.Zero;
                    }

                    dgv.CurrentRow.Cells[colTotalUsage.Name].Value = item.Total;
                    txtCurrentReading.Select(newPosition, 0);
                }
            }
        }

        /// <summary>
        /// Blanks the header fields and binds an empty meter list, leaving the input-by and read-by
        /// boxes untouched so their values carry over.
        /// </summary>
        private void clear()
        {
            foreach (var item in container.Controls)
            {
                if (item is TextBox box)
                {
                    if (box.Name != txtInputBy.Name && box.Name != txtReadBy.Name)
                    {
                        box.Clear();
                    }
                }
            }

            // Placeholder boxes in the customer panel are cleared here; the position box sits in
            // its own flow panel and is cleared separately.
            foreach (var item in panel1.Controls)
            {
                if (item is PlaceholderTextBox box)
                {
                    box.Clear();
                }
                lblMaxPosition_.Text = string.Empty;
            }

            txtReadingPosition.Clear();

            _bindingInstallationMeter.DataSource = new List<ReadingReportItem>();
            dgv.DataSource = _bindingInstallationMeter;

            // Refreshes the counters, which writes the maximum position back when the list is not
            // empty.
            udpateStatistic();
        }

        /// <summary>
        /// Fills the footer counters from _readingList, where Input counts entered but unsaved
        /// installations and Save counts saved ones: with 10 installations, 3 Input and 5 Save, the
        /// labels show 3, 5 and 10.
        /// </summary>
        private void udpateStatistic()
        {
            if (_readingList?.Any() == true)
            {
                int input = _readingList?.Count(x => x.Status == ReadingStatus.Input) ?? 0;
                int save = _readingList?.Count(x => x.Status == ReadingStatus.Save) ?? 0;
                // Shows the highest reading position after the slash beside the position box, for
                // example "/  120".
                lblMaxPosition_.Text = "/  " + _readingList?.Max(x => x.InstallationReading.Position);

                lblInputed_.Text = string.Format(Resources.Inputed_, input);
                lblSaved_.Text = string.Format(Resources.Saved_, save);
                lblReadingProcess_.Text = string.Format(Resources.TotalInstallation_, _readingList?.Count());
            }
            else
            {
                lblInputed_.Text = string.Format(Resources.Inputed_, 0);
                lblSaved_.Text = string.Format(Resources.Saved_, 0);
                lblReadingProcess_.Text = string.Format(Resources.TotalInstallation_, 0);
            }
        }

        #endregion methods

        #region main_method

        /// <summary>
        /// Fetches the billing's reading list for the given mode, adjusts the entries that are
        /// already ready and shows the first one still needing input.
        /// </summary>
        private async System.Threading.Tasks.Task initReading(ReadingStatus status)
        {
            BillingPrintReadingModel printReading = new BillingPrintReadingModel()
            {
                BillingIds = new List<int>() { _billing.Id }
            };

            if (status == ReadingStatus.Input)
            {
                rdbAllReading.Font = new Font(rdbAllReading.Font, FontStyle.Bold);
                // Input fetches all readings; Edit asks only for readings with edit status.
                printReading.EditStatus = null;
            }
            else if (status == ReadingStatus.Edit)
            {
                rdbAllReading.Font = new Font(rdbAllReading.Font, FontStyle.Regular);
                printReading.EditStatus = EditStatus.Edit;
            }

            // XOR flips bold, so exactly one radio is bold: when the all-reading radio is bold the
            // edit radio is regular, and the reverse.
            rdbEditReading.Font = new Font(rdbEditReading.Font, rdbAllReading.Font.Style ^ FontStyle.Bold);

            // The fetch goes through RunAsync with the grid joined to it, and the result replaces
            // _readingList.
            _readingList = await this.RunAsync(() =>
            {
                return BillingAPI.Instance.ReadingLists(printReading);
            }, invisible: false, joinWith: new IAsyncTask[] { dgv });

            // If the list is empty or null, the form is cleared.
            if (_readingList?.Any() != true)
            {
                clear();
                return;
            }

            // Entries that are already ready count as saved in Input mode; in Edit mode they are
            // reopened so needInputReading offers them again.
            var readys = _readingList.Where(x => x.Ready != false);
            if (readys != null)
            {
                foreach (var item in readys)
                {
                    if (status == ReadingStatus.Input)
                    {
                        item.Status = ReadingStatus.Save;
                    }
                    else if (status == ReadingStatus.Edit)
                    {
                        item.Ready = false;
                    }
                }
            }

            Bind();

            // Navigation works on the same list object, so later status changes are visible
            // through the binding.
            _bindingReading.DataSource = _readingList;
            needInputReading(-1);
        }

        /// <summary>
        /// Shows the first installation that is not ready and whose position is greater than the
        /// given one, so -1 allows every position from 0 up; when none qualifies, the first
        /// installation is shown. With positions 1, 2 and 3 and only 1 ready, -1 picks 2.
        /// </summary>
        public void needInputReading(int position)
        {
            var item = _readingList.FirstOrDefault(x => !x.Ready && x.Position > position);
            if (item == null)
            {
                // An empty list yields null here, which clears the form.
                item = _readingList.FirstOrDefault();
            }

            readCurrentReading(item);
        }

        /// <summary>
        /// Shows one installation: resets the per-installation state, fills the header from its
        /// reading, rebinds the grid to its meters and moves focus. Null clears the form instead.
        /// </summary>
        private void readCurrentReading(ReadingList currentReading)
        {
            // The counters are refreshed first so they reflect statuses set before the switch.
            udpateStatistic();

            // Edit tracking starts empty, so meters of the previous installation are not checked
            // again.
            _editInstallationReading = new Dictionary<ReadingReportItem, bool>();

            _isCommitReadingInstallation = false;

            CurrentReading = currentReading;
            Validator.HideValidation(flowLayoutReadingPosition);
            if (CurrentReading == null)
            {
                clear();
                return;
            }

            // The handler is detached and the reference dropped, so the next edit attaches it
            // again to a live editor.
            if (txtCurrentReading != null)
            {
                if (txtCurrentReading?.IsDisposed == false)
                {
                    txtCurrentReading.TextChanged -= txtCurrentReadingTextChanged;
                    txtCurrentReading = null;
                }
            }

            // Keeps the navigation source in step when the installation was reached by search
            // rather than by back or next.
            _bindingReading.Position = _bindingReading.IndexOf(CurrentReading);

            ReadingReportItem installation = currentReading.InstallationReading;
            Text = Resources.Reading + " (" + (installation.CustomerName ?? string.Empty) + " " + (installation.CustomerType ?? string.Empty) + " " + (installation.InstallationType ?? string.Empty) + ")";
            txtBillingCycle.Text = currentReading.BillingCycle ?? string.Empty;

            // An already read installation keeps its stored input-by name; otherwise the signed-in
            // user's formal name is shown.
            txtInputBy.Text = installation.IsRead && !string.IsNullOrEmpty(installation.InputBy) ? installation.InputBy : Base.Logics.ShareAPI.Instance.FormalUserName;

            txtReadBy.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtReadBy.AutoCompleteSource = AutoCompleteSource.CustomSource;
            // Suggestions for the read-by box come from the stored reader name of every
            // installation.
            AutoCompleteStringCollection sourcecollection = new AutoCompleteStringCollection();
            foreach (var item in _readingList)
            {
                if (item.InstallationReading != null && !string.IsNullOrEmpty(item.InstallationReading.ReadingBy))
                    sourcecollection.Add(item.InstallationReading.ReadingBy);
            }
            txtReadBy.AutoCompleteCustomSource = sourcecollection;

            var lastReading = currentReading.InstallationMeters
                .Where(x => x.IsRead)
                .OrderByDescending(x => x.Position)
                .FirstOrDefault();

            // Read-by choice: the installation's own reader, else the reader of its read meter
            // with the highest position, else the text already in the box, so a name carries over
            // between installations.
            txtReadBy.Text = (!string.IsNullOrEmpty(installation.ReadingBy)) ? installation.ReadingBy : ((lastReading != null) ? (string.IsNullOrEmpty(lastReading?.ReadingBy) ? txtReadBy.Text : lastReading.ReadingBy) : txtReadBy.Text);
            txtCustomer.Text = installation.CustomerName ?? string.Empty;

            txtMeterPosition.Text = installation.MeterPosition ?? string.Empty;
            txtReadingPosition.Text = installation.Position.ToString();

            txtInstallation.Text = installation.InstallationNo ?? string.Empty;
            txtInstallationLocation.Text = installation.Location ?? string.Empty;

            txtInstallationType.Text = (installation.InstallationType == null ? string.Empty : installation.InstallationType.ToString()) + " " + (installation.CustomerType == null ? string.Empty : installation.CustomerType.ToString());

            // MIN_DATE marks an unset date; in that case the picker keeps its current value.
            dtpInputDate.SetValue(installation.InputDate == Consts.MIN_DATE ? dtpInputDate.Value : installation.InputDate, Consts.MIN_DATE);
            dtpReadingDate.SetValue(installation.ReadingDate == Consts.MIN_DATE ? dtpReadingDate.Value : installation.ReadingDate, Consts.MIN_DATE);

            // Editing is switched to keystroke or F2 during the rebind, so the cell made current
            // by binding does not open an editor; EditOnEnter is restored afterwards.
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            // Moves to the first line before rebinding: Mono's CurrencyManager keeps the old position,
            // which the first click in a shorter list's grid then reads past.
            _bindingInstallationMeter.Position = 0;
            _bindingInstallationMeter.DataSource = currentReading.InstallationMeters;

            dgv.ShowCellErrors = false;
            dgv.ShowCellErrors = false;

            dgv.DataSource = _bindingInstallationMeter;

            dgv.EditMode = DataGridViewEditMode.EditOnEnter;

            // During the first load the reader name is asked for first; later, the grid's first
            // editable current-reading cell is opened.
            if (_loading)
            {
                txtReadBy.Focus();
            }
            else
            {
                focusCurrentReading();
            }
        }

        /// <summary>
        /// Puts the caret in the first editable current-reading cell and opens its editor with the
        /// text selected; stopped meters are skipped because their cells are read-only.
        /// </summary>
        private void focusCurrentReading()
        {
            dgv.Focus();
            // Keystroke mode while setting CurrentCell keeps an edit from starting before
            // BeginEdit.
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            if (dgv.Rows.Count > 0)
            {
                foreach (var item in dgv.Rows.OfType<DataGridViewRow>().OrderBy(x => x.Index).Select(x => x.Cells[colMeterCurrentReading.Index]))
                {
                    if (item != null && !item.ReadOnly)
                    {
                        dgv.CurrentCell = item;
                        break;
                    }
                }
                dgv.BeginEdit(true);
            }

            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            this.ChangeInput(UI.English);
        }

        /// <summary>
        /// Returns true when the installation must not be saved. The non-short-circuit | runs all
        /// three checks, so each one shows its message or highlight even when an earlier one fails.
        /// </summary>
        public bool InValid()
        {
            if (!Validator.IsValidRequired(txtReadBy, lblReadingBy.Text)
                | invalidReading()
                | inValidTariff()
                )
            {
                return true;
            }

            return false;
        }

        private bool inValidTariff()
        {
            // Collects the meter codes of rows with an empty tariff, joined with commas, for a
            // single warning.
            var tariff = dgv.Rows.OfType<DataGridViewRow>()
                 .Where(x => string.IsNullOrEmpty(x.Cells[colTariff.Index].Value?.ToString()))
                 .GroupBy(x => x.Cells[colTariff.Index].Value?.ToString())
                 .Select(x => string.Join(", ", x.Select(q => q.Cells[colMeterCode.Index].Value?.ToString())));

            string nullTariff = string.Join(", ", tariff.Where(x => !string.IsNullOrEmpty(x)));
            if (!string.IsNullOrEmpty(nullTariff))
            {
                MsgBox.ShowWarning("នាឡិកាស្ទង់ " + nullTariff + " ពុំមានតារាងតម្លៃទេ!", Text);
                return true;
            }

            return false;
        }

        private bool invalidReading()
        {
            // Commits any open edit to the bound items before IsRead is checked.
            dgv.EndEdit();
            _bindingInstallationMeter.EndEdit();

            foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Select(x => x.Cells[colMeterCurrentReading.Name]))
            {
                row.ErrorText = string.Empty;
            }

            if (CurrentReading == null)
            {
                return false;
            }

            // Unread meters prompt whether to skip them; Yes lets the save go on with only the
            // read ones, since Save sends only meters marked read.
            if (CurrentReading.InstallationMeters.Any(x => !x.IsRead))
            {
                DialogResult dialog = MsgBox.ShowQuestion(Resources.SkipAndNextReading, Text, false);

                if (dialog == DialogResult.Yes)
                {
                    return false;
                }

                // No: every unread row gets an error and the first of them is opened for editing.
                DataGridViewCell errCell = null;
                foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => ((ReadingReportItem)x.DataBoundItem)?.IsRead == false).Select(x => x.Cells[colMeterCurrentReading.Name]))
                {
                    row.ErrorText = Resources.MsgPleaseInputReading;
                    errCell = errCell == null ? row : errCell;
                }

                dgv.CurrentCell = errCell;
                dgv.BeginEdit(true);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Save path for the button, Ctrl+S and Enter on the last row: validates, sets Ready and
        /// Status, stamps the header values, queues a save and moves on to the next installation.
        /// </summary>
        private void saveNext()
        {
            if (CurrentReading == null)
            {
                return;
            }

            if (InValid())
            {
                return;
            }

            // An installation becomes Input only when all its meters are read; otherwise it keeps
            // its previous status.
            CurrentReading.Ready = CurrentReading.InstallationMeters.TrueForAll(x => x.IsRead);
            if (CurrentReading.Ready)
            {
                CurrentReading.Status = ReadingStatus.Input;
            }
            updateParameters();

            // The save is queued through the debounce dispatcher with _delay milliseconds and runs
            // without retry prompts, while the form moves on at once. Save picks up every Input
            // installation, so entries from several installations can go out in one call.
            _debounce.Debounce(_delay, async (p) =>
            {
                await Save(false);
            });

            btnGoNext_Click(btnGoNext, EventArgs.Empty);
        }

        /// <summary>
        /// Sends every read meter of Input installations in one ManualReadingModel. isTry enables
        /// the retry prompt on failure; the return value is the list the server returns, or an
        /// empty list when there was nothing to send.
        /// </summary>
        public async System.Threading.Tasks.Task<List<Zentalia.Domain.Models.Reading>> Save(bool isTry = true)
        {
            // All-reading mode replaces readings already taken; edit mode skips them.
            ReadingSaveFlag flag = rdbAllReading.Checked ? ReadingSaveFlag.ReplaceTaken : ReadingSaveFlag.SkipTaken;

            List<ManualReadingItemModel> readingItem = _readingList
                                                .Where(x => x.Status == ReadingStatus.Input)
                                                .SelectMany(x => x.InstallationMeters.Where(r => r.IsRead))
                                                .Select(r => new ManualReadingItemModel
                                                {
                                                    Id = r.Id,
                                                    Previous = r.Previous,
                                                    Current = r.Current,
                                                    IsRenew = r.IsRenew,
                                                   
                                                    InstallationMeterId = r.InstallationMeterId,
                                                    Flag = flag,
                                                    ReadBy = r.ReadingBy,
                                                    ReadDate = r.ReadingDate,
                                                    InputDate = r.InputDate,
                                                    InputBy = r.InputBy,
                                                    ReadingRowDate = r.ReadingRowDate
                                                })
                                                .ToList();

            // When nothing is read, an empty list is returned before any call, so no retry prompt
            // appears.
            if (!readingItem.Any())
            {
                return new List<Domain.Models.Reading>();
            }

            var maualReading = new ManualReadingModel();
            // Every entry belongs to the one billing the dialog was opened for, so the first
            // entry's billing id is used.
            maualReading.BillingId = _readingList.FirstOrDefault().BillingId;
            maualReading.InputBy = Base.Logics.ShareAPI.Instance.FormalUserName;
            maualReading.Items = readingItem;

            List<Domain.Models.Reading> result = await this.RunAsync(() =>
            {
                return BillingAPI.Instance.InputReading(maualReading);
            });

            // Installations named in the result become Save; the others stay Input and are sent
            // again by the next save.
            if (result != null)
            {
                foreach (var item in _readingList.Where(x => result.Any(r => r.InstallationId == x.InstallationReading.InstallationId)))
                {
                    item.Status = ReadingStatus.Save;
                }
                udpateStatistic();
            }

            // An empty or missing result counts as a failure. Yes retries recursively. No writes the
            // pending readings to a file and empties the list, so closing is no longer blocked.
            if (result?.Any() != true && isTry)
            {
                if (MsgBox.ShowQuestion(Properties.Resources.MsgCannotSaveReadingPleaseTryAgain, Text, false) == DialogResult.Yes)
                {
                    return await Save(true);
                }
                else
                {
                    readingToTextFile();
                    _readingList = new List<ReadingList>();
                }
            }
            else
            {
                ModelChanged = true;
            }

            return result;
        }

        /// <summary>
        /// Opens the settings dialog with the stored values; on OK only this dialog's temp path,
        /// temp flag and delay change, and a delay of 3 seconds becomes 3000 ms.
        /// </summary>
        private void applySetting()
        {
            var tmpPath = Properties.Settings.Default.TemporaryPath;
            var delay = Properties.Settings.Default.DelaySaveReading;
            var isSaveToTemp = Properties.Settings.Default.IsSaveToTemp;

            var dialog = new ManualReadingSettingDialog(delay, tmpPath, isSaveToTemp);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                _tmpPath = dialog.TempPath ?? string.Empty;
                _saveTemp = dialog.IsSaveToTemp;
                _delay = (int)TimeSpan.FromSeconds(dialog.Delay).TotalMilliseconds;
            }
        }

        /// <summary>
        /// Loads readings from a comma-separated text file and applies them to matching meters,
        /// then shows the first installation whose status is Reading.
        /// </summary>
        private async void importReading()
        {
            if (!Validator.IsValidRequired(txtReadBy, lblReadingBy.Text))
            {
                return;
            }

            OpenFileDialog dialog = new OpenFileDialog()
            {
                Filter = Properties.Resources.TextFileFilter,
                DefaultExt = Properties.Resources.TextFileExtension
            };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var path = new FileInfo(dialog.FileName).FullName;

                var models = await path.ReadTextAsync<BulkImportEDMIModel>(Conts.BulkInputEDMIHeader, new char[] { ',' });

                if (models != null && models.Any())
                {
                    List<ReadingReportItem> importedReading = new List<ReadingReportItem>();

                    foreach (var reading in models)
                    {
                        // Goes on only when the list has entries: a null list gives null and an
                        // empty list gives true, and both fail the comparison.
                        if (!_readingList?.Any() == false)
                        {
                            foreach (var item in _readingList)
                            {
                                // Meters match on the code "serial:register", so serial A1 with
                                // register 01 matches meter code A1:01; every matching meter in
                                // every installation is updated.
                                ReadingReportItem itemReading = item.InstallationMeters.FirstOrDefault(x => x.MeterCode == string.Join(":", new List<string> { reading.MeterSerial, reading.MeterRegister }));
                                if (itemReading != null)
                                {
                                    itemReading.IsRead = true;
                                    // The imported value becomes the current reading; the reading
                                    // date ends as the reading-date picker's value, and the input
                                    // date and reader come from the header fields.
                                    itemReading.Current = reading.NewReading;
                                    itemReading.ReadingDate = reading.ReadDate;
                                    // Renew is set when the imported value validates as a renewal,
                                    // without the prompt used for typed readings.
                                    itemReading.IsRenew = (itemReading.ValidCurrent() == Logics.ValidCurrentStauts.IsReNew);
                                    itemReading.ReadingDate = dtpReadingDate.Value;
                                    itemReading.InputDate = dtpInputDate.Value;
                                    itemReading.ReadingBy = txtReadBy.Text ?? string.Empty;
                                    // The installation becomes Input and its Ready is recomputed
                                    // only when the matched meter is the installation's own
                                    // reading meter.
                                    if ((item.InstallationReading?.MeterCode ?? string.Empty) == itemReading.MeterCode)
                                    {
                                        item.Status = ReadingStatus.Input;
                                        item.Ready = item.InstallationMeters.TrueForAll(x => x.IsRead);
                                    }

                                    importedReading.Add(itemReading);
                                }
                            }
                        }
                    }

                    _bindingReading.DataSource = _readingList;

                    // Reports how many distinct installations received readings.
                    var installations = importedReading.Select(x => x.InstallationId).Distinct();
                    MsgBox.ShowInformation(installations.Count() == 0 ? Properties.Resources.NoReadingImported : Properties.Resources.ImportSucced + " " + string.Format(Properties.Resources.TotalReadingInstallation_, installations.Count()));

                    // Moves to the first installation still in Reading status; when there is none,
                    // the form is cleared.
                    readCurrentReading(_readingList.Where(x => x.Status == ReadingStatus.Reading).FirstOrDefault());
                }
            }
        }

        /// <summary>
        /// Applies one reader name and one pair of dates to all ready installations and marks them
        /// Input so they are saved again.
        /// </summary>
        private void updateReadingItem()
        {
            if (_readingList?.Any() != true)
            {
                return;
            }

            if (!_readingList.Any(x => x.Ready))
            {
                MsgBox.ShowInformation(Properties.Resources.MsgNoReadingForUpdate);
                return;
            }

            string readBy = string.Empty;
            // The dialog starts with the reader of the first ready installation, or with the
            // read-by box when that name is empty.
            ReadingList item = _readingList.FirstOrDefault(x => x.Ready);
            if (item != null)
            {
                readBy = item.InstallationReading?.ReadingBy ?? string.Empty;
            }

            ManualReadingUpdateDialog dig = new ManualReadingUpdateDialog(new ManualReadingUpdateModel
                                                    {
                                                        ReadingBy = string.IsNullOrEmpty(readBy) ? txtReadBy.Text : readBy,
                                                        InputDate = dtpInputDate.Value,
                                                        ReadingDate = dtpReadingDate.Value
                                                    });
            if (dig.ShowDialog() == DialogResult.OK)
            {
                var readys = _readingList.Where(x => x.Ready);
                foreach (var ready in readys)
                {
                    // Every meter of each ready installation gets the dialog's values, and the
                    // installation is set to Input.
                    if (ready.InstallationMeters?.Any() != false)
                    {
                        ready.InstallationMeters.ForEach(reading =>
                        {
                            reading.ReadingBy = dig.Model.ReadingBy;
                            reading.InputDate = dig.Model.InputDate;
                            reading.ReadingDate = dig.Model.ReadingDate;
                        });

                        ready.Status = ReadingStatus.Input;
                    }
                }

                // The header fields take the same values, so entries made afterwards match.
                txtReadBy.Text = dig.Model.ReadingBy;
                dtpInputDate.SetValue(dig.Model.InputDate);
                dtpReadingDate.SetValue(dig.Model.ReadingDate);
            }
        }

        /// <summary>
        /// Writes the read meters of entered and saved installations to a text file chosen by the
        /// user, in the format ToEDMIFormat produces, replacing any existing file, and reports how
        /// many installations were written.
        /// </summary>
        private void readingToTextFile()
        {
            List<ReadingReportItem> readingItems = _readingList
                                                .Where(x => x.Status == ReadingStatus.Input || x.Status == ReadingStatus.Save)
                                                .SelectMany(x => x.InstallationMeters.Where(r => r.IsRead))
                                                .ToList();

            List<string> items = readingItems.ToEDMIFormat();
            if (!items.Any())
            {
                MsgBox.ShowWarning(Properties.Resources.NnReadingForExport, Text);
                return;
            }

            SaveFileDialog dialog = new SaveFileDialog()
            {
                OverwritePrompt = true,
                Filter = Properties.Resources.TextFileFilter,
                DefaultExt = Properties.Resources.TextFileExtension
            };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var filePath = dialog.FileName;

                // The file is deleted first because the lines below are appended one at a time.
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                items.ForEach(reading => File.AppendAllText(filePath, reading + Environment.NewLine, System.Text.Encoding.UTF8));
                // Counts the installations whose id appears among the written meters.
                int installations = _readingList.Where(x => readingItems.Select(rt => rt.InstallationId).Distinct().Contains(x.InstallationReading.InstallationId)).Count();
                MsgBox.ShowInformation(string.Format(Properties.Resources.SaveTempSucced_, filePath) + " " + string.Format(Properties.Resources.TotalReadingInstallation_, installations));
            }
        }

        /// <summary>
        /// Read from the settings once per dialog; applySetting can change them for this dialog
        /// only.
        /// </summary>
        private bool _saveTemp { get; set; } = Properties.Settings.Default.IsSaveToTemp;
        private string _tmpPath { get; set; } = Properties.Settings.Default.TemporaryPath ?? string.Empty;
        /// <summary>
        /// Kept in seconds in the settings and in milliseconds here for the debounce.
        /// </summary>
        private int _delay { get; set; } = (int)TimeSpan.FromSeconds(Properties.Settings.Default.DelaySaveReading).TotalMilliseconds;

        /// <summary>
        /// Appends the current installation's read meters to a temp file named per cycle and input
        /// date when temp saving is on and a folder is set; it runs on each Enter commit, so the
        /// file grows during the session.
        /// </summary>
        private void readingToTemp()
        {
            if (_saveTemp && !string.IsNullOrEmpty(_tmpPath))
            {
                // Any exception while writing is caught and ignored, so entering readings goes on.
                try
                {
                    var billingName = _billing.BillingCycleName.Split(' ').FirstOrDefault();
                    // The file name is the first word of the billing cycle name, an underscore,
                    // the input date as yyyyMMdd and .txt, so cycle "C1 North" gives C1_ followed
                    // by the date; when the first word is empty, the whole name is used.
                    string tmpFile = _tmpPath + "\\" + (string.IsNullOrEmpty(billingName) ? _billing.BillingCycleName : billingName) + "_" + dtpInputDate.Value.ToString("yyyyMMdd") + ".txt";
                    if (!File.Exists(tmpFile))
                    {
                        using (FileStream fs = new FileStream(tmpFile, FileMode.Create, FileAccess.ReadWrite))
                        {
                            fs.Close();
                            fs.Dispose();
                        }
                    }

                    if (CurrentReading != null)
                    {
                        // Only meters marked read in the shown installation are written.
                        List<string> items = CurrentReading.InstallationMeters.Where(x=>x.IsRead).ToList().ToEDMIFormat();
                        if (items.Any())
                        {
                            items.ForEach(tmp => File.AppendAllText(tmpFile, tmp + Environment.NewLine, System.Text.Encoding.UTF8));
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion main_method
    }
}
