/*
 * Shows one payment gateway operation in a read-only dialog and lets an authorized user ask the
 * server to settle it again. On Load, Read copies the model's header fields into the text boxes.
 * LoadConsumer then fills the consumer grid from the operation's stored JSON payload and loads the
 * shared gateway setting into PGSetting. SearchLogs binds the operation's log history.
 * CheckBtnResettlePayment runs last because it reads PGSetting. Through it, the status, that
 * setting and the user's rights decide whether the re-settle button shows and which label it
 * carries.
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
using Zentalia.Payment.Logics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>
    /// Implements the long-dialog contract, but only the loading methods do work; Save, Write, Bind
    /// and ViewChangeLog are empty.
    /// </summary>
    public class PaymentGatewayOperationDialog : ExDialog, ILongDialog<PaymentGatewayOperation>
    {
        public GeneralProcess Flag { get; set; } = GeneralProcess.View;
        /// <summary>
        /// Gateway setting read in LoadConsumer; stays null when no PaymentGateway setting exists,
        /// which makes CanForceRerun return false.
        /// </summary>
        PGGeneralSetting PGSetting;

        public PaymentGatewayOperationDialog(PaymentGatewayOperation model)
        {
            InitializeComponent();
            this.Model = model;
            this.SetEnabled(false);
            // The title is computed once here from Flag's default View, so setting Flag after
            // construction does not change it.
            this.Text = ControlExt.GetTextDialog(Flag, Resources.PaymentGatewayOperation);
            InitEvent();
        }


        public PaymentGatewayOperation Model { set; get; }
        public void Bind()
        {
        }

        public void InitEvent()
        {
            DataGridViewExt.AllowRowNumber(dgv, true);
            DataGridViewExt.AllowRowNotFound(dgv, true);
            lblPaymentGatewayOperationLog.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);

            colStatus.ImageList = Conts.PGOperationImageList;

            colRowDate.Format(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime], DataGridViewContentAlignment.MiddleLeft);

            dtpTransDate.CustomFormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime]);

            colAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Keeps the status icon's background in step with the status text box, so the icon and
            // text look like one field.
            txtStatus.BackColorChanged += (s, e) => {

                picStatus.BackColor = txtStatus.BackColor;
            };

            btnClose.Click += (s, e) => {
                Close();
            };

            btnReSettlePayment.Click += async (s, e) => {
                await ReSettleAsync();
            };

            // Loading is deferred to the Load event so the grids and the re-settle button are
            // filled once the form is shown.
            this.Load += PaymentGatewayOperationDialog_Load;
        }

        private async void PaymentGatewayOperationDialog_Load(object sender, EventArgs e)
        {
            Read();
            // LoadConsumer must finish before CheckBtnResettlePayment, since it is where PGSetting
            // gets its value.
            await LoadConsumer();
            await SearchLogs();

            CheckBtnResettlePayment();
        }

        public void Read()
        {
            txtBankCode.Text = Model.BankCode;
            txtBankRef.Text = Model.BankRef;
            txtBillerCode.Text = Model.BillerCode;
            dtpTransDate.Value = Model.TransDate;

            // When no currency matches CurrencyId, the amount falls back to the default amount
            // format and the currency box is left empty.
            var currency = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == Model.CurrencyId);
            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Amount];
            txtTotalAmount.Text = Model.TotalAmount.ToString(format);
            txtCurrency.Text = currency?.Code ?? string.Empty;

            txtStatus.Text = Model.PaymentGatewayStatus.Translate();

            // The image list is keyed by the status enum's name, so each status needs an image
            // stored under that exact name.
            picStatus.Image = Conts.PGOperationImageList.Images[Model.PaymentGatewayStatus.ToString()];

            txtNote.Text = Model.Note;
        }

        private async Task LoadConsumer()
        {
            // Assigned inside the RunAsync lambda and read after the await, so the loop below sees
            // the deserialized payload.
            PGBankSubmit bankSubmit = null;

            var data = await dgvConsumer.RunAsync(() =>
            {
                var setting = TBaseAPILogic<Setting, int, SettingAPI>.Instance.FindSettingByKey(SettingKey.PaymentGateway);
                if (setting != null)
                    PGSetting = JsonHelper.DeserializeObject<PGGeneralSetting>(setting.Value);

                // A null payload leaves bankSubmit null, so Codes is null and the loop below adds
                // no rows.
                bankSubmit = Model.OriginalPayload == null ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<PGBankSubmit>(Model.OriginalPayload);
                
                var param = new ConsumerInfoParam
                {
                    Codes = bankSubmit?.Details?.Select(x => x.ConsumerCode).ToList()
                };

                return TBaseAPILogic<Domain.Models.Consumer, int, ConsumerAPI>.Instance.ConsumerInfo(param);
            });

            // One row per payload detail, in payload order; duplicate consumer codes give
            // duplicate rows.
            foreach (var detail in bankSubmit?.Details ?? new List<PGBankSubmitDetail>())
            {
                var defcurr = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == Model.CurrencyId);

                var index = dgvConsumer.Rows.Add();
                var row = dgvConsumer.Rows[index];
                row.Cells[colConsumer.Name].Value = detail.ConsumerCode;
                row.Cells[colAmount.Name].Value = detail.Amount.ToString(defcurr?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Amount]);

                // Consumers are matched by code; a detail with no match keeps only its code and
                // amount, with no Id, name or currency code.
                var consumer = data.FirstOrDefault(x => x.Code == detail.ConsumerCode);
                if (consumer != null)
                {
                    row.Cells[colConsumerId.Name].Value = consumer.Id;
                    row.Cells[colName.Name].Value = consumer.Name;
                    row.Cells[colCurrencyCode_.Name].Value = defcurr?.Code;
                }
            }
        }

        private async Task SearchLogs()
        {
            var param = new PaymentGatewayOperationLogSearch
            {
                PaymentGatewayOperationId = Model.Id
            };

            var data = await dgv.RunAsync(() =>
            {
                return TBaseAPILogic<PaymentGatewayOperation, long, PaymentGatewayOperationAPI>.Instance.Logs(param);
            });

            dgv.DataSource = data;
        }

        private async Task ReSettleAsync()
        {
            // Returns early while Executing is true, so a second click or Ctrl+R cannot start a
            // second rerun request.
            if (Executing) return;

            this.CanForceRerun();
            // Only a Progress operation older than the allowed age is sent with
            // ForceContinueProgress set.
            var param = new RerunPGOperationParam
            {
                PaymentGatewayRerunType = PaymentGatewayRerunType.Payment,
                PaymentGatewayOperationIds = new List<long> { Model.Id },
                ForceContinueProgress = this.CanForceRerun()
            };

            var result = await btnReSettlePayment.RunAsync(() =>
            {
                return TBaseAPILogic<PaymentGatewayOperation, long, PaymentGatewayOperationAPI>.Instance.Rerun(param);
            });

            if (result)
            {
                // A successful rerun reports OK to the caller through DialogResult.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// True only for an operation stuck in Progress. Example: with
        /// AllowedDaysForceResubmitProgress = 3 and now at day 10 12:00, the cut-off is day 7
        /// 12:00. A StatusDate of day 7 10:00 qualifies, but day 8 does not.
        /// </summary>
        private bool CanForceRerun()
        {
            if (PGSetting == null)
                return false;

            if (this.Model.PaymentGatewayStatus == PaymentGatewayStatus.Progress)
            {
                return Model.StatusDate <= DateTime.Now.AddDays((PGSetting.AllowedDaysForceResubmitProgress * -1));
            }

            return false;
        }

        private void CheckBtnResettlePayment()
        {
            //Authorize
            if (this.CanForceRerun())
            {
                // A forcible rerun swaps in the force label and needs its own permission; it skips
                // the rerunnable-status check below.
                btnReSettlePayment.Text = Resources.ForceReSettlePayment;
                btnReSettlePayment.Visible = ShareAPI.Instance.IsAuthorized(AuthKey.ResetPaymentGatewayForceReprocessPaymentOperation);
                return;
            }

            //Status
            btnReSettlePayment.Visible = PGConstrains.PaymentGatewayRerunAbleStatus.Contains(this.Model.PaymentGatewayStatus);
            // Otherwise the button needs both a rerunnable status and the plain reprocess
            // permission.
            btnReSettlePayment.Visible = btnReSettlePayment.Visible && ShareAPI.Instance.IsAuthorized(AuthKey.ReprocessPaymentOperation);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+R matches the button's shortcut text "R". The key is consumed only when the
            // button is visible and enabled; otherwise it goes to the base handler.
            if (keyData == (Keys.Control | Keys.R))
            {
                if (btnReSettlePayment.Visible && btnReSettlePayment.Enabled)
                {
                    ReSettleAsync();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Validation never fails, because nothing in this dialog is saved.
        /// </summary>
        public bool InValid()
        {
            return false;
        }

        public void Save()
        {
        }

        public void ViewChangeLog()
        {
        }
        public void Write()
        {
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer-created component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the re-settle button starts hidden and the transaction date picker
        /// disabled. The log grid is docked above the bottom button bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.lblNote = new ExLabel();
            this.txtNote = new TextBox();
            this.lblTransDate = new ExLabel();
            this.txtBankCode = new TextBox();
            this.lblBankCode = new ExLabel();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnReSettlePayment = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.lblPaymentGatewayOperationLog = new ExLabel();
            this.dgv = new ExDataGridView();
            this.colPaymentGatewayOperationLogId = new DataGridViewTextBoxColumn();
            this.colRowDate = new DataGridViewTextBoxColumn();
            this.colCreateBy = new DataGridViewTextBoxColumn();
            this.colPaymentGatewayLogAction = new DataGridViewTextImageColumn();
            this.colStatus = new DataGridViewTextImageColumn();
            this.colNote = new DataGridViewTextBoxColumn();
            this.txtBankRef = new TextBox();
            this.lblBankRef = new ExLabel();
            this.txtBillerCode = new TextBox();
            this.lblBillerCode = new ExLabel();
            this.txtTotalAmount = new TextBox();
            this.lblTotalAmount = new ExLabel();
            this.txtStatus = new TextBox();
            this.lblStatus = new ExLabel();
            this.txtCurrency = new TextBox();
            this.lblDetail = new ExLabel();
            this.dgvConsumer = new ExDataGridView();
            this.colConsumerId = new DataGridViewTextBoxColumn();
            this.colConsumer = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colAmount = new DataGridViewTextBoxColumn();
            this.colCurrencyCode_ = new DataGridViewTextBoxColumn();
            this.dtpTransDate = new DateTimePicker();
            this.picStatus = new PictureBox();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.dtpTransDate);
            this.container.Controls.Add(this.dgvConsumer);
            this.container.Controls.Add(this.lblDetail);
            this.container.Controls.Add(this.txtCurrency);
            this.container.Controls.Add(this.lblStatus);
            this.container.Controls.Add(this.txtTotalAmount);
            this.container.Controls.Add(this.lblTotalAmount);
            this.container.Controls.Add(this.txtBillerCode);
            this.container.Controls.Add(this.lblBillerCode);
            this.container.Controls.Add(this.txtBankRef);
            this.container.Controls.Add(this.lblBankRef);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.lblPaymentGatewayOperationLog);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.txtBankCode);
            this.container.Controls.Add(this.lblBankCode);
            this.container.Controls.Add(this.lblTransDate);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Size = new Size(920, 599);
            this.container.Text = "container";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new Point(17, 229);
            this.lblNote.Margin = new Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new Size(74, 19);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Location = new Point(193, 226);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(703, 60);
            this.txtNote.TabIndex = 5;
            // 
            // lblTransDate
            // 
            this.lblTransDate.AutoSize = true;
            this.lblTransDate.Location = new Point(520, 30);
            this.lblTransDate.Margin = new Padding(2);
            this.lblTransDate.Name = "lblTransDate";
            this.lblTransDate.Required = false;
            this.lblTransDate.Size = new Size(76, 19);
            this.lblTransDate.TabIndex = 10;
            this.lblTransDate.Text = "ថ្ងៃប្រតិបត្តិការ";
            // 
            // txtBankCode
            // 
            this.txtBankCode.Location = new Point(193, 27);
            this.txtBankCode.Margin = new Padding(2);
            this.txtBankCode.MaxLength = 50;
            this.txtBankCode.Name = "txtBankCode";
            this.txtBankCode.Size = new Size(200, 27);
            this.txtBankCode.TabIndex = 2;
            // 
            // lblBankCode
            // 
            this.lblBankCode.AutoSize = true;
            this.lblBankCode.Location = new Point(17, 31);
            this.lblBankCode.Margin = new Padding(2);
            this.lblBankCode.Name = "lblBankCode";
            this.lblBankCode.Required = false;
            this.lblBankCode.Size = new Size(88, 19);
            this.lblBankCode.TabIndex = 14;
            this.lblBankCode.Text = "លេខកូដធនាគារ";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(918, 36);
            this.exPanel.TabIndex = 7;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnReSettlePayment);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(778, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(701, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnReSettlePayment
            // 
            this.btnReSettlePayment.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnReSettlePayment.DefaultImage = null;
            this.btnReSettlePayment.Executing = false;
            this.btnReSettlePayment.Location = new Point(567, 3);
            this.btnReSettlePayment.Margin = new Padding(2);
            this.btnReSettlePayment.Name = "btnReSettlePayment";
            this.btnReSettlePayment.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnReSettlePayment.ShortcutText = "R";
            this.btnReSettlePayment.Size = new Size(130, 27);
            this.btnReSettlePayment.TabIndex = 0;
            this.btnReSettlePayment.Text = "ទូទាត់ឡើងវិញ";
            this.btnReSettlePayment.UseVisualStyleBackColor = true;
            this.btnReSettlePayment.Visible = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = DockStyle.Left;
            this.flowLayoutPanel2.Location = new Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // lblPaymentGatewayOperationLog
            // 
            this.lblPaymentGatewayOperationLog.AutoSize = true;
            this.lblPaymentGatewayOperationLog.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentGatewayOperationLog.Location = new Point(4, 291);
            this.lblPaymentGatewayOperationLog.Name = "lblPaymentGatewayOperationLog";
            this.lblPaymentGatewayOperationLog.Required = false;
            this.lblPaymentGatewayOperationLog.Size = new Size(95, 19);
            this.lblPaymentGatewayOperationLog.TabIndex = 129;
            this.lblPaymentGatewayOperationLog.Text = "ប្រវត្តិដំណើរការ";
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = false;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colPaymentGatewayOperationLogId,
            this.colRowDate,
            this.colCreateBy,
            this.colPaymentGatewayLogAction,
            this.colStatus,
            this.colNote});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = DockStyle.Bottom;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new Point(1, 313);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(918, 249);
            this.dgv.TabIndex = 7;
            // 
            // colPaymentGatewayOperationLogId
            // 
            this.colPaymentGatewayOperationLogId.DataPropertyName = "Id";
            this.colPaymentGatewayOperationLogId.HeaderText = "Id";
            this.colPaymentGatewayOperationLogId.Name = "colPaymentGatewayOperationLogId";
            this.colPaymentGatewayOperationLogId.ReadOnly = true;
            this.colPaymentGatewayOperationLogId.Visible = false;
            // 
            // colRowDate
            // 
            this.colRowDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRowDate.DataPropertyName = "RowDate";
            this.colRowDate.HeaderText = "RowDate";
            this.colRowDate.MinimumWidth = 100;
            this.colRowDate.Name = "colRowDate";
            this.colRowDate.ReadOnly = true;
            // 
            // colCreateBy
            // 
            this.colCreateBy.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCreateBy.DataPropertyName = "CreatedBy";
            this.colCreateBy.HeaderText = "CreateBy";
            this.colCreateBy.MinimumWidth = 100;
            this.colCreateBy.Name = "colCreateBy";
            this.colCreateBy.ReadOnly = true;
            // 
            // colPaymentGatewayLogAction
            // 
            this.colPaymentGatewayLogAction.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPaymentGatewayLogAction.DataPropertyName = "Action";
            this.colPaymentGatewayLogAction.HeaderText = "PaymentGatewayLogAction";
            this.colPaymentGatewayLogAction.MinimumWidth = 150;
            this.colPaymentGatewayLogAction.Name = "colPaymentGatewayLogAction";
            this.colPaymentGatewayLogAction.ReadOnly = true;
            this.colPaymentGatewayLogAction.Resizable = DataGridViewTriState.True;
            this.colPaymentGatewayLogAction.Width = 168;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.DataPropertyName = "PaymentGatewayStatus";
            this.colStatus.HeaderText = "Status";
            this.colStatus.MinimumWidth = 150;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = DataGridViewTriState.True;
            this.colStatus.Width = 150;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Message";
            this.colNote.HeaderText = "Note";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // txtBankRef
            // 
            this.txtBankRef.Location = new Point(193, 58);
            this.txtBankRef.Margin = new Padding(2);
            this.txtBankRef.MaxLength = 200;
            this.txtBankRef.Name = "txtBankRef";
            this.txtBankRef.Size = new Size(200, 27);
            this.txtBankRef.TabIndex = 130;
            // 
            // lblBankRef
            // 
            this.lblBankRef.AutoSize = true;
            this.lblBankRef.Location = new Point(17, 61);
            this.lblBankRef.Margin = new Padding(2);
            this.lblBankRef.Name = "lblBankRef";
            this.lblBankRef.Required = false;
            this.lblBankRef.Size = new Size(65, 19);
            this.lblBankRef.TabIndex = 131;
            this.lblBankRef.Text = "លេខយោង";
            // 
            // txtBillerCode
            // 
            this.txtBillerCode.Location = new Point(193, 89);
            this.txtBillerCode.Margin = new Padding(2);
            this.txtBillerCode.MaxLength = 200;
            this.txtBillerCode.Name = "txtBillerCode";
            this.txtBillerCode.Size = new Size(200, 27);
            this.txtBillerCode.TabIndex = 132;
            // 
            // lblBillerCode
            // 
            this.lblBillerCode.AutoSize = true;
            this.lblBillerCode.Location = new Point(17, 92);
            this.lblBillerCode.Margin = new Padding(2);
            this.lblBillerCode.Name = "lblBillerCode";
            this.lblBillerCode.Required = false;
            this.lblBillerCode.Size = new Size(63, 19);
            this.lblBillerCode.TabIndex = 133;
            this.lblBillerCode.Text = "Biller Code";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Font = new Font("Arial", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmount.Location = new Point(696, 58);
            this.txtTotalAmount.Margin = new Padding(2);
            this.txtTotalAmount.MaxLength = 200;
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new Size(145, 27);
            this.txtTotalAmount.TabIndex = 134;
            this.txtTotalAmount.TextAlign = HorizontalAlignment.Right;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new Point(520, 61);
            this.lblTotalAmount.Margin = new Padding(2);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Required = false;
            this.lblTotalAmount.Size = new Size(76, 19);
            this.lblTotalAmount.TabIndex = 135;
            this.lblTotalAmount.Text = "ទឹកប្រាក់សរុប";
            // 
            // txtStatus
            // 
            this.txtStatus.BorderStyle = BorderStyle.None;
            this.txtStatus.Dock = DockStyle.Fill;
            this.txtStatus.Location = new Point(23, 3);
            this.txtStatus.Margin = new Padding(0);
            this.txtStatus.MaxLength = 200;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new Size(173, 20);
            this.txtStatus.TabIndex = 136;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new Point(520, 92);
            this.lblStatus.Margin = new Padding(2);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Required = false;
            this.lblStatus.Size = new Size(57, 19);
            this.lblStatus.TabIndex = 137;
            this.lblStatus.Text = "ស្ថានភាព";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new Point(842, 58);
            this.txtCurrency.Margin = new Padding(2);
            this.txtCurrency.MaxLength = 200;
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new Size(54, 27);
            this.txtCurrency.TabIndex = 138;
            // 
            // lblDetail
            // 
            this.lblDetail.AutoSize = true;
            this.lblDetail.Location = new Point(17, 126);
            this.lblDetail.Margin = new Padding(2);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Required = false;
            this.lblDetail.Size = new Size(40, 19);
            this.lblDetail.TabIndex = 139;
            this.lblDetail.Text = "លម្អិត";
            // 
            // dgvConsumer
            // 
            this.dgvConsumer.AllowEnterToNextCell = false;
            this.dgvConsumer.AllowRowNotFound = false;
            this.dgvConsumer.AllowRowNumber = false;
            this.dgvConsumer.AllowUserToAddRows = false;
            this.dgvConsumer.AllowUserToDeleteRows = false;
            this.dgvConsumer.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            this.dgvConsumer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvConsumer.BackgroundColor = Color.White;
            this.dgvConsumer.BorderStyle = BorderStyle.None;
            this.dgvConsumer.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvConsumer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConsumer.Columns.AddRange(new DataGridViewColumn[] {
            this.colConsumerId,
            this.colConsumer,
            this.colName,
            this.colAmount,
            this.colCurrencyCode_});
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dgvConsumer.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvConsumer.EnableHeadersVisualStyles = false;
            this.dgvConsumer.Executing = false;
            this.dgvConsumer.IgnoreDoubleClickView = false;
            this.dgvConsumer.Location = new Point(193, 121);
            this.dgvConsumer.MultiSelect = false;
            this.dgvConsumer.Name = "dgvConsumer";
            this.dgvConsumer.Paging = null;
            this.dgvConsumer.ReadOnly = true;
            this.dgvConsumer.RowHeadersVisible = false;
            this.dgvConsumer.RowTemplate.Height = 28;
            this.dgvConsumer.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvConsumer.Size = new Size(703, 100);
            this.dgvConsumer.TabIndex = 140;
            // 
            // colConsumerId
            // 
            this.colConsumerId.DataPropertyName = "Id";
            this.colConsumerId.HeaderText = "Id";
            this.colConsumerId.Name = "colConsumerId";
            this.colConsumerId.ReadOnly = true;
            this.colConsumerId.Visible = false;
            // 
            // colConsumer
            // 
            this.colConsumer.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsumer.DataPropertyName = "ConsumerCode";
            this.colConsumer.HeaderText = "Consumer";
            this.colConsumer.MinimumWidth = 200;
            this.colConsumer.Name = "colConsumer";
            this.colConsumer.ReadOnly = true;
            this.colConsumer.Width = 200;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colAmount
            // 
            this.colAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAmount.HeaderText = "Amount";
            this.colAmount.MinimumWidth = 200;
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.Width = 200;
            // 
            // colCurrencyCode_
            // 
            this.colCurrencyCode_.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrencyCode_.HeaderText = "";
            this.colCurrencyCode_.MinimumWidth = 20;
            this.colCurrencyCode_.Name = "colCurrencyCode_";
            this.colCurrencyCode_.ReadOnly = true;
            this.colCurrencyCode_.Width = 20;
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dtpTransDate.Enabled = false;
            this.dtpTransDate.Format = DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new Point(697, 27);
            this.dtpTransDate.Margin = new Padding(2);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new Size(199, 27);
            this.dtpTransDate.TabIndex = 141;
            // 
            // picStatus
            // 
            this.picStatus.Dock = DockStyle.Left;
            this.picStatus.Location = new Point(2, 3);
            this.picStatus.Margin = new Padding(0);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new Size(17, 19);
            this.picStatus.SizeMode = PictureBoxSizeMode.Zoom;
            this.picStatus.TabIndex = 142;
            this.picStatus.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtStatus);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.picStatus);
            this.panel1.Location = new Point(697, 90);
            this.panel1.Margin = new Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(2, 3, 2, 3);
            this.panel1.Size = new Size(200, 27);
            this.panel1.TabIndex = 143;
            // 
            // panel2
            // 
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(19, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(4, 19);
            this.panel2.TabIndex = 143;
            // 
            // PaymentGatewayOperationDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.ClientSize = new Size(920, 620);
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "PaymentGatewayOperationDialog";
            this.Text = "Payment Gateway Operation";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private TextBox txtNote;
        private ExLabel lblNote;
        private ExLabel lblTransDate;
        private TextBox txtBankCode;
        private ExLabel lblBankCode;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        /// <summary>
        /// Hidden by default; its visibility is set only by CheckBtnResettlePayment once loading
        /// completes.
        /// </summary>
        private ExButtonLoading btnReSettlePayment;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExLabel lblPaymentGatewayOperationLog;
        private ExDataGridView dgv;
        private TextBox txtBankRef;
        private ExLabel lblBankRef;
        private TextBox txtBillerCode;
        private ExLabel lblBillerCode;
        private TextBox txtTotalAmount;
        private ExLabel lblTotalAmount;
        private TextBox txtStatus;
        private ExLabel lblStatus;
        private TextBox txtCurrency;
        private ExLabel lblDetail;
        private ExDataGridView dgvConsumer;
        private DateTimePicker dtpTransDate;
        private PictureBox picStatus;
        private Panel panel1;
        private Panel panel2;
        private DataGridViewTextBoxColumn colConsumerId;
        private DataGridViewTextBoxColumn colConsumer;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colAmount;
        private DataGridViewTextBoxColumn colCurrencyCode_;
        private DataGridViewTextBoxColumn colPaymentGatewayOperationLogId;
        private DataGridViewTextBoxColumn colRowDate;
        private DataGridViewTextBoxColumn colCreateBy;
        private DataGridViewTextImageColumn colPaymentGatewayLogAction;
        /// <summary>
        /// Gets its icons from the shared operation image list assigned in InitEvent and binds to
        /// each log's PaymentGatewayStatus.
        /// </summary>
        private DataGridViewTextImageColumn colStatus;
        private DataGridViewTextBoxColumn colNote;
    }
}
