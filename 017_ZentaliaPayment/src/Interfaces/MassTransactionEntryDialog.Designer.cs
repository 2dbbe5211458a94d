namespace Zentalia.Payment.Interfaces
{
    partial class MassTransactionEntryDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSearchConsumer = new Zentalia.Component.ExTextboxIconPattern();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.btnRemove = new Zentalia.Component.Components.ExLinkLabel();
            this.cboAccountItem = new Zentalia.Component.ExSearchCombo();
            this.dtpTransaction = new System.Windows.Forms.DateTimePicker();
            this.txtTransactionBy = new System.Windows.Forms.TextBox();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.lblAccountItem = new Zentalia.Component.ExLabel();
            this.lblRefNo = new Zentalia.Component.ExLabel();
            this.lblConsumer = new Zentalia.Component.ExLabel();
            this.lblTransactionDate = new Zentalia.Component.ExLabel();
            this.lblTransactionBy = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.panelTotal = new System.Windows.Forms.Panel();
            this.txtTransaction = new System.Windows.Forms.TextBox();
            this.lblCurrency_ = new System.Windows.Forms.Label();
            this.lblAdjustAmont = new Zentalia.Component.ExLabel();
            this._lblKHDigit = new Zentalia.Component.ExLabel();
            this.lblTotalConsumer = new Zentalia.Component.ExLabel();
            this.lblConsumers = new Zentalia.Component.ExLabel();
            this.lblAccountLedger = new Zentalia.Component.ExLabel();
            this.cboAccountLadger = new Zentalia.Component.ExSearchCombo();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panelTotal.SuspendLayout();
            this.SuspendLayout();
            // container
            this.container.Controls.Add(this.lblConsumer);
            this.container.Controls.Add(this.txtSearchConsumer);
            this.container.Controls.Add(this.lblAccountLedger);
            this.container.Controls.Add(this.cboAccountLadger);
            this.container.Controls.Add(this.lblConsumers);
            this.container.Controls.Add(this.lblTotalConsumer);
            this.container.Controls.Add(this._lblKHDigit);
            this.container.Controls.Add(this.panelTotal);
            this.container.Controls.Add(this.lblAdjustAmont);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblTransactionDate);
            this.container.Controls.Add(this.lblTransactionBy);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.lblAccountItem);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.txtTransactionBy);
            this.container.Controls.Add(this.dtpTransaction);
            this.container.Controls.Add(this.cboAccountItem);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.btnRemove);
            this.container.Size = new System.Drawing.Size(920, 599);
            // txtSearchConsumer
            this.txtSearchConsumer.BackColor = System.Drawing.Color.White;
            this.txtSearchConsumer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchConsumer.Location = new System.Drawing.Point(679, 89);
            this.txtSearchConsumer.Margin = new System.Windows.Forms.Padding(1, 4, 4, 3);
            this.txtSearchConsumer.Name = "txtSearchConsumer";
            this.txtSearchConsumer.ReadOnly = false;
            this.txtSearchConsumer.SearchMode = Zentalia.Component.ExTextboxIconPattern.SearchModes.Enter;
            this.txtSearchConsumer.SelectedMenuPattern = null;
            this.txtSearchConsumer.Size = new System.Drawing.Size(220, 27);
            this.txtSearchConsumer.SizeIcon = new System.Drawing.Size(16, 16);
            this.txtSearchConsumer.TabIndex = 5;
            // dgv
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colConsumerNumber,
            this.colCustomerName,
            this.colBalance,
            this.colAmount});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.Location = new System.Drawing.Point(21, 149);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(878, 273);
            this.dgv.TabIndex = 7;
            // btnRemove
            this.btnRemove.ActiveLinkColor = System.Drawing.Color.Blue;
            this.btnRemove.AutoSize = true;
            this.btnRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove.Location = new System.Drawing.Point(867, 127);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.RightSpace = 9;
            this.btnRemove.ShortcutText = "R";
            this.btnRemove.ShowShortcutText = true;
            this.btnRemove.Size = new System.Drawing.Size(32, 19);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.TabStop = true;
            this.btnRemove.Text = "លុប";
            this.btnRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_LinkClicked);
            // cboAccountItem
            this.cboAccountItem.Choose = "";
            this.cboAccountItem.CustomSearchForm = null;
            this.cboAccountItem.DataSourceFn = null;
            this.cboAccountItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountItem.FormattingEnabled = true;
            this.cboAccountItem.IsGirdViewColumn = false;
            this.cboAccountItem.LoadAll = true;
            this.cboAccountItem.Location = new System.Drawing.Point(193, 27);
            this.cboAccountItem.Name = "cboAccountItem";
            this.cboAccountItem.SearchParamFn = null;
            this.cboAccountItem.SelectedItems = null;
            this.cboAccountItem.SelectedObject = null;
            this.cboAccountItem.Size = new System.Drawing.Size(220, 27);
            this.cboAccountItem.TabIndex = 0;
            this.cboAccountItem.TextAll = "";
            // dtpTransaction
            this.dtpTransaction.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransaction.Location = new System.Drawing.Point(679, 58);
            this.dtpTransaction.Name = "dtpTransaction";
            this.dtpTransaction.Size = new System.Drawing.Size(220, 27);
            this.dtpTransaction.TabIndex = 4;
            // txtTransactionBy
            this.txtTransactionBy.Location = new System.Drawing.Point(679, 27);
            this.txtTransactionBy.Name = "txtTransactionBy";
            this.txtTransactionBy.ReadOnly = true;
            this.txtTransactionBy.Size = new System.Drawing.Size(220, 27);
            this.txtTransactionBy.TabIndex = 3;
            this.txtTransactionBy.TabStop = false;
            // txtRefNo
            this.txtRefNo.Location = new System.Drawing.Point(193, 89);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(220, 27);
            this.txtRefNo.TabIndex = 2;
            // txtNote
            this.txtNote.Location = new System.Drawing.Point(21, 482);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(878, 59);
            this.txtNote.TabIndex = 9;
            // exPanel
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 355;
            // flowLayoutPanel3
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(914, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // btnClose
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(837, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // btnSave
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(733, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            // lblAccountItem
            this.lblAccountItem.AutoSize = true;
            this.lblAccountItem.Location = new System.Drawing.Point(17, 31);
            this.lblAccountItem.Name = "lblAccountItem";
            this.lblAccountItem.Required = true;
            this.lblAccountItem.Size = new System.Drawing.Size(45, 19);
            this.lblAccountItem.TabIndex = 356;
            this.lblAccountItem.Text = "គណនី";
            // lblRefNo
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(17, 93);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 357;
            this.lblRefNo.Text = "លេខយោង";
            // lblConsumer
            this.lblConsumer.AutoSize = true;
            this.lblConsumer.Location = new System.Drawing.Point(504, 93);
            this.lblConsumer.Name = "lblConsumer";
            this.lblConsumer.Required = false;
            this.lblConsumer.Size = new System.Drawing.Size(110, 19);
            this.lblConsumer.TabIndex = 358;
            this.lblConsumer.Text = "គណនីប្រើប្រាស់ (ID)";
            // lblTransactionDate
            this.lblTransactionDate.AutoSize = true;
            this.lblTransactionDate.Location = new System.Drawing.Point(504, 62);
            this.lblTransactionDate.Name = "lblTransactionDate";
            this.lblTransactionDate.Required = false;
            this.lblTransactionDate.Size = new System.Drawing.Size(88, 19);
            this.lblTransactionDate.TabIndex = 363;
            this.lblTransactionDate.Text = "ថ្ងៃធ្វើប្រត្តិបត្តការ";
            // lblTransactionBy
            this.lblTransactionBy.AutoSize = true;
            this.lblTransactionBy.Location = new System.Drawing.Point(504, 31);
            this.lblTransactionBy.Name = "lblTransactionBy";
            this.lblTransactionBy.Required = true;
            this.lblTransactionBy.Size = new System.Drawing.Size(104, 19);
            this.lblTransactionBy.TabIndex = 362;
            this.lblTransactionBy.Text = "ធ្វើប្រត្តិបត្តការដោយ";
            // lblNote
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(17, 460);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 364;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // panelTotal
            this.panelTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTotal.Controls.Add(this.txtTransaction);
            this.panelTotal.Controls.Add(this.lblCurrency_);
            this.panelTotal.Location = new System.Drawing.Point(679, 426);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Padding = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.panelTotal.Size = new System.Drawing.Size(220, 27);
            this.panelTotal.TabIndex = 8;
            // txtTransaction
            this.txtTransaction.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTransaction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTransaction.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtTransaction.Location = new System.Drawing.Point(0, 3);
            this.txtTransaction.Name = "txtTransaction";
            this.txtTransaction.ReadOnly = true;
            this.txtTransaction.Size = new System.Drawing.Size(215, 19);
            this.txtTransaction.TabIndex = 0;
            this.txtTransaction.TabStop = false;
            this.txtTransaction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // lblCurrency_
            this.lblCurrency_.AutoSize = true;
            this.lblCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_.Location = new System.Drawing.Point(215, 3);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Size = new System.Drawing.Size(0, 19);
            this.lblCurrency_.TabIndex = 0;
            // lblAdjustAmont
            this.lblAdjustAmont.AutoSize = true;
            this.lblAdjustAmont.Location = new System.Drawing.Point(504, 430);
            this.lblAdjustAmont.Name = "lblAdjustAmont";
            this.lblAdjustAmont.Required = false;
            this.lblAdjustAmont.Size = new System.Drawing.Size(76, 19);
            this.lblAdjustAmont.TabIndex = 366;
            this.lblAdjustAmont.Text = "សរុបទឹកប្រាក់";
            // _lblKHDigit
            this._lblKHDigit.Font = new System.Drawing.Font("Khmer OS Siemreap", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblKHDigit.Location = new System.Drawing.Point(119, 460);
            this._lblKHDigit.Margin = new System.Windows.Forms.Padding(2);
            this._lblKHDigit.Name = "_lblKHDigit";
            this._lblKHDigit.Required = false;
            this._lblKHDigit.Size = new System.Drawing.Size(785, 19);
            this._lblKHDigit.TabIndex = 367;
            this._lblKHDigit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // lblTotalConsumer
            this.lblTotalConsumer.AutoSize = true;
            this.lblTotalConsumer.Location = new System.Drawing.Point(17, 430);
            this.lblTotalConsumer.Name = "lblTotalConsumer";
            this.lblTotalConsumer.Required = false;
            this.lblTotalConsumer.Size = new System.Drawing.Size(134, 19);
            this.lblTotalConsumer.TabIndex = 368;
            this.lblTotalConsumer.Text = "សរុបគណនីប្រើប្រាស់ (ID)";
            // lblConsumers
            this.lblConsumers.AutoSize = true;
            this.lblConsumers.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConsumers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblConsumers.Location = new System.Drawing.Point(17, 127);
            this.lblConsumers.Name = "lblConsumers";
            this.lblConsumers.Required = false;
            this.lblConsumers.Size = new System.Drawing.Size(155, 19);
            this.lblConsumers.TabIndex = 369;
            this.lblConsumers.Text = "តារាងគណនីប្រើប្រាស់ (ID)";
            // lblAccountLedger
            this.lblAccountLedger.AutoSize = true;
            this.lblAccountLedger.Location = new System.Drawing.Point(17, 62);
            this.lblAccountLedger.Name = "lblAccountLedger";
            this.lblAccountLedger.Required = true;
            this.lblAccountLedger.Size = new System.Drawing.Size(60, 19);
            this.lblAccountLedger.TabIndex = 371;
            this.lblAccountLedger.Text = "សៀវភៅធំ";
            // cboAccountLadger
            this.cboAccountLadger.Choose = "";
            this.cboAccountLadger.CustomSearchForm = null;
            this.cboAccountLadger.DataSourceFn = null;
            this.cboAccountLadger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountLadger.FormattingEnabled = true;
            this.cboAccountLadger.IsGirdViewColumn = false;
            this.cboAccountLadger.LoadAll = true;
            this.cboAccountLadger.Location = new System.Drawing.Point(193, 58);
            this.cboAccountLadger.Name = "cboAccountLadger";
            this.cboAccountLadger.SearchParamFn = null;
            this.cboAccountLadger.SelectedItems = null;
            this.cboAccountLadger.SelectedObject = null;
            this.cboAccountLadger.Size = new System.Drawing.Size(220, 27);
            this.cboAccountLadger.TabIndex = 1;
            this.cboAccountLadger.TextAll = "";
            // colId
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // colConsumerNumber
            this.colConsumerNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsumerNumber.HeaderText = "ConsumerNo";
            this.colConsumerNumber.MinimumWidth = 180;
            this.colConsumerNumber.Name = "colConsumerNumber";
            this.colConsumerNumber.ReadOnly = true;
            this.colConsumerNumber.Width = 180;
            // colCustomerName
            this.colCustomerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCustomerName.FillWeight = 40F;
            this.colCustomerName.HeaderText = "Name";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.ReadOnly = true;
            // colBalance
            this.colBalance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBalance.HeaderText = "Balance";
            this.colBalance.MinimumWidth = 180;
            this.colBalance.Name = "colBalance";
            this.colBalance.ReadOnly = true;
            this.colBalance.Width = 180;
            // colAmount
            this.colAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAmount.HeaderText = "Amount";
            this.colAmount.MinimumWidth = 220;
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.Width = 220;
            // MassTransactionEntryDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "BatchTransactionEntryDialog";
            this.Text = "TransactionEntryDialog";
            this.Load += new System.EventHandler(this.TransactionEntryDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.panelTotal.ResumeLayout(false);
            this.panelTotal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Zentalia.Component.ExTextboxIconPattern txtSearchConsumer;
        private Zentalia.Component.ExDataGridView dgv;
        private Zentalia.Component.Components.ExLinkLabel btnRemove;
        private System.Windows.Forms.TextBox txtTransactionBy;
        private System.Windows.Forms.DateTimePicker dtpTransaction;
        private Zentalia.Component.ExSearchCombo cboAccountItem;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ExLabel lblAccountItem;
        private Zentalia.Component.ExLabel lblConsumer;
        private Zentalia.Component.ExLabel lblRefNo;
        private Zentalia.Component.ExLabel lblTransactionDate;
        private Zentalia.Component.ExLabel lblTransactionBy;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.Panel panelTotal;
        private System.Windows.Forms.TextBox txtTransaction;
        private System.Windows.Forms.Label lblCurrency_;
        private Zentalia.Component.ExLabel lblAdjustAmont;
        private Zentalia.Component.ExLabel _lblKHDigit;
        private Zentalia.Component.ExLabel lblTotalConsumer;
        private Zentalia.Component.ExLabel lblConsumers;
        private Zentalia.Component.ExLabel lblAccountLedger;
        private Zentalia.Component.ExSearchCombo cboAccountLadger;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsumerNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
    }
}
