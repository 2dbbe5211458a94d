/*
 * Shows one installation's details with a grid of its meter readings, lets the user retype each
 * meter's current reading, and submits the result as a reading adjustment. The Load handler runs
 * Read, which fills the header fields and binds the grid to Model.Readings, then InitEvent, which
 * wires the grid handlers, and then runs a formatting pass over every row. While a current-reading
 * cell is edited, its TextChanged handler updates the bound item's Current and Total on each
 * keystroke and records the item in _editedReading. CellValidating and CellEndEdit act only on
 * recorded items. Save checks the required fields, copies the header into Model through Write,
 * submits it, and closes with OK when the server returns a result.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using ReadingReportItem = Zentalia.Domain.ReportModels.ReadingReport.ReadingReportItem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    public class NonBillingReadingAdjustmentDialog : ExDialog, IDialog
    {
        #region private members
        private TextBox txtCurrentReading;
        private IContainer components;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private ExLabel lblAdjustmentDate;
        private DateTimePicker dtpAdjustmentDate;
        private ExLabel lblAdjustmentBy;
        private TextBox txtAdjustmentBy;
        private ExLabel lblRefNo;
        private TextBox txtRefNo;
        private ExLabel lblInstallationLocation;
        private TextBox txtInstallationLocation;
        private ExLabel lblInstallation;
        private TextBox txtInstallation;
        private ExLabel lblConsumer;
        private TextBox txtConsumer;
        private TextBox txtNote;
        private ExLabel lblNote;
        private ExDataGridView dgv;
        private DataGridViewTextBoxColumn colMeterCode;
        private DataGridViewTextBoxColumn colTariff;
        private DataGridViewTextBoxColumn colMultiplier;
        private DataGridViewCheckBoxColumn colIsRenew;
        private DataGridViewTextBoxColumn colMeterPrevoiusReading;
        private DataGridViewTextBoxColumn colMeterCurrentReading;
        private DataGridViewTextBoxColumn colTotalUsage;
        /// <summary>
        /// Wraps Model.Readings (or an empty list) and is the grid's DataSource, so edits committed
        /// in the grid land on the same ReadingReportItem objects that Save submits.
        /// </summary>
        private BindingSource _readingBinding { get; set; } = new BindingSource();
        /// <summary>
        /// Holds the reading items whose current value was accepted by
        /// txtCurrentReadingTextChanged. Validation and end-edit formatting skip any row whose
        /// InstallationMeterId has no entry here, so rows the user never typed into are left alone.
        /// </summary>
        private Dictionary<ReadingReportItem, bool> _editedReading = new Dictionary<ReadingReportItem, bool>();
        #endregion

        #region constructor
        /// <summary>
        /// Only stores the inputs; the controls are filled later, when the Load handler calls Read.
        /// </summary>
        public NonBillingReadingAdjustmentDialog(ReadingAdjust model, Installation installation)
        {
            InitializeComponent();
            Model = model;
            Installation = installation;
            Text = Properties.Resources.ReadingAdjustment;
            Bind();
        }
        #endregion

        #region public members
        public GeneralProcess Flag { get; set; }
        public ReadingAdjust Model { get; set; }
        public Installation Installation { get; set; }
        #endregion

        #region private mehtods
        public void Bind()
        {

        }
        public void InitEvent()
        {
            dgv.ReadOnly = false;
            dgv.RegisterEnglishInput();
            dgv.EditColumnIcon(colMeterCurrentReading);
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            dgv.CellValidating += dgv_CellValidating;
            dgv.EditingControlShowing += dgv_EditingControlShowing;
            dgv.CellBeginEdit += (sender, e) =>
            {
                this.ChangeInput(UI.English);
            };
            dgv.CellEndEdit += (sender, e) =>
            {
                if (e.RowIndex == -1 || e.ColumnIndex != dgv.Columns[colMeterCurrentReading.Name].Index)
                {
                    return;
                }

                // Marks every recorded reading as read, not just the current row, each time a
                // current-reading cell finishes editing.
                _editedReading.Where(x => x.Value)
                    .ToList()
                    .ForEach(edited => edited.Key.IsRead = true);


                var currentRow = dgv.CurrentRow;
                var currentItem = currentRow.DataBoundItem;

                if(currentItem is ReadingReportItem reading)
                {
                    if(!_editedReading.Any(x => x.Key.InstallationMeterId == reading.InstallationMeterId))
                    {
                        return;
                    }

                    // Passes true as the third argument unless the reading is Normal with Current
                    // 0. A Normal reading with Current 1250 gets true; a Normal reading still at 0
                    // gets false.
                    currentRow.Cells[colMeterCurrentReading.Name].Style.Format = Reading.GetEditingFormat(
                        reading.ReadingDigit,
                        reading.DecimalDigit,
                        reading.ValidCurrent() != ValidCurrentStauts.Normal || reading.Current != 0
                    );
                }
            };
            btnClose.Click += (sender, e) =>
            {
                Close();
            };
            colIsRenew.Format("", DataGridViewContentAlignment.MiddleCenter);
            colMultiplier.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Float], DataGridViewContentAlignment.MiddleRight);
            // The previous-reading format also goes to the total column.
            colMeterPrevoiusReading.FormatWith("", DataGridViewContentAlignment.MiddleRight, colTotalUsage);

            txtNote.RegisterPrimaryInput();
            txtRefNo.RegisterEnglishInputWith(dtpAdjustmentDate);
            txtRefNo.RegisterKeyEnterNextControlWith(dtpAdjustmentDate, dgv, txtNote);
        }

        /// <summary>
        /// Runs when focus leaves a cell. Only the current-reading column of rows recorded in
        /// _editedReading is checked; every other cell passes unchanged.
        /// </summary>
        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex != dgv.Columns[colMeterCurrentReading.Name].Index)
            {
                return;
            }

            // Commits the cell's text to the bound item before ValidCurrent reads it.
            dgv.EndEdit();
            var editedItem = dgv.CurrentRow.DataBoundItem;

            if(editedItem is ReadingReportItem reading)
            {
                if(!_editedReading.Any(x => x.Key.InstallationMeterId == reading.InstallationMeterId))
                {
                    return;
                }

                var isValid= reading.ValidCurrent();
                // For a renewal the user must confirm. Yes sets IsRenew, recomputes Total and
                // writes both into the renew and total columns by hand, because those columns have
                // no DataPropertyName. No cancels validation, which keeps focus in the cell.
                if (isValid == ValidCurrentStauts.IsReNew)
                {
                    if (MsgBox.ShowQuestion(Resources.IsRenewCurrentMeter, Text) == DialogResult.Yes)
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
                else if (isValid == ValidCurrentStauts.CurrentDigit)
                {
                    reading.IsRead = false;
                    MsgBox.ShowWarning(Resources.InvalidDigitCurrentMeter, Text);
                    e.Cancel = true;
                }
            }
        }


        /// <summary>
        /// The grid hands out an editing TextBox when a cell enters edit mode. The handler is
        /// attached only when no live control is stored yet, so one TextBox never gets TextChanged
        /// twice.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.CurrentCell.ColumnIndex == dgv.Columns[colMeterCurrentReading.Name].Index)
            {
                if (txtCurrentReading == null ||
                    txtCurrentReading.IsDisposed)
                {
                    if (e.Control is TextBox t)
                    {
                        txtCurrentReading = t;
                        txtCurrentReading.InputDecimalOnly();
                        txtCurrentReading.TextChanged += txtCurrentReadingTextChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Fires on every keystroke. Empty or non-numeric text is ignored, so partial input such as
        /// "12." leaves the item unchanged.
        /// </summary>
        private void txtCurrentReadingTextChanged(object sender, EventArgs e)
        {
            var txtCurrentReading = (TextBox)sender;
            if (dgv.CurrentRow.DataBoundItem is ReadingReportItem reading)
            {
                if (string.IsNullOrEmpty(txtCurrentReading.Text))
                {
                    return;
                }

                if (!Zentalia.Domain.Helpers.Validator.IsNumeric(txtCurrentReading.Text))
                {
                    return;
                }

                decimal newCurrent = Parse.ToDecimal(txtCurrentReading.Text);
                // Retyping the existing value stops here, unless that value is 0. With Current
                // 1250, typing "1250" returns; with Current 0, typing "0" goes on and records the
                // item.
                if (newCurrent == reading.Current && reading.Current != 0)
                {
                    return;
                }

                // On too many integer or decimal digits, warns with both limits and puts the
                // item's last accepted Current back into the cell. The item is not recorded.
                if(!Zentalia.Component.Helpers.Validator.IsValidDigit(newCurrent.ToString(), reading.ReadingDigit, reading.DecimalDigit))
                {
                    MsgBox.ShowWarning(string.Format(Resources.MsgInputReagingDigitWarning_, (reading.ReadingDigit), (reading.DecimalDigit)), Text);
                    dgv.CurrentRow.Cells[colMeterCurrentReading.Name].Value = reading.Current;
                    return;
                }

                _editedReading[reading] = true;

                // Writing cell values below can move the caret, so its position is saved here and
                // restored at the end.
                int currentSelectionPosition = txtCurrentReading.SelectionStart;


                reading.Current = newCurrent;
                dgv.CurrentCell.ErrorText = string.Empty;
                var newValidCurrent= reading.ValidCurrent();
                // Only a Normal reading gets a real total and a refreshed renew checkbox. IsReNew
                // and CurrentDigit show a total of 0 until CellValidating settles them; a
                // confirmed renewal recomputes it there.
                if (newValidCurrent== ValidCurrentStauts.Normal)
                {
                    reading.Total = reading.GetTotal();
                    dgv.CurrentRow.Cells[colIsRenew.Name].Value = reading.IsRenew;
                }
                else if (newValidCurrent == ValidCurrentStauts.IsReNew)
                {
                    reading.Total = 0m;
                }
                else if (newValidCurrent== ValidCurrentStauts.CurrentDigit)
                {
                    reading.Total = decimal.Zero;
                }
                // The total column is unbound, so the item's Total must be copied into the cell.
                dgv.CurrentRow.Cells[colTotalUsage.Name].Value = reading.Total;
                txtCurrentReading.Select(currentSelectionPosition, 0);
            }
        }

        /// <summary>
        /// Returns true when the form is not fit to save. The non-short-circuit | runs both
        /// required-field checks, so the reference number and the note are both checked even when
        /// the first fails.
        /// </summary>
        public bool InValid()
        {
            if (!Zentalia.Component.Helpers.Validator.IsValidRequired(txtRefNo, lblRefNo.Text) |
                !Zentalia.Component.Helpers.Validator.IsValidRequired(txtNote, lblNote.Text)
            )
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Reference number starts blank, adjuster is the signed-in user's formal name, and the
        /// date is now. A null reading list binds as an empty grid.
        /// </summary>
        public void Read()
        {
            txtConsumer.Text = Installation.Consumer?.ToString();
            txtInstallationLocation.Text = Installation.Title ?? string.Empty;
            txtInstallation.Text = Installation.ToString() + Installation.InstallationTypeToString();

            txtRefNo.Text = string.Empty;
            txtAdjustmentBy.Text = ShareAPI.Instance.FormalUserName;
            dtpAdjustmentDate.SetValue(DateTime.Now, Consts.MIN_DATE, "", "");

            _readingBinding.DataSource = Model.Readings ?? new List<ReadingReportItem>();
            // Subscribed before DataSource is set, so the first bind already goes through the
            // row-formatting pass.
            dgv.DataBindingComplete += dgv_DataBindingComplete;
            dgv.DataSource = _readingBinding;
        }

        /// <summary>
        /// Acts only on Reset, which is a full rebind. For each bound row it fills the unbound
        /// renew and total cells from the item, then sets the number formats from that item's digit
        /// settings.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
                {
                    var cellTotal = row.Cells[colTotalUsage.Name] as DataGridViewTextBoxCell;
                    var cellCurrent = row.Cells[colMeterCurrentReading.Name] as DataGridViewTextBoxCell;
                    var cellPrevious = row.Cells[colMeterPrevoiusReading.Name] as DataGridViewTextBoxCell;

                    colMeterCurrentReading.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    colMeterCurrentReading.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    if (row.DataBoundItem is ReadingReportItem reading)
                    {
                        row.Cells[colIsRenew.Name].Value = reading.IsRenew;
                        row.Cells[colTotalUsage.Name].Value = reading.GetTotal();
                        row.Cells[colMeterCurrentReading.Name].Value = reading.Current;

                        cellTotal.Style.Format = Reading.GetTotalFormat();
                        cellCurrent.Style.Format = Reading.GetEditingFormat(reading.ReadingDigit, reading.DecimalDigit, true);
                        cellPrevious.Style.Format = Reading.GetEditingFormat(reading.ReadingDigit, reading.DecimalDigit, false);

                        // Leaves one character for the decimal point. ReadingDigit 5 and
                        // DecimalDigit 2 give 8 characters; DecimalDigit 0 gives 5.
                        cellCurrent.MaxInputLength = reading.DecimalDigit > 0 ? reading.ReadingDigit + reading.DecimalDigit + 1 : reading.ReadingDigit;
                    }
                }
            }
        }

        /// <summary>
        /// Stops before any submission when required fields are missing. RunAsync on btnSave runs
        /// the submit call. A null result leaves the dialog open with the user's input. A non-null
        /// result replaces Model with the server's copy, and setting DialogResult closes the dialog
        /// with OK.
        /// </summary>
        public async void Save()
        {
            if (InValid())
            {
                return;
            }

            Write();
               
            var adjustResult = await btnSave.RunAsync(() =>
            {
                return ReadingAPI.Instance.SubmitReadingAdjust(Model);
            });

            if (adjustResult != null)
            {
                Model = adjustResult;
                DialogResult = DialogResult.OK;    
            }
        }

        /// <summary>
        /// Header fields are copied first. The grid and binding edits are then ended, so a value
        /// still being typed in a cell reaches its ReadingReportItem before submission.
        /// </summary>
        public void Write()
        {
            Model.Note = txtNote.Text;
            Model.RefNo = txtRefNo.Text;
            Model.AdjustBy = txtAdjustmentBy.Text;
            Model.AdjustDate = dtpAdjustmentDate.Value;


            dgv.EndEdit();
            _readingBinding.EndEdit();
        }

        public void ViewChangeLog()
        {
           
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Read must run before InitEvent so the grid is bound when handlers and column formats are
        /// attached.
        /// </summary>
        private void NonBillingReadingAdjustmentDialog_Load(object sender, EventArgs e)
        {
            Read();
            InitEvent();
            // Replaces the EditOnKeystrokeOrF2 mode set in InitEvent, so a current-reading cell
            // enters edit mode as soon as it is selected.
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            // Runs the Reset formatting pass again by hand, after InitEvent's column formats, so
            // every row's unbound cells and digit formats are set when the dialog opens.
            dgv_DataBindingComplete(dgv, new DataGridViewBindingCompleteEventArgs(ListChangedType.Reset));
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region designer
        /// <summary>
        /// All grid columns start read-only here, and the grid itself starts ReadOnly until
        /// InitEvent clears it. The renew and total columns have no DataPropertyName, so code
        /// elsewhere must fill them.
        /// </summary>
        private void InitializeComponent()
        {
            var alternatingCellStyle = new DataGridViewCellStyle();
            var defaultCellStyle = new DataGridViewCellStyle();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            btnSave = new ExButtonLoading();
            lblAdjustmentDate = new ExLabel();
            dtpAdjustmentDate = new DateTimePicker();
            lblAdjustmentBy = new ExLabel();
            txtAdjustmentBy = new TextBox();
            lblRefNo = new ExLabel();
            txtRefNo = new TextBox();
            lblInstallationLocation = new ExLabel();
            txtInstallationLocation = new TextBox();
            lblInstallation = new ExLabel();
            txtInstallation = new TextBox();
            lblConsumer = new ExLabel();
            txtConsumer = new TextBox();
            txtNote = new TextBox();
            lblNote = new ExLabel();
            dgv = new ExDataGridView();
            colMeterCode = new DataGridViewTextBoxColumn();
            colTariff = new DataGridViewTextBoxColumn();
            colMultiplier = new DataGridViewTextBoxColumn();
            colIsRenew = new DataGridViewCheckBoxColumn();
            colMeterPrevoiusReading = new DataGridViewTextBoxColumn();
            colMeterCurrentReading = new DataGridViewTextBoxColumn();
            colTotalUsage = new DataGridViewTextBoxColumn();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(dgv);
            container.Controls.Add(lblNote);
            container.Controls.Add(txtNote);
            container.Controls.Add(lblAdjustmentDate);
            container.Controls.Add(dtpAdjustmentDate);
            container.Controls.Add(lblAdjustmentBy);
            container.Controls.Add(txtAdjustmentBy);
            container.Controls.Add(lblRefNo);
            container.Controls.Add(txtRefNo);
            container.Controls.Add(lblInstallationLocation);
            container.Controls.Add(txtInstallationLocation);
            container.Controls.Add(lblInstallation);
            container.Controls.Add(txtInstallation);
            container.Controls.Add(lblConsumer);
            container.Controls.Add(txtConsumer);
            container.Controls.Add(exPanel);
            container.Size = new Size(920, 599);
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(918, 36);
            exPanel.TabIndex = 23;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(2, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(914, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(837, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = null;
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 5;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(733, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = null;
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 4;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // lblAdjustmentDate
            // 
            lblAdjustmentDate.AutoSize = true;
            lblAdjustmentDate.Location = new Point(526, 62);
            lblAdjustmentDate.Name = "lblAdjustmentDate";
            lblAdjustmentDate.Required = true;
            lblAdjustmentDate.Size = new Size(72, 19);
            lblAdjustmentDate.TabIndex = 291;
            lblAdjustmentDate.Text = "ថ្ងៃកែសម្រួល";
            // 
            // dtpAdjustmentDate
            // 
            dtpAdjustmentDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dtpAdjustmentDate.Format = DateTimePickerFormat.Custom;
            dtpAdjustmentDate.Location = new Point(678, 58);
            dtpAdjustmentDate.Margin = new Padding(2);
            dtpAdjustmentDate.Name = "dtpAdjustmentDate";
            dtpAdjustmentDate.Size = new Size(220, 27);
            dtpAdjustmentDate.TabIndex = 4;
            // 
            // lblAdjustmentBy
            // 
            lblAdjustmentBy.AutoSize = true;
            lblAdjustmentBy.Location = new Point(526, 93);
            lblAdjustmentBy.Name = "lblAdjustmentBy";
            lblAdjustmentBy.Required = true;
            lblAdjustmentBy.Size = new Size(88, 19);
            lblAdjustmentBy.TabIndex = 290;
            lblAdjustmentBy.Text = "កែសម្រួលដោយ";
            // 
            // txtAdjustmentBy
            // 
            txtAdjustmentBy.Location = new Point(678, 89);
            txtAdjustmentBy.Name = "txtAdjustmentBy";
            txtAdjustmentBy.ReadOnly = true;
            txtAdjustmentBy.Size = new Size(220, 27);
            txtAdjustmentBy.TabIndex = 5;
            // 
            // lblRefNo
            // 
            lblRefNo.AutoSize = true;
            lblRefNo.Location = new Point(526, 31);
            lblRefNo.Name = "lblRefNo";
            lblRefNo.Required = true;
            lblRefNo.Size = new Size(65, 19);
            lblRefNo.TabIndex = 289;
            lblRefNo.Text = "លេខយោង";
            // 
            // txtRefNo
            // 
            txtRefNo.Location = new Point(678, 27);
            txtRefNo.Name = "txtRefNo";
            txtRefNo.Size = new Size(220, 27);
            txtRefNo.TabIndex = 3;
            // 
            // lblInstallationLocation
            // 
            lblInstallationLocation.AutoSize = true;
            lblInstallationLocation.Location = new Point(18, 93);
            lblInstallationLocation.Name = "lblInstallationLocation";
            lblInstallationLocation.Required = false;
            lblInstallationLocation.Size = new Size(80, 19);
            lblInstallationLocation.TabIndex = 288;
            lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // txtInstallationLocation
            // 
            txtInstallationLocation.Location = new Point(177, 89);
            txtInstallationLocation.Name = "txtInstallationLocation";
            txtInstallationLocation.ReadOnly = true;
            txtInstallationLocation.Size = new Size(220, 27);
            txtInstallationLocation.TabIndex = 2;
            txtInstallationLocation.TabStop = false;
            // 
            // lblInstallation
            // 
            lblInstallation.AutoSize = true;
            lblInstallation.Location = new Point(18, 62);
            lblInstallation.Name = "lblInstallation";
            lblInstallation.Required = false;
            lblInstallation.Size = new Size(84, 19);
            lblInstallation.TabIndex = 285;
            lblInstallation.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallation
            // 
            txtInstallation.Location = new Point(177, 58);
            txtInstallation.Name = "txtInstallation";
            txtInstallation.ReadOnly = true;
            txtInstallation.Size = new Size(220, 27);
            txtInstallation.TabIndex = 1;
            txtInstallation.TabStop = false;
            // 
            // lblConsumer
            // 
            lblConsumer.AutoSize = true;
            lblConsumer.Location = new Point(18, 31);
            lblConsumer.Name = "lblConsumer";
            lblConsumer.Required = false;
            lblConsumer.Size = new Size(89, 19);
            lblConsumer.TabIndex = 282;
            lblConsumer.Text = "គណនីប្រើប្រាស់";
            // 
            // txtConsumer
            // 
            txtConsumer.Location = new Point(177, 27);
            txtConsumer.Name = "txtConsumer";
            txtConsumer.ReadOnly = true;
            txtConsumer.Size = new Size(220, 27);
            txtConsumer.TabIndex = 0;
            txtConsumer.TabStop = false;
            // 
            // txtNote
            // 
            txtNote.Location = new Point(22, 464);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(874, 74);
            txtNote.TabIndex = 7;
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.Location = new Point(18, 442);
            lblNote.Name = "lblNote";
            lblNote.Required = true;
            lblNote.Size = new Size(80, 19);
            lblNote.TabIndex = 293;
            lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] {
                colMeterCode,
                colTariff,
                colMultiplier,
                colIsRenew,
                colMeterPrevoiusReading,
                colMeterCurrentReading,
                colTotalUsage});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = defaultCellStyle;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.Location = new Point(22, 138);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(876, 301);
            dgv.TabIndex = 6;
            // 
            // colMeterCode
            // 
            colMeterCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colMeterCode.DataPropertyName = "MeterCode";
            colMeterCode.FillWeight = 40F;
            colMeterCode.HeaderText = "លេខកូដនាឡិកាស្ទង់";
            colMeterCode.MinimumWidth = 120;
            colMeterCode.Name = "colMeterCode";
            colMeterCode.ReadOnly = true;
            // 
            // colTariff
            // 
            colTariff.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colTariff.DataPropertyName = "TariffCode";
            colTariff.FillWeight = 60F;
            colTariff.HeaderText = "តារាងតម្លៃ";
            colTariff.Name = "colTariff";
            colTariff.ReadOnly = true;
            // 
            // colMultiplier
            // 
            colMultiplier.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colMultiplier.DataPropertyName = "Multiplier";
            colMultiplier.HeaderText = "មេគុណ";
            colMultiplier.MinimumWidth = 100;
            colMultiplier.Name = "colMultiplier";
            colMultiplier.ReadOnly = true;
            colMultiplier.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colIsRenew
            // 
            colIsRenew.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colIsRenew.HeaderText = "ខួបថ្មី";
            colIsRenew.MinimumWidth = 50;
            colIsRenew.Name = "colIsRenew";
            colIsRenew.ReadOnly = true;
            colIsRenew.Resizable = DataGridViewTriState.True;
            colIsRenew.Width = 50;
            // 
            // colMeterPrevoiusReading
            // 
            colMeterPrevoiusReading.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colMeterPrevoiusReading.DataPropertyName = "Previous";
            colMeterPrevoiusReading.HeaderText = "អំណានចាស់";
            colMeterPrevoiusReading.MinimumWidth = 120;
            colMeterPrevoiusReading.Name = "colMeterPrevoiusReading";
            colMeterPrevoiusReading.ReadOnly = true;
            colMeterPrevoiusReading.SortMode = DataGridViewColumnSortMode.NotSortable;
            colMeterPrevoiusReading.Width = 120;
            // 
            // colMeterCurrentReading
            // 
            colMeterCurrentReading.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colMeterCurrentReading.DataPropertyName = "Current";
            colMeterCurrentReading.HeaderText = "អំណានថ្មី";
            colMeterCurrentReading.MinimumWidth = 120;
            colMeterCurrentReading.Name = "colMeterCurrentReading";
            colMeterCurrentReading.ReadOnly = true;
            colMeterCurrentReading.Width = 120;
            // 
            // colTotalUsage
            // 
            colTotalUsage.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colTotalUsage.HeaderText = "សរុប";
            colTotalUsage.MinimumWidth = 140;
            colTotalUsage.Name = "colTotalUsage";
            colTotalUsage.ReadOnly = true;
            colTotalUsage.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTotalUsage.Width = 140;
            // 
            // NonBillingReadingAdjustmentDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(920, 620);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "NonBillingReadingAdjustmentDialog";
            Text = "NonBillingReadingAdjustmentDialog";
            Load += NonBillingReadingAdjustmentDialog_Load;
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
