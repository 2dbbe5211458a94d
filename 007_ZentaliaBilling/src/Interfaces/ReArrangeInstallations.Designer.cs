namespace Zentalia.Billing.Interfaces
{
    partial class ReArrangeInstallations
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
            this.bottomPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnResetPosition = new Zentalia.Component.ExButtonLoading();
            this.btnArrange = new Zentalia.Component.ExButtonLoading();
            this.btnCopy = new Zentalia.Component.ExButtonLoading();
            this.chkDragDropReadingPosition = new System.Windows.Forms.CheckBox();
            this.chkDragDropPrintingPosition = new System.Windows.Forms.CheckBox();
            this.panelIsInBillingColor = new System.Windows.Forms.Panel();
            this.lblInstallationInBilling = new System.Windows.Forms.Label();
            this.dayOfMonthTipPictureBox = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.installationStatuses = new System.Windows.Forms.ImageList(this.components);
            this.resetPositionMenus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnReArrangeReadingPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReArrangePrintingPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeFeeder = new Zentalia.Component.ExButtonLoading();
            this.btnSplitBillingCycle = new Zentalia.Component.ExButtonLoading();
            this.lblSelectedInstallation = new System.Windows.Forms.LinkLabel();
            this.lblCountUpdateBoxInstallation = new System.Windows.Forms.LinkLabel();
            this.chkInstallationNotInBilling = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.installationTxtSearch = new Zentalia.Component.ExTextbox();
            this.cboTransformer = new System.Windows.Forms.ComboBox();
            this.cboFeeder = new System.Windows.Forms.ComboBox();
            this.cboInstallationStatus = new System.Windows.Forms.ComboBox();
            this.dgvInstallation = new Zentalia.Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colShort_InstallationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadingPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintingPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colCustomerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransformer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFeeder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBoxCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colResetBoxCode = new System.Windows.Forms.DataGridViewImageColumn();
            this.colOldBoxCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.copyContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnReadingToPrinting = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrintingToReading = new System.Windows.Forms.ToolStripMenuItem();
            this.reArrangeMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnSortReadingPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortPrintPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReArrangeBoxThenReadPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReArrangeBoxThenPrintPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReArrangeTransformerThenBoxThenReadPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReArrangeTransformerThenBoxThenPrintPostion = new System.Windows.Forms.ToolStripMenuItem();
            this.sortTransformerToolBeforeReArrangeToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.installationInBillingToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.container.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayOfMonthTipPictureBox)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.resetPositionMenus.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayout.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstallation)).BeginInit();
            this.copyContextMenuStrip.SuspendLayout();
            this.reArrangeMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.dgvInstallation);
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.bottomPanel);
            this.container.Size = new System.Drawing.Size(1129, 746);
            this.container.Text = "container";
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.Transparent;
            this.bottomPanel.Controls.Add(this.flowLayoutPanel2);
            this.bottomPanel.Controls.Add(this.flowLayoutPanel3);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(1, 709);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(1127, 36);
            this.bottomPanel.TabIndex = 42;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnResetPosition);
            this.flowLayoutPanel2.Controls.Add(this.btnArrange);
            this.flowLayoutPanel2.Controls.Add(this.btnCopy);
            this.flowLayoutPanel2.Controls.Add(this.chkDragDropReadingPosition);
            this.flowLayoutPanel2.Controls.Add(this.chkDragDropPrintingPosition);
            this.flowLayoutPanel2.Controls.Add(this.panelIsInBillingColor);
            this.flowLayoutPanel2.Controls.Add(this.lblInstallationInBilling);
            this.flowLayoutPanel2.Controls.Add(this.dayOfMonthTipPictureBox);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(937, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // btnResetPosition
            // 
            this.btnResetPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetPosition.DefaultImage = null;
            this.btnResetPosition.Executing = false;
            this.btnResetPosition.Location = new System.Drawing.Point(2, 2);
            this.btnResetPosition.Margin = new System.Windows.Forms.Padding(2);
            this.btnResetPosition.Name = "btnResetPosition";
            this.btnResetPosition.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnResetPosition.ShortcutText = "R";
            this.btnResetPosition.Size = new System.Drawing.Size(95, 27);
            this.btnResetPosition.TabIndex = 0;
            this.btnResetPosition.Text = "តំរៀបឡើងវិញ";
            this.btnResetPosition.UseVisualStyleBackColor = true;
            this.btnResetPosition.Click += new System.EventHandler(this.BtnReArrange_Click);
            // 
            // btnArrange
            // 
            this.btnArrange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnArrange.DefaultImage = null;
            this.btnArrange.Executing = false;
            this.btnArrange.Location = new System.Drawing.Point(101, 2);
            this.btnArrange.Margin = new System.Windows.Forms.Padding(2);
            this.btnArrange.Name = "btnArrange";
            this.btnArrange.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnArrange.ShortcutText = "O";
            this.btnArrange.Size = new System.Drawing.Size(95, 27);
            this.btnArrange.TabIndex = 1;
            this.btnArrange.Text = "តំរៀប";
            this.btnArrange.UseVisualStyleBackColor = true;
            this.btnArrange.Click += new System.EventHandler(this.BtnArrange_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy.DefaultImage = null;
            this.btnCopy.Executing = false;
            this.btnCopy.Location = new System.Drawing.Point(200, 2);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(2);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnCopy.ShortcutText = "C";
            this.btnCopy.Size = new System.Drawing.Size(95, 27);
            this.btnCopy.TabIndex = 2;
            this.btnCopy.Text = "ចម្លង";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.BtnCopy_Click);
            // 
            // chkDragDropReadingPosition
            // 
            this.chkDragDropReadingPosition.AutoSize = true;
            this.chkDragDropReadingPosition.Location = new System.Drawing.Point(300, 3);
            this.chkDragDropReadingPosition.Name = "chkDragDropReadingPosition";
            this.chkDragDropReadingPosition.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.chkDragDropReadingPosition.Size = new System.Drawing.Size(136, 25);
            this.chkDragDropReadingPosition.TabIndex = 3;
            this.chkDragDropReadingPosition.Text = "ទាញតំរៀបលំដាប់ស្រង់";
            this.chkDragDropReadingPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDragDropReadingPosition.UseVisualStyleBackColor = true;
            // 
            // chkDragDropPrintingPosition
            // 
            this.chkDragDropPrintingPosition.AutoSize = true;
            this.chkDragDropPrintingPosition.Location = new System.Drawing.Point(442, 3);
            this.chkDragDropPrintingPosition.Name = "chkDragDropPrintingPosition";
            this.chkDragDropPrintingPosition.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.chkDragDropPrintingPosition.Size = new System.Drawing.Size(150, 25);
            this.chkDragDropPrintingPosition.TabIndex = 4;
            this.chkDragDropPrintingPosition.Text = "ទាញតំរៀបលំដាប់បោះពុម្ព";
            this.chkDragDropPrintingPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDragDropPrintingPosition.UseVisualStyleBackColor = true;
            // 
            // panelIsInBillingColor
            // 
            this.panelIsInBillingColor.BackColor = System.Drawing.Color.Red;
            this.panelIsInBillingColor.Location = new System.Drawing.Point(595, 8);
            this.panelIsInBillingColor.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.panelIsInBillingColor.Name = "panelIsInBillingColor";
            this.panelIsInBillingColor.Size = new System.Drawing.Size(15, 15);
            this.panelIsInBillingColor.TabIndex = 5;
            // 
            // lblInstallationInBilling
            // 
            this.lblInstallationInBilling.AutoSize = true;
            this.lblInstallationInBilling.Location = new System.Drawing.Point(610, 7);
            this.lblInstallationInBilling.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.lblInstallationInBilling.Name = "lblInstallationInBilling";
            this.lblInstallationInBilling.Size = new System.Drawing.Size(197, 19);
            this.lblInstallationInBilling.TabIndex = 5;
            this.lblInstallationInBilling.Text = "ទីតាំងប្រើប្រាស់ចរន្តកំពុងស្ថិតក្នុងវគ្គស្រង់";
            // 
            // dayOfMonthTipPictureBox
            // 
            this.dayOfMonthTipPictureBox.Image = global::Zentalia.Billing.Properties.Resources.img_help;
            this.dayOfMonthTipPictureBox.Location = new System.Drawing.Point(807, 7);
            this.dayOfMonthTipPictureBox.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.dayOfMonthTipPictureBox.Name = "dayOfMonthTipPictureBox";
            this.dayOfMonthTipPictureBox.Size = new System.Drawing.Size(18, 18);
            this.dayOfMonthTipPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dayOfMonthTipPictureBox.TabIndex = 24;
            this.dayOfMonthTipPictureBox.TabStop = false;
            this.dayOfMonthTipPictureBox.Click += new System.EventHandler(this.dayOfMonthTipPictureBox_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(939, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(186, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(109, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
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
            this.btnSave.Location = new System.Drawing.Point(5, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // installationStatuses
            // 
            this.installationStatuses.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.installationStatuses.ImageSize = new System.Drawing.Size(16, 16);
            this.installationStatuses.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // resetPositionMenus
            // 
            this.resetPositionMenus.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetPositionMenus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.resetPositionMenus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnReArrangeReadingPosition,
            this.btnReArrangePrintingPosition});
            this.resetPositionMenus.Name = "printInstallationMenu";
            this.resetPositionMenus.Size = new System.Drawing.Size(187, 52);
            // 
            // btnReArrangeReadingPosition
            // 
            this.btnReArrangeReadingPosition.Name = "btnReArrangeReadingPosition";
            this.btnReArrangeReadingPosition.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.btnReArrangeReadingPosition.Size = new System.Drawing.Size(186, 24);
            this.btnReArrangeReadingPosition.Text = "លំដាប់ស្រង់";
            this.btnReArrangeReadingPosition.Click += new System.EventHandler(this.BtnReArrangeReadingPosition_Click);
            // 
            // btnReArrangePrintingPosition
            // 
            this.btnReArrangePrintingPosition.Name = "btnReArrangePrintingPosition";
            this.btnReArrangePrintingPosition.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.btnReArrangePrintingPosition.Size = new System.Drawing.Size(186, 24);
            this.btnReArrangePrintingPosition.Text = "លំដាប់បោះពុម្ព";
            this.btnReArrangePrintingPosition.Click += new System.EventHandler(this.BtnReArrangePrintingPosition_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayout);
            this.panel1.Controls.Add(this.flowLayoutPanel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1127, 32);
            this.panel1.TabIndex = 43;
            // 
            // flowLayout
            // 
            this.flowLayout.Controls.Add(this.btnChangeFeeder);
            this.flowLayout.Controls.Add(this.btnSplitBillingCycle);
            this.flowLayout.Controls.Add(this.lblSelectedInstallation);
            this.flowLayout.Controls.Add(this.lblCountUpdateBoxInstallation);
            this.flowLayout.Controls.Add(this.chkInstallationNotInBilling);
            this.flowLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayout.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayout.Location = new System.Drawing.Point(661, 0);
            this.flowLayout.Name = "flowLayout";
            this.flowLayout.Size = new System.Drawing.Size(466, 32);
            this.flowLayout.TabIndex = 1;
            // 
            // btnChangeFeeder
            // 
            this.btnChangeFeeder.DefaultImage = null;
            this.btnChangeFeeder.Executing = false;
            this.btnChangeFeeder.Location = new System.Drawing.Point(374, 3);
            this.btnChangeFeeder.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btnChangeFeeder.Name = "btnChangeFeeder";
            this.btnChangeFeeder.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnChangeFeeder.ShortcutText = "U";
            this.btnChangeFeeder.Size = new System.Drawing.Size(91, 26);
            this.btnChangeFeeder.TabIndex = 4;
            this.btnChangeFeeder.Text = "កែប្រែទ្វារចរន្ត";
            this.btnChangeFeeder.UseVisualStyleBackColor = true;
            this.btnChangeFeeder.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnSplitBillingCycle
            // 
            this.btnSplitBillingCycle.DefaultImage = null;
            this.btnSplitBillingCycle.Executing = false;
            this.btnSplitBillingCycle.Location = new System.Drawing.Point(290, 3);
            this.btnSplitBillingCycle.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btnSplitBillingCycle.Name = "btnSplitBillingCycle";
            this.btnSplitBillingCycle.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSplitBillingCycle.ShortcutText = "M";
            this.btnSplitBillingCycle.Size = new System.Drawing.Size(80, 26);
            this.btnSplitBillingCycle.TabIndex = 3;
            this.btnSplitBillingCycle.Text = "កាត់ដុំស្រង់";
            this.btnSplitBillingCycle.UseVisualStyleBackColor = true;
            this.btnSplitBillingCycle.Click += new System.EventHandler(this.BtnSplitBillingCycle_Click);
            // 
            // lblSelectedInstallation
            // 
            this.lblSelectedInstallation.AutoEllipsis = true;
            this.lblSelectedInstallation.AutoSize = true;
            this.lblSelectedInstallation.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblSelectedInstallation.Location = new System.Drawing.Point(217, 7);
            this.lblSelectedInstallation.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblSelectedInstallation.Name = "lblSelectedInstallation";
            this.lblSelectedInstallation.Size = new System.Drawing.Size(67, 19);
            this.lblSelectedInstallation.TabIndex = 2;
            this.lblSelectedInstallation.TabStop = true;
            this.lblSelectedInstallation.Text = "ចំនួន (IN): 0";
            this.lblSelectedInstallation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSelectedInstallation_LinkClicked);
            // 
            // lblCountUpdateBoxInstallation
            // 
            this.lblCountUpdateBoxInstallation.AutoEllipsis = true;
            this.lblCountUpdateBoxInstallation.AutoSize = true;
            this.lblCountUpdateBoxInstallation.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblCountUpdateBoxInstallation.Location = new System.Drawing.Point(104, 7);
            this.lblCountUpdateBoxInstallation.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblCountUpdateBoxInstallation.Name = "lblCountUpdateBoxInstallation";
            this.lblCountUpdateBoxInstallation.Size = new System.Drawing.Size(107, 19);
            this.lblCountUpdateBoxInstallation.TabIndex = 1;
            this.lblCountUpdateBoxInstallation.TabStop = true;
            this.lblCountUpdateBoxInstallation.Text = "ចំនួន (IN)កែប្រអប់: 0";
            this.lblCountUpdateBoxInstallation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblCountUpdateBoxInstallation_LinkClicked);
            // 
            // chkInstallationNotInBilling
            // 
            this.chkInstallationNotInBilling.AutoSize = true;
            this.chkInstallationNotInBilling.Location = new System.Drawing.Point(9, 6);
            this.chkInstallationNotInBilling.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.chkInstallationNotInBilling.Name = "chkInstallationNotInBilling";
            this.chkInstallationNotInBilling.Size = new System.Drawing.Size(92, 23);
            this.chkInstallationNotInBilling.TabIndex = 0;
            this.chkInstallationNotInBilling.Text = "(IN) No In Bill";
            this.chkInstallationNotInBilling.UseVisualStyleBackColor = true;
            this.chkInstallationNotInBilling.CheckedChanged += new System.EventHandler(this.chkInstallationNotInBilling_CheckedChanged);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.installationTxtSearch);
            this.flowLayoutPanel5.Controls.Add(this.cboTransformer);
            this.flowLayoutPanel5.Controls.Add(this.cboFeeder);
            this.flowLayoutPanel5.Controls.Add(this.cboInstallationStatus);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(661, 32);
            this.flowLayoutPanel5.TabIndex = 0;
            // 
            // installationTxtSearch
            // 
            this.installationTxtSearch.BackColor = System.Drawing.Color.White;
            this.installationTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.installationTxtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.installationTxtSearch.Location = new System.Drawing.Point(2, 2);
            this.installationTxtSearch.Margin = new System.Windows.Forms.Padding(2, 2, 3, 3);
            this.installationTxtSearch.Name = "installationTxtSearch";
            this.installationTxtSearch.Padding = new System.Windows.Forms.Padding(1, 4, 1, 4);
            this.installationTxtSearch.PlaceHolderText = "";
            this.installationTxtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.QuickSearch;
            this.installationTxtSearch.Size = new System.Drawing.Size(160, 27);
            this.installationTxtSearch.TabIndex = 0;
            // 
            // cboTransformer
            // 
            this.cboTransformer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformer.FormattingEnabled = true;
            this.cboTransformer.Location = new System.Drawing.Point(165, 2);
            this.cboTransformer.Margin = new System.Windows.Forms.Padding(0, 2, 3, 3);
            this.cboTransformer.Name = "cboTransformer";
            this.cboTransformer.Size = new System.Drawing.Size(160, 27);
            this.cboTransformer.TabIndex = 1;
            // 
            // cboFeeder
            // 
            this.cboFeeder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeeder.FormattingEnabled = true;
            this.cboFeeder.Location = new System.Drawing.Point(328, 2);
            this.cboFeeder.Margin = new System.Windows.Forms.Padding(0, 2, 3, 3);
            this.cboFeeder.Name = "cboFeeder";
            this.cboFeeder.Size = new System.Drawing.Size(160, 27);
            this.cboFeeder.TabIndex = 2;
            // 
            // cboInstallationStatus
            // 
            this.cboInstallationStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationStatus.FormattingEnabled = true;
            this.cboInstallationStatus.Location = new System.Drawing.Point(491, 2);
            this.cboInstallationStatus.Margin = new System.Windows.Forms.Padding(0, 2, 3, 3);
            this.cboInstallationStatus.Name = "cboInstallationStatus";
            this.cboInstallationStatus.Size = new System.Drawing.Size(160, 27);
            this.cboInstallationStatus.TabIndex = 3;
            // 
            // dgvInstallation
            // 
            this.dgvInstallation.AllowEnterToNextCell = false;
            this.dgvInstallation.AllowRowNotFound = true;
            this.dgvInstallation.AllowRowNumber = false;
            this.dgvInstallation.AllowUserToAddRows = false;
            this.dgvInstallation.AllowUserToDeleteRows = false;
            this.dgvInstallation.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvInstallation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInstallation.BackgroundColor = System.Drawing.Color.White;
            this.dgvInstallation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInstallation.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInstallation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInstallation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this._colCheckBox,
            this.colShort_InstallationNo,
            this.colCustomer,
            this.colReadingPosition,
            this.colPrintingPosition,
            this.colStatus,
            this.colCustomerType,
            this.colInstallationType,
            this.colTransformer,
            this.colFeeder,
            this.colBoxCode,
            this._colResetBoxCode,
            this.colOldBoxCode,
            this.colMeter,
            this.colAddress});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInstallation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInstallation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInstallation.EnableHeadersVisualStyles = false;
            this.dgvInstallation.Executing = false;
            this.dgvInstallation.IgnoreDoubleClickView = false;
            this.dgvInstallation.Location = new System.Drawing.Point(1, 33);
            this.dgvInstallation.Margin = new System.Windows.Forms.Padding(1);
            this.dgvInstallation.MultiSelect = false;
            this.dgvInstallation.Name = "dgvInstallation";
            this.dgvInstallation.Paging = null;
            this.dgvInstallation.ReadOnly = true;
            this.dgvInstallation.RowHeadersVisible = false;
            this.dgvInstallation.RowTemplate.Height = 28;
            this.dgvInstallation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInstallation.Size = new System.Drawing.Size(1127, 676);
            this.dgvInstallation.TabIndex = 1;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "ID";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // _colCheckBox
            // 
            this._colCheckBox.HeaderText = "";
            this._colCheckBox.MinimumWidth = 25;
            this._colCheckBox.Name = "_colCheckBox";
            this._colCheckBox.ReadOnly = true;
            this._colCheckBox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._colCheckBox.Visible = false;
            this._colCheckBox.Width = 25;
            // 
            // colShort_InstallationNo
            // 
            this.colShort_InstallationNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colShort_InstallationNo.DataPropertyName = "Code";
            this.colShort_InstallationNo.HeaderText = "លេខកូដ";
            this.colShort_InstallationNo.MinimumWidth = 100;
            this.colShort_InstallationNo.Name = "colShort_InstallationNo";
            this.colShort_InstallationNo.ReadOnly = true;
            // 
            // colCustomer
            // 
            this.colCustomer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCustomer.DataPropertyName = "Customer";
            this.colCustomer.HeaderText = "អតិថិជន";
            this.colCustomer.MinimumWidth = 100;
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.ReadOnly = true;
            // 
            // colReadingPosition
            // 
            this.colReadingPosition.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colReadingPosition.DataPropertyName = "ReadingPosition";
            this.colReadingPosition.HeaderText = "Reading Position";
            this.colReadingPosition.Name = "colReadingPosition";
            this.colReadingPosition.ReadOnly = true;
            this.colReadingPosition.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colReadingPosition.Width = 114;
            // 
            // colPrintingPosition
            // 
            this.colPrintingPosition.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPrintingPosition.DataPropertyName = "PrintingPosition";
            this.colPrintingPosition.HeaderText = "Printing Position";
            this.colPrintingPosition.Name = "colPrintingPosition";
            this.colPrintingPosition.ReadOnly = true;
            this.colPrintingPosition.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPrintingPosition.Width = 110;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "Status";
            this.colStatus.MinimumWidth = 120;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 120;
            // 
            // colCustomerType
            // 
            this.colCustomerType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCustomerType.DataPropertyName = "CustomerType";
            this.colCustomerType.HeaderText = "Customer Type";
            this.colCustomerType.MinimumWidth = 100;
            this.colCustomerType.Name = "colCustomerType";
            this.colCustomerType.ReadOnly = true;
            this.colCustomerType.Width = 107;
            // 
            // colInstallationType
            // 
            this.colInstallationType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInstallationType.DataPropertyName = "InstallationType";
            this.colInstallationType.HeaderText = "Installation Type";
            this.colInstallationType.MinimumWidth = 100;
            this.colInstallationType.Name = "colInstallationType";
            this.colInstallationType.ReadOnly = true;
            this.colInstallationType.Width = 112;
            // 
            // colTransformer
            // 
            this.colTransformer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTransformer.DataPropertyName = "Transformer";
            this.colTransformer.HeaderText = "Transformer";
            this.colTransformer.MinimumWidth = 65;
            this.colTransformer.Name = "colTransformer";
            this.colTransformer.ReadOnly = true;
            this.colTransformer.Width = 93;
            // 
            // colFeeder
            // 
            this.colFeeder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFeeder.DataPropertyName = "Feeder";
            this.colFeeder.HeaderText = "Feeder";
            this.colFeeder.Name = "colFeeder";
            this.colFeeder.ReadOnly = true;
            this.colFeeder.Width = 69;
            // 
            // colBoxCode
            // 
            this.colBoxCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBoxCode.DataPropertyName = "BoxCode";
            this.colBoxCode.HeaderText = "Box Code";
            this.colBoxCode.Name = "colBoxCode";
            this.colBoxCode.ReadOnly = true;
            this.colBoxCode.Width = 81;
            // 
            // _colResetBoxCode
            // 
            this._colResetBoxCode.HeaderText = "";
            this._colResetBoxCode.Image = global::Zentalia.Billing.Properties.Resources.undo_button;
            this._colResetBoxCode.MinimumWidth = 25;
            this._colResetBoxCode.Name = "_colResetBoxCode";
            this._colResetBoxCode.ReadOnly = true;
            this._colResetBoxCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._colResetBoxCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this._colResetBoxCode.Width = 25;
            // 
            // colOldBoxCode
            // 
            this.colOldBoxCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colOldBoxCode.DataPropertyName = "OldBoxCode";
            this.colOldBoxCode.HeaderText = "លេខប្រអប់ចាស់";
            this.colOldBoxCode.Name = "colOldBoxCode";
            this.colOldBoxCode.ReadOnly = true;
            this.colOldBoxCode.Width = 110;
            // 
            // colMeter
            // 
            this.colMeter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeter.HeaderText = "Meter";
            this.colMeter.MinimumWidth = 100;
            this.colMeter.Name = "colMeter";
            this.colMeter.ReadOnly = true;
            // 
            // colAddress
            // 
            this.colAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAddress.DataPropertyName = "AddressText";
            this.colAddress.HeaderText = "អាសយដ្ឋាន";
            this.colAddress.MinimumWidth = 100;
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            // 
            // copyContextMenuStrip
            // 
            this.copyContextMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.copyContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnReadingToPrinting,
            this.btnPrintingToReading});
            this.copyContextMenuStrip.Name = "printInstallationMenu";
            this.copyContextMenuStrip.Size = new System.Drawing.Size(266, 52);
            // 
            // btnReadingToPrinting
            // 
            this.btnReadingToPrinting.Name = "btnReadingToPrinting";
            this.btnReadingToPrinting.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.btnReadingToPrinting.Size = new System.Drawing.Size(265, 24);
            this.btnReadingToPrinting.Text = "លំដាប់ស្រង់ ទៅ លំដាប់បោះពុម្ព";
            this.btnReadingToPrinting.Click += new System.EventHandler(this.BtnReadingToPrinting_Click);
            // 
            // btnPrintingToReading
            // 
            this.btnPrintingToReading.Name = "btnPrintingToReading";
            this.btnPrintingToReading.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.btnPrintingToReading.Size = new System.Drawing.Size(265, 24);
            this.btnPrintingToReading.Text = "លំដាប់បោះពុម្ព ទៅ លំដាប់ស្រង់";
            this.btnPrintingToReading.Click += new System.EventHandler(this.BtnPrintingToReading_Click);
            // 
            // reArrangeMenuStrip
            // 
            this.reArrangeMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reArrangeMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.reArrangeMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSortReadingPosition,
            this.btnSortPrintPosition,
            this.toolStripSeparator2,
            this.btnReArrangeBoxThenReadPosition,
            this.btnReArrangeBoxThenPrintPosition,
            this.toolStripSeparator1,
            this.btnReArrangeTransformerThenBoxThenReadPosition,
            this.btnReArrangeTransformerThenBoxThenPrintPostion});
            this.reArrangeMenuStrip.Name = "checkedMenuStrip";
            this.reArrangeMenuStrip.Size = new System.Drawing.Size(351, 160);
            // 
            // btnSortReadingPosition
            // 
            this.btnSortReadingPosition.Name = "btnSortReadingPosition";
            this.btnSortReadingPosition.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.btnSortReadingPosition.Size = new System.Drawing.Size(350, 24);
            this.btnSortReadingPosition.Text = "លំដាប់ស្រង់";
            this.btnSortReadingPosition.Click += new System.EventHandler(this.btnSortReadingPosition_Click);
            // 
            // btnSortPrintPosition
            // 
            this.btnSortPrintPosition.Name = "btnSortPrintPosition";
            this.btnSortPrintPosition.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.btnSortPrintPosition.Size = new System.Drawing.Size(350, 24);
            this.btnSortPrintPosition.Text = "លំដាប់បោះពុម្ព";
            this.btnSortPrintPosition.Click += new System.EventHandler(this.btnSortPrintPosition_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(347, 6);
            // 
            // btnReArrangeBoxThenReadPosition
            // 
            this.btnReArrangeBoxThenReadPosition.Name = "btnReArrangeBoxThenReadPosition";
            this.btnReArrangeBoxThenReadPosition.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.btnReArrangeBoxThenReadPosition.Size = new System.Drawing.Size(350, 24);
            this.btnReArrangeBoxThenReadPosition.Text = "លេខប្រអប់ -> លំដាប់ស្រង់";
            this.btnReArrangeBoxThenReadPosition.Click += new System.EventHandler(this.btnReArrangeBoxCodeAndReadPosition_Click);
            // 
            // btnReArrangeBoxThenPrintPosition
            // 
            this.btnReArrangeBoxThenPrintPosition.Name = "btnReArrangeBoxThenPrintPosition";
            this.btnReArrangeBoxThenPrintPosition.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.btnReArrangeBoxThenPrintPosition.Size = new System.Drawing.Size(350, 24);
            this.btnReArrangeBoxThenPrintPosition.Text = "លេខប្រអប់ -> លំដាប់បោះពុម្ព";
            this.btnReArrangeBoxThenPrintPosition.Click += new System.EventHandler(this.BtnReArrangeBoxCodeAndPrintPosition_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(347, 6);
            // 
            // btnReArrangeTransformerThenBoxThenReadPosition
            // 
            this.btnReArrangeTransformerThenBoxThenReadPosition.Name = "btnReArrangeTransformerThenBoxThenReadPosition";
            this.btnReArrangeTransformerThenBoxThenReadPosition.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.btnReArrangeTransformerThenBoxThenReadPosition.Size = new System.Drawing.Size(350, 24);
            this.btnReArrangeTransformerThenBoxThenReadPosition.Text = "កាប៊ីន -> ទ្វារចរន្ត -> លេខប្រអប់ -> លំដាប់ស្រង់";
            this.btnReArrangeTransformerThenBoxThenReadPosition.Click += new System.EventHandler(this.btnReArrangeTransformerThenBoxThenReadPosition_Click);
            // 
            // btnReArrangeTransformerThenBoxThenPrintPostion
            // 
            this.btnReArrangeTransformerThenBoxThenPrintPostion.Name = "btnReArrangeTransformerThenBoxThenPrintPostion";
            this.btnReArrangeTransformerThenBoxThenPrintPostion.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.btnReArrangeTransformerThenBoxThenPrintPostion.Size = new System.Drawing.Size(350, 24);
            this.btnReArrangeTransformerThenBoxThenPrintPostion.Text = "កាប៊ីន -> ទ្វារចរន្ត -> លេខប្រអប់ -> លំដាប់បោះពុម្ព";
            this.btnReArrangeTransformerThenBoxThenPrintPostion.Click += new System.EventHandler(this.btnReArrangeTransformerThenBoxThenPrintPostion_Click);
            // 
            // sortTransformerToolBeforeReArrangeToolTip
            // 
            this.sortTransformerToolBeforeReArrangeToolTip.IsBalloon = true;
            // 
            // installationInBillingToolTip
            // 
            this.installationInBillingToolTip.IsBalloon = true;
            // 
            // ReArrangeInstallations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(1129, 767);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ReArrangeInstallations";
            this.Opacity = 0D;
            this.Text = "Billing Cycle";
            this.Load += new System.EventHandler(this.ReArrangeInstallations_Load);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayOfMonthTipPictureBox)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.resetPositionMenus.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayout.ResumeLayout(false);
            this.flowLayout.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstallation)).EndInit();
            this.copyContextMenuStrip.ResumeLayout(false);
            this.reArrangeMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Zentalia.Component.Components.ExPanel bottomPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.ImageList installationStatuses;
        private System.Windows.Forms.ContextMenuStrip resetPositionMenus;
        private System.Windows.Forms.ToolStripMenuItem btnReArrangeReadingPosition;
        private System.Windows.Forms.ToolStripMenuItem btnReArrangePrintingPosition;
        private System.Windows.Forms.Panel panel1;
        private Zentalia.Component.ExDataGridView dgvInstallation;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Zentalia.Component.ExTextbox installationTxtSearch;
        private System.Windows.Forms.ComboBox cboInstallationStatus;
        private System.Windows.Forms.FlowLayoutPanel flowLayout;
        private Zentalia.Component.ExButtonLoading btnSplitBillingCycle;
        private System.Windows.Forms.ComboBox cboTransformer;
        private System.Windows.Forms.ComboBox cboFeeder;
        private System.Windows.Forms.LinkLabel lblSelectedInstallation;
        private Zentalia.Component.ExButtonLoading btnResetPosition;
        private System.Windows.Forms.CheckBox chkDragDropReadingPosition;
        private System.Windows.Forms.CheckBox chkDragDropPrintingPosition;
        private Zentalia.Component.ExButtonLoading btnCopy;
        private System.Windows.Forms.ContextMenuStrip copyContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnReadingToPrinting;
        private System.Windows.Forms.ToolStripMenuItem btnPrintingToReading;
        private System.Windows.Forms.ContextMenuStrip reArrangeMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnReArrangeBoxThenReadPosition;
        private Zentalia.Component.ExButtonLoading btnArrange;
        private System.Windows.Forms.ToolStripMenuItem btnReArrangeBoxThenPrintPosition;
        private System.Windows.Forms.LinkLabel lblCountUpdateBoxInstallation;
        private System.Windows.Forms.ToolTip sortTransformerToolBeforeReArrangeToolTip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btnReArrangeTransformerThenBoxThenReadPosition;
        private System.Windows.Forms.ToolStripMenuItem btnReArrangeTransformerThenBoxThenPrintPostion;
        private System.Windows.Forms.Panel panelIsInBillingColor;
        private System.Windows.Forms.Label lblInstallationInBilling;
        private System.Windows.Forms.PictureBox dayOfMonthTipPictureBox;
        private System.Windows.Forms.ToolTip installationInBillingToolTip;
        private System.Windows.Forms.CheckBox chkInstallationNotInBilling;
        private System.Windows.Forms.ToolStripMenuItem btnSortReadingPosition;
        private System.Windows.Forms.ToolStripMenuItem btnSortPrintPosition;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _colCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShort_InstallationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReadingPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintingPosition;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomerType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransformer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFeeder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBoxCode;
        private System.Windows.Forms.DataGridViewImageColumn _colResetBoxCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOldBoxCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
        private Zentalia.Component.ExButtonLoading btnChangeFeeder;
    }
}
