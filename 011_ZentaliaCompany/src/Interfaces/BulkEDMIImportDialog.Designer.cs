namespace Zentalia.Company.Interfaces
{
    partial class BulkEDMIImportDialog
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFileAlreadyUploaded = new Zentalia.Component.ExLabel();
            this.chkForceUpload = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha3 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha4 = new Zentalia.Component.ColorWithAlpha();
            this.btnBrowse_ = new Zentalia.Component.ExButtonLoading();
            this.colorWithAlpha5 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha6 = new Zentalia.Component.ColorWithAlpha();
            this.panelDetails = new System.Windows.Forms.Panel();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShort_InstallationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastReadingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterPrevoiusReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadingDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDecimalDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNewReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colAction = new System.Windows.Forms.DataGridViewImageColumn();
            this._lblDoneFolderDirectory = new Zentalia.Component.Components.ExLinkLabel();
            this.bottomDoneDirectoryPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._chkMoveDoneFile = new System.Windows.Forms.CheckBox();
            this.doneDirectoryToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chooseDoneFolderMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnDefaultDoneDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChooseDoneDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.topPanel = new System.Windows.Forms.Panel();
            this.topLeftPanel = new System.Windows.Forms.Panel();
            this.dgvFilePaths = new Zentalia.Component.ExDataGridView();
            this.colFilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFailRecord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colProcessStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this._colRemove = new System.Windows.Forms.DataGridViewImageColumn();
            this.colErrorText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.topRightPanel = new System.Windows.Forms.Panel();
            this.dgvSummary = new Zentalia.Component.ExDataGridView();
            this.colData = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colStatusValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.lblSummaryData = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panelDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.bottomDoneDirectoryPanel.SuspendLayout();
            this.chooseDoneFolderMenuStrip.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.topLeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilePaths)).BeginInit();
            this.topRightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.BackColor = System.Drawing.Color.WhiteSmoke;
            this.container.Controls.Add(this.panelDetails);
            this.container.Controls.Add(this.topPanel);
            this.container.Controls.Add(this.bottomDoneDirectoryPanel);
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
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(425, 32);
            this.flowLayoutPanel2.TabIndex = 0;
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
            this.chkForceUpload.TabIndex = 1;
            this.chkForceUpload.Text = "ព្យាយាមបញ្ជូន";
            this.chkForceUpload.UseVisualStyleBackColor = true;
            this.chkForceUpload.Visible = false;
            this.chkForceUpload.CheckedChanged += new System.EventHandler(this.chkForceUpload_CheckedChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1197, 32);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(1120, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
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
            this.btnSave.Location = new System.Drawing.Point(1016, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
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
            // btnBrowse_
            // 
            this.btnBrowse_.BackgroundImage = global::Zentalia.Company.Properties.Resources.img_more;
            this.btnBrowse_.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBrowse_.DefaultImage = null;
            this.btnBrowse_.Executing = false;
            this.btnBrowse_.Location = new System.Drawing.Point(1, 6);
            this.btnBrowse_.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnBrowse_.Name = "btnBrowse_";
            this.btnBrowse_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnBrowse_.ShortcutText = null;
            this.btnBrowse_.Size = new System.Drawing.Size(28, 27);
            this.btnBrowse_.TabIndex = 1;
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
            // panelDetails
            // 
            this.panelDetails.Controls.Add(this.dgv);
            this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetails.Location = new System.Drawing.Point(1, 164);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Padding = new System.Windows.Forms.Padding(7, 0, 7, 5);
            this.panelDetails.Size = new System.Drawing.Size(1201, 465);
            this.panelDetails.TabIndex = 50;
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
            this.colId,
            this.colFile,
            this.colMeterCode,
            this.colShort_InstallationNo,
            this.colCustomer,
            this.colLastReadingDate,
            this.colMeterPrevoiusReading,
            this.colReadingDigit,
            this.colDecimalDigit,
            this.colReadingDate,
            this.colNewReading,
            this.colNote,
            this._colAction});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.GridColor = System.Drawing.Color.White;
            this.dgv.Location = new System.Drawing.Point(7, 0);
            this.dgv.Margin = new System.Windows.Forms.Padding(2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1187, 460);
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
            // colFile
            // 
            this.colFile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFile.DataPropertyName = "FileName";
            this.colFile.HeaderText = "ឯកសារ";
            this.colFile.Name = "colFile";
            this.colFile.ReadOnly = true;
            this.colFile.Width = 71;
            // 
            // colMeterCode
            // 
            this.colMeterCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterCode.DataPropertyName = "MeterCode";
            this.colMeterCode.HeaderText = "Meter Code";
            this.colMeterCode.Name = "colMeterCode";
            this.colMeterCode.ReadOnly = true;
            this.colMeterCode.Width = 90;
            // 
            // colShort_InstallationNo
            // 
            this.colShort_InstallationNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colShort_InstallationNo.DataPropertyName = "InstallationNo";
            this.colShort_InstallationNo.HeaderText = "Installation No";
            this.colShort_InstallationNo.Name = "colShort_InstallationNo";
            this.colShort_InstallationNo.ReadOnly = true;
            this.colShort_InstallationNo.Width = 101;
            // 
            // colCustomer
            // 
            this.colCustomer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCustomer.DataPropertyName = "Customer";
            this.colCustomer.FillWeight = 40F;
            this.colCustomer.HeaderText = "Customer";
            this.colCustomer.MinimumWidth = 75;
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.ReadOnly = true;
            // 
            // colLastReadingDate
            // 
            this.colLastReadingDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastReadingDate.DataPropertyName = "LastReadDate";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colLastReadingDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colLastReadingDate.FillWeight = 30F;
            this.colLastReadingDate.HeaderText = "Last Read Date";
            this.colLastReadingDate.MinimumWidth = 100;
            this.colLastReadingDate.Name = "colLastReadingDate";
            this.colLastReadingDate.ReadOnly = true;
            this.colLastReadingDate.Width = 108;
            // 
            // colMeterPrevoiusReading
            // 
            this.colMeterPrevoiusReading.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterPrevoiusReading.DataPropertyName = "LastReading";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colMeterPrevoiusReading.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMeterPrevoiusReading.FillWeight = 30F;
            this.colMeterPrevoiusReading.HeaderText = "Last Read";
            this.colMeterPrevoiusReading.MinimumWidth = 100;
            this.colMeterPrevoiusReading.Name = "colMeterPrevoiusReading";
            this.colMeterPrevoiusReading.ReadOnly = true;
            // 
            // colReadingDigit
            // 
            this.colReadingDigit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadingDigit.DataPropertyName = "ReadingDigit";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colReadingDigit.DefaultCellStyle = dataGridViewCellStyle5;
            this.colReadingDigit.FillWeight = 30F;
            this.colReadingDigit.HeaderText = "ReadingDigit";
            this.colReadingDigit.Name = "colReadingDigit";
            this.colReadingDigit.ReadOnly = true;
            this.colReadingDigit.Width = 94;
            // 
            // colDecimalDigit
            // 
            this.colDecimalDigit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDecimalDigit.DataPropertyName = "DecimalDigit";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDecimalDigit.DefaultCellStyle = dataGridViewCellStyle6;
            this.colDecimalDigit.HeaderText = "Decimal Digit";
            this.colDecimalDigit.Name = "colDecimalDigit";
            this.colDecimalDigit.ReadOnly = true;
            this.colDecimalDigit.Width = 94;
            // 
            // colReadingDate
            // 
            this.colReadingDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadingDate.DataPropertyName = "ReadDate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colReadingDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.colReadingDate.HeaderText = "ReadDate";
            this.colReadingDate.MinimumWidth = 100;
            this.colReadingDate.Name = "colReadingDate";
            this.colReadingDate.ReadOnly = true;
            // 
            // colNewReading
            // 
            this.colNewReading.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colNewReading.DataPropertyName = "NewReading";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNewReading.DefaultCellStyle = dataGridViewCellStyle8;
            this.colNewReading.FillWeight = 30F;
            this.colNewReading.HeaderText = "Current Reading";
            this.colNewReading.Name = "colNewReading";
            this.colNewReading.ReadOnly = true;
            this.colNewReading.Width = 113;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.FillWeight = 60F;
            this.colNote.HeaderText = "Note";
            this.colNote.MinimumWidth = 100;
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // _colAction
            // 
            this._colAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colAction.HeaderText = "";
            this._colAction.Image = global::Zentalia.Company.Properties.Resources.rubbish_16;
            this._colAction.Name = "_colAction";
            this._colAction.ReadOnly = true;
            this._colAction.Visible = false;
            this._colAction.Width = 5;
            // 
            // _lblDoneFolderDirectory
            // 
            this._lblDoneFolderDirectory.AutoSize = true;
            this._lblDoneFolderDirectory.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._lblDoneFolderDirectory.Location = new System.Drawing.Point(967, 4);
            this._lblDoneFolderDirectory.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this._lblDoneFolderDirectory.Name = "_lblDoneFolderDirectory";
            this._lblDoneFolderDirectory.RightSpace = 10;
            this._lblDoneFolderDirectory.ShortcutText = "*";
            this._lblDoneFolderDirectory.ShowShortcutText = false;
            this._lblDoneFolderDirectory.Size = new System.Drawing.Size(226, 19);
            this._lblDoneFolderDirectory.TabIndex = 1;
            this._lblDoneFolderDirectory.TabStop = true;
            this._lblDoneFolderDirectory.Text = "ទីតាំងរក្សាទុកឯកសារដែលបានបញ្ជូនហើយ៖ -";
            this._lblDoneFolderDirectory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._lblDoneFolderDirectory_LinkClicked);
            // 
            // bottomDoneDirectoryPanel
            // 
            this.bottomDoneDirectoryPanel.Controls.Add(this._lblDoneFolderDirectory);
            this.bottomDoneDirectoryPanel.Controls.Add(this._chkMoveDoneFile);
            this.bottomDoneDirectoryPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomDoneDirectoryPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.bottomDoneDirectoryPanel.Location = new System.Drawing.Point(1, 629);
            this.bottomDoneDirectoryPanel.Name = "bottomDoneDirectoryPanel";
            this.bottomDoneDirectoryPanel.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.bottomDoneDirectoryPanel.Size = new System.Drawing.Size(1201, 27);
            this.bottomDoneDirectoryPanel.TabIndex = 7;
            // 
            // _chkMoveDoneFile
            // 
            this._chkMoveDoneFile.AutoSize = true;
            this._chkMoveDoneFile.Location = new System.Drawing.Point(949, 6);
            this._chkMoveDoneFile.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
            this._chkMoveDoneFile.Name = "_chkMoveDoneFile";
            this._chkMoveDoneFile.Size = new System.Drawing.Size(15, 14);
            this._chkMoveDoneFile.TabIndex = 0;
            this._chkMoveDoneFile.UseVisualStyleBackColor = true;
            // 
            // doneDirectoryToolTip
            // 
            this.doneDirectoryToolTip.IsBalloon = true;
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
            // topPanel
            // 
            this.topPanel.Controls.Add(this.topLeftPanel);
            this.topPanel.Controls.Add(this.topRightPanel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(1, 1);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1201, 163);
            this.topPanel.TabIndex = 1;
            // 
            // topLeftPanel
            // 
            this.topLeftPanel.Controls.Add(this.dgvFilePaths);
            this.topLeftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.topLeftPanel.Name = "topLeftPanel";
            this.topLeftPanel.Padding = new System.Windows.Forms.Padding(7, 6, 6, 6);
            this.topLeftPanel.Size = new System.Drawing.Size(671, 163);
            this.topLeftPanel.TabIndex = 6;
            // 
            // dgvFilePaths
            // 
            this.dgvFilePaths.AllowEnterToNextCell = false;
            this.dgvFilePaths.AllowRowNotFound = true;
            this.dgvFilePaths.AllowRowNumber = false;
            this.dgvFilePaths.AllowUserToAddRows = false;
            this.dgvFilePaths.AllowUserToDeleteRows = false;
            this.dgvFilePaths.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvFilePaths.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvFilePaths.BackgroundColor = System.Drawing.Color.White;
            this.dgvFilePaths.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFilePaths.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFilePaths.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFilePaths.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFilePath,
            this.colFailRecord,
            this.colStatus,
            this._colProcessStatus,
            this._colRemove,
            this.colErrorText});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFilePaths.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvFilePaths.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFilePaths.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFilePaths.EnableHeadersVisualStyles = false;
            this.dgvFilePaths.Executing = false;
            this.dgvFilePaths.Location = new System.Drawing.Point(7, 6);
            this.dgvFilePaths.Margin = new System.Windows.Forms.Padding(2);
            this.dgvFilePaths.MultiSelect = false;
            this.dgvFilePaths.Name = "dgvFilePaths";
            this.dgvFilePaths.Paging = null;
            this.dgvFilePaths.ReadOnly = true;
            this.dgvFilePaths.RowHeadersVisible = false;
            this.dgvFilePaths.RowTemplate.Height = 28;
            this.dgvFilePaths.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFilePaths.Size = new System.Drawing.Size(658, 151);
            this.dgvFilePaths.TabIndex = 1;
            // 
            // colFilePath
            // 
            this.colFilePath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFilePath.DataPropertyName = "FilePath";
            this.colFilePath.HeaderText = "ទីតាំងឯកសារ";
            this.colFilePath.MinimumWidth = 160;
            this.colFilePath.Name = "colFilePath";
            this.colFilePath.ReadOnly = true;
            this.colFilePath.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colFailRecord
            // 
            this.colFailRecord.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFailRecord.DataPropertyName = "FailRecordsOfAllRecords";
            this.colFailRecord.HeaderText = "Fail Records";
            this.colFailRecord.MinimumWidth = 75;
            this.colFailRecord.Name = "colFailRecord";
            this.colFailRecord.ReadOnly = true;
            this.colFailRecord.Width = 95;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.MinimumWidth = 25;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 79;
            // 
            // _colProcessStatus
            // 
            this._colProcessStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colProcessStatus.DataPropertyName = "Status";
            dataGridViewCellStyle11.NullValue = "BulkOperationStatus.Pending";
            this._colProcessStatus.DefaultCellStyle = dataGridViewCellStyle11;
            this._colProcessStatus.HeaderText = "";
            this._colProcessStatus.MinimumWidth = 75;
            this._colProcessStatus.Name = "_colProcessStatus";
            this._colProcessStatus.ReadOnly = true;
            this._colProcessStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._colProcessStatus.Visible = false;
            this._colProcessStatus.Width = 75;
            // 
            // _colRemove
            // 
            this._colRemove.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colRemove.HeaderText = "";
            this._colRemove.Image = global::Zentalia.Company.Properties.Resources.rubbish_16;
            this._colRemove.Name = "_colRemove";
            this._colRemove.ReadOnly = true;
            this._colRemove.Width = 5;
            // 
            // colErrorText
            // 
            this.colErrorText.HeaderText = "Error Text";
            this.colErrorText.Name = "colErrorText";
            this.colErrorText.ReadOnly = true;
            this.colErrorText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colErrorText.Visible = false;
            // 
            // topRightPanel
            // 
            this.topRightPanel.Controls.Add(this.dgvSummary);
            this.topRightPanel.Controls.Add(this.btnBrowse_);
            this.topRightPanel.Controls.Add(this.lblNote);
            this.topRightPanel.Controls.Add(this.lblSummaryData);
            this.topRightPanel.Controls.Add(this.txtNote);
            this.topRightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.topRightPanel.Location = new System.Drawing.Point(671, 0);
            this.topRightPanel.Name = "topRightPanel";
            this.topRightPanel.Size = new System.Drawing.Size(530, 163);
            this.topRightPanel.TabIndex = 5;
            // 
            // dgvSummary
            // 
            this.dgvSummary.AllowEnterToNextCell = false;
            this.dgvSummary.AllowRowNotFound = true;
            this.dgvSummary.AllowRowNumber = false;
            this.dgvSummary.AllowUserToAddRows = false;
            this.dgvSummary.AllowUserToDeleteRows = false;
            this.dgvSummary.AllowUserToResizeRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSummary.BackgroundColor = System.Drawing.Color.White;
            this.dgvSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSummary.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colData,
            this.colQuantity,
            this.colStatusValue});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSummary.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvSummary.EnableHeadersVisualStyles = false;
            this.dgvSummary.Executing = false;
            this.dgvSummary.Location = new System.Drawing.Point(127, 6);
            this.dgvSummary.Margin = new System.Windows.Forms.Padding(2);
            this.dgvSummary.MultiSelect = false;
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Paging = null;
            this.dgvSummary.ReadOnly = true;
            this.dgvSummary.RowHeadersVisible = false;
            this.dgvSummary.RowTemplate.Height = 28;
            this.dgvSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSummary.Size = new System.Drawing.Size(396, 107);
            this.dgvSummary.TabIndex = 5;
            // 
            // colData
            // 
            this.colData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colData.DataPropertyName = "data";
            this.colData.HeaderText = "ទិន្នន័យ";
            this.colData.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.colData.MinimumWidth = 160;
            this.colData.Name = "colData";
            this.colData.ReadOnly = true;
            this.colData.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colQuantity
            // 
            this.colQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colQuantity.DataPropertyName = "Quantity";
            this.colQuantity.HeaderText = "ចំនួន";
            this.colQuantity.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colQuantity.Width = 58;
            // 
            // colStatusValue
            // 
            this.colStatusValue.DataPropertyName = "StatusValue";
            this.colStatusValue.HeaderText = "Status value";
            this.colStatusValue.Name = "colStatusValue";
            this.colStatusValue.ReadOnly = true;
            this.colStatusValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatusValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStatusValue.Visible = false;
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(37, 117);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(86, 19);
            this.lblNote.TabIndex = 8;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // lblSummaryData
            // 
            this.lblSummaryData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummaryData.AutoSize = true;
            this.lblSummaryData.Location = new System.Drawing.Point(37, 7);
            this.lblSummaryData.Margin = new System.Windows.Forms.Padding(2);
            this.lblSummaryData.Name = "lblSummaryData";
            this.lblSummaryData.Required = false;
            this.lblSummaryData.Size = new System.Drawing.Size(80, 19);
            this.lblSummaryData.TabIndex = 6;
            this.lblSummaryData.Text = "សង្ខេបទិន្នន័យ";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.Location = new System.Drawing.Point(127, 117);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(396, 40);
            this.txtNote.TabIndex = 7;
            // 
            // BulkEDMIImportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1203, 714);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BulkEDMIImportDialog";
            this.Text = "EDMI Import";
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.panelDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.bottomDoneDirectoryPanel.ResumeLayout(false);
            this.bottomDoneDirectoryPanel.PerformLayout();
            this.chooseDoneFolderMenuStrip.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.topLeftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilePaths)).EndInit();
            this.topRightPanel.ResumeLayout(false);
            this.topRightPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha2;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha3;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha4;
        private Zentalia.Component.ExButtonLoading btnBrowse_;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha5;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha6;
        private System.Windows.Forms.Panel panelDetails;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExLabel lblFileAlreadyUploaded;
        private Zentalia.Component.ExDataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShort_InstallationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastReadingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeterPrevoiusReading;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReadingDigit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDecimalDigit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReadingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNewReading;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        private System.Windows.Forms.DataGridViewImageColumn _colAction;
        private Zentalia.Component.Components.ExLinkLabel _lblDoneFolderDirectory;
        private System.Windows.Forms.FlowLayoutPanel bottomDoneDirectoryPanel;
        private System.Windows.Forms.ToolTip doneDirectoryToolTip;
        private System.Windows.Forms.CheckBox _chkMoveDoneFile;
        private System.Windows.Forms.ContextMenuStrip chooseDoneFolderMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnDefaultDoneDirectory;
        private System.Windows.Forms.ToolStripMenuItem btnChooseDoneDirectory;
        private System.Windows.Forms.CheckBox chkForceUpload;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel topRightPanel;
        private Zentalia.Component.ExDataGridView dgvSummary;
        private System.Windows.Forms.DataGridViewLinkColumn colData;
        private System.Windows.Forms.DataGridViewLinkColumn colQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusValue;
        private Zentalia.Component.ExLabel lblNote;
        private Zentalia.Component.ExLabel lblSummaryData;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Panel topLeftPanel;
        private Zentalia.Component.ExDataGridView dgvFilePaths;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFailRecord;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private Zentalia.Component.Components.DataGridViewTextImageColumn _colProcessStatus;
        private System.Windows.Forms.DataGridViewImageColumn _colRemove;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErrorText;
    }
}
