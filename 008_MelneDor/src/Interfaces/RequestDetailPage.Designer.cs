namespace MelneDor.Interfaces
{
    partial class RequestDetailPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                if (_socket != null)
                {
                    _socket.Close();
                }
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.filterTopPanel = new Zentalia.Component.GRAPanel();
            this.filterPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new Zentalia.Component.ExTextbox();
            this.cboFilter = new System.Windows.Forms.ComboBox();
            this.operationPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove = new Zentalia.Component.ExButtonLoading();
            this.btnUpdate = new Zentalia.Component.ExButtonLoading();
            this.btnAdd = new Zentalia.Component.ExButtonLoading();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.pnlTimLineTitle = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTimeLine = new System.Windows.Forms.Label();
            this.bottomPanel = new Zentalia.Component.Components.ExPanel();
            this.bottomRightPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.bottomLeftPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.bottomNavigatorPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._btnPrevious = new Zentalia.Component.ExButtonLoading();
            this._txtNavigator = new System.Windows.Forms.TextBox();
            this._lblBackSlash = new System.Windows.Forms.Label();
            this._lblRequestNavigator = new System.Windows.Forms.LinkLabel();
            this._btnNext = new Zentalia.Component.ExButtonLoading();
            this.pnlOtherFormPanel = new System.Windows.Forms.Panel();
            this.pnlInformationHeader = new System.Windows.Forms.Panel();
            this.bar = new System.Windows.Forms.ProgressBar();
            this.pnlSplit = new System.Windows.Forms.Panel();
            this.changeLogToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.changeLogRequestDataToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.pnlTimeLine = new MelneDor.WPFComponent.WPFTimeLinePanel();
            this.groupRadioButtonFlowLayoutPanel1 = new MelneDor.Components.GroupRadioButtonFlowLayoutPanel();
            this._btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this._btnRequestDataLog = new Zentalia.Component.ExButtonLoading();
            this._btnViewAllAttachment = new Zentalia.Component.ExButtonLoading();
            this.viewAllAttachmentToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.filterTopPanel.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.operationPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.pnlTimLineTitle.SuspendLayout();
            this.panel1.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.bottomLeftPanel.SuspendLayout();
            this.bottomNavigatorPanel.SuspendLayout();
            this.pnlInformationHeader.SuspendLayout();
            this.groupRadioButtonFlowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.filterTopPanel;
            // 
            // filterTopPanel
            // 
            this.filterTopPanel.BackColor = System.Drawing.Color.Transparent;
            this.filterTopPanel.Border = false;
            this.filterTopPanel.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.filterTopPanel.Colors.Add(this.colorWithAlpha1);
            this.filterTopPanel.ContentPadding = new System.Windows.Forms.Padding(0);
            this.filterTopPanel.Controls.Add(this.filterPanel);
            this.filterTopPanel.Controls.Add(this.operationPanel);
            this.filterTopPanel.CornerRadius = 3;
            this.filterTopPanel.Corners = Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight | Zentalia.Component.Corners.BottomLeft | Zentalia.Component.Corners.BottomRight;
            this.filterTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterTopPanel.Gradient = false;
            this.filterTopPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.filterTopPanel.GradientOffset = 1F;
            this.filterTopPanel.GradientSize = new System.Drawing.Size(0, 0);
            this.filterTopPanel.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.filterTopPanel.Grayscale = false;
            this.filterTopPanel.Image = null;
            this.filterTopPanel.ImageAlpha = 75;
            this.filterTopPanel.ImagePadding = new System.Windows.Forms.Padding(0);
            this.filterTopPanel.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.filterTopPanel.ImageSize = new System.Drawing.Size(48, 48);
            this.filterTopPanel.Location = new System.Drawing.Point(0, 32);
            this.filterTopPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterTopPanel.Name = "filterTopPanel";
            this.filterTopPanel.Rounded = true;
            this.filterTopPanel.Size = new System.Drawing.Size(1207, 35);
            this.filterTopPanel.TabIndex = 11;
            this.filterTopPanel.Visible = false;
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.txtSearch);
            this.filterPanel.Controls.Add(this.cboFilter);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(970, 35);
            this.filterPanel.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(4, 4);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.QuickSearch;
            this.txtSearch.Size = new System.Drawing.Size(160, 27);
            this.txtSearch.TabIndex = 0;
            // 
            // cboFilter
            // 
            this.cboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilter.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFilter.FormattingEnabled = true;
            this.cboFilter.Location = new System.Drawing.Point(167, 4);
            this.cboFilter.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.cboFilter.Name = "cboFilter";
            this.cboFilter.Size = new System.Drawing.Size(200, 27);
            this.cboFilter.TabIndex = 1;
            // 
            // operationPanel
            // 
            this.operationPanel.Controls.Add(this.btnRemove);
            this.operationPanel.Controls.Add(this.btnUpdate);
            this.operationPanel.Controls.Add(this.btnAdd);
            this.operationPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.operationPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.operationPanel.Location = new System.Drawing.Point(970, 0);
            this.operationPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.operationPanel.Name = "operationPanel";
            this.operationPanel.Size = new System.Drawing.Size(237, 35);
            this.operationPanel.TabIndex = 1;
            this.operationPanel.Visible = false;
            // 
            // btnRemove
            // 
            this.btnRemove.DefaultImage = null;
            this.btnRemove.Executing = false;
            this.btnRemove.Location = new System.Drawing.Point(158, 4);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnRemove.ShortcutText = null;
            this.btnRemove.Size = new System.Drawing.Size(75, 27);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "លុប";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Visible = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.DefaultImage = null;
            this.btnUpdate.Executing = false;
            this.btnUpdate.Location = new System.Drawing.Point(81, 4);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnUpdate.ShortcutText = null;
            this.btnUpdate.Size = new System.Drawing.Size(75, 27);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "កែប្រែ";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.DefaultImage = null;
            this.btnAdd.Executing = false;
            this.btnAdd.Location = new System.Drawing.Point(4, 4);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAdd.ShortcutText = null;
            this.btnAdd.Size = new System.Drawing.Size(75, 27);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.UseVisualStyleBackColor = true;
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.pnlDetails);
            this.mainPanel.Controls.Add(this.bottomPanel);
            this.mainPanel.Controls.Add(this.pnlOtherFormPanel);
            this.mainPanel.Controls.Add(this.pnlInformationHeader);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Margin = new System.Windows.Forms.Padding(1);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(1207, 620);
            this.mainPanel.TabIndex = 0;
            // 
            // pnlDetails
            // 
            this.pnlDetails.BackColor = System.Drawing.SystemColors.Control;
            this.pnlDetails.Controls.Add(this.elementHost1);
            this.pnlDetails.Controls.Add(this.filterTopPanel);
            this.pnlDetails.Controls.Add(this.pnlTimLineTitle);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Location = new System.Drawing.Point(0, 10);
            this.pnlDetails.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(1207, 574);
            this.pnlDetails.TabIndex = 0;
            // 
            // pnlTimLineTitle
            // 
            this.pnlTimLineTitle.Controls.Add(this.panel1);
            this.pnlTimLineTitle.Controls.Add(this.lblTimeLine);
            this.pnlTimLineTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTimLineTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTimLineTitle.Name = "pnlTimLineTitle";
            this.pnlTimLineTitle.Size = new System.Drawing.Size(1207, 32);
            this.pnlTimLineTitle.TabIndex = 14;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupRadioButtonFlowLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(557, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 32);
            this.panel1.TabIndex = 3;
            // 
            // lblTimeLine
            // 
            this.lblTimeLine.BackColor = System.Drawing.SystemColors.Control;
            this.lblTimeLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTimeLine.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeLine.Location = new System.Drawing.Point(0, 0);
            this.lblTimeLine.Margin = new System.Windows.Forms.Padding(0);
            this.lblTimeLine.Name = "lblTimeLine";
            this.lblTimeLine.Size = new System.Drawing.Size(557, 32);
            this.lblTimeLine.TabIndex = 2;
            this.lblTimeLine.Text = "Time Line";
            this.lblTimeLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.Transparent;
            this.bottomPanel.Controls.Add(this.bottomRightPanel);
            this.bottomPanel.Controls.Add(this.bottomLeftPanel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 584);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(1207, 36);
            this.bottomPanel.TabIndex = 14;
            this.bottomPanel.Visible = false;
            // 
            // bottomRightPanel
            // 
            this.bottomRightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bottomRightPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.bottomRightPanel.Location = new System.Drawing.Point(805, 2);
            this.bottomRightPanel.Name = "bottomRightPanel";
            this.bottomRightPanel.Size = new System.Drawing.Size(400, 32);
            this.bottomRightPanel.TabIndex = 0;
            // 
            // bottomLeftPanel
            // 
            this.bottomLeftPanel.BackColor = System.Drawing.Color.Transparent;
            this.bottomLeftPanel.Controls.Add(this.bottomNavigatorPanel);
            this.bottomLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.bottomLeftPanel.Location = new System.Drawing.Point(2, 2);
            this.bottomLeftPanel.Name = "bottomLeftPanel";
            this.bottomLeftPanel.Size = new System.Drawing.Size(176, 32);
            this.bottomLeftPanel.TabIndex = 1;
            // 
            // bottomNavigatorPanel
            // 
            this.bottomNavigatorPanel.Controls.Add(this._btnPrevious);
            this.bottomNavigatorPanel.Controls.Add(this._txtNavigator);
            this.bottomNavigatorPanel.Controls.Add(this._lblBackSlash);
            this.bottomNavigatorPanel.Controls.Add(this._lblRequestNavigator);
            this.bottomNavigatorPanel.Controls.Add(this._btnNext);
            this.bottomNavigatorPanel.Location = new System.Drawing.Point(4, 0);
            this.bottomNavigatorPanel.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.bottomNavigatorPanel.Name = "bottomNavigatorPanel";
            this.bottomNavigatorPanel.Size = new System.Drawing.Size(169, 32);
            this.bottomNavigatorPanel.TabIndex = 0;
            // 
            // _btnPrevious
            // 
            this._btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnPrevious.DefaultImage = null;
            this._btnPrevious.Executing = false;
            this._btnPrevious.FlatAppearance.BorderSize = 0;
            this._btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._btnPrevious.ForeColor = System.Drawing.Color.Blue;
            this._btnPrevious.Image = MelneDor.Properties.Resources.img_left_arrow;
            this._btnPrevious.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this._btnPrevious.Location = new System.Drawing.Point(2, 2);
            this._btnPrevious.Margin = new System.Windows.Forms.Padding(2, 0, 2, 5);
            this._btnPrevious.Name = "_btnPrevious";
            this._btnPrevious.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnPrevious.ShortcutText = "";
            this._btnPrevious.Size = new System.Drawing.Size(16, 27);
            this._btnPrevious.TabIndex = 0;
            this._btnPrevious.UseVisualStyleBackColor = true;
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
            this._lblBackSlash.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // 
            // _btnNext
            // 
            this._btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnNext.DefaultImage = null;
            this._btnNext.Executing = false;
            this._btnNext.FlatAppearance.BorderSize = 0;
            this._btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._btnNext.ForeColor = System.Drawing.Color.Blue;
            this._btnNext.Image = MelneDor.Properties.Resources.img_right_arrow;
            this._btnNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this._btnNext.Location = new System.Drawing.Point(145, 2);
            this._btnNext.Margin = new System.Windows.Forms.Padding(2, 2, 2, 5);
            this._btnNext.Name = "_btnNext";
            this._btnNext.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnNext.ShortcutText = "";
            this._btnNext.Size = new System.Drawing.Size(16, 27);
            this._btnNext.TabIndex = 2;
            this._btnNext.UseVisualStyleBackColor = true;
            // 
            // pnlOtherFormPanel
            // 
            this.pnlOtherFormPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOtherFormPanel.Location = new System.Drawing.Point(0, 10);
            this.pnlOtherFormPanel.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOtherFormPanel.Name = "pnlOtherFormPanel";
            this.pnlOtherFormPanel.Size = new System.Drawing.Size(1207, 610);
            this.pnlOtherFormPanel.TabIndex = 2;
            // 
            // pnlInformationHeader
            // 
            this.pnlInformationHeader.Controls.Add(this.bar);
            this.pnlInformationHeader.Controls.Add(this.pnlSplit);
            this.pnlInformationHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInformationHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlInformationHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnlInformationHeader.Name = "pnlInformationHeader";
            this.pnlInformationHeader.Size = new System.Drawing.Size(1207, 10);
            this.pnlInformationHeader.TabIndex = 1;
            // 
            // bar
            // 
            this.bar.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar.Location = new System.Drawing.Point(0, 0);
            this.bar.Maximum = 10000;
            this.bar.Name = "bar";
            this.bar.Size = new System.Drawing.Size(1207, 2);
            this.bar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.bar.TabIndex = 1;
            this.bar.Value = 9999;
            this.bar.Visible = false;
            // 
            // pnlSplit
            // 
            this.pnlSplit.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.pnlSplit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSplit.Location = new System.Drawing.Point(0, 9);
            this.pnlSplit.Name = "pnlSplit";
            this.pnlSplit.Size = new System.Drawing.Size(1207, 1);
            this.pnlSplit.TabIndex = 2;
            // 
            // changeLogToolTip
            // 
            this.changeLogToolTip.IsBalloon = true;
            this.changeLogToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // changeLogRequestDataToolTip
            // 
            this.changeLogRequestDataToolTip.IsBalloon = true;
            this.changeLogRequestDataToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 67);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(1207, 507);
            this.elementHost1.TabIndex = 15;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.pnlTimeLine;
            // 
            // groupRadioButtonFlowLayoutPanel1
            // 
            this.groupRadioButtonFlowLayoutPanel1.Controls.Add(this._btnChangeLog);
            this.groupRadioButtonFlowLayoutPanel1.Controls.Add(this._btnRequestDataLog);
            this.groupRadioButtonFlowLayoutPanel1.Controls.Add(this._btnViewAllAttachment);
            this.groupRadioButtonFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupRadioButtonFlowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.groupRadioButtonFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupRadioButtonFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.groupRadioButtonFlowLayoutPanel1.Name = "groupRadioButtonFlowLayoutPanel1";
            this.groupRadioButtonFlowLayoutPanel1.Size = new System.Drawing.Size(650, 32);
            this.groupRadioButtonFlowLayoutPanel1.TabIndex = 0;
            // 
            // _btnChangeLog
            // 
            this._btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnChangeLog.DefaultImage = null;
            this._btnChangeLog.Executing = false;
            this._btnChangeLog.Image = MelneDor.Properties.Resources.imgHistory;
            this._btnChangeLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnChangeLog.Location = new System.Drawing.Point(619, 2);
            this._btnChangeLog.Margin = new System.Windows.Forms.Padding(2);
            this._btnChangeLog.Name = "_btnChangeLog";
            this._btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnChangeLog.ShortcutText = "E";
            this._btnChangeLog.Size = new System.Drawing.Size(29, 27);
            this._btnChangeLog.TabIndex = 2;
            this._btnChangeLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnChangeLog.UseVisualStyleBackColor = true;
            // 
            // _btnRequestDataLog
            // 
            this._btnRequestDataLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnRequestDataLog.DefaultImage = null;
            this._btnRequestDataLog.Executing = false;
            this._btnRequestDataLog.Image = MelneDor.Properties.Resources.imgDataPropertyChange;
            this._btnRequestDataLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnRequestDataLog.Location = new System.Drawing.Point(586, 2);
            this._btnRequestDataLog.Margin = new System.Windows.Forms.Padding(2);
            this._btnRequestDataLog.Name = "_btnRequestDataLog";
            this._btnRequestDataLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnRequestDataLog.ShortcutText = "R";
            this._btnRequestDataLog.Size = new System.Drawing.Size(29, 27);
            this._btnRequestDataLog.TabIndex = 1;
            this._btnRequestDataLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnRequestDataLog.UseVisualStyleBackColor = true;
            // 
            // _btnViewAllAttachment
            // 
            this._btnViewAllAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnViewAllAttachment.DefaultImage = null;
            this._btnViewAllAttachment.Executing = false;
            this._btnViewAllAttachment.Image = MelneDor.Properties.Resources.paper_clip_16;
            this._btnViewAllAttachment.Location = new System.Drawing.Point(553, 2);
            this._btnViewAllAttachment.Margin = new System.Windows.Forms.Padding(2);
            this._btnViewAllAttachment.Name = "_btnViewAllAttachment";
            this._btnViewAllAttachment.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnViewAllAttachment.ShortcutText = "I";
            this._btnViewAllAttachment.Size = new System.Drawing.Size(29, 27);
            this._btnViewAllAttachment.TabIndex = 0;
            this._btnViewAllAttachment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnViewAllAttachment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnViewAllAttachment.UseVisualStyleBackColor = true;
            this._btnViewAllAttachment.Click += new System.EventHandler(this._btnViewAllAttachment_Click);
            // 
            // viewAllAttachmentToolTip
            // 
            this.viewAllAttachmentToolTip.IsBalloon = true;
            // 
            // RequestDetailPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1207, 620);
            this.Controls.Add(this.mainPanel);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RequestDetailPage";
            this.Text = "MainStatusPage";
            this.Load += new System.EventHandler(this.RequestDetailPage_Load);
            this.filterTopPanel.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            this.operationPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pnlTimLineTitle.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.bottomLeftPanel.ResumeLayout(false);
            this.bottomNavigatorPanel.ResumeLayout(false);
            this.bottomNavigatorPanel.PerformLayout();
            this.pnlInformationHeader.ResumeLayout(false);
            this.groupRadioButtonFlowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.Panel pnlInformationHeader;
        private System.Windows.Forms.Label lblTimeLine;
        private System.Windows.Forms.ProgressBar bar;
        private Zentalia.Component.GRAPanel filterTopPanel;
        private System.Windows.Forms.FlowLayoutPanel filterPanel;
        private Zentalia.Component.ExTextbox txtSearch;
        private System.Windows.Forms.FlowLayoutPanel operationPanel;
        private Zentalia.Component.ExButtonLoading btnRemove;
        private Zentalia.Component.ExButtonLoading btnUpdate;
        private Zentalia.Component.ExButtonLoading btnAdd;
        private System.Windows.Forms.ComboBox cboFilter;
        private System.Windows.Forms.Panel pnlOtherFormPanel;
        protected Zentalia.Component.Components.ExPanel bottomPanel;
        protected System.Windows.Forms.FlowLayoutPanel bottomRightPanel;
        protected System.Windows.Forms.FlowLayoutPanel bottomLeftPanel;
        protected System.Windows.Forms.FlowLayoutPanel bottomNavigatorPanel;
        protected Zentalia.Component.ExButtonLoading _btnPrevious;
        private System.Windows.Forms.TextBox _txtNavigator;
        private System.Windows.Forms.Label _lblBackSlash;
        private System.Windows.Forms.LinkLabel _lblRequestNavigator;
        protected Zentalia.Component.ExButtonLoading _btnNext;
        private System.Windows.Forms.Panel pnlSplit;
        private System.Windows.Forms.Panel pnlTimLineTitle;
        private System.Windows.Forms.Panel panel1;
        protected Zentalia.Component.ExButtonLoading _btnChangeLog;
        private MelneDor.Components.GroupRadioButtonFlowLayoutPanel groupRadioButtonFlowLayoutPanel1;
        private System.Windows.Forms.ToolTip changeLogToolTip;
        protected Zentalia.Component.ExButtonLoading _btnRequestDataLog;
        private System.Windows.Forms.ToolTip changeLogRequestDataToolTip;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private MelneDor.WPFComponent.WPFTimeLinePanel pnlTimeLine;
        protected Zentalia.Component.ExButtonLoading _btnViewAllAttachment;
        private System.Windows.Forms.ToolTip viewAllAttachmentToolTip;
    }
}
