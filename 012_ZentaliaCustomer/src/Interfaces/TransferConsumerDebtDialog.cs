/*
 * Moves debt from one consumer to another consumer with the same currency, or shows a past
 * transfer read-only. The constructor used sets the mode. The consumer-only constructor makes the
 * amount editable and required. The debt constructor fills in a fixed amount and ties the transfer
 * to that debt. The transfer-record constructor fills every field and sets Flag to View. The
 * target consumer comes from a quick search that fills _newConsumerId, and Save then runs InValid,
 * Write and ConsumerAPI.TransferDebt in that order. A concurrency conflict during saving makes the
 * dialog close with OK, so the caller can reload.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using RestSharp.Extensions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Customer.Properties;
using Resources = Zentalia.Customer.Properties.Resources;
using CustomerSearchDialog = Zentalia.Payment.Interfaces.CustomerSearchDialog;

namespace Zentalia.Customer.Interfaces
{
    public class TransferConsumerDebtDialog : ExDialog, IDialog<Consumer>
    {
        /// <summary>
        /// Built by Write from the controls just before Save sends it; it stays null until the
        /// first save attempt passes validation.
        /// </summary>
        private DebtTransferModel _debtTransferModel;
        /// <summary>
        /// Id of the chosen target consumer, where 0 means none is chosen. InValid reports 0 as a
        /// missing field, and cancelling the search resets it to 0.
        /// </summary>
        private int _newConsumerId;
        /// <summary>
        /// Set only by the debt constructor; in the other modes it stays 0 and is still sent as
        /// DebtTransferModel.DebtId.
        /// </summary>
        private long _debtId;

        /// <summary>
        /// Set when the server rejects a transfer for a concurrency conflict; OnClosing then turns
        /// any close into DialogResult.OK.
        /// </summary>
        private bool isReload;

        private IContainer components;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnOK;
        private DateTimePicker dtpVoidDate;
        private ExLabel lblDate;
        private TextBox txtRefNo;
        private ExLabel lblRefNo;
        private TextBox txtConsumer;
        private ExLabel lblTranFromConsumer;
        private Panel pnlAmount;
        private TextBox txtTransferAmount;
        private ExLabel lblTransferAmount;
        private TextBox txtVoidBy;
        private ExLabel lblCreateBy;
        private TextBox txtDescription;
        private ExLabel lblDescription;
        private ExLabel lblTranToConsumer;
        private ExTextboxIconPattern txtSearch;
        private ExLabel lblCurrency_;

        public TransferConsumerDebtDialog()
        {
            this.InitializeComponent();
            this.InitEvent();
        }

        /// <summary>
        /// The designer makes the amount read-only, so this mode unlocks it, gives its bordered
        /// panel and currency label the textbox's back color, and marks its label required.
        /// </summary>
        public TransferConsumerDebtDialog(Consumer model)
            : this()
        {
            this.Model = model;
            this.Text = Resources.TransferConsumerDebt + " " + (this.Model?.ToString() ?? string.Empty);
            txtTransferAmount.ReadOnly = false;
            pnlAmount.BackColor = lblCurrency_.BackColor = txtTransferAmount.BackColor;
            lblTransferAmount.Required = true;

            this.Bind();
            this.Read();
        }

        /// <summary>
        /// The amount is formatted with the consumer's currency format and stays read-only from the
        /// designer. Model and Model.Currency are dereferenced directly here, so both must be
        /// non-null.
        /// </summary>
        public TransferConsumerDebtDialog(Consumer model, long debtId, decimal amount)
            :this()
        {
            this.Model = model;
            this.Text = Resources.TransferConsumerDebt + " " + (this.Model?.ToString() ?? string.Empty);
            _debtId = debtId;
            txtTransferAmount.Text = amount.ToString(Model.Currency.Format);
            this.Bind();
            this.Read();
        }

        /// <summary>
        /// View mode skips Bind and Read; every field comes from the stored transfer record
        /// instead.
        /// </summary>
        public TransferConsumerDebtDialog(Consumer model, ConsumerDebtTransfer consumerDebtTransfer)
            : this()
        {
            this.Model = model;
            this.ViewConsumerTransfer(consumerDebtTransfer);
        }
        
        public Consumer Model { get; set; }
        public GeneralProcess Flag { get; set; }

        public void Bind()
        {

        }
        
        /// <summary>
        /// Called by every constructor through this(), so it runs after InitializeComponent and
        /// before any mode-specific setup.
        /// </summary>
        public void InitEvent()
        {
            txtRefNo.RegisterKeyEnterNextControlWith(txtDescription);
            txtRefNo.RegisterEnglishInputWith(txtTransferAmount);
            txtDescription.RegisterPrimaryInput();

            txtTransferAmount.RegisterDecimalSeparater();

            // This runs after InitializeComponent, so this format replaces the custom format
            // string set in the designer.
            DateTimePickerExt.CustomFormat(dtpVoidDate, FormatHelper.DateTime[FormatHelper.DateTimeType.TransferDebtTime]);

            // The installation-number and consumer-number patterns switch typing to English, and
            // customer info switches to the primary language; ProcessCmdKey repeats the same
            // switches for the shortcut keys.
            txtSearch.AddMenuPattern(CustomerSearchKey.InstallationNo.ToString(), CustomerSearchKey.InstallationNo, Resources.house, Zentalia.Domain.Resources.InstallationNo, Conts.KeyShourtcut[CustomerSearchKey.InstallationNo], (s, e) => { InputLanguage.CurrentInputLanguage = UI.English; });
            txtSearch.AddMenuPattern(CustomerSearchKey.ConsumerNo.ToString(), CustomerSearchKey.ConsumerNo, Resources.money, Zentalia.Domain.Resources.ConsumerNo, Conts.KeyShourtcut[CustomerSearchKey.ConsumerNo], (s, e) => { InputLanguage.CurrentInputLanguage = UI.English; });
            txtSearch.AddMenuPattern(CustomerSearchKey.CustomerInfo.ToString(), CustomerSearchKey.CustomerInfo, Resources.customer, Zentalia.Domain.Resources.CustomerInfo, Conts.KeyShourtcut[CustomerSearchKey.CustomerInfo], (s, e) => { InputLanguage.CurrentInputLanguage = UI.Primary; });
            txtSearch.ShowMenuPattern(CustomerSearchKey.ConsumerNo);

            txtSearch.QuickSearch += TxtSearch_QuickSearch;
            // Cancelling forgets the chosen consumer and reopens the field for typing.
            txtSearch.CanceledSearch += (s, e) =>
            {
                _newConsumerId = 0;
                txtSearch.ReadOnly = false;
            };
        }

        /// <summary>
        /// An async void handler, so exceptions are not returned to the caller. Empty text starts
        /// nothing. If the search dialog returns no consumer, the lookup runs with id 0.
        /// </summary>
        private async void TxtSearch_QuickSearch(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSearch.Text)) { return; }

            using (var dialog = new CustomerSearchDialog(txtSearch.Text, CustomerSearchType.SearchAll, (CustomerSearchKey)txtSearch.SelectedPattern, false))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var consumerId = dialog.Consumer?.Id ?? 0;

                    var consumer = await this.RunAsync(() =>
                    {
                        return ConsumerAPI.Instance.Find(consumerId);
                    });

                    if (consumer != null)
                    {
                        // On a currency mismatch the method returns early, so _newConsumerId keeps
                        // whatever consumer was chosen before.
                        if (consumer.CurrencyId != Model.CurrencyId)
                        {
                            MsgBox.ShowWarning(Resources.NewConsumerCurrencyDoseNotMatchCurrency, this.Text);
                            return;
                        }
                        _newConsumerId = consumerId;
                        // Locked before the consumer's name is written in, so the name starts no search of its own.
                        txtSearch.ReadOnly = true;
                        txtSearch.Text = consumer.ToString();

                        // When the amount is fixed, as in the debt mode, the next field to fill is
                        // the reference number.
                        if (txtTransferAmount.ReadOnly)
                        {
                            txtRefNo.Focus();
                        }
                        else
                        {
                            txtTransferAmount.Focus();
                        }
                    }
                }
            }           
        }

        /// <summary>
        /// Returns true when input is invalid. The non-short-circuit | runs both required checks,
        /// so both fields show their messages at once.
        /// </summary>
        public bool InValid()
        {
            var hasErr = false;
            if (!Validator.IsValidRequired(txtRefNo, lblRefNo.Text) |
                !Validator.IsValidRequired(txtDescription, lblDescription.Text)
                )
            {
                hasErr = true;
            }

            // The error is attached to pnlAmount because the amount textbox is borderless inside
            // that panel.
            if (!Validator.IsValidNumberic(txtTransferAmount))
            {
                Validator.ShowValidation(pnlAmount, string.Format(Zentalia.Domain.Resources.MsgFieldRequire, lblTransferAmount.Text));
                hasErr = true;
            }

            if (_newConsumerId == 0)
            {
                Validator.ShowValidation(txtSearch, string.Format(Zentalia.Domain.Resources.MsgFieldRequire, lblTranToConsumer.Text));
                hasErr = true;
            }

            // The self-transfer check runs only once every field is valid, so the warning box
            // never stacks on field errors.
            if (!hasErr && _newConsumerId == Model.Id)
            {
                MsgBox.ShowWarning(Resources.CanNotTransferToCurrentConsumer, this.Text);
                return true;
            }

            return hasErr;
        }

        /// <summary>
        /// Does nothing when Model is null; the transfer-by name is the current formal user, which
        /// Write later sends as TransferBy.
        /// </summary>
        public void Read()
        {
            if (Model != null)
            {
                txtConsumer.Text = Model.ToString();
                txtVoidBy.Text = ShareAPI.Instance.FormalUserName;
                lblCurrency_.Text = Model.Currency.ToString();
            }
        }

        /// <summary>
        /// Save is skipped when the OK button is hidden. A null result means the call failed, and
        /// the dialog then stays open.
        /// </summary>
        public async void Save()
        {
            if (!btnOK.Visible) { return; }

            if (this.InValid()) return;

            this.Write();

            var result = await btnOK.RunAsync(() =>
            {
                return ConsumerAPI.Instance.TransferDebt(_debtTransferModel);
            }, false, false, null, null, e =>
            {
                // Line endings are normalised on both sides so a "\r\n" versus "\n" difference
                // cannot hide a concurrency conflict.
                if(e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                {
                    isReload = true;
                }
            });

            if (result != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {

        }

        /// <summary>
        /// The date picker is disabled in the designer, so TransferDate is whatever value the
        /// picker already holds and the user cannot change it.
        /// </summary>
        public void Write()
        {
            _debtTransferModel = new DebtTransferModel
            {
                ConsumerId = Model.Id,
                Note = txtDescription.Text,
                RefNo = txtRefNo.Text,
                TransferAmount = Parse.ToDecimal(txtTransferAmount.Text),
                TransferBy = txtVoidBy.Text,
                TransferDate = dtpVoidDate.Value,
                DebtId = _debtId,
                ToConsumerId = _newConsumerId
            };
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Even closing with the Close button after a concurrency conflict reports OK, so the
        /// caller refreshes the stale data.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (isReload)
            {
                this.DialogResult = DialogResult.OK;
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Handles the search shortcuts at form level before the focused control sees them;
        /// returning true consumes the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Conts.KeyShourtcut[CustomerSearchKey.InstallationNo])
            {
                txtSearch.ShowMenuPattern(CustomerSearchKey.InstallationNo);
                InputLanguage.CurrentInputLanguage = UI.English;
                return true;
            }
            if (keyData == Conts.KeyShourtcut[CustomerSearchKey.ConsumerNo])
            {
                txtSearch.ShowMenuPattern(CustomerSearchKey.ConsumerNo);
                InputLanguage.CurrentInputLanguage = UI.English;
                return true;
            }
            if (keyData == Conts.KeyShourtcut[CustomerSearchKey.CustomerInfo])
            {
                txtSearch.ShowMenuPattern(CustomerSearchKey.CustomerInfo);
                InputLanguage.CurrentInputLanguage = UI.Primary;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Unlike the debt constructor, this reads Model.Currency null-safely and falls back to
        /// empty strings. Reference number, search and description are locked here, and the amount
        /// and date stay locked from the designer.
        /// </summary>
        private void ViewConsumerTransfer(ConsumerDebtTransfer consumerDebtTransfer)
        {
            this.Text = $"{Resources.TransferConsumerDebt} {consumerDebtTransfer.FromConsumer}";
            txtConsumer.Text = consumerDebtTransfer.FromConsumer.ToString();
            txtSearch.Text = consumerDebtTransfer.ToConsumer.ToString();
            txtTransferAmount.Text = consumerDebtTransfer.TransferAmount.ToString(Model.Currency?.Format ?? string.Empty);
            lblCurrency_.Text = Model.Currency?.ToString() ?? string.Empty;
            dtpVoidDate.Value = consumerDebtTransfer.TransferDate;
            txtRefNo.Text = consumerDebtTransfer.RefNo;
            txtVoidBy.Text = consumerDebtTransfer.TransferBy;
            txtDescription.Text = consumerDebtTransfer.Note;
            txtRefNo.ReadOnly = txtSearch.ReadOnly = txtDescription.ReadOnly = true;
            Flag = GeneralProcess.View;
        }

        /// <summary>
        /// Flag is set to View in the constructor before Load fires, so only view mode shows the
        /// past-tense amount label.
        /// </summary>
        private void TransferConsumerDebtDialog_Load(object sender, EventArgs e)
        {
            if(Flag == GeneralProcess.View)
            {
                lblTransferAmount.Text = Resources.AmountTransferied;
            }
        }

        /// <summary>
        /// Disposes the components container when it exists, then lets the base dialog release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls inside the base dialog's container. The amount box starts
        /// read-only and is not a tab stop, and the date picker starts disabled; the open-transfer
        /// constructor unlocks only the amount.
        /// </summary>
        private void InitializeComponent()
        {
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnOK = new ExButtonLoading();
            this.dtpVoidDate = new DateTimePicker();
            this.lblDate = new ExLabel();
            this.txtRefNo = new TextBox();
            this.lblRefNo = new ExLabel();
            this.txtConsumer = new TextBox();
            this.lblTranFromConsumer = new ExLabel();
            this.pnlAmount = new Panel();
            this.txtTransferAmount = new TextBox();
            this.lblCurrency_ = new ExLabel();
            this.lblTransferAmount = new ExLabel();
            this.txtVoidBy = new TextBox();
            this.lblCreateBy = new ExLabel();
            this.txtDescription = new TextBox();
            this.lblDescription = new ExLabel();
            this.lblTranToConsumer = new ExLabel();
            this.txtSearch = new ExTextboxIconPattern();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.pnlAmount.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtSearch);
            this.container.Controls.Add(this.lblTranToConsumer);
            this.container.Controls.Add(this.txtDescription);
            this.container.Controls.Add(this.lblDescription);
            this.container.Controls.Add(this.txtVoidBy);
            this.container.Controls.Add(this.lblCreateBy);
            this.container.Controls.Add(this.pnlAmount);
            this.container.Controls.Add(this.lblTransferAmount);
            this.container.Controls.Add(this.txtConsumer);
            this.container.Controls.Add(this.lblTranFromConsumer);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.dtpVoidDate);
            this.container.Controls.Add(this.lblDate);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new Size(728, 448);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 411);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(726, 36);
            this.exPanel.TabIndex = 7;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(722, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(645, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.BtnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Executing = false;
            this.btnOK.Location = new Point(541, 3);
            this.btnOK.Margin = new Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new Size(100, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.BtnOK_Click);
            // 
            // dtpVoidDate
            // 
            this.dtpVoidDate.CustomFormat = "dd-MM-yyyy hh:mm:ss tt";
            this.dtpVoidDate.Enabled = false;
            this.dtpVoidDate.Font = new Font("Khmer OS System", 8.25F);
            this.dtpVoidDate.Format = DateTimePickerFormat.Custom;
            this.dtpVoidDate.Location = new Point(504, 54);
            this.dtpVoidDate.Margin = new Padding(2);
            this.dtpVoidDate.Name = "dtpVoidDate";
            this.dtpVoidDate.Size = new Size(200, 27);
            this.dtpVoidDate.TabIndex = 3;
            this.dtpVoidDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(359, 58);
            this.lblDate.Name = "lblDate";
            this.lblDate.Required = true;
            this.lblDate.Size = new Size(80, 19);
            this.lblDate.TabIndex = 271;
            this.lblDate.Text = "កាលបរិច្ឆេទផ្ទេ";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new Point(148, 85);
            this.txtRefNo.Margin = new Padding(2);
            this.txtRefNo.MaxLength = 50;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new Size(200, 27);
            this.txtRefNo.TabIndex = 4;
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new Point(14, 89);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new Size(65, 19);
            this.lblRefNo.TabIndex = 273;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // txtConsumer
            // 
            this.txtConsumer.Location = new Point(148, 23);
            this.txtConsumer.Margin = new Padding(2);
            this.txtConsumer.Name = "txtConsumer";
            this.txtConsumer.ReadOnly = true;
            this.txtConsumer.Size = new Size(200, 27);
            this.txtConsumer.TabIndex = 0;
            this.txtConsumer.TabStop = false;
            // 
            // lblTranFromConsumer
            // 
            this.lblTranFromConsumer.AutoSize = true;
            this.lblTranFromConsumer.Location = new Point(14, 27);
            this.lblTranFromConsumer.Name = "lblTranFromConsumer";
            this.lblTranFromConsumer.Required = false;
            this.lblTranFromConsumer.Size = new Size(110, 19);
            this.lblTranFromConsumer.TabIndex = 275;
            this.lblTranFromConsumer.Text = "គណនីប្រើប្រាស់ (ID)";
            // 
            // pnlAmount
            // 
            this.pnlAmount.BorderStyle = BorderStyle.FixedSingle;
            this.pnlAmount.Controls.Add(this.txtTransferAmount);
            this.pnlAmount.Controls.Add(this.lblCurrency_);
            this.pnlAmount.Location = new Point(148, 54);
            this.pnlAmount.Margin = new Padding(2);
            this.pnlAmount.Name = "pnlAmount";
            this.pnlAmount.Padding = new Padding(0, 3, 0, 0);
            this.pnlAmount.Size = new Size(200, 27);
            this.pnlAmount.TabIndex = 2;
            // 
            // txtTransferAmount
            // 
            this.txtTransferAmount.BorderStyle = BorderStyle.None;
            this.txtTransferAmount.Dock = DockStyle.Fill;
            this.txtTransferAmount.Location = new Point(0, 3);
            this.txtTransferAmount.Margin = new Padding(2);
            this.txtTransferAmount.Name = "txtTransferAmount";
            this.txtTransferAmount.ReadOnly = true;
            this.txtTransferAmount.Size = new Size(163, 20);
            this.txtTransferAmount.TabIndex = 0;
            this.txtTransferAmount.TabStop = false;
            this.txtTransferAmount.TextAlign = HorizontalAlignment.Right;
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.Dock = DockStyle.Right;
            this.lblCurrency_.Location = new Point(163, 3);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Required = false;
            this.lblCurrency_.Size = new Size(35, 22);
            this.lblCurrency_.TabIndex = 286;
            // 
            // lblTransferAmount
            // 
            this.lblTransferAmount.AutoSize = true;
            this.lblTransferAmount.Location = new Point(14, 58);
            this.lblTransferAmount.Name = "lblTransferAmount";
            this.lblTransferAmount.Required = false;
            this.lblTransferAmount.Size = new Size(84, 19);
            this.lblTransferAmount.TabIndex = 277;
            this.lblTransferAmount.Text = "ទឹកប្រាក់ត្រូវផ្ទេរ";
            // 
            // txtVoidBy
            // 
            this.txtVoidBy.Location = new Point(504, 85);
            this.txtVoidBy.Margin = new Padding(2);
            this.txtVoidBy.Name = "txtVoidBy";
            this.txtVoidBy.ReadOnly = true;
            this.txtVoidBy.Size = new Size(200, 27);
            this.txtVoidBy.TabIndex = 5;
            this.txtVoidBy.TabStop = false;
            // 
            // lblCreateBy
            // 
            this.lblCreateBy.AutoSize = true;
            this.lblCreateBy.Location = new Point(359, 89);
            this.lblCreateBy.Name = "lblCreateBy";
            this.lblCreateBy.Required = false;
            this.lblCreateBy.Size = new Size(52, 19);
            this.lblCreateBy.TabIndex = 279;
            this.lblCreateBy.Text = "ធ្វើដោយ";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new Point(148, 117);
            this.txtDescription.MaxLength = 1000;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(556, 270);
            this.txtDescription.TabIndex = 6;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new Point(14, 120);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Required = true;
            this.lblDescription.Size = new Size(53, 19);
            this.lblDescription.TabIndex = 283;
            this.lblDescription.Text = "បរិយាយ";
            // 
            // lblTranToConsumer
            // 
            this.lblTranToConsumer.AutoSize = true;
            this.lblTranToConsumer.Location = new Point(359, 27);
            this.lblTranToConsumer.Name = "lblTranToConsumer";
            this.lblTranToConsumer.Required = true;
            this.lblTranToConsumer.Size = new Size(97, 19);
            this.lblTranToConsumer.TabIndex = 285;
            this.lblTranToConsumer.Text = "គណនីប្រើប្រាស់ថ្មី";
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = Color.White;
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Location = new Point(504, 23);
            this.txtSearch.Margin = new Padding(2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ReadOnly = false;
            this.txtSearch.SearchMode = ExTextboxIconPattern.SearchModes.QuickSearch;
            this.txtSearch.SelectedMenuPattern = null;
            this.txtSearch.Size = new Size(200, 27);
            this.txtSearch.SizeIcon = new Size(16, 16);
            this.txtSearch.TabIndex = 1;
            // 
            // TransferConsumerDebtDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(728, 469);
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "TransferConsumerDebtDialog";
            this.Opacity = 0D;
            this.Text = "ផ្ទេរប្រាក់ពីគណនីប្រើប្រាស់";
            this.Load += new EventHandler(this.TransferConsumerDebtDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.pnlAmount.ResumeLayout(false);
            this.pnlAmount.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
