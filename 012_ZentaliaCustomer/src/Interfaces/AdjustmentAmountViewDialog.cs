/*
 * Shows one invoice adjustment in a read-only dialog: header fields, a grid of adjustment lines
 * with account code and name, a total with the amount written out, and a print preview. On Load
 * the detail model is fetched by invoice id through RunAsync. Read then fills the fields, caches
 * the distinct account items referenced by the lines and binds the grid. InitEvent runs after Read
 * because it depends on the currency format Read sets. The grid's binding-complete handler fills
 * the account columns from that cache.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using InvoiceAPI = Zentalia.Billing.Logics.InvoiceAPI;
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Enums;

namespace Zentalia.Customer.Interfaces
{
    public class AdjustmentAmountViewDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Installation must be non-null or the Load handler returns before fetching anything,
        /// leaving every field empty.
        /// </summary>
        public AdjustmentAmountViewDialog(long invoiceId, Installation installation)
        {
            InitializeComponent();
            InvoiceId = invoiceId;
            Installation = installation;
            Text = Resources.AdjustmentAmount;
            Bind();
        }

        public long InvoiceId { get; set; }


        #region Dialog Interface

        public GeneralProcess Flag { get; set;}

        /// <summary>
        /// Set only by the Load handler; Read dereferences it without null checks, so it must not
        /// be called before Load assigns a non-null model.
        /// </summary>
        public AdjustmentViewerModel Model { get; set; }

        public Installation Installation { get; set; }

       
        public void Bind()
        {

        }

        /// <summary>
        /// Must run after Read: _currencyFormat is empty until Read assigns it, so calling this
        /// first would format the amount column with an empty format.
        /// </summary>
        public void InitEvent()
        {
            lblAdjustmentDetail.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            colAmount.Format(_currencyFormat,DataGridViewContentAlignment.MiddleRight);
        }

        public async void Read()
        {
            // Falls back to the generic real-number format when the installation has no currency
            // or the currency has no format.
            _currencyFormat = Installation?.Currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Real];
            txtConsumer.Text = Model.Consumer;
            // Installation is used unguarded here, relying on the Load handler's early return when
            // it is null.
            txtInstallation.Text = Installation.Code + " " + Model.Installation;
            txtInstallationLocation.Text = Model.Location;

            txtRefNo.Text = Model.RefNo ?? string.Empty;
            txtAdjustmentBy.Text = Model.AdjustBy ?? string.Empty;
            txtAdjustDate.Text = Model.AdjustDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]);

            chkIsDisplayInNextBilling.Checked = true;
            txtNote.Text = Model.Note ?? string.Empty;
            // Consts.MIN_DATE marks "no due date" and is shown as a dash instead of a date.
            txtDuedate.Text = Model.DueDate == Consts.MIN_DATE ? "-" : Model.DueDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]);

            // The total is the sum of all line amounts, e.g. lines of 10 and -2.5 give 7.5,
            // rendered with the currency format.
            txtAdjustment.Text =   Model.Lines.Sum(x => x.Amount).ToString(_currencyFormat);
            
            lblCurrency_.Text = Installation.Currency?.ToString();
            // The words are built by parsing the formatted total text back to a number; if that
            // text is not numeric, the label is cleared.
            lblReadDigit_.Text = !Validator.IsNumeric(txtAdjustment.Text) ? string.Empty : Parse.ToDouble(txtAdjustment.Text).ReadDigit(lblCurrency_.Text);

            // Get Account
            var isSuccess = await this.RunAsync(() =>
            {
                // Distinct fetches each account item once even when several lines share it; ids
                // that find nothing are skipped, and their rows get blank account cells.
                foreach (var invoiceLineAccountItemId in Model.Lines.Select(x => x.AccountItemId).Distinct())
                {
                    var account = ShareAPI.Instance.Find<AccountItem>(invoiceLineAccountItemId);
                    if (account != null) _accountItems.Add(account);
                }
                return true;
            }, true);

            // On failure the grid is left unbound.
            if (!isSuccess) return;

            _bindingAdjustment.DataSource = Model.Lines ?? new System.Collections.Generic.List<InvoiceAdjustLineModel>();
            // The handler is attached before DataSource is set so the reset raised by binding
            // fills the account columns.
            dgv.DataBindingComplete += dgv_DataBindingComplete;
            dgv.DataSource = _bindingAdjustment;
            btnClose.Focus();
        }

        public void Write()
        {
           
        }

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
        #endregion

        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only a full reset fills the rows; single-item change notifications are ignored.
            if (e.ListChangedType != ListChangedType.Reset) return;

            foreach (var row in dgv.Rows.OfType<DataGridViewRow>())
            {
                var line = row.DataBoundItem as InvoiceAdjustLineModel;
                if (line == null) continue;

                // colAccountItem has no bound property, so a line with AccountItemId 0 shows a
                // blank code and keeps its bound ItemName.
                if (line.AccountItemId != 0)
                {
                    var account = _accountItems.FirstOrDefault(x => x.Id == line.AccountItemId);
                    // Replaces the bound ItemName with the account's name; an id missing from the
                    // cache blanks both cells.
                    row.Cells[colAccountItem.Name].Value = account?.Code ?? string.Empty;
                    row.Cells[colItemName.Name].Value = account?.Name ?? string.Empty;
                }
                dgv.EndEdit();
                _bindingAdjustment.EndEdit();
            }
        }

        private void BtnOK_Click(object sender, System.EventArgs e) => Save();

        private void BtnClose_Click(object sender, System.EventArgs e) => Close();

        private async void InvoiceAdjustmentDialog_Load(object sender, System.EventArgs e)
        {
            if (Installation == null) return;

            Model = await this.RunAsync(() => InvoiceAPI.Instance.GetAdjustmentAmountDetail(InvoiceId), false);

            if (Model == null) return;

            Read();
            InitEvent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+P opens the same preview as the print button, and the key is still passed to
            // the base handler.
            if (keyData == (Keys.P | Keys.Control)) btnPrint_Click(btnPrint, EventArgs.Empty);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Member

        /// <summary>
        /// Filled by Read and read only by the binding-complete handler.
        /// </summary>
        private List<AccountItem> _accountItems = new List<AccountItem>();
        private BindingSource _bindingAdjustment = new BindingSource { AllowNew = true };
        private string _currencyFormat = string.Empty;
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the preview modally for the same invoice id.
            new PreviewInvoiceDialog(InvoiceId).ShowDialog();
        }

        #region Designer

        private IContainer components;
        private ExLabel lblConsumer;
        private TextBox txtConsumer;
        private ExLabel lblInstallationLocation;
        private TextBox txtInstallationLocation;
        private ExLabel lblInstallation;
        private TextBox txtInstallation;
        private ExLabel lblRefNo;
        private TextBox txtRefNo;
        private ExLabel lblAdjustmentBy_;
        private TextBox txtAdjustmentBy;
        private ExLabel exLabel1;
        private TextBox txtNote;
        private ExLabel lblAdjustAmont;
        private TextBox txtAdjustment;
        private ExLabel exLabel3;
        private ExLabel lblAdjustmentDetail;
        private ExDataGridView dgv;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExLabel lblNote;
        private CheckBox chkIsDisplayInNextBilling;
        private Panel panelTotal;
        private Label lblCurrency_;
        private ExLabel lblReadDigit_;
        private TextBox txtAdjustDate;
        private TextBox txtDuedate;
        private DataGridViewTextBoxColumn colAccountItem;
        private DataGridViewTextBoxColumn colItemName;
        private DataGridViewTextBoxColumn colAmount;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnPrint;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Close, Print and Load handlers; every text box is
        /// read-only and the grid disallows user edits.
        /// </summary>
        private void InitializeComponent()
        {
            var alternatingCellStyle = new DataGridViewCellStyle();
            var headerCellStyle = new DataGridViewCellStyle();
            var defaultCellStyle = new DataGridViewCellStyle();
            txtConsumer = new TextBox();
            lblConsumer = new ExLabel();
            lblInstallation = new ExLabel();
            txtInstallation = new TextBox();
            lblInstallationLocation = new ExLabel();
            txtInstallationLocation = new TextBox();
            lblRefNo = new ExLabel();
            txtRefNo = new TextBox();
            lblAdjustmentBy_ = new ExLabel();
            txtAdjustmentBy = new TextBox();
            exLabel1 = new ExLabel();
            dgv = new ExDataGridView();
            colAccountItem = new DataGridViewTextBoxColumn();
            colItemName = new DataGridViewTextBoxColumn();
            colAmount = new DataGridViewTextBoxColumn();
            lblAdjustmentDetail = new ExLabel();
            exLabel3 = new ExLabel();
            lblAdjustAmont = new ExLabel();
            txtAdjustment = new TextBox();
            txtNote = new TextBox();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            flowLayoutPanel2 = new FlowLayoutPanel();
            btnPrint = new ExButtonLoading();
            lblNote = new ExLabel();
            chkIsDisplayInNextBilling = new CheckBox();
            panelTotal = new Panel();
            lblCurrency_ = new Label();
            lblReadDigit_ = new ExLabel();
            txtAdjustDate = new TextBox();
            txtDuedate = new TextBox();
            container.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            panelTotal.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(txtDuedate);
            container.Controls.Add(txtAdjustDate);
            container.Controls.Add(lblReadDigit_);
            container.Controls.Add(panelTotal);
            container.Controls.Add(chkIsDisplayInNextBilling);
            container.Controls.Add(lblNote);
            container.Controls.Add(exPanel);
            container.Controls.Add(txtNote);
            container.Controls.Add(lblAdjustAmont);
            container.Controls.Add(exLabel3);
            container.Controls.Add(lblAdjustmentDetail);
            container.Controls.Add(dgv);
            container.Controls.Add(exLabel1);
            container.Controls.Add(lblAdjustmentBy_);
            container.Controls.Add(txtAdjustmentBy);
            container.Controls.Add(lblRefNo);
            container.Controls.Add(txtRefNo);
            container.Controls.Add(lblInstallationLocation);
            container.Controls.Add(txtInstallationLocation);
            container.Controls.Add(lblInstallation);
            container.Controls.Add(txtInstallation);
            container.Controls.Add(lblConsumer);
            container.Controls.Add(txtConsumer);
            container.Size = new Size(920, 599);
            container.Text = "container";
            // 
            // txtConsumer
            // 
            txtConsumer.Location = new Point(176, 27);
            txtConsumer.Name = "txtConsumer";
            txtConsumer.ReadOnly = true;
            txtConsumer.Size = new Size(220, 27);
            txtConsumer.TabIndex = 0;
            txtConsumer.TabStop = false;
            // 
            // lblConsumer
            // 
            lblConsumer.AutoSize = true;
            lblConsumer.Location = new Point(17, 31);
            lblConsumer.Name = "lblConsumer";
            lblConsumer.Required = false;
            lblConsumer.Size = new Size(89, 19);
            lblConsumer.TabIndex = 1;
            lblConsumer.Text = "គណនីប្រើប្រាស់";
            // 
            // lblInstallation
            // 
            lblInstallation.AutoSize = true;
            lblInstallation.Location = new Point(17, 62);
            lblInstallation.Name = "lblInstallation";
            lblInstallation.Required = false;
            lblInstallation.Size = new Size(84, 19);
            lblInstallation.TabIndex = 3;
            lblInstallation.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallation
            // 
            txtInstallation.Location = new Point(176, 58);
            txtInstallation.Name = "txtInstallation";
            txtInstallation.ReadOnly = true;
            txtInstallation.Size = new Size(220, 27);
            txtInstallation.TabIndex = 1;
            txtInstallation.TabStop = false;
            // 
            // lblInstallationLocation
            // 
            lblInstallationLocation.AutoSize = true;
            lblInstallationLocation.Location = new Point(17, 93);
            lblInstallationLocation.Name = "lblInstallationLocation";
            lblInstallationLocation.Required = false;
            lblInstallationLocation.Size = new Size(80, 19);
            lblInstallationLocation.TabIndex = 5;
            lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // txtInstallationLocation
            // 
            txtInstallationLocation.Location = new Point(176, 89);
            txtInstallationLocation.Name = "txtInstallationLocation";
            txtInstallationLocation.ReadOnly = true;
            txtInstallationLocation.Size = new Size(220, 27);
            txtInstallationLocation.TabIndex = 2;
            txtInstallationLocation.TabStop = false;
            // 
            // lblRefNo
            // 
            lblRefNo.AutoSize = true;
            lblRefNo.Location = new Point(525, 31);
            lblRefNo.Name = "lblRefNo";
            lblRefNo.Required = false;
            lblRefNo.Size = new Size(65, 19);
            lblRefNo.TabIndex = 7;
            lblRefNo.Text = "លេខយោង";
            // 
            // txtRefNo
            // 
            txtRefNo.Location = new Point(677, 27);
            txtRefNo.Name = "txtRefNo";
            txtRefNo.ReadOnly = true;
            txtRefNo.Size = new Size(220, 27);
            txtRefNo.TabIndex = 3;
            txtRefNo.TabStop = false;
            // 
            // lblAdjustmentBy_
            // 
            lblAdjustmentBy_.AutoSize = true;
            lblAdjustmentBy_.Location = new Point(525, 62);
            lblAdjustmentBy_.Name = "lblAdjustmentBy_";
            lblAdjustmentBy_.Required = false;
            lblAdjustmentBy_.Size = new Size(88, 19);
            lblAdjustmentBy_.TabIndex = 9;
            lblAdjustmentBy_.Text = "កែសម្រួលដោយ";
            // 
            // txtAdjustmentBy
            // 
            txtAdjustmentBy.Location = new Point(677, 58);
            txtAdjustmentBy.Name = "txtAdjustmentBy";
            txtAdjustmentBy.ReadOnly = true;
            txtAdjustmentBy.Size = new Size(220, 27);
            txtAdjustmentBy.TabIndex = 4;
            txtAdjustmentBy.TabStop = false;
            // 
            // exLabel1
            // 
            exLabel1.AutoSize = true;
            exLabel1.Location = new Point(525, 93);
            exLabel1.Name = "exLabel1";
            exLabel1.Required = false;
            exLabel1.Size = new Size(72, 19);
            exLabel1.TabIndex = 279;
            exLabel1.Text = "ថ្ងៃកែសម្រួល";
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
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = Color.FromArgb(247, 247, 247);
            headerCellStyle.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            headerCellStyle.ForeColor = Color.FromArgb(0, 0, 0);
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            dgv.ColumnHeadersDefaultCellStyle = headerCellStyle;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colAccountItem, colItemName, colAmount });
            dgv.Cursor = Cursors.Default;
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
            dgv.GridColor = Color.WhiteSmoke;
            dgv.Location = new Point(21, 148);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(876, 219);
            dgv.TabIndex = 6;
            dgv.TabStop = false;
            // 
            // colAccountItem
            // 
            colAccountItem.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colAccountItem.HeaderText = "គណនី";
            colAccountItem.MinimumWidth = 160;
            colAccountItem.Name = "colAccountItem";
            colAccountItem.ReadOnly = true;
            colAccountItem.Resizable = DataGridViewTriState.True;
            colAccountItem.Width = 160;
            // 
            // colItemName
            // 
            colItemName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colItemName.DataPropertyName = "ItemName";
            colItemName.FillWeight = 40F;
            colItemName.HeaderText = "បរិយាយ";
            colItemName.Name = "colItemName";
            colItemName.ReadOnly = true;
            // 
            // colAmount
            // 
            colAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colAmount.DataPropertyName = "Amount";
            colAmount.FillWeight = 20F;
            colAmount.HeaderText = "ទឺកប្រាក់";
            colAmount.MinimumWidth = 200;
            colAmount.Name = "colAmount";
            colAmount.ReadOnly = true;
            colAmount.Width = 200;
            // 
            // lblAdjustmentDetail
            // 
            lblAdjustmentDetail.AutoSize = true;
            lblAdjustmentDetail.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAdjustmentDetail.Location = new Point(17, 127);
            lblAdjustmentDetail.Name = "lblAdjustmentDetail";
            lblAdjustmentDetail.Required = false;
            lblAdjustmentDetail.Size = new Size(115, 19);
            lblAdjustmentDetail.TabIndex = 281;
            lblAdjustmentDetail.Text = "លម្អិតការកែសម្រួល\r\n";
            // 
            // exLabel3
            // 
            exLabel3.AutoSize = true;
            exLabel3.Location = new Point(525, 407);
            exLabel3.Name = "exLabel3";
            exLabel3.Required = false;
            exLabel3.Size = new Size(73, 19);
            exLabel3.TabIndex = 283;
            exLabel3.Text = "ថ្ងៃផុតកំណត់";
            // 
            // lblAdjustAmont
            // 
            lblAdjustAmont.AutoSize = true;
            lblAdjustAmont.Location = new Point(525, 376);
            lblAdjustAmont.Name = "lblAdjustAmont";
            lblAdjustAmont.Required = false;
            lblAdjustAmont.Size = new Size(76, 19);
            lblAdjustAmont.TabIndex = 285;
            lblAdjustAmont.Text = "សរុបទឹកប្រាក់";
            // 
            // txtAdjustment
            // 
            txtAdjustment.BorderStyle = BorderStyle.None;
            txtAdjustment.Dock = DockStyle.Fill;
            txtAdjustment.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtAdjustment.Location = new Point(0, 3);
            txtAdjustment.Name = "txtAdjustment";
            txtAdjustment.ReadOnly = true;
            txtAdjustment.Size = new Size(215, 19);
            txtAdjustment.TabIndex = 0;
            txtAdjustment.TabStop = false;
            txtAdjustment.TextAlign = HorizontalAlignment.Right;
            // 
            // txtNote
            // 
            txtNote.Location = new Point(21, 434);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.ReadOnly = true;
            txtNote.Size = new Size(876, 83);
            txtNote.TabIndex = 9;
            txtNote.TabStop = false;
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(918, 36);
            exPanel.TabIndex = 10;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(202, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(714, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(637, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = "Q";
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 0;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += BtnClose_Click;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnPrint);
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(200, 32);
            flowLayoutPanel2.TabIndex = 1;
            // 
            // btnPrint
            // 
            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrint.DefaultImage = null;
            btnPrint.Executing = false;
            btnPrint.Location = new Point(2, 3);
            btnPrint.Margin = new Padding(2, 3, 2, 2);
            btnPrint.Name = "btnPrint";
            btnPrint.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnPrint.ShortcutText = "P";
            btnPrint.Size = new Size(75, 27);
            btnPrint.TabIndex = 0;
            btnPrint.Text = "បោះពុម្ភ";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += btnPrint_Click;
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.Location = new Point(17, 411);
            lblNote.Margin = new Padding(2);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new Size(74, 19);
            lblNote.TabIndex = 288;
            lblNote.Text = "កំណត់ចំណាំ";
            // 
            // chkIsDisplayInNextBilling
            // 
            chkIsDisplayInNextBilling.AutoSize = true;
            chkIsDisplayInNextBilling.Enabled = false;
            chkIsDisplayInNextBilling.Location = new Point(21, 371);
            chkIsDisplayInNextBilling.Name = "chkIsDisplayInNextBilling";
            chkIsDisplayInNextBilling.Size = new Size(168, 23);
            chkIsDisplayInNextBilling.TabIndex = 7;
            chkIsDisplayInNextBilling.Text = "បង្ហាញក្នុងការចេញវិក្កយបន្ទាប់";
            chkIsDisplayInNextBilling.UseVisualStyleBackColor = true;
            // 
            // panelTotal
            // 
            panelTotal.BorderStyle = BorderStyle.FixedSingle;
            panelTotal.Controls.Add(txtAdjustment);
            panelTotal.Controls.Add(lblCurrency_);
            panelTotal.Location = new Point(677, 372);
            panelTotal.Name = "panelTotal";
            panelTotal.Padding = new Padding(0, 3, 3, 0);
            panelTotal.Size = new Size(220, 27);
            panelTotal.TabIndex = 7;
            // 
            // lblCurrency_
            // 
            lblCurrency_.AutoSize = true;
            lblCurrency_.Dock = DockStyle.Right;
            lblCurrency_.Location = new Point(215, 3);
            lblCurrency_.Name = "lblCurrency_";
            lblCurrency_.Size = new Size(0, 19);
            lblCurrency_.TabIndex = 0;
            // 
            // lblReadDigit_
            // 
            lblReadDigit_.Font = new Font("Khmer OS System", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblReadDigit_.Location = new Point(21, 521);
            lblReadDigit_.Name = "lblReadDigit_";
            lblReadDigit_.Required = false;
            lblReadDigit_.Size = new Size(876, 26);
            lblReadDigit_.TabIndex = 290;
            lblReadDigit_.Text = "សរុបទឹកប្រាក់";
            lblReadDigit_.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAdjustDate
            // 
            txtAdjustDate.Location = new Point(677, 89);
            txtAdjustDate.Name = "txtAdjustDate";
            txtAdjustDate.ReadOnly = true;
            txtAdjustDate.Size = new Size(220, 27);
            txtAdjustDate.TabIndex = 5;
            txtAdjustDate.TabStop = false;
            // 
            // txtDuedate
            // 
            txtDuedate.Location = new Point(677, 403);
            txtDuedate.Name = "txtDuedate";
            txtDuedate.ReadOnly = true;
            txtDuedate.Size = new Size(220, 27);
            txtDuedate.TabIndex = 8;
            txtDuedate.TabStop = false;
            // 
            // AdjustmentAmountViewDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(920, 620);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "AdjustmentAmountViewDialog";
            Text = "InvoiceAdjustmentDialog";
            Load += InvoiceAdjustmentDialog_Load;
            container.ResumeLayout(false);
            container.PerformLayout();
            ((ISupportInitialize)dgv).EndInit();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            panelTotal.ResumeLayout(false);
            panelTotal.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
