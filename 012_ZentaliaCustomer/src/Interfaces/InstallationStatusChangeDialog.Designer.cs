namespace Zentalia.Customer.Interfaces
{
    partial class InstallationStatusChangeDialog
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.box_ = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStatus_ = new Zentalia.Component.ExButtonLoading();
            this.flpAction = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCloseInstallation = new System.Windows.Forms.LinkLabel();
            this.lblRemoveInstallation = new System.Windows.Forms.LinkLabel();
            this.lblResumeInstallation = new System.Windows.Forms.LinkLabel();
            this.lblSuspendInstallation = new System.Windows.Forms.LinkLabel();
            this.lblDisConnect = new System.Windows.Forms.LinkLabel();
            this.lblReConnect = new System.Windows.Forms.LinkLabel();
            this.lblReuse = new System.Windows.Forms.LinkLabel();
            this.lblRecover = new System.Windows.Forms.LinkLabel();
            this.lblActivatedDate = new Zentalia.Component.ExLabel();
            this.txtActivateDate = new System.Windows.Forms.TextBox();
            this.lblBond = new Zentalia.Component.ExLabel();
            this.txtBond = new System.Windows.Forms.TextBox();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.lblInstallationNo = new Zentalia.Component.ExLabel();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.txtInstallation = new System.Windows.Forms.TextBox();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChangeStatusDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransactionStatusDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChangedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOldStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.box_.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flpAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.box_);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            // 
            // box_
            // 
            this.box_.Controls.Add(this.panel1);
            this.box_.Controls.Add(this.lblActivatedDate);
            this.box_.Controls.Add(this.txtActivateDate);
            this.box_.Controls.Add(this.lblBond);
            this.box_.Controls.Add(this.txtBond);
            this.box_.Controls.Add(this.lblInstallationLocation);
            this.box_.Controls.Add(this.lblInstallationNo);
            this.box_.Controls.Add(this.lblInstallationType);
            this.box_.Controls.Add(this.txtInstallationLocation);
            this.box_.Controls.Add(this.txtInstallation);
            this.box_.Controls.Add(this.txtInstallationType);
            this.box_.Dock = System.Windows.Forms.DockStyle.Top;
            this.box_.Location = new System.Drawing.Point(1, 1);
            this.box_.Name = "box_";
            this.box_.Size = new System.Drawing.Size(918, 143);
            this.box_.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblStatus_);
            this.panel1.Controls.Add(this.flpAction);
            this.panel1.Location = new System.Drawing.Point(667, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 30);
            this.panel1.TabIndex = 53;
            // 
            // lblStatus_
            // 
            this.lblStatus_.DefaultImage = null;
            this.lblStatus_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus_.Executing = false;
            this.lblStatus_.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.lblStatus_.FlatAppearance.BorderSize = 0;
            this.lblStatus_.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.lblStatus_.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.lblStatus_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStatus_.Image = global::Zentalia.Customer.Properties.Resources.active;
            this.lblStatus_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus_.Location = new System.Drawing.Point(0, 0);
            this.lblStatus_.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblStatus_.Name = "lblStatus_";
            this.lblStatus_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.lblStatus_.ShortcutText = "";
            this.lblStatus_.Size = new System.Drawing.Size(127, 30);
            this.lblStatus_.TabIndex = 50;
            this.lblStatus_.Text = "កំពុងប្រើ";
            this.lblStatus_.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblStatus_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblStatus_.UseVisualStyleBackColor = true;
            // 
            // flpAction
            // 
            this.flpAction.Controls.Add(this.lblCloseInstallation);
            this.flpAction.Controls.Add(this.lblRemoveInstallation);
            this.flpAction.Controls.Add(this.lblResumeInstallation);
            this.flpAction.Controls.Add(this.lblSuspendInstallation);
            this.flpAction.Controls.Add(this.lblDisConnect);
            this.flpAction.Controls.Add(this.lblReConnect);
            this.flpAction.Controls.Add(this.lblReuse);
            this.flpAction.Controls.Add(this.lblRecover);
            this.flpAction.Dock = System.Windows.Forms.DockStyle.Right;
            this.flpAction.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpAction.Location = new System.Drawing.Point(127, 0);
            this.flpAction.Name = "flpAction";
            this.flpAction.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.flpAction.Size = new System.Drawing.Size(107, 30);
            this.flpAction.TabIndex = 51;
            // 
            // lblCloseInstallation
            // 
            this.lblCloseInstallation.AutoSize = true;
            this.lblCloseInstallation.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblCloseInstallation.Location = new System.Drawing.Point(63, 5);
            this.lblCloseInstallation.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblCloseInstallation.Name = "lblCloseInstallation";
            this.lblCloseInstallation.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCloseInstallation.Size = new System.Drawing.Size(41, 21);
            this.lblCloseInstallation.TabIndex = 0;
            this.lblCloseInstallation.TabStop = true;
            this.lblCloseInstallation.Text = "បញ្ឈប់";
            this.lblCloseInstallation.Visible = false;
            this.lblCloseInstallation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblCloseInstallation_LinkClicked);
            // 
            // lblRemoveInstallation
            // 
            this.lblRemoveInstallation.AutoSize = true;
            this.lblRemoveInstallation.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblRemoveInstallation.Location = new System.Drawing.Point(34, 5);
            this.lblRemoveInstallation.Margin = new System.Windows.Forms.Padding(0);
            this.lblRemoveInstallation.Name = "lblRemoveInstallation";
            this.lblRemoveInstallation.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblRemoveInstallation.Size = new System.Drawing.Size(29, 21);
            this.lblRemoveInstallation.TabIndex = 1;
            this.lblRemoveInstallation.TabStop = true;
            this.lblRemoveInstallation.Text = "លុប";
            this.lblRemoveInstallation.Visible = false;
            this.lblRemoveInstallation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblRemoveInstallation_LinkClicked);
            // 
            // lblResumeInstallation
            // 
            this.lblResumeInstallation.AutoSize = true;
            this.lblResumeInstallation.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblResumeInstallation.Location = new System.Drawing.Point(9, 5);
            this.lblResumeInstallation.Margin = new System.Windows.Forms.Padding(0);
            this.lblResumeInstallation.Name = "lblResumeInstallation";
            this.lblResumeInstallation.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblResumeInstallation.Size = new System.Drawing.Size(25, 21);
            this.lblResumeInstallation.TabIndex = 2;
            this.lblResumeInstallation.TabStop = true;
            this.lblResumeInstallation.Text = "បន្ត";
            this.lblResumeInstallation.Visible = false;
            this.lblResumeInstallation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblResumeInstallation_LinkClicked);
            // 
            // lblSuspendInstallation
            // 
            this.lblSuspendInstallation.AutoSize = true;
            this.lblSuspendInstallation.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblSuspendInstallation.Location = new System.Drawing.Point(78, 26);
            this.lblSuspendInstallation.Margin = new System.Windows.Forms.Padding(0);
            this.lblSuspendInstallation.Name = "lblSuspendInstallation";
            this.lblSuspendInstallation.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblSuspendInstallation.Size = new System.Drawing.Size(29, 21);
            this.lblSuspendInstallation.TabIndex = 3;
            this.lblSuspendInstallation.TabStop = true;
            this.lblSuspendInstallation.Text = "ផ្អាក";
            this.lblSuspendInstallation.Visible = false;
            this.lblSuspendInstallation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSuspendInstallation_LinkClicked);
            // 
            // lblDisConnect
            // 
            this.lblDisConnect.AutoSize = true;
            this.lblDisConnect.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblDisConnect.Location = new System.Drawing.Point(49, 26);
            this.lblDisConnect.Margin = new System.Windows.Forms.Padding(0);
            this.lblDisConnect.Name = "lblDisConnect";
            this.lblDisConnect.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblDisConnect.Size = new System.Drawing.Size(29, 21);
            this.lblDisConnect.TabIndex = 4;
            this.lblDisConnect.TabStop = true;
            this.lblDisConnect.Text = "ផ្តាច់";
            this.lblDisConnect.Visible = false;
            this.lblDisConnect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisConnect_LinkClicked);
            // 
            // lblReConnect
            // 
            this.lblReConnect.AutoSize = true;
            this.lblReConnect.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblReConnect.Location = new System.Drawing.Point(38, 47);
            this.lblReConnect.Margin = new System.Windows.Forms.Padding(0);
            this.lblReConnect.Name = "lblReConnect";
            this.lblReConnect.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblReConnect.Size = new System.Drawing.Size(69, 21);
            this.lblReConnect.TabIndex = 5;
            this.lblReConnect.TabStop = true;
            this.lblReConnect.Text = "ភ្ជាប់ឡើងវិញ";
            this.lblReConnect.Visible = false;
            this.lblReConnect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblReConnect_LinkClicked);
            // 
            // lblReuse
            // 
            this.lblReuse.AutoSize = true;
            this.lblReuse.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblReuse.Location = new System.Drawing.Point(42, 68);
            this.lblReuse.Margin = new System.Windows.Forms.Padding(0);
            this.lblReuse.Name = "lblReuse";
            this.lblReuse.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblReuse.Size = new System.Drawing.Size(65, 21);
            this.lblReuse.TabIndex = 6;
            this.lblReuse.TabStop = true;
            this.lblReuse.Text = "ប្រើឡើងវិញ";
            this.lblReuse.Visible = false;
            this.lblReuse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblReuse_LinkClicked);
            // 
            // lblRecover
            // 
            this.lblRecover.AutoSize = true;
            this.lblRecover.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblRecover.Location = new System.Drawing.Point(56, 89);
            this.lblRecover.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecover.Name = "lblRecover";
            this.lblRecover.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblRecover.Size = new System.Drawing.Size(51, 21);
            this.lblRecover.TabIndex = 7;
            this.lblRecover.TabStop = true;
            this.lblRecover.Text = "Recover";
            this.lblRecover.Visible = false;
            this.lblRecover.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblRecover_LinkClicked);
            // 
            // lblActivatedDate
            // 
            this.lblActivatedDate.AutoSize = true;
            this.lblActivatedDate.Location = new System.Drawing.Point(535, 93);
            this.lblActivatedDate.Name = "lblActivatedDate";
            this.lblActivatedDate.Required = false;
            this.lblActivatedDate.Size = new System.Drawing.Size(80, 19);
            this.lblActivatedDate.TabIndex = 52;
            this.lblActivatedDate.Text = "ថ្ងៃចាប់ផ្តើមប្រើ";
            // 
            // txtActivateDate
            // 
            this.txtActivateDate.Location = new System.Drawing.Point(676, 89);
            this.txtActivateDate.Margin = new System.Windows.Forms.Padding(2);
            this.txtActivateDate.Name = "txtActivateDate";
            this.txtActivateDate.ReadOnly = true;
            this.txtActivateDate.Size = new System.Drawing.Size(220, 27);
            this.txtActivateDate.TabIndex = 51;
            this.txtActivateDate.TabStop = false;
            // 
            // lblBond
            // 
            this.lblBond.AutoSize = true;
            this.lblBond.Location = new System.Drawing.Point(535, 62);
            this.lblBond.Name = "lblBond";
            this.lblBond.Required = false;
            this.lblBond.Size = new System.Drawing.Size(52, 19);
            this.lblBond.TabIndex = 49;
            this.lblBond.Text = "ប្រាក់កក់";
            // 
            // txtBond
            // 
            this.txtBond.Location = new System.Drawing.Point(676, 58);
            this.txtBond.Margin = new System.Windows.Forms.Padding(2);
            this.txtBond.Name = "txtBond";
            this.txtBond.ReadOnly = true;
            this.txtBond.Size = new System.Drawing.Size(220, 27);
            this.txtBond.TabIndex = 48;
            this.txtBond.TabStop = false;
            this.txtBond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(17, 62);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(40, 19);
            this.lblInstallationLocation.TabIndex = 47;
            this.lblInstallationLocation.Text = "ទីតាំង";
            // 
            // lblInstallationNo
            // 
            this.lblInstallationNo.AutoSize = true;
            this.lblInstallationNo.Location = new System.Drawing.Point(17, 31);
            this.lblInstallationNo.Name = "lblInstallationNo";
            this.lblInstallationNo.Required = false;
            this.lblInstallationNo.Size = new System.Drawing.Size(84, 19);
            this.lblInstallationNo.TabIndex = 46;
            this.lblInstallationNo.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(17, 93);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(88, 19);
            this.lblInstallationType.TabIndex = 45;
            this.lblInstallationType.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(167, 58);
            this.txtInstallationLocation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationLocation.TabIndex = 44;
            this.txtInstallationLocation.TabStop = false;
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new System.Drawing.Point(167, 27);
            this.txtInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallation.TabIndex = 42;
            this.txtInstallation.TabStop = false;
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Location = new System.Drawing.Point(167, 89);
            this.txtInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationType.TabIndex = 43;
            this.txtInstallationType.TabStop = false;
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
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colChangeStatusDate,
            this.colTransactionStatusDate,
            this.colChangedBy,
            this.colOldStatus,
            this.colStatus,
            this.colRefNo,
            this.colNote});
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
            this.dgv.Location = new System.Drawing.Point(1, 144);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(918, 418);
            this.dgv.TabIndex = 1;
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
            this.exPanel.TabIndex = 24;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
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
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.MinimumWidth = 30;
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colChangeStatusDate
            // 
            this.colChangeStatusDate.DataPropertyName = "RowDate";
            this.colChangeStatusDate.HeaderText = "កាលបរិច្ឆេទ (ថ្ងៃជាក់ស្តែង)";
            this.colChangeStatusDate.MinimumWidth = 120;
            this.colChangeStatusDate.Name = "colChangeStatusDate";
            this.colChangeStatusDate.ReadOnly = true;
            this.colChangeStatusDate.Width = 160;
            // 
            // colTransactionStatusDate
            // 
            this.colTransactionStatusDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTransactionStatusDate.DataPropertyName = "ChangeDate";
            this.colTransactionStatusDate.HeaderText = "ថ្ងៃធ្វើប្រតិបត្តិការ";
            this.colTransactionStatusDate.MinimumWidth = 120;
            this.colTransactionStatusDate.Name = "colTransactionStatusDate";
            this.colTransactionStatusDate.ReadOnly = true;
            this.colTransactionStatusDate.Width = 120;
            // 
            // colChangedBy
            // 
            this.colChangedBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colChangedBy.DataPropertyName = "ChangeBy";
            this.colChangedBy.FillWeight = 40F;
            this.colChangedBy.HeaderText = "កែប្រែដោយ";
            this.colChangedBy.MinimumWidth = 100;
            this.colChangedBy.Name = "colChangedBy";
            this.colChangedBy.ReadOnly = true;
            // 
            // colOldStatus
            // 
            this.colOldStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colOldStatus.DataPropertyName = "OldStatus";
            this.colOldStatus.HeaderText = "ស្ថានភាពចាស់";
            this.colOldStatus.MinimumWidth = 100;
            this.colOldStatus.Name = "colOldStatus";
            this.colOldStatus.ReadOnly = true;
            this.colOldStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOldStatus.Visible = false;
            this.colOldStatus.Width = 103;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.DataPropertyName = "NewStatus";
            this.colStatus.HeaderText = "ស្ថានភាពថ្មី";
            this.colStatus.MinimumWidth = 100;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colRefNo
            // 
            this.colRefNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRefNo.DataPropertyName = "RefNo";
            this.colRefNo.HeaderText = "លេខយោង";
            this.colRefNo.MinimumWidth = 100;
            this.colRefNo.Name = "colRefNo";
            this.colRefNo.ReadOnly = true;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            this.colNote.FillWeight = 60F;
            this.colNote.HeaderText = "ចំណាំ / សម្គាល់";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // InstallationStatusChangeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationStatusChangeDialog";
            this.Text = "InstallationStatusChangeDialog";
            this.Load += new System.EventHandler(this.InstallationStatusChangeDialog_Load);
            this.container.ResumeLayout(false);
            this.box_.ResumeLayout(false);
            this.box_.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.flpAction.ResumeLayout(false);
            this.flpAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Zentalia.Component.ExDataGridView dgv;
        private System.Windows.Forms.Panel box_;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExLabel lblInstallationLocation;
        private Zentalia.Component.ExLabel lblInstallationNo;
        private Zentalia.Component.ExLabel lblInstallationType;
        private System.Windows.Forms.TextBox txtInstallationLocation;
        private System.Windows.Forms.TextBox txtInstallation;
        private System.Windows.Forms.TextBox txtInstallationType;
        private Zentalia.Component.ExButtonLoading lblStatus_;
        private Zentalia.Component.ExLabel lblBond;
        private System.Windows.Forms.TextBox txtBond;
        private Zentalia.Component.ExLabel lblActivatedDate;
        private System.Windows.Forms.TextBox txtActivateDate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flpAction;
        private System.Windows.Forms.LinkLabel lblCloseInstallation;
        private System.Windows.Forms.LinkLabel lblRemoveInstallation;
        private System.Windows.Forms.LinkLabel lblResumeInstallation;
        private System.Windows.Forms.LinkLabel lblSuspendInstallation;
        private System.Windows.Forms.LinkLabel lblDisConnect;
        private System.Windows.Forms.LinkLabel lblReConnect;
        private System.Windows.Forms.LinkLabel lblReuse;
        private System.Windows.Forms.LinkLabel lblRecover;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChangeStatusDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransactionStatusDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChangedBy;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colOldStatus;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
    }
}
