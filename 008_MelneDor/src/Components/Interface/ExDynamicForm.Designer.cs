namespace MelneDor.Components.Interface
{
    partial class ExDynamicForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.container = new System.Windows.Forms.Panel();
            this.bottomPanel = new Zentalia.Component.Components.ExPanel();
            this.bottomLeftPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.bottomNavigatorPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrevious = new Zentalia.Component.ExButtonLoading();
            this._txtNavigator = new System.Windows.Forms.TextBox();
            this._lblBackSlash = new System.Windows.Forms.Label();
            this._lblRequestNavigator = new System.Windows.Forms.LinkLabel();
            this.btnNext = new Zentalia.Component.ExButtonLoading();
            this.btnAddNewRequest = new Zentalia.Component.ExButtonLoading();
            this.bottomRightPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.btnSubmitAction_ = new Zentalia.Component.ExButtonLoading();
            this._btnOtherActions = new Zentalia.Component.ExButtonLoading();
            this.chkSaveThenClose = new System.Windows.Forms.CheckBox();
            this.pnlInformationHeader = new System.Windows.Forms.Panel();
            this.pnlHeaderContainer = new System.Windows.Forms.Panel();
            this.pnlSplit = new System.Windows.Forms.Panel();
            this.pnlContainerTitle = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle_ = new System.Windows.Forms.Label();
            this.templateFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this._btnTemplate = new Zentalia.Component.ExButtonLoading();
            this._btnBatchRequest = new Zentalia.Component.ExButtonLoading();
            this._btnCopyData = new Zentalia.Component.ExButtonLoading();
            this._btnStaffAssign = new Zentalia.Component.ExButtonLoading();
            this.commentContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnComment_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReply = new System.Windows.Forms.ToolStripMenuItem();
            this._btnPrint = new Zentalia.Component.ExButtonLoading();
            this._btnPrintPrevious = new Zentalia.Component.ExButtonLoading();
            this._btnViewAllAttachment = new Zentalia.Component.ExButtonLoading();
            this._btnComment = new Zentalia.Component.ExButtonLoading();
            this.saveContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnSave_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveAll_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.submitContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnSubmit_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSubmitAll = new System.Windows.Forms.ToolStripMenuItem();
            this.batchRequestToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.batchRequestAddContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnBatchRequest_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnViewResult = new System.Windows.Forms.ToolStripMenuItem();
            this.templateToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.copyDataToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.changeLogToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.actionReportSource = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.batchActionReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.សណរToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.សណទងអសToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousReportSource = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.otherActionMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewAllAttachmentToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnCommentToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnReportToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnReportFromPreviousToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.assignUserMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bottomPanel.SuspendLayout();
            this.bottomLeftPanel.SuspendLayout();
            this.bottomNavigatorPanel.SuspendLayout();
            this.bottomRightPanel.SuspendLayout();
            this.pnlInformationHeader.SuspendLayout();
            this.pnlContainerTitle.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.templateFlowPanel.SuspendLayout();
            this.commentContextMenuStrip.SuspendLayout();
            this.saveContextMenuStrip.SuspendLayout();
            this.submitContextMenuStrip.SuspendLayout();
            this.batchRequestAddContextMenuStrip.SuspendLayout();
            this.batchActionReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.AutoScroll = true;
            this.container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.container.Location = new System.Drawing.Point(0, 42);
            this.container.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.container.Name = "container";
            this.container.Size = new System.Drawing.Size(784, 58);
            this.container.TabIndex = 0;
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.Transparent;
            this.bottomPanel.Controls.Add(this.bottomLeftPanel);
            this.bottomPanel.Controls.Add(this.bottomRightPanel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 100);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(784, 36);
            this.bottomPanel.TabIndex = 10;
            // 
            // bottomLeftPanel
            // 
            this.bottomLeftPanel.BackColor = System.Drawing.Color.Transparent;
            this.bottomLeftPanel.Controls.Add(this.bottomNavigatorPanel);
            this.bottomLeftPanel.Controls.Add(this.btnAddNewRequest);
            this.bottomLeftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomLeftPanel.Location = new System.Drawing.Point(2, 2);
            this.bottomLeftPanel.Name = "bottomLeftPanel";
            this.bottomLeftPanel.Size = new System.Drawing.Size(300, 32);
            this.bottomLeftPanel.TabIndex = 1;
            this.bottomLeftPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.bottomLeftPanel_Paint);
            // 
            // bottomNavigatorPanel
            // 
            this.bottomNavigatorPanel.Controls.Add(this.btnPrevious);
            this.bottomNavigatorPanel.Controls.Add(this._txtNavigator);
            this.bottomNavigatorPanel.Controls.Add(this._lblBackSlash);
            this.bottomNavigatorPanel.Controls.Add(this._lblRequestNavigator);
            this.bottomNavigatorPanel.Controls.Add(this.btnNext);
            this.bottomNavigatorPanel.Location = new System.Drawing.Point(4, 0);
            this.bottomNavigatorPanel.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.bottomNavigatorPanel.Name = "bottomNavigatorPanel";
            this.bottomNavigatorPanel.Size = new System.Drawing.Size(188, 32);
            this.bottomNavigatorPanel.TabIndex = 0;
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrevious.DefaultImage = null;
            this.btnPrevious.Executing = false;
            this.btnPrevious.FlatAppearance.BorderSize = 0;
            this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevious.ForeColor = System.Drawing.Color.Blue;
            this.btnPrevious.Image = global::MelneDor.Properties.Resources.img_left_arrow;
            this.btnPrevious.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrevious.Location = new System.Drawing.Point(2, 2);
            this.btnPrevious.Margin = new System.Windows.Forms.Padding(2, 0, 2, 5);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnPrevious.ShortcutText = "";
            this.btnPrevious.Size = new System.Drawing.Size(16, 27);
            this.btnPrevious.TabIndex = 0;
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // _txtNavigator
            // 
            this._txtNavigator.Location = new System.Drawing.Point(23, 3);
            this._txtNavigator.Name = "_txtNavigator";
            this._txtNavigator.Size = new System.Drawing.Size(63, 27);
            this._txtNavigator.TabIndex = 3;
            this._txtNavigator.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _lblBackSlash
            // 
            this._lblBackSlash.AutoSize = true;
            this._lblBackSlash.Font = new System.Drawing.Font("Khmer OS System", 9F);
            this._lblBackSlash.ForeColor = System.Drawing.Color.Blue;
            this._lblBackSlash.Location = new System.Drawing.Point(89, 6);
            this._lblBackSlash.Margin = new System.Windows.Forms.Padding(0, 6, 0, 2);
            this._lblBackSlash.Name = "_lblBackSlash";
            this._lblBackSlash.Size = new System.Drawing.Size(13, 22);
            this._lblBackSlash.TabIndex = 4;
            this._lblBackSlash.Text = "/";
            // 
            // _lblRequestNavigator
            // 
            this._lblRequestNavigator.AutoEllipsis = true;
            this._lblRequestNavigator.AutoSize = true;
            this._lblRequestNavigator.BackColor = System.Drawing.SystemColors.Info;
            this._lblRequestNavigator.Cursor = System.Windows.Forms.Cursors.Hand;
            this._lblRequestNavigator.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._lblRequestNavigator.Location = new System.Drawing.Point(102, 6);
            this._lblRequestNavigator.Margin = new System.Windows.Forms.Padding(0, 6, 2, 2);
            this._lblRequestNavigator.Name = "_lblRequestNavigator";
            this._lblRequestNavigator.Size = new System.Drawing.Size(39, 19);
            this._lblRequestNavigator.TabIndex = 1;
            this._lblRequestNavigator.TabStop = true;
            this._lblRequestNavigator.Text = "10000";
            this._lblRequestNavigator.Click += new System.EventHandler(this._lblRequestNavigator_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.DefaultImage = null;
            this.btnNext.Executing = false;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.ForeColor = System.Drawing.Color.Blue;
            this.btnNext.Image = global::MelneDor.Properties.Resources.img_right_arrow;
            this.btnNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNext.Location = new System.Drawing.Point(145, 2);
            this.btnNext.Margin = new System.Windows.Forms.Padding(2, 2, 2, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnNext.ShortcutText = "";
            this.btnNext.Size = new System.Drawing.Size(16, 27);
            this.btnNext.TabIndex = 2;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnAddNewRequest
            // 
            this.btnAddNewRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddNewRequest.DefaultImage = null;
            this.btnAddNewRequest.Executing = false;
            this.btnAddNewRequest.Location = new System.Drawing.Point(194, 3);
            this.btnAddNewRequest.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnAddNewRequest.Name = "btnAddNewRequest";
            this.btnAddNewRequest.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAddNewRequest.ShortcutText = "N";
            this.btnAddNewRequest.Size = new System.Drawing.Size(102, 27);
            this.btnAddNewRequest.TabIndex = 7;
            this.btnAddNewRequest.Text = "បន្ថែមសំណើថ្មី";
            this.btnAddNewRequest.UseVisualStyleBackColor = true;
            this.btnAddNewRequest.Visible = false;
            this.btnAddNewRequest.Click += new System.EventHandler(this.btnAddNewRequest_Click);
            // 
            // bottomRightPanel
            // 
            this.bottomRightPanel.Controls.Add(this.btnClose);
            this.bottomRightPanel.Controls.Add(this.btnSave);
            this.bottomRightPanel.Controls.Add(this.btnSubmitAction_);
            this.bottomRightPanel.Controls.Add(this._btnOtherActions);
            this.bottomRightPanel.Controls.Add(this.chkSaveThenClose);
            this.bottomRightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bottomRightPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.bottomRightPanel.Location = new System.Drawing.Point(302, 2);
            this.bottomRightPanel.Name = "bottomRightPanel";
            this.bottomRightPanel.Size = new System.Drawing.Size(480, 32);
            this.bottomRightPanel.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(403, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(299, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // btnSubmitAction_
            // 
            this.btnSubmitAction_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmitAction_.AutoEllipsis = true;
            this.btnSubmitAction_.DefaultImage = null;
            this.btnSubmitAction_.Executing = false;
            this.btnSubmitAction_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSubmitAction_.Location = new System.Drawing.Point(188, 3);
            this.btnSubmitAction_.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btnSubmitAction_.Name = "btnSubmitAction_";
            this.btnSubmitAction_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSubmitAction_.ShortcutText = "D";
            this.btnSubmitAction_.Size = new System.Drawing.Size(107, 27);
            this.btnSubmitAction_.TabIndex = 2;
            this.btnSubmitAction_.Text = "រក្សាទុក និងបញ្ជូន";
            this.btnSubmitAction_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSubmitAction_.UseVisualStyleBackColor = true;
            this.btnSubmitAction_.Visible = false;
            // 
            // _btnOtherActions
            // 
            this._btnOtherActions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnOtherActions.DefaultImage = null;
            this._btnOtherActions.Executing = false;
            this._btnOtherActions.ForeColor = System.Drawing.Color.Black;
            this._btnOtherActions.Image = global::MelneDor.Properties.Resources.vertical_menu;
            this._btnOtherActions.Location = new System.Drawing.Point(157, 3);
            this._btnOtherActions.Margin = new System.Windows.Forms.Padding(2);
            this._btnOtherActions.Name = "_btnOtherActions";
            this._btnOtherActions.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnOtherActions.ShortcutText = "B";
            this._btnOtherActions.Size = new System.Drawing.Size(29, 27);
            this._btnOtherActions.TabIndex = 1;
            this._btnOtherActions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnOtherActions.UseVisualStyleBackColor = true;
            this._btnOtherActions.Visible = false;
            this._btnOtherActions.Click += new System.EventHandler(this._btnOtherActions_Click);
            // 
            // chkSaveThenClose
            // 
            this.chkSaveThenClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSaveThenClose.AutoSize = true;
            this.chkSaveThenClose.Location = new System.Drawing.Point(5, 6);
            this.chkSaveThenClose.Margin = new System.Windows.Forms.Padding(3, 6, 0, 3);
            this.chkSaveThenClose.Name = "chkSaveThenClose";
            this.chkSaveThenClose.Size = new System.Drawing.Size(150, 23);
            this.chkSaveThenClose.TabIndex = 0;
            this.chkSaveThenClose.Text = "បិទផ្ទាំងក្រោយរក្សាទុក (H)";
            this.chkSaveThenClose.UseVisualStyleBackColor = true;
            this.chkSaveThenClose.Visible = false;
            // 
            // pnlInformationHeader
            // 
            this.pnlInformationHeader.Controls.Add(this.pnlHeaderContainer);
            this.pnlInformationHeader.Controls.Add(this.pnlSplit);
            this.pnlInformationHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInformationHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlInformationHeader.Name = "pnlInformationHeader";
            this.pnlInformationHeader.Size = new System.Drawing.Size(784, 10);
            this.pnlInformationHeader.TabIndex = 0;
            this.pnlInformationHeader.Visible = false;
            // 
            // pnlHeaderContainer
            // 
            this.pnlHeaderContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHeaderContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlHeaderContainer.Name = "pnlHeaderContainer";
            this.pnlHeaderContainer.Size = new System.Drawing.Size(784, 9);
            this.pnlHeaderContainer.TabIndex = 1;
            // 
            // pnlSplit
            // 
            this.pnlSplit.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.pnlSplit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSplit.Location = new System.Drawing.Point(0, 9);
            this.pnlSplit.Name = "pnlSplit";
            this.pnlSplit.Size = new System.Drawing.Size(784, 1);
            this.pnlSplit.TabIndex = 0;
            // 
            // pnlContainerTitle
            // 
            this.pnlContainerTitle.Controls.Add(this.flowLayoutPanel1);
            this.pnlContainerTitle.Controls.Add(this.templateFlowPanel);
            this.pnlContainerTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlContainerTitle.Location = new System.Drawing.Point(0, 10);
            this.pnlContainerTitle.Name = "pnlContainerTitle";
            this.pnlContainerTitle.Size = new System.Drawing.Size(784, 32);
            this.pnlContainerTitle.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblTitle_);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(474, 32);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // lblTitle_
            // 
            this.lblTitle_.AutoSize = true;
            this.lblTitle_.BackColor = System.Drawing.SystemColors.Control;
            this.lblTitle_.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTitle_.Location = new System.Drawing.Point(0, 0);
            this.lblTitle_.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle_.Name = "lblTitle_";
            this.lblTitle_.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblTitle_.Size = new System.Drawing.Size(76, 25);
            this.lblTitle_.TabIndex = 1;
            this.lblTitle_.Text = "ពត៌មានទូទៅ";
            this.lblTitle_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // templateFlowPanel
            // 
            this.templateFlowPanel.BackColor = System.Drawing.Color.Transparent;
            this.templateFlowPanel.Controls.Add(this._btnChangeLog);
            this.templateFlowPanel.Controls.Add(this._btnTemplate);
            this.templateFlowPanel.Controls.Add(this._btnBatchRequest);
            this.templateFlowPanel.Controls.Add(this._btnCopyData);
            this.templateFlowPanel.Controls.Add(this._btnStaffAssign);
            this.templateFlowPanel.Controls.Add(this._btnPrint);
            this.templateFlowPanel.Controls.Add(this._btnPrintPrevious);
            this.templateFlowPanel.Controls.Add(this._btnViewAllAttachment);
            this.templateFlowPanel.Controls.Add(this._btnComment);
            this.templateFlowPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.templateFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.templateFlowPanel.Location = new System.Drawing.Point(474, 0);
            this.templateFlowPanel.Name = "templateFlowPanel";
            this.templateFlowPanel.Size = new System.Drawing.Size(310, 32);
            this.templateFlowPanel.TabIndex = 0;
            // 
            // _btnChangeLog
            // 
            this._btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnChangeLog.DefaultImage = null;
            this._btnChangeLog.Executing = false;
            this._btnChangeLog.Image = global::MelneDor.Properties.Resources.imgHistory;
            this._btnChangeLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnChangeLog.Location = new System.Drawing.Point(279, 2);
            this._btnChangeLog.Margin = new System.Windows.Forms.Padding(2);
            this._btnChangeLog.Name = "_btnChangeLog";
            this._btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnChangeLog.ShortcutText = "E";
            this._btnChangeLog.Size = new System.Drawing.Size(29, 27);
            this._btnChangeLog.TabIndex = 7;
            this._btnChangeLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnChangeLog.UseVisualStyleBackColor = true;
            this._btnChangeLog.Visible = false;
            // 
            // _btnTemplate
            // 
            this._btnTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnTemplate.DefaultImage = null;
            this._btnTemplate.Executing = false;
            this._btnTemplate.Image = global::MelneDor.Properties.Resources.imgTemplate;
            this._btnTemplate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnTemplate.Location = new System.Drawing.Point(246, 2);
            this._btnTemplate.Margin = new System.Windows.Forms.Padding(2);
            this._btnTemplate.Name = "_btnTemplate";
            this._btnTemplate.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnTemplate.ShortcutText = "T";
            this._btnTemplate.Size = new System.Drawing.Size(29, 27);
            this._btnTemplate.TabIndex = 6;
            this._btnTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnTemplate.UseVisualStyleBackColor = true;
            this._btnTemplate.Visible = false;
            this._btnTemplate.Click += new System.EventHandler(this._btnTemplate_Click);
            // 
            // _btnBatchRequest
            // 
            this._btnBatchRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnBatchRequest.DefaultImage = null;
            this._btnBatchRequest.Executing = false;
            this._btnBatchRequest.Image = global::MelneDor.Properties.Resources.paper_16;
            this._btnBatchRequest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnBatchRequest.Location = new System.Drawing.Point(210, 2);
            this._btnBatchRequest.Margin = new System.Windows.Forms.Padding(2);
            this._btnBatchRequest.Name = "_btnBatchRequest";
            this._btnBatchRequest.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnBatchRequest.ShortcutText = "G";
            this._btnBatchRequest.Size = new System.Drawing.Size(32, 27);
            this._btnBatchRequest.TabIndex = 5;
            this._btnBatchRequest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnBatchRequest.UseVisualStyleBackColor = true;
            this._btnBatchRequest.Visible = false;
            this._btnBatchRequest.Click += new System.EventHandler(this._btnBatchRequest_Click);
            // 
            // _btnCopyData
            // 
            this._btnCopyData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnCopyData.DefaultImage = null;
            this._btnCopyData.Executing = false;
            this._btnCopyData.Image = global::MelneDor.Properties.Resources.paper_16;
            this._btnCopyData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnCopyData.Location = new System.Drawing.Point(174, 2);
            this._btnCopyData.Margin = new System.Windows.Forms.Padding(2);
            this._btnCopyData.Name = "_btnCopyData";
            this._btnCopyData.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnCopyData.ShortcutText = "F";
            this._btnCopyData.Size = new System.Drawing.Size(32, 27);
            this._btnCopyData.TabIndex = 4;
            this._btnCopyData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnCopyData.UseVisualStyleBackColor = true;
            this._btnCopyData.Visible = false;
            this._btnCopyData.Click += new System.EventHandler(this._btnCopyData_Click);
            // 
            // _btnStaffAssign
            // 
            this._btnStaffAssign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnStaffAssign.ContextMenuStrip = this.commentContextMenuStrip;
            this._btnStaffAssign.DefaultImage = null;
            this._btnStaffAssign.Executing = false;
            this._btnStaffAssign.Image = global::MelneDor.Properties.Resources.users_selection_24;
            this._btnStaffAssign.Location = new System.Drawing.Point(138, 2);
            this._btnStaffAssign.Margin = new System.Windows.Forms.Padding(2);
            this._btnStaffAssign.Name = "_btnStaffAssign";
            this._btnStaffAssign.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnStaffAssign.ShortcutText = "U";
            this._btnStaffAssign.Size = new System.Drawing.Size(32, 27);
            this._btnStaffAssign.TabIndex = 8;
            this._btnStaffAssign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnStaffAssign.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._btnStaffAssign.UseVisualStyleBackColor = true;
            this._btnStaffAssign.Visible = false;
            // 
            // commentContextMenuStrip
            // 
            this.commentContextMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.commentContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnComment_1,
            this.btnReply});
            this.commentContextMenuStrip.Name = "commentContextMenuStrip";
            this.commentContextMenuStrip.Size = new System.Drawing.Size(131, 52);
            // 
            // btnComment_1
            // 
            this.btnComment_1.Name = "btnComment_1";
            this.btnComment_1.Size = new System.Drawing.Size(130, 24);
            this.btnComment_1.Text = "បញ្ចេញមតិ";
            // 
            // btnReply
            // 
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(130, 24);
            this.btnReply.Text = "ឆ្លើយតប";
            // 
            // _btnPrint
            // 
            this._btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnPrint.DefaultImage = null;
            this._btnPrint.Executing = false;
            this._btnPrint.Image = global::MelneDor.Properties.Resources.img_printer;
            this._btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnPrint.Location = new System.Drawing.Point(105, 2);
            this._btnPrint.Margin = new System.Windows.Forms.Padding(2);
            this._btnPrint.Name = "_btnPrint";
            this._btnPrint.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnPrint.ShortcutText = "P";
            this._btnPrint.Size = new System.Drawing.Size(29, 27);
            this._btnPrint.TabIndex = 3;
            this._btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnPrint.UseVisualStyleBackColor = true;
            // 
            // _btnPrintPrevious
            // 
            this._btnPrintPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnPrintPrevious.DefaultImage = null;
            this._btnPrintPrevious.Executing = false;
            this._btnPrintPrevious.Image = global::MelneDor.Properties.Resources.img_printer_previous;
            this._btnPrintPrevious.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnPrintPrevious.Location = new System.Drawing.Point(72, 2);
            this._btnPrintPrevious.Margin = new System.Windows.Forms.Padding(2);
            this._btnPrintPrevious.Name = "_btnPrintPrevious";
            this._btnPrintPrevious.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnPrintPrevious.ShortcutText = "O";
            this._btnPrintPrevious.Size = new System.Drawing.Size(29, 27);
            this._btnPrintPrevious.TabIndex = 2;
            this._btnPrintPrevious.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnPrintPrevious.UseVisualStyleBackColor = true;
            // 
            // _btnViewAllAttachment
            // 
            this._btnViewAllAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnViewAllAttachment.DefaultImage = null;
            this._btnViewAllAttachment.Executing = false;
            this._btnViewAllAttachment.Image = global::MelneDor.Properties.Resources.paper_clip_16;
            this._btnViewAllAttachment.Location = new System.Drawing.Point(39, 2);
            this._btnViewAllAttachment.Margin = new System.Windows.Forms.Padding(2);
            this._btnViewAllAttachment.Name = "_btnViewAllAttachment";
            this._btnViewAllAttachment.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnViewAllAttachment.ShortcutText = "I";
            this._btnViewAllAttachment.Size = new System.Drawing.Size(29, 27);
            this._btnViewAllAttachment.TabIndex = 1;
            this._btnViewAllAttachment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnViewAllAttachment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnViewAllAttachment.UseVisualStyleBackColor = true;
            this._btnViewAllAttachment.Click += new System.EventHandler(this._btnViewAllAttachment_Click);
            // 
            // _btnComment
            // 
            this._btnComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnComment.DefaultImage = null;
            this._btnComment.Executing = false;
            this._btnComment.Image = global::MelneDor.Properties.Resources.imgUserComment;
            this._btnComment.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this._btnComment.Location = new System.Drawing.Point(6, 2);
            this._btnComment.Margin = new System.Windows.Forms.Padding(2);
            this._btnComment.Name = "_btnComment";
            this._btnComment.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnComment.ShortcutText = "M";
            this._btnComment.Size = new System.Drawing.Size(29, 27);
            this._btnComment.TabIndex = 0;
            this._btnComment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnComment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnComment.UseVisualStyleBackColor = true;
            // 
            // saveContextMenuStrip
            // 
            this.saveContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave_1,
            this.btnSaveAll_1});
            this.saveContextMenuStrip.Name = "saveContextMenuStrip";
            this.saveContextMenuStrip.Size = new System.Drawing.Size(156, 52);
            // 
            // btnSave_1
            // 
            this.btnSave_1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular);
            this.btnSave_1.Name = "btnSave_1";
            this.btnSave_1.Size = new System.Drawing.Size(155, 24);
            this.btnSave_1.Text = "រក្សាទុក";
            this.btnSave_1.Click += new System.EventHandler(this.btnSave_1_Click);
            // 
            // btnSaveAll_1
            // 
            this.btnSaveAll_1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular);
            this.btnSaveAll_1.Name = "btnSaveAll_1";
            this.btnSaveAll_1.Size = new System.Drawing.Size(155, 24);
            this.btnSaveAll_1.Text = "រក្សាទុក ទាំងអស់";
            this.btnSaveAll_1.Click += new System.EventHandler(this.btnSaveAll_1_Click);
            // 
            // submitContextMenuStrip
            // 
            this.submitContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSubmit_1,
            this.btnSubmitAll});
            this.submitContextMenuStrip.Name = "saveContextMenuStrip";
            this.submitContextMenuStrip.Size = new System.Drawing.Size(123, 52);
            // 
            // btnSubmit_1
            // 
            this.btnSubmit_1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular);
            this.btnSubmit_1.Name = "btnSubmit_1";
            this.btnSubmit_1.Size = new System.Drawing.Size(122, 24);
            this.btnSubmit_1.Text = "Submit_1";
            this.btnSubmit_1.Click += new System.EventHandler(this.btnSubmit_1_Click);
            // 
            // btnSubmitAll
            // 
            this.btnSubmitAll.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular);
            this.btnSubmitAll.Name = "btnSubmitAll";
            this.btnSubmitAll.Size = new System.Drawing.Size(122, 24);
            this.btnSubmitAll.Text = "Submit All";
            this.btnSubmitAll.Click += new System.EventHandler(this.btnSubmitAll_Click);
            // 
            // batchRequestToolTip
            // 
            this.batchRequestToolTip.IsBalloon = true;
            this.batchRequestToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // batchRequestAddContextMenuStrip
            // 
            this.batchRequestAddContextMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular);
            this.batchRequestAddContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBatchRequest_1,
            this.btnViewResult});
            this.batchRequestAddContextMenuStrip.Name = "batchRequestAddContextMenuStrip";
            this.batchRequestAddContextMenuStrip.Size = new System.Drawing.Size(226, 52);
            // 
            // btnBatchRequest_1
            // 
            this.btnBatchRequest_1.Name = "btnBatchRequest_1";
            this.btnBatchRequest_1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this.btnBatchRequest_1.Size = new System.Drawing.Size(225, 24);
            this.btnBatchRequest_1.Text = "ការបញ្ចូលសំណុំសំណើ";
            this.btnBatchRequest_1.Click += new System.EventHandler(this.btnBatchRequest_1_Click);
            // 
            // btnViewResult
            // 
            this.btnViewResult.Name = "btnViewResult";
            this.btnViewResult.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.btnViewResult.Size = new System.Drawing.Size(225, 24);
            this.btnViewResult.Text = "មើលលទ្ឋផល";
            this.btnViewResult.Click += new System.EventHandler(this.btnViewResult_Click);
            // 
            // templateToolTip
            // 
            this.templateToolTip.IsBalloon = true;
            this.templateToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // copyDataToolTip
            // 
            this.copyDataToolTip.IsBalloon = true;
            this.copyDataToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // changeLogToolTip
            // 
            this.changeLogToolTip.IsBalloon = true;
            this.changeLogToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // actionReportSource
            // 
            this.actionReportSource.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.actionReportSource.Name = "actionMenuStrip";
            this.actionReportSource.Size = new System.Drawing.Size(61, 4);
            // 
            // batchActionReport
            // 
            this.batchActionReport.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.batchActionReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.សណរToolStripMenuItem,
            this.សណទងអសToolStripMenuItem});
            this.batchActionReport.Name = "actionMenuStrip";
            this.batchActionReport.Size = new System.Drawing.Size(168, 52);
            // 
            // សណរToolStripMenuItem
            // 
            this.សណរToolStripMenuItem.Name = "សណរToolStripMenuItem";
            this.សណរToolStripMenuItem.Size = new System.Drawing.Size(167, 24);
            this.សណរToolStripMenuItem.Text = "សំណើកំពុងបង្ហាញ";
            // 
            // សណទងអសToolStripMenuItem
            // 
            this.សណទងអសToolStripMenuItem.Name = "សណទងអសToolStripMenuItem";
            this.សណទងអសToolStripMenuItem.Size = new System.Drawing.Size(167, 24);
            this.សណទងអសToolStripMenuItem.Text = "សំណើទាំងអស់";
            // 
            // previousReportSource
            // 
            this.previousReportSource.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.previousReportSource.Name = "actionMenuStrip";
            this.previousReportSource.Size = new System.Drawing.Size(61, 4);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // otherActionMenuStrip
            // 
            this.otherActionMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.otherActionMenuStrip.Name = "otherActionMenuStrip";
            this.otherActionMenuStrip.ShowImageMargin = false;
            this.otherActionMenuStrip.Size = new System.Drawing.Size(36, 4);
            // 
            // viewAllAttachmentToolTip
            // 
            this.viewAllAttachmentToolTip.IsBalloon = true;
            // 
            // btnCommentToolTip
            // 
            this.btnCommentToolTip.IsBalloon = true;
            this.btnCommentToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnReportToolTip
            // 
            this.btnReportToolTip.IsBalloon = true;
            this.btnReportToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnReportFromPreviousToolTip
            // 
            this.btnReportFromPreviousToolTip.IsBalloon = true;
            this.btnReportFromPreviousToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // assignUserMenuStrip
            // 
            this.assignUserMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.assignUserMenuStrip.Name = "assignUserMenuStrip";
            this.assignUserMenuStrip.ShowImageMargin = false;
            this.assignUserMenuStrip.Size = new System.Drawing.Size(36, 4);
            // 
            // ExDynamicForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 136);
            this.Controls.Add(this.container);
            this.Controls.Add(this.pnlContainerTitle);
            this.Controls.Add(this.pnlInformationHeader);
            this.Controls.Add(this.bottomPanel);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ExDynamicForm";
            this.Text = "PreviewForm";
            this.Load += new System.EventHandler(this.ExDynamicForm_Load);
            this.bottomPanel.ResumeLayout(false);
            this.bottomLeftPanel.ResumeLayout(false);
            this.bottomNavigatorPanel.ResumeLayout(false);
            this.bottomNavigatorPanel.PerformLayout();
            this.bottomRightPanel.ResumeLayout(false);
            this.bottomRightPanel.PerformLayout();
            this.pnlInformationHeader.ResumeLayout(false);
            this.pnlContainerTitle.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.templateFlowPanel.ResumeLayout(false);
            this.commentContextMenuStrip.ResumeLayout(false);
            this.saveContextMenuStrip.ResumeLayout(false);
            this.submitContextMenuStrip.ResumeLayout(false);
            this.batchRequestAddContextMenuStrip.ResumeLayout(false);
            this.batchActionReport.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
