using Zentalia.Component;

namespace Zentalia.Company.Interfaces
{
    partial class BulkMassTransactionEntryDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ExSearchCombo _cboAccountItem;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutAction = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRemove = new System.Windows.Forms.LinkLabel();
            this.lblAdd = new System.Windows.Forms.LinkLabel();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.txtCreatedBy = new System.Windows.Forms.TextBox();
            this.dtpCreatedDate = new System.Windows.Forms.DateTimePicker();
            this.txtDueDate = new System.Windows.Forms.TextBox();
            this.lblTransactionDate = new Zentalia.Component.ExLabel();
            this.lblConsumers = new Zentalia.Component.ExLabel();
            this.lblRefNo = new Zentalia.Component.ExLabel();
            this.lblTransactionBy = new Zentalia.Component.ExLabel();
            this.lblDueDate = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.lblCount_ = new Zentalia.Component.ExLabel();
            this.colConsumerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem = new Zentalia.Component.ExSearchComboColumn();
            this.colAccountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.flowLayoutAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblCount_);
            this.container.Controls.Add(this.flowLayoutAction);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblDueDate);
            this.container.Controls.Add(this.lblTransactionBy);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.lblConsumers);
            this.container.Controls.Add(this.lblTransactionDate);
            this.container.Controls.Add(this.txtDueDate);
            this.container.Controls.Add(this.dtpCreatedDate);
            this.container.Controls.Add(this.txtCreatedBy);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(920, 599);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel4);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 7;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.btnClose);
            this.flowLayoutPanel4.Controls.Add(this.btnSave);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(914, 32);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(837, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(733, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // flowLayoutAction
            // 
            this.flowLayoutAction.Controls.Add(this.lblRemove);
            this.flowLayoutAction.Controls.Add(this.lblAdd);
            this.flowLayoutAction.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutAction.Location = new System.Drawing.Point(811, 95);
            this.flowLayoutAction.Name = "flowLayoutAction";
            this.flowLayoutAction.Size = new System.Drawing.Size(87, 24);
            this.flowLayoutAction.TabIndex = 4;
            // 
            // lblRemove
            // 
            this.lblRemove.AutoSize = true;
            this.lblRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblRemove.Location = new System.Drawing.Point(56, 2);
            this.lblRemove.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.lblRemove.Name = "lblRemove";
            this.lblRemove.Size = new System.Drawing.Size(29, 19);
            this.lblRemove.TabIndex = 1;
            this.lblRemove.TabStop = true;
            this.lblRemove.Text = "លុប";
            this.lblRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblRemove_LinkClicked);
            // 
            // lblAdd
            // 
            this.lblAdd.AutoSize = true;
            this.lblAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblAdd.Location = new System.Drawing.Point(19, 2);
            this.lblAdd.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new System.Drawing.Size(37, 19);
            this.lblAdd.TabIndex = 0;
            this.lblAdd.TabStop = true;
            this.lblAdd.Text = "បន្ថែម";
            this.lblAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAdd_LinkClicked);
            // 
            // dgv
            // 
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
            this.colConsumerNumber,
            this.colCustomerName,
            this.colAccountItem,
            this.colAccountCode,
            this.colBalance,
            this.colAmount,
            this._colCurrency,
            this.colCurrencyId});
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
            this.dgv.Location = new System.Drawing.Point(20, 120);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(878, 332);
            this.dgv.TabIndex = 5;
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(193, 27);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(220, 27);
            this.txtRefNo.TabIndex = 0;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.Location = new System.Drawing.Point(193, 58);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.ReadOnly = true;
            this.txtCreatedBy.Size = new System.Drawing.Size(220, 27);
            this.txtCreatedBy.TabIndex = 1;
            this.txtCreatedBy.TabStop = false;
            // 
            // dtpCreatedDate
            // 
            this.dtpCreatedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreatedDate.Location = new System.Drawing.Point(678, 27);
            this.dtpCreatedDate.Name = "dtpCreatedDate";
            this.dtpCreatedDate.Size = new System.Drawing.Size(220, 27);
            this.dtpCreatedDate.TabIndex = 2;
            // 
            // txtDueDate
            // 
            this.txtDueDate.Location = new System.Drawing.Point(678, 58);
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.ReadOnly = true;
            this.txtDueDate.Size = new System.Drawing.Size(220, 27);
            this.txtDueDate.TabIndex = 3;
            this.txtDueDate.TabStop = false;
            // 
            // lblTransactionDate
            // 
            this.lblTransactionDate.AutoSize = true;
            this.lblTransactionDate.Location = new System.Drawing.Point(506, 31);
            this.lblTransactionDate.Name = "lblTransactionDate";
            this.lblTransactionDate.Required = false;
            this.lblTransactionDate.Size = new System.Drawing.Size(88, 19);
            this.lblTransactionDate.TabIndex = 8;
            this.lblTransactionDate.Text = "ថ្ងៃធ្វើប្រតិបត្តិការ";
            // 
            // lblConsumers
            // 
            this.lblConsumers.AutoSize = true;
            this.lblConsumers.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConsumers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblConsumers.Location = new System.Drawing.Point(18, 97);
            this.lblConsumers.Name = "lblConsumers";
            this.lblConsumers.Required = true;
            this.lblConsumers.Size = new System.Drawing.Size(155, 19);
            this.lblConsumers.TabIndex = 9;
            this.lblConsumers.Text = "តារាងគណនីប្រើប្រាស់ (ID)";
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(18, 31);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 10;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // lblTransactionBy
            // 
            this.lblTransactionBy.AutoSize = true;
            this.lblTransactionBy.Location = new System.Drawing.Point(18, 62);
            this.lblTransactionBy.Name = "lblTransactionBy";
            this.lblTransactionBy.Required = true;
            this.lblTransactionBy.Size = new System.Drawing.Size(104, 19);
            this.lblTransactionBy.TabIndex = 11;
            this.lblTransactionBy.Text = "ធ្វើប្រតិបត្តិការដោយ";
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.Location = new System.Drawing.Point(506, 62);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Required = false;
            this.lblDueDate.Size = new System.Drawing.Size(73, 19);
            this.lblDueDate.TabIndex = 12;
            this.lblDueDate.Text = "ថ្ងៃផុតកំណត់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(20, 482);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(878, 62);
            this.txtNote.TabIndex = 6;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(18, 459);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(80, 19);
            this.lblNote.TabIndex = 14;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // lblCount_
            // 
            this.lblCount_.Location = new System.Drawing.Point(510, 459);
            this.lblCount_.Name = "lblCount_";
            this.lblCount_.Required = false;
            this.lblCount_.Size = new System.Drawing.Size(388, 19);
            this.lblCount_.TabIndex = 15;
            this.lblCount_.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // colConsumerNumber
            // 
            this.colConsumerNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsumerNumber.HeaderText = "លេខគណនី(ID)";
            this.colConsumerNumber.MinimumWidth = 160;
            this.colConsumerNumber.Name = "colConsumerNumber";
            this.colConsumerNumber.ReadOnly = true;
            this.colConsumerNumber.Width = 160;
            // 
            // colCustomerName
            // 
            this.colCustomerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCustomerName.FillWeight = 40F;
            this.colCustomerName.HeaderText = "ឈ្មោះអតិថិជន";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.ReadOnly = true;
            this.colCustomerName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAccountItem
            // 
            this.colAccountItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAccountItem.Choose = null;
            this.colAccountItem.CustomSearchForm = null;
            this.colAccountItem.DataSourceFn = null;
            this.colAccountItem.HeaderText = "គណនី";
            this.colAccountItem.MinimumWidth = 160;
            this.colAccountItem.Name = "colAccountItem";
            this.colAccountItem.ReadOnly = true;
            this.colAccountItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountItem.SearchParamFn = null;
            this.colAccountItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAccountItem.TextAll = null;
            this.colAccountItem.Width = 160;
            // 
            // colAccountCode
            // 
            this.colAccountCode.HeaderText = "AccountCode";
            this.colAccountCode.Name = "colAccountCode";
            this.colAccountCode.ReadOnly = true;
            this.colAccountCode.Visible = false;
            // 
            // colBalance
            // 
            this.colBalance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBalance.HeaderText = "សមតុល្យ";
            this.colBalance.MinimumWidth = 160;
            this.colBalance.Name = "colBalance";
            this.colBalance.ReadOnly = true;
            this.colBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBalance.Width = 160;
            // 
            // colAmount
            // 
            this.colAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAmount.HeaderText = "ទឹកប្រាក់";
            this.colAmount.MinimumWidth = 160;
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.Width = 160;
            // 
            // _colCurrency
            // 
            this._colCurrency.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colCurrency.HeaderText = "";
            this._colCurrency.MinimumWidth = 28;
            this._colCurrency.Name = "_colCurrency";
            this._colCurrency.ReadOnly = true;
            this._colCurrency.Width = 28;
            // 
            // colCurrencyId
            // 
            this.colCurrencyId.HeaderText = "";
            this.colCurrencyId.Name = "colCurrencyId";
            this.colCurrencyId.ReadOnly = true;
            this.colCurrencyId.Visible = false;
            // 
            // BulkMassTransactionEntryDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "BulkMassTransactionEntryDialog";
            this.Text = "BulkMassTransactionEntryDialog";
            this.Load += new System.EventHandler(this.BulkMassTransactionEntryDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.flowLayoutAction.ResumeLayout(false);
            this.flowLayoutAction.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private ExDataGridView dgv;
        private ExLabel lblDueDate;
        private ExLabel lblTransactionBy;
        private ExLabel lblRefNo;
        private ExLabel lblConsumers;
        private ExLabel lblTransactionDate;
        private System.Windows.Forms.TextBox txtDueDate;
        private System.Windows.Forms.DateTimePicker dtpCreatedDate;
        private System.Windows.Forms.TextBox txtCreatedBy;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.TextBox txtNote;
        private ExLabel lblNote;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutAction;
        private System.Windows.Forms.LinkLabel lblRemove;
        private System.Windows.Forms.LinkLabel lblAdd;
        private ExLabel lblCount_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsumerNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomerName;
        private ExSearchComboColumn colAccountItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyId;
    }
}
