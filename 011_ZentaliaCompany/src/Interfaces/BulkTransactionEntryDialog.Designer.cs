using System.Drawing;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Components;

namespace Zentalia.Company.Interfaces
{
    public partial class BulkTransactionEntryDialog
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dgvAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvDefaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvSummaryAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvSummaryDefaultStyle = new DataGridViewCellStyle();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            btnSave = new ExButtonLoading();
            colorWithAlpha1 = new ColorWithAlpha();
            colorWithAlpha2 = new ColorWithAlpha();
            colorWithAlpha3 = new ColorWithAlpha();
            colorWithAlpha4 = new ColorWithAlpha();
            lblNote = new ExLabel();
            txtNote = new TextBox();
            btnBrowse_ = new ExButtonLoading();
            txtFileDirectory = new TextBox();
            lblFileDirectory = new ExLabel();
            colorWithAlpha5 = new ColorWithAlpha();
            colorWithAlpha6 = new ColorWithAlpha();
            dgv = new ExDataGridView();
            lblBulkTemplate = new LinkLabel();
            dgvSummary = new ExDataGridView();
            colData = new DataGridViewLinkColumn();
            colQuantity = new DataGridViewLinkColumn();
            colStatusValue = new DataGridViewTextBoxColumn();
            colId = new DataGridViewTextBoxColumn();
            colCurrencyId = new DataGridViewTextBoxColumn();
            colAccountCurrencyId = new DataGridViewTextBoxColumn();
            colRefNo = new DataGridViewTextBoxColumn();
            colAccountNumber = new DataGridViewTextBoxColumn();
            colConsumerNo = new DataGridViewTextBoxColumn();
            colConsumer = new DataGridViewTextBoxColumn();
            colOpenBalance = new DataGridViewTextBoxColumn();
            colAmount = new DataGridViewTextBoxColumn();
            colBalance = new DataGridViewTextBoxColumn();
            _colCurrency = new DataGridViewTextBoxColumn();
            colNote = new DataGridViewTextBoxColumn();
            colErrorMsg = new DataGridViewTextBoxColumn();
            _colError = new DataGridViewCheckBoxColumn();
            _colAction = new DataGridViewImageColumn();
            colVisible = new DataGridViewTextBoxColumn();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvSummary).BeginInit();
            SuspendLayout();
            // 
            // container
            // 
            container.BackColor = Color.WhiteSmoke;
            container.Controls.Add(dgvSummary);
            container.Controls.Add(dgv);
            container.Controls.Add(lblBulkTemplate);
            container.Controls.Add(btnBrowse_);
            container.Controls.Add(txtFileDirectory);
            container.Controls.Add(lblFileDirectory);
            container.Controls.Add(txtNote);
            container.Controls.Add(lblNote);
            container.Controls.Add(exPanel);
            container.Size = new Size(1067, 614);
            container.Text = "container";
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 577);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(1065, 36);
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
            flowLayoutPanel3.Size = new Size(1061, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(984, 3);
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
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(880, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = "S";
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnOK_Click;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = Color.White;
            colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            colorWithAlpha2.Alpha = 255;
            colorWithAlpha2.Color = Color.White;
            colorWithAlpha2.Parent = null;
            // 
            // colorWithAlpha3
            // 
            colorWithAlpha3.Alpha = 255;
            colorWithAlpha3.Color = SystemColors.ControlLightLight;
            colorWithAlpha3.Parent = null;
            // 
            // colorWithAlpha4
            // 
            colorWithAlpha4.Alpha = 255;
            colorWithAlpha4.Color = Color.WhiteSmoke;
            colorWithAlpha4.Parent = null;
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.Location = new Point(24, 67);
            lblNote.Margin = new Padding(2);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new Size(57, 19);
            lblNote.TabIndex = 27;
            lblNote.Text = "កត់ចំណាំ";
            // 
            // txtNote
            // 
            txtNote.Location = new Point(150, 67);
            txtNote.Margin = new Padding(2);
            txtNote.MaxLength = 1000;
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(338, 80);
            txtNote.TabIndex = 2;
            // 
            // btnBrowse_
            // 
            btnBrowse_.DefaultImage = null;
            btnBrowse_.Executing = false;
            btnBrowse_.Image = global::Zentalia.Company.Properties.Resources.img_more;
            btnBrowse_.Location = new Point(490, 33);
            btnBrowse_.Margin = new Padding(0, 3, 3, 3);
            btnBrowse_.Name = "btnBrowse_";
            btnBrowse_.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnBrowse_.ShortcutText = null;
            btnBrowse_.Size = new Size(35, 27);
            btnBrowse_.TabIndex = 38;
            btnBrowse_.UseVisualStyleBackColor = true;
            btnBrowse_.Click += BtnBrowse__Click;
            // 
            // txtFileDirectory
            // 
            txtFileDirectory.Location = new Point(150, 33);
            txtFileDirectory.Margin = new Padding(2, 2, 0, 2);
            txtFileDirectory.Name = "txtFileDirectory";
            txtFileDirectory.ReadOnly = true;
            txtFileDirectory.Size = new Size(338, 27);
            txtFileDirectory.TabIndex = 1;
            // 
            // lblFileDirectory
            // 
            lblFileDirectory.AutoSize = true;
            lblFileDirectory.Location = new Point(24, 33);
            lblFileDirectory.Margin = new Padding(2);
            lblFileDirectory.Name = "lblFileDirectory";
            lblFileDirectory.Required = true;
            lblFileDirectory.Size = new Size(77, 19);
            lblFileDirectory.TabIndex = 37;
            lblFileDirectory.Text = "ទីតាំងឯកសារ";
            // 
            // colorWithAlpha5
            // 
            colorWithAlpha5.Alpha = 255;
            colorWithAlpha5.Color = Color.White;
            colorWithAlpha5.Parent = null;
            // 
            // colorWithAlpha6
            // 
            colorWithAlpha6.Alpha = 255;
            colorWithAlpha6.Color = Color.White;
            colorWithAlpha6.Parent = null;
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgvAlternatingStyle.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dgvAlternatingStyle;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colId, colCurrencyId, colAccountCurrencyId, colRefNo, colAccountNumber, colConsumerNo, colConsumer, colOpenBalance, colAmount, colBalance, _colCurrency, colNote, colErrorMsg, _colError, _colAction, colVisible });
            dgvDefaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvDefaultStyle.BackColor = SystemColors.Window;
            dgvDefaultStyle.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dgvDefaultStyle.ForeColor = SystemColors.ControlText;
            dgvDefaultStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgvDefaultStyle.SelectionForeColor = Color.Black;
            dgvDefaultStyle.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = dgvDefaultStyle;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.GridColor = Color.White;
            dgv.IgnoreDoubleClickView = false;
            dgv.Location = new Point(17, 156);
            dgv.Margin = new Padding(2);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.ScrollBars = ScrollBars.Vertical;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(1033, 406);
            dgv.TabIndex = 39;
            dgv.CellContentClick += dgv_CellContentClick;
            // 
            // lblBulkTemplate
            // 
            lblBulkTemplate.Cursor = Cursors.Hand;
            lblBulkTemplate.Image = global::Zentalia.Company.Properties.Resources.download;
            lblBulkTemplate.ImageAlign = ContentAlignment.MiddleLeft;
            lblBulkTemplate.LinkBehavior = LinkBehavior.HoverUnderline;
            lblBulkTemplate.Location = new Point(950, 10);
            lblBulkTemplate.Margin = new Padding(2, 2, 0, 2);
            lblBulkTemplate.Name = "lblBulkTemplate";
            lblBulkTemplate.Size = new Size(86, 19);
            lblBulkTemplate.TabIndex = 40;
            lblBulkTemplate.TabStop = true;
            lblBulkTemplate.Text = "ទាញយកគំរូ";
            lblBulkTemplate.TextAlign = ContentAlignment.MiddleRight;
            lblBulkTemplate.LinkClicked += lblBulkTemplate_LinkClicked;
            // 
            // dgvSummary
            // 
            dgvSummary.AllowEnterToNextCell = false;
            dgvSummary.AllowRowNotFound = true;
            dgvSummary.AllowRowNumber = false;
            dgvSummary.AllowUserToAddRows = false;
            dgvSummary.AllowUserToDeleteRows = false;
            dgvSummary.AllowUserToResizeRows = false;
            dgvSummaryAlternatingStyle.BackColor = Color.WhiteSmoke;
            dgvSummary.AlternatingRowsDefaultCellStyle = dgvSummaryAlternatingStyle;
            dgvSummary.BackgroundColor = Color.White;
            dgvSummary.BorderStyle = BorderStyle.Fixed3D;
            dgvSummary.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvSummary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSummary.Columns.AddRange(new DataGridViewColumn[] { colData, colQuantity, colStatusValue });
            dgvSummaryDefaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvSummaryDefaultStyle.BackColor = SystemColors.Window;
            dgvSummaryDefaultStyle.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dgvSummaryDefaultStyle.ForeColor = SystemColors.ControlText;
            dgvSummaryDefaultStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgvSummaryDefaultStyle.SelectionForeColor = Color.Black;
            dgvSummaryDefaultStyle.WrapMode = DataGridViewTriState.False;
            dgvSummary.DefaultCellStyle = dgvSummaryDefaultStyle;
            dgvSummary.EnableHeadersVisualStyles = false;
            dgvSummary.Executing = false;
            dgvSummary.IgnoreDoubleClickView = false;
            dgvSummary.Location = new Point(639, 33);
            dgvSummary.Margin = new Padding(2);
            dgvSummary.MultiSelect = false;
            dgvSummary.Name = "dgvSummary";
            dgvSummary.Paging = null;
            dgvSummary.ReadOnly = true;
            dgvSummary.RowHeadersVisible = false;
            dgvSummary.RowTemplate.Height = 28;
            dgvSummary.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSummary.Size = new Size(411, 114);
            dgvSummary.TabIndex = 50;
            dgvSummary.CellContentClick += dgvSummary_CellContentClick;
            // 
            // colData
            // 
            colData.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colData.DataPropertyName = "data";
            colData.HeaderText = "ទិន្នន័យ";
            colData.LinkBehavior = LinkBehavior.HoverUnderline;
            colData.MinimumWidth = 160;
            colData.Name = "colData";
            colData.ReadOnly = true;
            colData.Resizable = DataGridViewTriState.True;
            colData.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // colQuantity
            // 
            colQuantity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colQuantity.DataPropertyName = "Quantity";
            colQuantity.HeaderText = "ចំនួន";
            colQuantity.LinkBehavior = LinkBehavior.HoverUnderline;
            colQuantity.Name = "colQuantity";
            colQuantity.ReadOnly = true;
            colQuantity.Resizable = DataGridViewTriState.True;
            colQuantity.SortMode = DataGridViewColumnSortMode.Automatic;
            colQuantity.Width = 58;
            // 
            // colStatusValue
            // 
            colStatusValue.DataPropertyName = "StatusValue";
            colStatusValue.HeaderText = "Status value";
            colStatusValue.Name = "colStatusValue";
            colStatusValue.ReadOnly = true;
            colStatusValue.Resizable = DataGridViewTriState.True;
            colStatusValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            colStatusValue.Visible = false;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // colCurrencyId
            // 
            colCurrencyId.DataPropertyName = "CurrencyId";
            colCurrencyId.HeaderText = "CurrencyId";
            colCurrencyId.Name = "colCurrencyId";
            colCurrencyId.ReadOnly = true;
            colCurrencyId.Visible = false;
            // 
            // colAccountCurrencyId
            // 
            colAccountCurrencyId.DataPropertyName = "AccountCurrencyId";
            colAccountCurrencyId.HeaderText = "Account CurrencyId";
            colAccountCurrencyId.Name = "colAccountCurrencyId";
            colAccountCurrencyId.ReadOnly = true;
            colAccountCurrencyId.Visible = false;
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
            colConsumerNo.HeaderText = "គណនីប្រើប្រាស់ (No)";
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
            colErrorMsg.DataPropertyName = "ErrorMsg";
            colErrorMsg.HeaderText = "ErrorMsg";
            colErrorMsg.Name = "colErrorMsg";
            colErrorMsg.ReadOnly = true;
            // 
            // _colError
            // 
            _colError.DataPropertyName = "Error";
            _colError.HeaderText = "Error";
            _colError.Name = "_colError";
            _colError.ReadOnly = true;
            _colError.Visible = false;
            // 
            // _colAction
            // 
            _colAction.HeaderText = "";
            _colAction.Image = global::Zentalia.Company.Properties.Resources.rubbish_16;
            _colAction.Name = "_colAction";
            _colAction.ReadOnly = true;
            _colAction.Width = 30;
            // 
            // colVisible
            // 
            colVisible.DataPropertyName = "Visible";
            colVisible.HeaderText = "Visible";
            colVisible.Name = "colVisible";
            colVisible.ReadOnly = true;
            colVisible.Visible = false;
            // 
            // BulkTransactionEntryDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1067, 635);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "BulkTransactionEntryDialog";
            Text = "ប្រតិបត្តិការទិន្នន័យ";
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvSummary).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private ColorWithAlpha colorWithAlpha1;
        private ColorWithAlpha colorWithAlpha2;
        private ColorWithAlpha colorWithAlpha3;
        private ColorWithAlpha colorWithAlpha4;
        private ExLabel lblNote;
        private TextBox txtNote;
        private ExButtonLoading btnBrowse_;
        private TextBox txtFileDirectory;
        private ExLabel lblFileDirectory;
        private ColorWithAlpha colorWithAlpha5;
        private ColorWithAlpha colorWithAlpha6;
        private ExDataGridView dgv;
        private LinkLabel lblBulkTemplate;
        private ExDataGridView dgvSummary;
        private DataGridViewLinkColumn colData;
        private DataGridViewLinkColumn colQuantity;
        private DataGridViewTextBoxColumn colStatusValue;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colCurrencyId;
        private DataGridViewTextBoxColumn colAccountCurrencyId;
        private DataGridViewTextBoxColumn colRefNo;
        private DataGridViewTextBoxColumn colAccountNumber;
        private DataGridViewTextBoxColumn colConsumerNo;
        private DataGridViewTextBoxColumn colConsumer;
        private DataGridViewTextBoxColumn colOpenBalance;
        private DataGridViewTextBoxColumn colAmount;
        private DataGridViewTextBoxColumn colBalance;
        private DataGridViewTextBoxColumn _colCurrency;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextBoxColumn colErrorMsg;
        private DataGridViewCheckBoxColumn _colError;
        private DataGridViewImageColumn _colAction;
        private DataGridViewTextBoxColumn colVisible;
    }
}
