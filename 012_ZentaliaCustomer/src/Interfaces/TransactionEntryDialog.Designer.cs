using Zentalia.Component;
using Zentalia.Component.Components;

namespace Zentalia.Customer.Interfaces
{
    partial class TransactionEntryDialog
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.lblInstallation = new Zentalia.Component.ExLabel();
            this.txtInstallation = new System.Windows.Forms.TextBox();
            this.lblConsumer = new Zentalia.Component.ExLabel();
            this.txtConsumer = new System.Windows.Forms.TextBox();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.lblTransactionDate = new Zentalia.Component.ExLabel();
            this.dtpAdjustmentDate = new System.Windows.Forms.DateTimePicker();
            this.lblTransactionBy = new Zentalia.Component.ExLabel();
            this.txtAdjustmentBy = new System.Windows.Forms.TextBox();
            this.lblRefNo = new Zentalia.Component.ExLabel();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove = new System.Windows.Forms.LinkLabel();
            this.btnAdd = new System.Windows.Forms.LinkLabel();
            this.lblTransactionEntryDetail = new Zentalia.Component.ExLabel();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem = new Zentalia.Component.ExSearchComboColumn();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblReadDigit_ = new Zentalia.Component.ExLabel();
            this.panelTotal = new System.Windows.Forms.Panel();
            this.txtTransaction = new System.Windows.Forms.TextBox();
            this.lblCurrency_ = new System.Windows.Forms.Label();
            this.chkIsDisplayInNextBilling = new System.Windows.Forms.CheckBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblAdjustAmont = new Zentalia.Component.ExLabel();
            this.exLabel3 = new Zentalia.Component.ExLabel();
            this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panelTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblReadDigit_);
            this.container.Controls.Add(this.panelTotal);
            this.container.Controls.Add(this.chkIsDisplayInNextBilling);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblAdjustAmont);
            this.container.Controls.Add(this.exLabel3);
            this.container.Controls.Add(this.dtpDueDate);
            this.container.Controls.Add(this.flowLayoutPanel2);
            this.container.Controls.Add(this.lblTransactionEntryDetail);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.lblTransactionDate);
            this.container.Controls.Add(this.dtpAdjustmentDate);
            this.container.Controls.Add(this.lblTransactionBy);
            this.container.Controls.Add(this.txtAdjustmentBy);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblInstallationLocation);
            this.container.Controls.Add(this.txtInstallationLocation);
            this.container.Controls.Add(this.lblInstallation);
            this.container.Controls.Add(this.txtInstallation);
            this.container.Controls.Add(this.lblConsumer);
            this.container.Controls.Add(this.txtConsumer);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(17, 93);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(80, 19);
            this.lblInstallationLocation.TabIndex = 11;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(186, 89);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationLocation.TabIndex = 2;
            this.txtInstallationLocation.TabStop = false;
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Location = new System.Drawing.Point(17, 62);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = false;
            this.lblInstallation.Size = new System.Drawing.Size(84, 19);
            this.lblInstallation.TabIndex = 10;
            this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new System.Drawing.Point(186, 58);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallation.TabIndex = 1;
            this.txtInstallation.TabStop = false;
            // 
            // lblConsumer
            // 
            this.lblConsumer.AutoSize = true;
            this.lblConsumer.Location = new System.Drawing.Point(17, 31);
            this.lblConsumer.Name = "lblConsumer";
            this.lblConsumer.Required = false;
            this.lblConsumer.Size = new System.Drawing.Size(89, 19);
            this.lblConsumer.TabIndex = 8;
            this.lblConsumer.Text = "គណនីប្រើប្រាស់";
            // 
            // txtConsumer
            // 
            this.txtConsumer.Location = new System.Drawing.Point(186, 27);
            this.txtConsumer.Name = "txtConsumer";
            this.txtConsumer.ReadOnly = true;
            this.txtConsumer.Size = new System.Drawing.Size(220, 27);
            this.txtConsumer.TabIndex = 0;
            this.txtConsumer.TabStop = false;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 288;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(914, 32);
            this.flowLayoutPanel3.TabIndex = 0;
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
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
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
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblTransactionDate
            // 
            this.lblTransactionDate.AutoSize = true;
            this.lblTransactionDate.Location = new System.Drawing.Point(517, 93);
            this.lblTransactionDate.Name = "lblTransactionDate";
            this.lblTransactionDate.Required = false;
            this.lblTransactionDate.Size = new System.Drawing.Size(93, 19);
            this.lblTransactionDate.TabIndex = 294;
            this.lblTransactionDate.Text = "ថ្ងៃប្រត្តិបត្តការណ៍";
            // 
            // dtpAdjustmentDate
            // 
            this.dtpAdjustmentDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAdjustmentDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdjustmentDate.Location = new System.Drawing.Point(678, 89);
            this.dtpAdjustmentDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpAdjustmentDate.Name = "dtpAdjustmentDate";
            this.dtpAdjustmentDate.Size = new System.Drawing.Size(220, 27);
            this.dtpAdjustmentDate.TabIndex = 5;
            // 
            // lblTransactionBy
            // 
            this.lblTransactionBy.AutoSize = true;
            this.lblTransactionBy.Location = new System.Drawing.Point(517, 62);
            this.lblTransactionBy.Name = "lblTransactionBy";
            this.lblTransactionBy.Required = true;
            this.lblTransactionBy.Size = new System.Drawing.Size(109, 19);
            this.lblTransactionBy.TabIndex = 293;
            this.lblTransactionBy.Text = "ប្រត្តិបត្តការណ៍ដោយ";
            // 
            // txtAdjustmentBy
            // 
            this.txtAdjustmentBy.Location = new System.Drawing.Point(678, 58);
            this.txtAdjustmentBy.Name = "txtAdjustmentBy";
            this.txtAdjustmentBy.ReadOnly = true;
            this.txtAdjustmentBy.Size = new System.Drawing.Size(220, 27);
            this.txtAdjustmentBy.TabIndex = 4;
            this.txtAdjustmentBy.TabStop = false;
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(517, 31);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 292;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(678, 27);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(220, 27);
            this.txtRefNo.TabIndex = 3;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.btnRemove);
            this.flowLayoutPanel2.Controls.Add(this.btnAdd);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(701, 124);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(200, 23);
            this.flowLayoutPanel2.TabIndex = 6;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.AutoSize = true;
            this.btnRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove.Location = new System.Drawing.Point(169, 2);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(29, 19);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.TabStop = true;
            this.btnRemove.Text = "លុប";
            this.btnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_LinkClicked);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.AutoSize = true;
            this.btnAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd.Location = new System.Drawing.Point(132, 2);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(37, 19);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = true;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
            // 
            // lblTransactionEntryDetail
            // 
            this.lblTransactionEntryDetail.AutoSize = true;
            this.lblTransactionEntryDetail.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransactionEntryDetail.Location = new System.Drawing.Point(17, 126);
            this.lblTransactionEntryDetail.Name = "lblTransactionEntryDetail";
            this.lblTransactionEntryDetail.Required = false;
            this.lblTransactionEntryDetail.Size = new System.Drawing.Size(120, 19);
            this.lblTransactionEntryDetail.TabIndex = 296;
            this.lblTransactionEntryDetail.Text = "លម្អិតប្រត្តិបត្តការណ៍";
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = false;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colAccountItem,
            this.colItemName,
            this.colAmount});
            this.dgv.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.Location = new System.Drawing.Point(21, 147);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(877, 219);
            this.dgv.TabIndex = 7;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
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
            // colItemName
            // 
            this.colItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colItemName.DataPropertyName = "ItemName";
            this.colItemName.FillWeight = 40F;
            this.colItemName.HeaderText = "បរិយាយ";
            this.colItemName.Name = "colItemName";
            this.colItemName.ReadOnly = true;
            // 
            // colAmount
            // 
            this.colAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAmount.HeaderText = "ទឺកប្រាក់";
            this.colAmount.MinimumWidth = 200;
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.Width = 200;
            // 
            // lblReadDigit_
            // 
            this.lblReadDigit_.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadDigit_.Location = new System.Drawing.Point(21, 517);
            this.lblReadDigit_.Name = "lblReadDigit_";
            this.lblReadDigit_.Required = false;
            this.lblReadDigit_.Size = new System.Drawing.Size(877, 29);
            this.lblReadDigit_.TabIndex = 305;
            this.lblReadDigit_.Text = "សរុបទឹកប្រាក់";
            this.lblReadDigit_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelTotal
            // 
            this.panelTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTotal.Controls.Add(this.txtTransaction);
            this.panelTotal.Controls.Add(this.lblCurrency_);
            this.panelTotal.Location = new System.Drawing.Point(678, 370);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Padding = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.panelTotal.Size = new System.Drawing.Size(220, 27);
            this.panelTotal.TabIndex = 9;
            // 
            // txtTransaction
            // 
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
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.AutoSize = true;
            this.lblCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_.Location = new System.Drawing.Point(215, 3);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Size = new System.Drawing.Size(0, 19);
            this.lblCurrency_.TabIndex = 0;
            // 
            // chkIsDisplayInNextBilling
            // 
            this.chkIsDisplayInNextBilling.AutoSize = true;
            this.chkIsDisplayInNextBilling.Location = new System.Drawing.Point(21, 372);
            this.chkIsDisplayInNextBilling.Name = "chkIsDisplayInNextBilling";
            this.chkIsDisplayInNextBilling.Size = new System.Drawing.Size(168, 23);
            this.chkIsDisplayInNextBilling.TabIndex = 8;
            this.chkIsDisplayInNextBilling.Text = "បង្ហាញក្នុងការចេញវិក្កយបន្ទាប់";
            this.chkIsDisplayInNextBilling.UseVisualStyleBackColor = true;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(21, 408);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 304;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(21, 432);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(877, 83);
            this.txtNote.TabIndex = 11;
            // 
            // lblAdjustAmont
            // 
            this.lblAdjustAmont.AutoSize = true;
            this.lblAdjustAmont.Location = new System.Drawing.Point(528, 374);
            this.lblAdjustAmont.Name = "lblAdjustAmont";
            this.lblAdjustAmont.Required = false;
            this.lblAdjustAmont.Size = new System.Drawing.Size(76, 19);
            this.lblAdjustAmont.TabIndex = 303;
            this.lblAdjustAmont.Text = "សរុបទឹកប្រាក់";
            // 
            // exLabel3
            // 
            this.exLabel3.AutoSize = true;
            this.exLabel3.Location = new System.Drawing.Point(528, 405);
            this.exLabel3.Name = "exLabel3";
            this.exLabel3.Required = true;
            this.exLabel3.Size = new System.Drawing.Size(73, 19);
            this.exLabel3.TabIndex = 302;
            this.exLabel3.Text = "ថ្ងៃផុតកំណត់";
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(678, 401);
            this.dtpDueDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(220, 27);
            this.dtpDueDate.TabIndex = 10;
            // 
            // TransactionEntryDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "TransactionEntryDialog";
            this.Opacity = 0D;
            this.Text = "TransactionEntryDialog";
            this.Load += new System.EventHandler(this.TransactionEntryDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panelTotal.ResumeLayout(false);
            this.panelTotal.PerformLayout();
            this.ResumeLayout(false);

        }

        private Zentalia.Component.ExLabel lblInstallationLocation;
        private System.Windows.Forms.TextBox txtInstallationLocation;
        private Zentalia.Component.ExLabel lblInstallation;
        private System.Windows.Forms.TextBox txtInstallation;
        private Zentalia.Component.ExLabel lblConsumer;
        private System.Windows.Forms.TextBox txtConsumer;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ExLabel lblTransactionDate;
        private System.Windows.Forms.DateTimePicker dtpAdjustmentDate;
        private Zentalia.Component.ExLabel lblTransactionBy;
        private System.Windows.Forms.TextBox txtAdjustmentBy;
        private Zentalia.Component.ExLabel lblRefNo;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.LinkLabel btnRemove;
        private System.Windows.Forms.LinkLabel btnAdd;
        private Zentalia.Component.ExLabel lblTransactionEntryDetail;
        private Zentalia.Component.ExDataGridView dgv;
        private Zentalia.Component.ExLabel lblReadDigit_;
        private System.Windows.Forms.Panel panelTotal;
        private System.Windows.Forms.TextBox txtTransaction;
        private System.Windows.Forms.Label lblCurrency_;
        private System.Windows.Forms.CheckBox chkIsDisplayInNextBilling;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblAdjustAmont;
        private Zentalia.Component.ExLabel exLabel3;
        private System.Windows.Forms.DateTimePicker dtpDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private Zentalia.Component.ExSearchComboColumn colAccountItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
    }
}
