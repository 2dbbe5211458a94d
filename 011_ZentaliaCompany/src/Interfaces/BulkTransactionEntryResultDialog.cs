/*
 * Shows the per-line results of one bulk transaction-entry operation in a read-only grid, with a
 * summary of counts beside it. The constructor stores the operation id, fills the status filter,
 * caches the currency list and then hooks up the search events. On Load, the operation is fetched,
 * its note is shown and Search runs. Search turns each line's Result JSON into a transaction
 * entry, formats its amounts with that line's currency, filters by the search text and the chosen
 * status, binds the grid and rebuilds the summary. Editing the search box or changing the status
 * runs Search again, and the export button or Ctrl+E exports the grid.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Company.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Company.Interfaces
{
    public class BulkTransactionEntryResultDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Passed to BulkOperationAPI.Find on Load; Model stays null until that call completes.
        /// </summary>
        private long _bulkOperationId;
        /// <summary>
        /// Filled in Bind before any Search runs, and used to match each line's CurrencyId to a
        /// Currency.
        /// </summary>
        private List<Currency> _currencies;
        public BulkOperation Model { get; set; }
        public GeneralProcess Flag { get; set; }
        private JsonNetSerializer Serializer = new JsonNetSerializer();
        public BulkTransactionEntryResultDialog(long bulkOperationId)
        {
            InitializeComponent();
            Text = Resources.BulkOperation;
            this.SetEnabled(false);
            _bulkOperationId = bulkOperationId;
            // Bind runs before InitEvent, so filling the status combo does not yet reach the
            // SelectedIndexChanged handler.
            Bind();
            InitEvent();
        }

        public void InitEvent()
        {
            dgv.AllowRowNumber = true;
            txtSearch.Enabled = cboStatus.Enabled = true;

            txtSearch.RegisterPrimaryInput();
            txtSearch.RegisterKeyArrowDown(dgv);

            colResult.ImageList = Conts.BulkOperationImageList;
            // Applies the default decimal format and right alignment to colAmount and to the
            // listed columns, including colQuantity in the summary grid.
            colAmount.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Default],
                DataGridViewContentAlignment.MiddleRight, colBalance, colOpenBalance, colQuantity);

            txtSearch.QuickSearch += txtSearch_QuickSearch;

            // The status combo shares the quick-search handler, so changing either the text or the
            // status reruns the same Search.
            cboStatus.SelectedIndexChanged += txtSearch_QuickSearch;
        }

        public void Bind()
        {
            cboStatus.SetDataSource<BulkOperationLineStatus>(Resources.Status, BulkOperationLineStatus.Processing);

            _currencies = ShareAPI.Instance.Currencies;
        }

        public void Read()
        {
            txtNote.Text = Model.Note;
        }

        /// <summary>
        /// Returns at once while Model is still null, which is the case before the Load fetch
        /// finishes.
        /// </summary>
        public async void Search()
        {
            if (Model == null) return;
            var search = txtSearch.Text;
            // A null selection means no status filter, because the Where clause below accepts
            // every status when status is null.
            var status = (BulkOperationLineStatus?)cboStatus.SelectedValue;
            // Each line's Result is deserialized twice: once for the row and once for the currency
            // lookup. If no currency matches, Currency is null and the amounts use ToString(null),
            // the default format. The text match is a case-insensitive substring test on RefNo,
            // AccountCode, ConsumerCode or ConsumerName, so an empty search keeps every row.
            var list = (await dgv.RunAsync(() => Model.BulkOperationLines.Select(x =>
            new
            {
                Transaction = Serializer.DeserializeObject<BulkTransactionEntryModel>(x.Result),
                x.Status,
                Message = x.StatusText,
                Currency = _currencies.FirstOrDefault(k => k.Id == Serializer.DeserializeObject<BulkTransactionEntryModel>(x.Result).CurrencyId)
            }).Select(x => new
            {
                x.Transaction.RefNo,
                x.Transaction.AccountCode,
                x.Transaction.ConsumerCode,
                x.Transaction.ConsumerName,
                OpenBalance = x.Transaction.OpenBalance.ToString(x.Currency?.Format),
                Amount = x.Transaction.Amount.ToString(x.Currency?.Format),
                Balance = x.Transaction.Balance.ToString(x.Currency?.Format),
                x.Currency,
                x.Status,
                x.Transaction.Note,
                x.Message
            })))
                .Where(x => (x.RefNo.ToLower().Contains(search.ToLower())
                || x.AccountCode.ToLower().Contains(search.ToLower())
                || x.ConsumerCode.ToLower().Contains(search.ToLower())
                || x.ConsumerName.ToLower().Contains(search.ToLower()))
                && (status is null || x.Status == status)).ToList();

            dgv.DataSource = list;

            // Counts come from the filtered list, so the summary follows the current filter. For
            // example, filtering on Success leaves fail and pending at 0, and their rows are left
            // out.
            var liveStock = list.Where(x => x.Status == BulkOperationLineStatus.Success).Count();
            var deadStock = list.Where(x => x.Status == BulkOperationLineStatus.Fail).Count();
            var pending = list.Where(x => x.Status == BulkOperationLineStatus.Pending).Count();

            dgvSummary.Rows.Clear();
            
            // The total and success rows are always added; the fail and pending rows appear only
            // when their count is above zero.
            dgvSummary.Rows.Add(Resources.RecordTotal, list.Count);

            dgvSummary.Rows.Add(Resources.BulkOperationLineStatus_Success, liveStock);

            if (deadStock > 0)
                dgvSummary.Rows.Add(Resources.BulkOperationLineStatus_Fail, deadStock);
            
            if (pending > 0)
                dgvSummary.Rows.Add(Resources.BulkOperationLineStatus_Pending, pending);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Read must wait until Model is assigned, because it reads Model.Note directly.
        /// </summary>
        private async void BulkTransformerDialog_Load(object sender, EventArgs e)
        {
            Model = (await this.RunAsync(() => BulkOperationAPI.Instance.Find(_bulkOperationId)));
            Read();
            Search();
        }

        public void Write()
        {
        }

        public bool InValid()
        {
            return true;
        }

        public void Save()
        {

        }

        public void ViewChangeLog()
        {

        }

        private void btnExportDebt__Click(object sender, EventArgs e)
        {
            dgv.BulkResultToExcel("Transaction Entry");
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+E exports the same way as the export button, and the key is still passed on to
            // base processing afterward.
            if (keyData == (Keys.E | Keys.Control))
            {
                dgv.BulkResultToExcel("Transaction Entry");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private ExDataGridView dgv;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExTextbox txtSearch;
        private ComboBox cboStatus;
        private ExLabel lblNote;
        private TextBox txtNote;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private DataGridViewTextBoxColumn colRefNo;
        private DataGridViewTextBoxColumn colAccountNumber;
        private DataGridViewTextBoxColumn colConsumerNo;
        private DataGridViewTextBoxColumn colConsumer;
        private DataGridViewTextBoxColumn colOpenBalance;
        private DataGridViewTextBoxColumn colAmount;
        private DataGridViewTextBoxColumn colBalance;
        private DataGridViewTextBoxColumn _colCurrency;
        private DataGridViewTextImageColumn colResult;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextBoxColumn colErrorMsg;
        private ExButtonLoading btnExportDebt_;
        private DataGridView dgvSummary;
        private DataGridViewTextBoxColumn colData;
        private DataGridViewTextBoxColumn colQuantity;

        /// <summary>
        /// Each grid column binds by DataPropertyName to a property name of the anonymous rows
        /// built in Search, so renaming one of those properties leaves its column empty.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            dgv = new ExDataGridView();
            colRefNo = new DataGridViewTextBoxColumn();
            colAccountNumber = new DataGridViewTextBoxColumn();
            colConsumerNo = new DataGridViewTextBoxColumn();
            colConsumer = new DataGridViewTextBoxColumn();
            colOpenBalance = new DataGridViewTextBoxColumn();
            colAmount = new DataGridViewTextBoxColumn();
            colBalance = new DataGridViewTextBoxColumn();
            _colCurrency = new DataGridViewTextBoxColumn();
            colResult = new DataGridViewTextImageColumn();
            colNote = new DataGridViewTextBoxColumn();
            colErrorMsg = new DataGridViewTextBoxColumn();
            txtSearch = new ExTextbox();
            flowLayoutPanel2 = new FlowLayoutPanel();
            cboStatus = new ComboBox();
            btnExportDebt_ = new ExButtonLoading();
            lblNote = new ExLabel();
            txtNote = new TextBox();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            dgvSummary = new DataGridView();
            colData = new DataGridViewTextBoxColumn();
            colQuantity = new DataGridViewTextBoxColumn();
            container.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            flowLayoutPanel2.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)dgvSummary).BeginInit();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(dgvSummary);
            container.Controls.Add(exPanel);
            container.Controls.Add(txtNote);
            container.Controls.Add(lblNote);
            container.Controls.Add(dgv);
            container.Controls.Add(flowLayoutPanel2);
            container.Size = new Size(1163, 681);
            container.Text = "container";
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colRefNo, colAccountNumber, colConsumerNo, colConsumer, colOpenBalance, colAmount, colBalance, _colCurrency, colResult, colNote, colErrorMsg });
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
            dgv.GridColor = Color.White;
            dgv.Location = new Point(1, 36);
            dgv.Margin = new Padding(2);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.ScrollBars = ScrollBars.Vertical;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(1161, 482);
            dgv.TabIndex = 0;
            // 
            // colRefNo
            // 
            colRefNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colRefNo.DataPropertyName = "RefNo";
            colRefNo.HeaderText = "លេខយោង";
            colRefNo.Name = "colRefNo";
            colRefNo.ReadOnly = true;
            colRefNo.Width = 87;
            // 
            // colAccountNumber
            // 
            colAccountNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colAccountNumber.DataPropertyName = "AccountCode";
            colAccountNumber.FillWeight = 40F;
            colAccountNumber.HeaderText = "លេខកូដគណនី";
            colAccountNumber.MinimumWidth = 50;
            colAccountNumber.Name = "colAccountNumber";
            colAccountNumber.ReadOnly = true;
            colAccountNumber.Width = 107;
            // 
            // colConsumerNo
            // 
            colConsumerNo.DataPropertyName = "ConsumerCode";
            colConsumerNo.FillWeight = 40F;
            colConsumerNo.HeaderText = "Consumer";
            colConsumerNo.Name = "colConsumerNo";
            colConsumerNo.ReadOnly = true;
            colConsumerNo.Width = 160;
            // 
            // colConsumer
            // 
            colConsumer.DataPropertyName = "ConsumerName";
            colConsumer.HeaderText = "គណនីប្រើប្រាស់";
            colConsumer.Name = "colConsumer";
            colConsumer.ReadOnly = true;
            colConsumer.Width = 160;
            // 
            // colOpenBalance
            // 
            colOpenBalance.DataPropertyName = "OpenBalance";
            colOpenBalance.HeaderText = "ដើមគ្រា";
            colOpenBalance.Name = "colOpenBalance";
            colOpenBalance.ReadOnly = true;
            // 
            // colAmount
            // 
            colAmount.DataPropertyName = "Amount";
            colAmount.HeaderText = "Amount";
            colAmount.Name = "colAmount";
            colAmount.ReadOnly = true;
            // 
            // colBalance
            // 
            colBalance.DataPropertyName = "Balance";
            colBalance.HeaderText = "Balance";
            colBalance.Name = "colBalance";
            colBalance.ReadOnly = true;
            // 
            // _colCurrency
            // 
            _colCurrency.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            _colCurrency.DataPropertyName = "Currency";
            _colCurrency.HeaderText = "";
            _colCurrency.Name = "_colCurrency";
            _colCurrency.ReadOnly = true;
            _colCurrency.Width = 19;
            // 
            // colResult
            // 
            colResult.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colResult.DataPropertyName = "Status";
            colResult.HeaderText = "Result";
            colResult.Name = "colResult";
            colResult.ReadOnly = true;
            colResult.Resizable = DataGridViewTriState.True;
            colResult.Width = 64;
            // 
            // colNote
            // 
            colNote.DataPropertyName = "Note";
            colNote.HeaderText = "ចំណាំ";
            colNote.Name = "colNote";
            colNote.ReadOnly = true;
            colNote.Visible = false;
            // 
            // colErrorMsg
            // 
            colErrorMsg.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colErrorMsg.DataPropertyName = "Message";
            colErrorMsg.HeaderText = "ErrorMsg";
            colErrorMsg.Name = "colErrorMsg";
            colErrorMsg.ReadOnly = true;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = Color.White;
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSearch.Location = new Point(0, 4);
            txtSearch.Margin = new Padding(0, 4, 4, 2);
            txtSearch.Name = "txtSearch";
            txtSearch.Padding = new Padding(2, 3, 1, 4);
            txtSearch.PlaceHolderText = "";
            txtSearch.SearchMode = ExTextbox.SearchModes.QuickSearch;
            txtSearch.Size = new Size(160, 27);
            txtSearch.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(txtSearch);
            flowLayoutPanel2.Controls.Add(cboStatus);
            flowLayoutPanel2.Controls.Add(btnExportDebt_);
            flowLayoutPanel2.Dock = DockStyle.Top;
            flowLayoutPanel2.Location = new Point(1, 1);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(1161, 35);
            flowLayoutPanel2.TabIndex = 25;
            flowLayoutPanel2.WrapContents = false;
            // 
            // cboStatus
            // 
            cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStatus.FormattingEnabled = true;
            cboStatus.Location = new Point(164, 4);
            cboStatus.Margin = new Padding(0, 4, 3, 3);
            cboStatus.Name = "cboStatus";
            cboStatus.Size = new Size(160, 27);
            cboStatus.TabIndex = 7;
            // 
            // btnExportDebt_
            // 
            btnExportDebt_.AutoSize = true;
            btnExportDebt_.DefaultImage = null;
            btnExportDebt_.Executing = false;
            btnExportDebt_.Image = Properties.Resources.img_excel;
            btnExportDebt_.Location = new Point(327, 3);
            btnExportDebt_.Margin = new Padding(0, 3, 3, 2);
            btnExportDebt_.Name = "btnExportDebt_";
            btnExportDebt_.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnExportDebt_.ShortcutText = "E";
            btnExportDebt_.Size = new Size(37, 28);
            btnExportDebt_.TabIndex = 304;
            btnExportDebt_.TextAlign = ContentAlignment.MiddleRight;
            btnExportDebt_.UseVisualStyleBackColor = true;
            btnExportDebt_.Click += btnExportDebt__Click;
            // 
            // lblNote
            // 
            lblNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblNote.AutoSize = true;
            lblNote.Location = new Point(4, 532);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new Size(86, 19);
            lblNote.TabIndex = 324;
            lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtNote
            // 
            txtNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            txtNote.Location = new Point(113, 525);
            txtNote.Margin = new Padding(2);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(701, 113);
            txtNote.TabIndex = 325;
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 644);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(1161, 36);
            exPanel.TabIndex = 326;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(2, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(1157, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(1080, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = "Q";
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // dgvSummary
            // 
            dgvSummary.AllowUserToAddRows = false;
            dgvSummary.AllowUserToDeleteRows = false;
            dgvSummary.AllowUserToResizeColumns = false;
            dgvSummary.AllowUserToResizeRows = false;
            dgvSummary.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            dgvSummary.BackgroundColor = SystemColors.Control;
            dgvSummary.BorderStyle = BorderStyle.None;
            dgvSummary.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvSummary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSummary.ColumnHeadersVisible = false;
            dgvSummary.Columns.AddRange(new DataGridViewColumn[] { colData, colQuantity });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dgvSummary.DefaultCellStyle = dataGridViewCellStyle3;
            dgvSummary.Location = new Point(829, 525);
            dgvSummary.Name = "dgvSummary";
            dgvSummary.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvSummary.RowHeadersVisible = false;
            dgvSummary.RowTemplate.Height = 28;
            dgvSummary.Size = new Size(325, 113);
            dgvSummary.TabIndex = 328;
            // 
            // colData
            // 
            colData.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colData.DataPropertyName = "Data";
            dataGridViewCellStyle4.Font = new Font("Khmer OS System", 8.25F);
            colData.DefaultCellStyle = dataGridViewCellStyle4;
            colData.HeaderText = "data";
            colData.Name = "colData";
            // 
            // colQuantity
            // 
            colQuantity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle5.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            colQuantity.DefaultCellStyle = dataGridViewCellStyle5;
            colQuantity.HeaderText = "Qty";
            colQuantity.MinimumWidth = 100;
            colQuantity.Name = "colQuantity";
            // 
            // BulkTransactionEntryResultDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1163, 702);
            Location = new Point(0, 0);
            Margin = new Padding(3, 6, 3, 6);
            Name = "BulkTransactionEntryResultDialog";
            Text = "ប្រតិបត្តិការទិន្នន័យ";
            Load += BulkTransformerDialog_Load;
            container.ResumeLayout(false);
            container.PerformLayout();
            ((ISupportInitialize)dgv).EndInit();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)dgvSummary).EndInit();
            ResumeLayout(false);
        }
    }
}
