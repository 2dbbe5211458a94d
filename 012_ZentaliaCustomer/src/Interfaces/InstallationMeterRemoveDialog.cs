/*
 * Records the removal of an installation's meters: it shows the installation's details, takes an
 * end-use date with the status held at permanent stop, and lets the user type each meter's final
 * reading into a grid bound to Model.Readings. The constructor fills the status list. Load then
 * fetches the meter-position lookup, and Read fills the fields and binds the grid before InitEvent
 * makes the grid editable and attaches the handlers. Typing in the current-reading cell is
 * debounced into updateReading, which writes the value into the Reading; CellValidating then
 * judges it. Save validates, Write copies the inputs into Model, and the dialog returns OK.
 */
using Zentalia.Billing.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;

namespace Zentalia.Customer.Interfaces
{
    public partial class InstallationMeterRemoveDialog : ExDialog, IDialog
    {
        /// <summary>
        /// The grid's text editing control, captured the first time the current-reading column
        /// opens an editor. It is replaced only once disposed, so the TextChanged handler is
        /// attached once per control instance and not on every edit.
        /// </summary>
        private TextBox _txtCurrentReading;
        /// <summary>
        /// Sits between Model.Readings and the grid. Its EndEdit calls push committed cell values
        /// into the Reading items.
        /// </summary>
        private BindingSource _bindingReading = new BindingSource();
        /// <summary>
        /// Collapses bursts of TextChanged events so that updateReading runs once typing pauses,
        /// not on every keystroke.
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();
        /// <summary>
        /// Bind runs here, before Load, so the status list already has its items when Read sets and
        /// disables it.
        /// </summary>
        public InstallationMeterRemoveDialog(InstallationMeterRemoveModel model, Installation installation)
        {
            InitializeComponent();
            Model = model;
            Installation = installation;
            this.Text = string.Format(Domain.Resources.Remove_, Domain.Resources.Meter);
            Bind();
        }


        #region Configuration & Attributes
        public GeneralProcess Flag { get; set; }
        public Installation Installation { get; set; }

        public InstallationMeterRemoveModel Model { get; set; }
        #endregion
        #region Init component

        /// <summary>
        /// Fills the status combo from the MeterStatus enum and preselects PermanantStop. Read
        /// later sets the same value and disables the combo, so the user cannot pick another
        /// status.
        /// </summary>
        public void Bind()
        {
            cboMeterStatus.SetDataSource<MeterStatus>("");
            cboMeterStatus.SelectedValue = MeterStatus.PermanantStop;
        }


        /// <summary>
        /// Runs from Load only after Read has bound the grid. The grid stays read-only until this
        /// point. The loop clears ReadOnly on every column, not only the current-reading one.
        /// </summary>
        public void InitEvent()
        {
            dgv.ReadOnly = false;
            // The designer marks its columns read-only while the grid is read-only, which Windows ignores and Mono keeps.
            foreach (DataGridViewColumn column in dgv.Columns) column.ReadOnly = false;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.EditColumnIcon(colMeterCurrentReading);
            btnPullReading.Click += BtnPullReading_Click;
            dgv.CellBeginEdit += dgv_CellBeginEdit;
            dgv.CellValidating += dgv_CellValidating;
            dgv.EditingControlShowing += dgv_EditingControlShowing;
            dtpEndDate.RegisterEnglishInputWith(cboMeterStatus, dgv);
            // Enter in the date picker jumps straight to the first reading that still needs input.
            dtpEndDate.KeyDown += (sender, e) =>
            {
                if (e.KeyData == Keys.Return)
                {
                    focusReadingNeedInput();
                }
            };
            // After each edit, rebuilds the current-reading cell's display format from the meter's
            // digit counts. The last argument is true when the reading is not Normal or its value
            // is non-zero.
            dgv.CellEndEdit += (sender, e) =>
            {
                var m = dgv.CurrentRow.DataBoundItem as Reading;
                if (m != null)
                {
                    dgv.CurrentRow.Cells[colMeterCurrentReading.Name].Style.Format = Reading.GetEditingFormat(m.ReadingDigit, m.DecimalDigit, m.ValidCurrent() != ValidCurrentStauts.Normal || m.Current != 0);
                }
            };
            lblMeter.ForeColor = ColorTranslator.FromHtml(Domain.Resources.ColorPrimary);
            colMeterCurrentReading.FormatWith("", DataGridViewContentAlignment.MiddleRight);
            colIsRenew.FormatWith("", DataGridViewContentAlignment.MiddleCenter, colMeterClass);
            colMultiplier.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Default], DataGridViewContentAlignment.MiddleCenter);
            colMeterPrevoiusReading.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Reading], DataGridViewContentAlignment.MiddleRight, colTotalUsage);
            // Mono's fill leaves the header-sized columns' widths out, so the usage column ran past the grid's edge.
            colMultiplier.AutoSizeMode = colIsRenew.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        }

        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            this.ChangeInput(UI.English);
        }

        /// <summary>
        /// Holds whether the last validation of a current-reading cell cancelled the edit. Write
        /// calls dgv.EndEdit, which raises CellValidating, so Save reads this only after Write. It
        /// is left unchanged when the row has no bound Reading.
        /// </summary>
        private bool InvalidInputSate { get; set; }
        /// <summary>
        /// Only the current-reading column of a data row is checked, and by this time updateReading
        /// has already stored the typed value. IsReNew asks the user: Yes marks the reading renewed
        /// and read and shows its total, while No cancels and keeps the editor open. CurrentDigit
        /// marks the reading unread, warns and cancels. Normal marks it read and sets its meter
        /// status to Permanantly. Any other state leaves the flags untouched and lets the edit end.
        /// </summary>
        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex != dgv.Columns[colMeterCurrentReading.Name].Index) return;
            // ValidCurrent sees the typed value, which updateReading put in the reading as it was
            // typed (ending the edit here made Mono validate the cell again, until the program fell over).
            var currentReading = dgv.CurrentRow.DataBoundItem as Reading;
            if (currentReading != null)
            {
                var currentState = currentReading.ValidCurrent();
                if (currentState == ValidCurrentStauts.IsReNew)
                {
                    if (MsgBox.ShowQuestion(Domain.Resources.IsRenewCurrentMeter, this.Text) == DialogResult.Yes)
                    {
                        currentReading.IsRenew = true;
                        currentReading.IsRead = true;
                        dgv.CurrentRow.Cells[colTotalUsage.Name].Value = currentReading.GetTotal();
                        dgv.CurrentRow.Cells[colIsRenew.Name].Value = currentReading.IsRenew;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else if (currentState == ValidCurrentStauts.CurrentDigit)
                {
                    currentReading.IsRead = false;
                    MsgBox.ShowWarning(Domain.Resources.InvalidDigitCurrentMeter, this.Text);
                    e.Cancel = true;
                }
                else if (currentState == ValidCurrentStauts.Normal)
                {
                    currentReading.IsRead = true;
                    currentReading.InstallationMeterStatus = InstallationMeterStatus.Permanantly;
                }
                InvalidInputSate = e.Cancel;
            }
        }
        #endregion

        #region Save and Valid
        /// <summary>
        /// The non-short-circuit | runs both checks every time, so the grid's cells get their error
        /// marks even when the combo check already failed.
        /// </summary>
        public bool InValid()
        {
            if (!cboMeterStatus.IsSelected(TabAlignment.Right)
                | inValidCurrentReading())
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// First clears the row-level error text. Then, on every bound row, it sets the
        /// current-reading cell's error only when the reading is unread and still 0. For example,
        /// an unread 12.5 gets no error, but an unread 0 does. invalideCell is the cell of the
        /// first bound row, so the method returns true and opens that cell for editing only when
        /// that first cell carries an error.
        /// </summary>
        private bool inValidCurrentReading()
        {
            dgv.Rows.OfType<DataGridViewRow>().ToList().ForEach((cell) =>
            {
                cell.ErrorText = string.Empty;
            });
            DataGridViewCell invalideCell = null;
            foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                var reading = row.DataBoundItem as Reading;
                if (reading != null)
                {
                    row.Cells[colMeterCurrentReading.Name].ErrorText = reading.IsRead || reading.Current != 0.00m ? string.Empty : Domain.Resources.MsgPleaseInputReading;
                    invalideCell = invalideCell ?? row.Cells[colMeterCurrentReading.Name];
                }
            }

            var editCell = invalideCell != null && !string.IsNullOrEmpty(invalideCell.ErrorText);
            if (editCell)
            {
                dgv.CurrentCell = invalideCell;
                dgv.BeginEdit(true);
            }
            return editCell;
        }

        /// <summary>
        /// Fills the read-only installation fields and binds the grid. Status is forced to
        /// PermanantStop and its combo is disabled.
        /// </summary>
        public void Read()
        {

            txtInstallation.Text = Installation.ToString();
            txtInstallationLocation.Text = Installation.Title ?? string.Empty;
            // ?? binds more loosely than +, so it applies to the whole concatenation, which is
            // never null. With code "R" and a null type the text is "R ", and Trim reduces it to
            // "R".
            txtInstallationType.Text = ((Installation.CustomerType?.Code ?? string.Empty) + " " + Installation.InstallationType?.ToString() ?? string.Empty).Trim();
            dtpEndDate.SetValue(DateTime.Now, Consts.MIN_DATE);
            cboMeterStatus.Enabled = false;
            cboMeterStatus.SelectedValue = MeterStatus.PermanantStop;

            txtTimeOfUse.Text = Installation.TimeOfUse?.ToString() ?? string.Empty;
            // An installation with no time-of-use id hides the pull button. Ctrl+R checks Visible,
            // and PullReading also returns early for id 0.
            if (Installation.TimeOfUseId == 0)
            {
                btnPullReading.Visible = false;
                txtTimeOfUse.Width = cboMeterStatus.Width;
            }
            // Attached before DataSource is set, so the Reset raised by the first binding formats
            // every row.
            dgv.DataBindingComplete += dgv_DataBindingComplete;
            _bindingReading.DataSource = Model.Readings;
            dgv.DataSource = _bindingReading;
        }
        /// <summary>
        /// The order matters. InValid runs first. Moving focus to btnOK takes it out of the grid.
        /// Write commits the pending edit, which runs validation and sets InvalidInputSate. The
        /// final check then rejects any reading that is neither read nor marked Permanantly.
        /// Setting DialogResult is the only success path; Model then holds the inputs for the
        /// caller.
        /// </summary>
        public void Save()
        {
            if (InValid())
            {
                return;
            }
            btnOK.Focus();
            Write();
            if (InvalidInputSate)
            {
                return;
            }
            if (Model.Readings.Any(x => !x.IsRead && x.InstallationMeterStatus != InstallationMeterStatus.Permanantly))
            {
                MsgBox.ShowWarning(Properties.Resources.MsgInputReadingBeforeSave, this.Text);
                focusReadingNeedInput();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// EditMode is switched away from EditOnEnter while CurrentCell moves, so BeginEdit(true)
        /// is the call that opens the editor with its text selected. EditOnEnter is restored
        /// afterwards. The loop takes the first row whose Reading is not read; a row with no
        /// Reading also counts, because ?. yields null. If no row matches, editing begins on
        /// whatever cell is already current.
        /// </summary>
        private void focusReadingNeedInput()
        {
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            if (dgv.Rows.Count > 0)
            {
                foreach (var cell in dgv.Rows.OfType<DataGridViewRow>().Where(x => !((x.DataBoundItem as Reading)?.IsRead == true)).Select(x => x.Cells[colMeterCurrentReading.Index]))
                {
                    if (cell != null)
                    {
                        dgv.CurrentCell = cell;
                        break;
                    }
                }
                dgv.BeginEdit(true);
            }
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
        }

        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// Note is always cleared. The cast assumes the combo has a selected value, which InValid
        /// checks before Save calls this. The grid's EndEdit and then the binding source's EndEdit
        /// move the editor's text into the bound Reading.
        /// </summary>
        public void Write()
        {
            Model.Note = string.Empty;
            Model.EndUseDate = dtpEndDate.Value;
            Model.MeterStatus = (MeterStatus)cboMeterStatus.SelectedValue;
            dgv.EndEdit();
            _bindingReading.EndEdit();
        }

        #endregion

        /// <summary>
        /// Does nothing while the dialog is Executing or when the installation has no time-of-use
        /// id. The request lists only Active meters, each paired with its reading's PreviousDate as
        /// the start of use.
        /// </summary>
        private async void PullReading()
        {
            if (Executing || Installation.TimeOfUseId == 0)
            {
                return;
            }

            var param = new ManualPullOmmdReadingParam
            {
                InstallationId = Installation.Id,
                EndUseDate = dtpEndDate.Value,
                InstallationMeters = new List<ManualPullOmmdReadingDetail>()
            };

            foreach (DataGridViewRow row in dgv.Rows)
            {
                var reading = row.DataBoundItem as Reading;
                if (reading != null)
                {
                    if (reading.InstallationMeterStatus == InstallationMeterStatus.Active)
                    {
                        param.InstallationMeters.Add(new ManualPullOmmdReadingDetail
                        {
                            InstallationMeterId = reading.InstallationMeterId,
                            StartUseDate = reading.PreviousDate
                        });
                    }
                }
            }
            // A null result means the call produced nothing usable, so the grid is left as it was.
            var result = await btnPullReading.RunAsync(() => MeterMetricAPI.Instance.ManualPullReding(param));
            if (result == null)
            {
                return;
            }
            if (result != null)
            {
                if (result.Any(x => x.HaveMetric))
                {
                    foreach (DataGridViewRow row in dgv.Rows)
                    {
                        var reading = row.DataBoundItem as Reading;
                        if (reading != null)
                        {
                            // A result is applied only when it has a metric and matches both the
                            // meter id and the reading id. Only Active rows are overwritten. The
                            // values are set on the Reading and mirrored into the cells, since the
                            // renew and usage columns are unbound.
                            var dataResult = result.FirstOrDefault(x => x.HaveMetric && x.InstallationMeterId == reading.InstallationMeterId && x.ReadingId == reading.Id);
                            if (dataResult != null)
                            {
                                if (reading.InstallationMeterStatus == InstallationMeterStatus.Active)
                                {
                                    reading.Current = dataResult.CurrentRead;
                                    reading.IsRenew = dataResult.IsRenew;
                                    reading.IsRead = true;
                                    reading.Total = reading.GetTotal();
                                    row.Cells[colMeterCurrentReading.Name].Value = reading.Current;
                                    row.Cells[colIsRenew.Name].Value = reading.IsRenew;
                                    row.Cells[colTotalUsage.Name].Value = reading.Total;
                                }
                            }
                        }

                    }
                    _bindingReading.EndEdit();
                    dgv.Refresh();
                }
            }
            // Failed meters are grouped by serial, one line each as "serial: first non-empty
            // message". For example, two failures for serial A and one for B give two lines. An
            // empty result list falls through to the success message.
            if (result.Any(x => !x.HaveMetric))
            {
                IEnumerable<string> groupResults = result.Where(x => !x.HaveMetric).GroupBy(x => x.MeterSerial).Select((g) => string.Join(": ", g.Key, g.FirstOrDefault(x => !string.IsNullOrEmpty(x.Message))?.Message ?? string.Empty));
                MsgBox.ShowWarning(string.Format(Properties.Resources.MsgErrorPullManualReading_, string.Join(Environment.NewLine, groupResults)), Domain.ErrResx.Error);
            }
            else
            {
                MsgBox.ShowInformation(Properties.Resources.MsgPullManualReadingDone);
            }
        }


        private void BtnPullReading_Click(object sender, EventArgs e)
        {
            PullReading();
        }

        /// <summary>
        /// The grid reuses its text editing control, so the handler is attached only when the
        /// captured control is missing or disposed.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colMeterCurrentReading.Name)
            {
                if (e.Control is TextBox txt)
                {
                    if (_txtCurrentReading == null || _txtCurrentReading.IsDisposed)
                    {
                        _txtCurrentReading = txt;
                        _txtCurrentReading.InputDecimalOnly();
                        _txtCurrentReading.TextChanged += txtCurrentReading_TextChanged;
                    }
                }
            }
        }

        private void txtCurrentReading_TextChanged(object sender, EventArgs e)
        {
            _debounce.Debounce(30, (p) =>
            {
                updateReading(sender as TextBox);
            });
        }

        /// <summary>
        /// Runs from the debounce callback with the editor's live text. Empty or non-numeric text
        /// is ignored. Work is done only when the value changed or the stored reading is still 0. A
        /// value with too many digits is warned about and the cell is put back to the stored
        /// Current. Otherwise the value is stored, and the total is computed only for a Normal
        /// state; both other states show 0 until validation settles them.
        /// </summary>
        private void updateReading(TextBox currentReading)
        {
            if (!string.IsNullOrEmpty(currentReading.Text) && currentReading.Text.IsNumeric())
            {
                var reading = dgv.CurrentRow.DataBoundItem as Reading;
                if (reading != null)
                {
                    if (string.IsNullOrEmpty(currentReading.Text))
                    {
                        return;
                    }
                    if (!currentReading.Text.IsNumeric())
                    {
                        return;
                    }
                    var editingValue = currentReading.Text.ToDecimal();
                    if (editingValue != reading.Current || reading.Current == decimal.Zero)
                    {
                        if (!Component.Helpers.Validator.IsValidDigit(editingValue.ToString(), reading.ReadingDigit, reading.DecimalDigit))
                        {
                            MsgBox.ShowWarning(string.Format(Domain.Resources.MsgInputReagingDigitWarning_, reading.ReadingDigit, reading.DecimalDigit), this.Text);

                            dgv.CurrentRow.Cells[colMeterCurrentReading.Name].Value = reading.Current;
                            return;
                        }
                        // The caret position is kept so it can be restored as a plain caret after
                        // the sibling cells are rewritten.
                        int selectionIndex = currentReading.SelectionStart;
                        reading.Current = editingValue;
                        dgv.CurrentCell.ErrorText = string.Empty;
                        var validCurrentState = reading.ValidCurrent();
                        if (validCurrentState == ValidCurrentStauts.Normal)
                        {
                            reading.IsRenew = false;
                            reading.Total = reading.GetTotal();
                        }
                        else if (validCurrentState == ValidCurrentStauts.CurrentDigit)
                        {
                            reading.Total = decimal.Zero;
                        }
                        else if (validCurrentState == ValidCurrentStauts.IsReNew)
                        {
                            reading.Total = decimal.Zero;
                        }
                        // The renew and usage columns have no DataPropertyName, so they are
                        // written by hand here, in validation, in PullReading and on binding.
                        dgv.CurrentRow.Cells[colIsRenew.Name].Value = reading.IsRenew;
                        dgv.CurrentRow.Cells[colTotalUsage.Name].Value = reading.Total;
                        currentReading.Select(selectionIndex, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on Reset, which covers the initial binding. Each row gets its formats, a bold
        /// font and its unbound renew and usage values, with the usage shown as 0 when GetTotal is
        /// negative.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Do when only load list first time 
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
                {
                    var reading = row.DataBoundItem as Reading;
                    if (reading != null)
                    {
                        var font = new Font("Arial Narrow", 12.25f, FontStyle.Bold);
                        var totalCell = row.Cells[colTotalUsage.Name] as DataGridViewTextBoxCell;
                        var readingCell = row.Cells[colMeterCurrentReading.Name] as DataGridViewTextBoxCell;
                        var previousCell = row.Cells[colMeterPrevoiusReading.Name] as DataGridViewTextBoxCell;
                        totalCell.Style.Format = Reading.GetTotalFormat();
                        readingCell.Style.Format = Reading.GetEditingFormat(reading.ReadingDigit, reading.DecimalDigit, true);
                        previousCell.Style.Format = Reading.GetEditingFormat(reading.ReadingDigit, reading.DecimalDigit, false);
                        totalCell.Style.Font = readingCell.Style.Font = font;
                        previousCell.Style.Font = font;
                        // Allows one extra character for the decimal separator. With 6 reading
                        // digits and 2 decimal digits the limit is 6+2+1 = 9; with no decimal
                        // digits it is 6.
                        readingCell.MaxInputLength = reading.DecimalDigit > 0 ? reading.ReadingDigit + reading.DecimalDigit + 1 : reading.ReadingDigit;
                        row.Cells[colIsRenew.Name].Value = reading.IsRenew;
                        row.Cells[colTotalUsage.Name].Value = reading.GetTotal() < 0 ? 0 : reading.GetTotal();
                        _bindingReading.EndEdit();
                        dgv.Refresh();
                    }
                }
            }
        }


        #region Event

        /// <summary>
        /// The meter-position lookup is awaited before Read and InitEvent, so the grid becomes
        /// editable only after all the data is shown. Focus then starts on the end date.
        /// </summary>
        private async void InstallationMeterRemoveDialog_Load(object sender, EventArgs e)
        {
            Lookup lookup = null;
            lookup = await this.RunAsync(() => LookupAPI.Instance.FindByValue(LookupType.MeterPositionType, Installation.MeterPositionId), true);
            if (lookup != null)
            {
                txtMeterPosition.Text = lookup?.ToString();
            }

            Read();
            InitEvent();
            dtpEndDate.Focus();
        }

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
        /// Ctrl+S saves and consumes the key. Ctrl+R pulls readings only when the button is visible
        /// and enabled, and it still passes the key on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Control))
            {
                Save();
                return true;
            }
            if (keyData == (Keys.R | Keys.Control))
            {
                if (btnPullReading.Visible && btnPullReading.Enabled)
                {
                    PullReading();
                }

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
