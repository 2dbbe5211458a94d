namespace Zentalia.Payment.Interfaces
{
    partial class BulkPaymentOfflineEntryDialog
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Component.Components.ExPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFileAlreadyUploaded = new Component.ExLabel();
            this.chkForceUpload = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Component.ExButtonLoading();
            this.btnSave = new Component.ExButtonLoading();
            this.colorWithAlpha1 = new Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Component.ColorWithAlpha();
            this.colorWithAlpha3 = new Component.ColorWithAlpha();
            this.colorWithAlpha4 = new Component.ColorWithAlpha();
            this.lblNote = new Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnBrowse_ = new Component.ExButtonLoading();
            this.colorWithAlpha5 = new Component.ColorWithAlpha();
            this.colorWithAlpha6 = new Component.ColorWithAlpha();
            this.dgvCounter = new Component.ExDataGridView();
            this.colTariffDetailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCounter = new Component.ExSearchComboColumn();
            this.colCSCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSummaryData = new Component.ExLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgv = new Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCounter_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOldConsumerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colConsumerNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConnectionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaidAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTranDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTranTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvFilePaths = new Component.ExDataGridView();
            this.colFilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFileRecord_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colProcessStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colRemove = new System.Windows.Forms.DataGridViewImageColumn();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this._lblDoneFolderDirectory = new Component.Components.ExLinkLabel();
            this._chkMoveDoneFile = new System.Windows.Forms.CheckBox();
            this.chooseDoneFolderMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnDefaultDoneDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChooseDoneDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.lblInvalidRowValue = new Component.ExLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCounter)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilePaths)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            this.chooseDoneFolderMenuStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.BackColor = System.Drawing.Color.WhiteSmoke;
            this.container.Controls.Add(this.panel2);
            this.container.Controls.Add(this.dgvFilePaths);
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.dgvCounter);
            this.container.Controls.Add(this.lblSummaryData);
            this.container.Controls.Add(this.btnBrowse_);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(1203, 693);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 656);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(1201, 36);
            this.exPanel.TabIndex = 23;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lblFileAlreadyUploaded);
            this.flowLayoutPanel2.Controls.Add(this.chkForceUpload);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(999, 32);
            this.flowLayoutPanel2.TabIndex = 2;
            this.flowLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel2_Paint);
            // 
            // lblFileAlreadyUploaded
            // 
            this.lblFileAlreadyUploaded.AutoSize = true;
            this.lblFileAlreadyUploaded.Font = new System.Drawing.Font("Khmer OS System", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileAlreadyUploaded.ForeColor = System.Drawing.Color.Red;
            this.lblFileAlreadyUploaded.Location = new System.Drawing.Point(3, 5);
            this.lblFileAlreadyUploaded.Margin = new System.Windows.Forms.Padding(3, 5, 6, 0);
            this.lblFileAlreadyUploaded.Name = "lblFileAlreadyUploaded";
            this.lblFileAlreadyUploaded.Required = false;
            this.lblFileAlreadyUploaded.Size = new System.Drawing.Size(202, 25);
            this.lblFileAlreadyUploaded.TabIndex = 0;
            this.lblFileAlreadyUploaded.Text = "មានឯកសារធ្លាប់បានបញ្ជូនរួច!";
            this.lblFileAlreadyUploaded.Visible = false;
            // 
            // chkForceUpload
            // 
            this.chkForceUpload.AutoSize = true;
            this.chkForceUpload.Location = new System.Drawing.Point(214, 7);
            this.chkForceUpload.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.chkForceUpload.Name = "chkForceUpload";
            this.chkForceUpload.Size = new System.Drawing.Size(97, 23);
            this.chkForceUpload.TabIndex = 2;
            this.chkForceUpload.Text = "ព្យាយាមបញ្ជូន";
            this.chkForceUpload.UseVisualStyleBackColor = true;
            this.chkForceUpload.Visible = false;
            this.chkForceUpload.CheckedChanged += new System.EventHandler(this.chkForceUpload_CheckedChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(1001, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(198, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(121, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Component.ExButtonLoading.Aligment.Bottom;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(17, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Component.ExButtonLoading.Aligment.Bottom;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.Color.White;
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.Color.White;
            this.colorWithAlpha2.Parent = null;
            // 
            // colorWithAlpha3
            // 
            this.colorWithAlpha3.Alpha = 255;
            this.colorWithAlpha3.Color = System.Drawing.SystemColors.ControlLightLight;
            this.colorWithAlpha3.Parent = null;
            // 
            // colorWithAlpha4
            // 
            this.colorWithAlpha4.Alpha = 255;
            this.colorWithAlpha4.Color = System.Drawing.Color.WhiteSmoke;
            this.colorWithAlpha4.Parent = null;
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(690, 124);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(57, 19);
            this.lblNote.TabIndex = 27;
            this.lblNote.Text = "កត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.Location = new System.Drawing.Point(774, 122);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(415, 40);
            this.txtNote.TabIndex = 1;
            // 
            // btnBrowse_
            // 
            this.btnBrowse_.BackgroundImage = global::Zentalia.Payment.Properties.Resources.img_more;
            this.btnBrowse_.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBrowse_.DefaultImage = null;
            this.btnBrowse_.Executing = false;
            this.btnBrowse_.Location = new System.Drawing.Point(624, 11);
            this.btnBrowse_.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnBrowse_.Name = "btnBrowse_";
            this.btnBrowse_.ShortcutAligment = Component.ExButtonLoading.Aligment.Bottom;
            this.btnBrowse_.ShortcutText = null;
            this.btnBrowse_.Size = new System.Drawing.Size(28, 27);
            this.btnBrowse_.TabIndex = 0;
            this.btnBrowse_.UseVisualStyleBackColor = true;
            this.btnBrowse_.Click += new System.EventHandler(this.BtnBrowse__Click);
            // 
            // colorWithAlpha5
            // 
            this.colorWithAlpha5.Alpha = 255;
            this.colorWithAlpha5.Color = System.Drawing.Color.White;
            this.colorWithAlpha5.Parent = null;
            // 
            // colorWithAlpha6
            // 
            this.colorWithAlpha6.Alpha = 255;
            this.colorWithAlpha6.Color = System.Drawing.Color.White;
            this.colorWithAlpha6.Parent = null;
            // 
            // dgvCounter
            // 
            this.dgvCounter.AllowEnterToNextCell = false;
            this.dgvCounter.AllowRowNotFound = true;
            this.dgvCounter.AllowRowNumber = false;
            this.dgvCounter.AllowUserToAddRows = false;
            this.dgvCounter.AllowUserToDeleteRows = false;
            this.dgvCounter.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCounter.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCounter.BackgroundColor = System.Drawing.Color.White;
            this.dgvCounter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCounter.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvCounter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCounter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTariffDetailId,
            this.colCounter,
            this.colCSCurrency,
            this.colRecord,
            this.colCSAmount,
            this.colCSCurrencyId});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCounter.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCounter.EnableHeadersVisualStyles = false;
            this.dgvCounter.Executing = false;
            this.dgvCounter.IgnoreDoubleClickView = false;
            this.dgvCounter.Location = new System.Drawing.Point(774, 12);
            this.dgvCounter.Margin = new System.Windows.Forms.Padding(2);
            this.dgvCounter.MultiSelect = false;
            this.dgvCounter.Name = "dgvCounter";
            this.dgvCounter.Paging = null;
            this.dgvCounter.ReadOnly = true;
            this.dgvCounter.RowHeadersVisible = false;
            this.dgvCounter.RowTemplate.Height = 28;
            this.dgvCounter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCounter.Size = new System.Drawing.Size(415, 106);
            this.dgvCounter.TabIndex = 49;
            // 
            // colTariffDetailId
            // 
            this.colTariffDetailId.DataPropertyName = "Id";
            this.colTariffDetailId.HeaderText = "Id";
            this.colTariffDetailId.Name = "colTariffDetailId";
            this.colTariffDetailId.ReadOnly = true;
            this.colTariffDetailId.Visible = false;
            // 
            // colCounter
            // 
            this.colCounter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCounter.Choose = null;
            this.colCounter.CustomSearchForm = null;
            this.colCounter.DataPropertyName = "Counter";
            this.colCounter.DataSourceFn = null;
            this.colCounter.ExtDataSourceFn = null;
            this.colCounter.ExtSearchParamFn = null;
            this.colCounter.HeaderText = "បេឡា";
            this.colCounter.MinimumWidth = 160;
            this.colCounter.Name = "colCounter";
            this.colCounter.ReadOnly = true;
            this.colCounter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCounter.SearchParamFn = null;
            this.colCounter.ShowAll = false;
            this.colCounter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colCounter.TextAll = null;
            this.colCounter.Visible = false;
            // 
            // colCSCurrency
            // 
            this.colCSCurrency.DataPropertyName = "Currency";
            this.colCSCurrency.FillWeight = 40F;
            this.colCSCurrency.HeaderText = "រូបីយប័ណ្ណ";
            this.colCSCurrency.Name = "colCSCurrency";
            this.colCSCurrency.ReadOnly = true;
            this.colCSCurrency.Width = 63;
            // 
            // colRecord
            // 
            this.colRecord.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colRecord.DefaultCellStyle = dataGridViewCellStyle4;
            this.colRecord.HeaderText = "ទិន្នន័យ";
            this.colRecord.Name = "colRecord";
            this.colRecord.ReadOnly = true;
            this.colRecord.Width = 70;
            // 
            // colCSAmount
            // 
            this.colCSAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCSAmount.HeaderText = "ទឹកប្រាក់";
            this.colCSAmount.Name = "colCSAmount";
            this.colCSAmount.ReadOnly = true;
            // 
            // colCSCurrencyId
            // 
            this.colCSCurrencyId.DataPropertyName = "CurrencyId";
            this.colCSCurrencyId.HeaderText = "CurrencyId";
            this.colCSCurrencyId.Name = "colCSCurrencyId";
            this.colCSCurrencyId.ReadOnly = true;
            this.colCSCurrencyId.Visible = false;
            // 
            // lblSummaryData
            // 
            this.lblSummaryData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummaryData.AutoSize = true;
            this.lblSummaryData.Location = new System.Drawing.Point(690, 14);
            this.lblSummaryData.Margin = new System.Windows.Forms.Padding(2);
            this.lblSummaryData.Name = "lblSummaryData";
            this.lblSummaryData.Required = false;
            this.lblSummaryData.Size = new System.Drawing.Size(80, 19);
            this.lblSummaryData.TabIndex = 48;
            this.lblSummaryData.Text = "សង្ខេបទិន្នន័យ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgv);
            this.panel1.Location = new System.Drawing.Point(12, 173);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1177, 453);
            this.panel1.TabIndex = 50;
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colCurrencyId,
            this.colFile,
            this.colRefNo,
            this.colCounter_1,
            this.colOldConsumerCode,
            this._colConsumerNo,
            this.colConsumer,
            this.colConnectionType,
            this.colAmount,
            this.colPaidAmount,
            this.colCurrency,
            this.colTranDate,
            this.colTranTime,
            this.colPayDate});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.GridColor = System.Drawing.Color.White;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Margin = new System.Windows.Forms.Padding(2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1177, 453);
            this.dgv.TabIndex = 0;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colCurrencyId
            // 
            this.colCurrencyId.DataPropertyName = "CurrencyId";
            this.colCurrencyId.HeaderText = "CurrencyId";
            this.colCurrencyId.Name = "colCurrencyId";
            this.colCurrencyId.ReadOnly = true;
            this.colCurrencyId.Visible = false;
            // 
            // colFile
            // 
            this.colFile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFile.DataPropertyName = "FileName";
            this.colFile.HeaderText = "ឯកសារ";
            this.colFile.Name = "colFile";
            this.colFile.ReadOnly = true;
            this.colFile.Width = 71;
            // 
            // colRefNo
            // 
            this.colRefNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colRefNo.DataPropertyName = "RefNo";
            this.colRefNo.HeaderText = "លេខយោង";
            this.colRefNo.Name = "colRefNo";
            this.colRefNo.ReadOnly = true;
            this.colRefNo.Width = 87;
            // 
            // colCounter_1
            // 
            this.colCounter_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCounter_1.DataPropertyName = "User";
            this.colCounter_1.FillWeight = 40F;
            this.colCounter_1.HeaderText = "បញ្ជបង់ប្រាក់";
            this.colCounter_1.MinimumWidth = 100;
            this.colCounter_1.Name = "colCounter_1";
            this.colCounter_1.ReadOnly = true;
            // 
            // colOldConsumerCode
            // 
            this.colOldConsumerCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colOldConsumerCode.DataPropertyName = "OldConsumerCode";
            this.colOldConsumerCode.HeaderText = "លេខគណនី (ID) ចាស់";
            this.colOldConsumerCode.MinimumWidth = 150;
            this.colOldConsumerCode.Name = "colOldConsumerCode";
            this.colOldConsumerCode.ReadOnly = true;
            this.colOldConsumerCode.Width = 150;
            // 
            // _colConsumerNo
            // 
            this._colConsumerNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colConsumerNo.DataPropertyName = "ConsumerCode";
            this._colConsumerNo.HeaderText = "លេខគណនី (ID)";
            this._colConsumerNo.MinimumWidth = 150;
            this._colConsumerNo.Name = "_colConsumerNo";
            this._colConsumerNo.ReadOnly = true;
            this._colConsumerNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._colConsumerNo.Width = 150;
            // 
            // colConsumer
            // 
            this.colConsumer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colConsumer.DataPropertyName = "ConsumerName";
            this.colConsumer.FillWeight = 40F;
            this.colConsumer.HeaderText = "ឈ្មោះគណនី(ID)";
            this.colConsumer.MinimumWidth = 150;
            this.colConsumer.Name = "colConsumer";
            this.colConsumer.ReadOnly = true;
            // 
            // colConnectionType
            // 
            this.colConnectionType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colConnectionType.DataPropertyName = "ConnectionType";
            this.colConnectionType.HeaderText = "ប្រភេទភ្ជាប់ចរន្ត";
            this.colConnectionType.Name = "colConnectionType";
            this.colConnectionType.ReadOnly = true;
            this.colConnectionType.Width = 106;
            // 
            // colAmount
            // 
            this.colAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.colAmount.HeaderText = "ចំនួនទឹកប្រាក់";
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.Width = 98;
            // 
            // colPaidAmount
            // 
            this.colPaidAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPaidAmount.DataPropertyName = "PayAmount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPaidAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPaidAmount.HeaderText = "ទឹកប្រាក់បានបង់";
            this.colPaidAmount.MinimumWidth = 100;
            this.colPaidAmount.Name = "colPaidAmount";
            this.colPaidAmount.ReadOnly = true;
            this.colPaidAmount.Width = 110;
            // 
            // colCurrency
            // 
            this.colCurrency.DataPropertyName = "Currency";
            this.colCurrency.HeaderText = "រូបិយប័ណ្ណ";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.Width = 70;
            // 
            // colTranDate
            // 
            this.colTranDate.DataPropertyName = "TranDate";
            this.colTranDate.HeaderText = "ថ្ងៃប្រតិបត្តិ";
            this.colTranDate.Name = "colTranDate";
            this.colTranDate.ReadOnly = true;
            this.colTranDate.Width = 90;
            // 
            // colTranTime
            // 
            this.colTranTime.DataPropertyName = "TranTime";
            this.colTranTime.HeaderText = "ម៉ោងប្រតិបត្តិ";
            this.colTranTime.Name = "colTranTime";
            this.colTranTime.ReadOnly = true;
            this.colTranTime.Width = 80;
            // 
            // colPayDate
            // 
            this.colPayDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPayDate.DataPropertyName = "PayDate";
            this.colPayDate.FillWeight = 30F;
            this.colPayDate.HeaderText = "ថ្ងៃបង់ប្រាក់";
            this.colPayDate.MinimumWidth = 120;
            this.colPayDate.Name = "colPayDate";
            this.colPayDate.ReadOnly = true;
            // 
            // dgvFilePaths
            // 
            this.dgvFilePaths.AllowEnterToNextCell = false;
            this.dgvFilePaths.AllowRowNotFound = true;
            this.dgvFilePaths.AllowRowNumber = false;
            this.dgvFilePaths.AllowUserToAddRows = false;
            this.dgvFilePaths.AllowUserToDeleteRows = false;
            this.dgvFilePaths.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvFilePaths.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvFilePaths.BackgroundColor = System.Drawing.Color.White;
            this.dgvFilePaths.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFilePaths.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFilePaths.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFilePaths.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFilePath,
            this.colFileRecord_,
            this._colProcessStatus,
            this._colRemove});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFilePaths.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvFilePaths.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFilePaths.EnableHeadersVisualStyles = false;
            this.dgvFilePaths.Executing = false;
            this.dgvFilePaths.IgnoreDoubleClickView = false;
            this.dgvFilePaths.Location = new System.Drawing.Point(12, 11);
            this.dgvFilePaths.Margin = new System.Windows.Forms.Padding(2);
            this.dgvFilePaths.MultiSelect = false;
            this.dgvFilePaths.Name = "dgvFilePaths";
            this.dgvFilePaths.Paging = null;
            this.dgvFilePaths.ReadOnly = true;
            this.dgvFilePaths.RowHeadersVisible = false;
            this.dgvFilePaths.RowTemplate.Height = 28;
            this.dgvFilePaths.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFilePaths.Size = new System.Drawing.Size(610, 151);
            this.dgvFilePaths.TabIndex = 51;
            this.dgvFilePaths.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFilePaths_CellContentClick);
            // 
            // colFilePath
            // 
            this.colFilePath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFilePath.DataPropertyName = "FilePath";
            this.colFilePath.HeaderText = "ទីតាំងឯកសារ";
            this.colFilePath.MinimumWidth = 350;
            this.colFilePath.Name = "colFilePath";
            this.colFilePath.ReadOnly = true;
            this.colFilePath.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFilePath.Width = 350;
            // 
            // colFileRecord_
            // 
            this.colFileRecord_.DataPropertyName = "LineCount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colFileRecord_.DefaultCellStyle = dataGridViewCellStyle11;
            this.colFileRecord_.FillWeight = 70F;
            this.colFileRecord_.HeaderText = "ទិន្នន័យ";
            this.colFileRecord_.MinimumWidth = 70;
            this.colFileRecord_.Name = "colFileRecord_";
            this.colFileRecord_.ReadOnly = true;
            this.colFileRecord_.Width = 70;
            // 
            // _colProcessStatus
            // 
            this._colProcessStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._colProcessStatus.DataPropertyName = "Status";
            dataGridViewCellStyle1.NullValue = "BulkOperationStatus.Pending";
            this._colProcessStatus.DefaultCellStyle = dataGridViewCellStyle1;
            this._colProcessStatus.HeaderText = "ស្ថានភាព";
            this._colProcessStatus.MinimumWidth = 100;
            this._colProcessStatus.Name = "_colProcessStatus";
            this._colProcessStatus.ReadOnly = true;
            this._colProcessStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // _colRemove
            // 
            this._colRemove.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colRemove.HeaderText = "";
            this._colRemove.Image = global::Zentalia.Payment.Properties.Resources.img_recycle_bin;
            this._colRemove.Name = "_colRemove";
            this._colRemove.ReadOnly = true;
            this._colRemove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._colRemove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this._colRemove.Width = 19;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this._lblDoneFolderDirectory);
            this.flowLayoutPanel4.Controls.Add(this._chkMoveDoneFile);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(623, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(578, 27);
            this.flowLayoutPanel4.TabIndex = 54;
            // 
            // _lblDoneFolderDirectory
            // 
            this._lblDoneFolderDirectory.AutoSize = true;
            this._lblDoneFolderDirectory.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._lblDoneFolderDirectory.Location = new System.Drawing.Point(344, 4);
            this._lblDoneFolderDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 0, 0);
            this._lblDoneFolderDirectory.Name = "_lblDoneFolderDirectory";
            this._lblDoneFolderDirectory.RightSpace = 10;
            this._lblDoneFolderDirectory.ShortcutText = "*";
            this._lblDoneFolderDirectory.ShowShortcutText = true;
            this._lblDoneFolderDirectory.Size = new System.Drawing.Size(226, 19);
            this._lblDoneFolderDirectory.TabIndex = 52;
            this._lblDoneFolderDirectory.TabStop = true;
            this._lblDoneFolderDirectory.Text = "ទីតាំងរក្សាទុកឯកសារដែលបានបញ្ជូនហើយ៖ -";
            this._lblDoneFolderDirectory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._lblDoneFolderDirectory_LinkClicked_1);
            // 
            // _chkMoveDoneFile
            // 
            this._chkMoveDoneFile.AutoSize = true;
            this._chkMoveDoneFile.Location = new System.Drawing.Point(323, 6);
            this._chkMoveDoneFile.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
            this._chkMoveDoneFile.Name = "_chkMoveDoneFile";
            this._chkMoveDoneFile.Size = new System.Drawing.Size(15, 14);
            this._chkMoveDoneFile.TabIndex = 53;
            this._chkMoveDoneFile.UseVisualStyleBackColor = true;
            // 
            // chooseDoneFolderMenuStrip
            // 
            this.chooseDoneFolderMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chooseDoneFolderMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDefaultDoneDirectory,
            this.btnChooseDoneDirectory});
            this.chooseDoneFolderMenuStrip.Name = "chooseDoneFolderMenuStrip";
            this.chooseDoneFolderMenuStrip.Size = new System.Drawing.Size(191, 52);
            // 
            // btnDefaultDoneDirectory
            // 
            this.btnDefaultDoneDirectory.Name = "btnDefaultDoneDirectory";
            this.btnDefaultDoneDirectory.Size = new System.Drawing.Size(190, 24);
            this.btnDefaultDoneDirectory.Text = "DEFAULT (xyz/DONE)";
            this.btnDefaultDoneDirectory.Click += new System.EventHandler(this.btnDefaultDoneDirectory_Click);
            // 
            // btnChooseDoneDirectory
            // 
            this.btnChooseDoneDirectory.Name = "btnChooseDoneDirectory";
            this.btnChooseDoneDirectory.Size = new System.Drawing.Size(190, 24);
            this.btnChooseDoneDirectory.Text = "ជ្រើសរើស";
            this.btnChooseDoneDirectory.Click += new System.EventHandler(this.btnChooseDoneDirectory_Click);
            // 
            // lblInvalidRowValue
            // 
            this.lblInvalidRowValue.AutoSize = true;
            this.lblInvalidRowValue.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvalidRowValue.ForeColor = System.Drawing.Color.DarkSalmon;
            this.lblInvalidRowValue.Location = new System.Drawing.Point(5, 3);
            this.lblInvalidRowValue.Margin = new System.Windows.Forms.Padding(5, 3, 0, 0);
            this.lblInvalidRowValue.Name = "lblInvalidRowValue";
            this.lblInvalidRowValue.Required = false;
            this.lblInvalidRowValue.Size = new System.Drawing.Size(88, 22);
            this.lblInvalidRowValue.TabIndex = 54;
            this.lblInvalidRowValue.Text = "Invalid Amount";
            this.lblInvalidRowValue.Visible = false;
            this.lblInvalidRowValue.Click += new System.EventHandler(this.lblInvalidRowValue_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.flowLayoutPanel5);
            this.panel2.Controls.Add(this.flowLayoutPanel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(1, 629);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1201, 27);
            this.panel2.TabIndex = 55;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.lblInvalidRowValue);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(623, 27);
            this.flowLayoutPanel5.TabIndex = 55;
            this.flowLayoutPanel5.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel5_Paint);
            // 
            // BulkPaymentOfflineEntryDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1203, 714);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BulkPaymentOfflineEntryDialog";
            this.Text = "បញ្ជីទូរទាត់";
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCounter)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilePaths)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.chooseDoneFolderMenuStrip.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Component.ColorWithAlpha colorWithAlpha1;
        private Component.ColorWithAlpha colorWithAlpha2;
        private Component.ColorWithAlpha colorWithAlpha3;
        private Component.ColorWithAlpha colorWithAlpha4;
        private Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private Component.ExButtonLoading btnBrowse_;
        private Component.ColorWithAlpha colorWithAlpha5;
        private Component.ColorWithAlpha colorWithAlpha6;
        private Component.ExDataGridView dgvCounter;
        private Component.ExLabel lblSummaryData;
        private System.Windows.Forms.Panel panel1;
        private Component.ExDataGridView dgv;
        private Component.ExLabel lblFileAlreadyUploaded;
        private Component.ExButtonLoading btnClose;
        private Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Component.ExDataGridView dgvFilePaths;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileRecord_;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colProcessStatus;
        private System.Windows.Forms.DataGridViewImageColumn _colRemove;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTariffDetailId;
        private Component.ExSearchComboColumn colCounter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecord;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSCurrencyId;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Component.Components.ExLinkLabel _lblDoneFolderDirectory;
        private System.Windows.Forms.ContextMenuStrip chooseDoneFolderMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnDefaultDoneDirectory;
        private System.Windows.Forms.ToolStripMenuItem btnChooseDoneDirectory;
        private System.Windows.Forms.CheckBox _chkMoveDoneFile;
        private System.Windows.Forms.CheckBox chkForceUpload;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCounter_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOldConsumerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colConsumerNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConnectionType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaidAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTranDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTranTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayDate;
        private Component.ExLabel lblInvalidRowValue;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
    }
}
