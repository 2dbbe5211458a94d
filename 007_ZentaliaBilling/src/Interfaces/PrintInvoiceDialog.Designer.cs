namespace Zentalia.Billing.Interfaces
{
    partial class PrintInvoiceDialog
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
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnStartPrint = new Zentalia.Component.ExButtonLoading();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.cboTemplates = new System.Windows.Forms.ComboBox();
            this.dgv = new Zentalia.Component.TreeGridView();
            this.colBillingCycle = new Zentalia.Component.TreeGridColumn();
            this.colGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalInstallation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalInvoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalNotPrintInvoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalPrintInvoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastPrintDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this._colStartPage = new Zentalia.Component.Components.NumericUpDownColumn();
            this._colEndPage = new Zentalia.Component.Components.NumericUpDownColumn();
            this.colPrinter = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this._colView = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colDeletable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRemove = new System.Windows.Forms.LinkLabel();
            this.btnAdd = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkInvoiceAmount = new System.Windows.Forms.CheckBox();
            this.lblBigger_ = new Zentalia.Component.ExLabel();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.container.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.exPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.graPanel1);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(1080, 599);
            this.container.Text = "container";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lblDescription);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(722, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(3, 6);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(13, 19);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "-";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnStartPrint);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(724, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(352, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(275, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnStartPrint
            // 
            this.btnStartPrint.DefaultImage = null;
            this.btnStartPrint.Executing = false;
            this.btnStartPrint.Location = new System.Drawing.Point(165, 3);
            this.btnStartPrint.Margin = new System.Windows.Forms.Padding(2, 3, 0, 2);
            this.btnStartPrint.Name = "btnStartPrint";
            this.btnStartPrint.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnStartPrint.ShortcutText = "S";
            this.btnStartPrint.Size = new System.Drawing.Size(108, 27);
            this.btnStartPrint.TabIndex = 1;
            this.btnStartPrint.Text = "ចាប់ផ្តើមបោះពុម្ព";
            this.btnStartPrint.UseVisualStyleBackColor = true;
            this.btnStartPrint.Click += new System.EventHandler(this.btnStartPrint_Click);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(1078, 36);
            this.exPanel.TabIndex = 42;
            // 
            // cboTemplates
            // 
            this.cboTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplates.FormattingEnabled = true;
            this.cboTemplates.Location = new System.Drawing.Point(4, 4);
            this.cboTemplates.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.cboTemplates.Name = "cboTemplates";
            this.cboTemplates.Size = new System.Drawing.Size(200, 27);
            this.cboTemplates.TabIndex = 2;
            // 
            // dgv
            // 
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
            this.colBillingCycle,
            this.colGroupId,
            this.colId,
            this.colTotalInstallation,
            this.colTotalInvoice,
            this.colTotalNotPrintInvoice,
            this.colTotalPrintInvoice,
            this.colLastPrintDate,
            this.colPrintBy,
            this.colStatus,
            this._colStartPage,
            this._colEndPage,
            this.colPrinter,
            this._colView,
            this.colDeletable,
            this.colException});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(1, 36);
            this.dgv.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1078, 526);
            this.dgv.TabIndex = 43;
            // 
            // colBillingCycle
            // 
            this.colBillingCycle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBillingCycle.DataPropertyName = "BillingCycle";
            this.colBillingCycle.DefaultNodeImage = null;
            this.colBillingCycle.HeaderText = "ដុំស្រង់";
            this.colBillingCycle.MinimumWidth = 150;
            this.colBillingCycle.Name = "colBillingCycle";
            this.colBillingCycle.ReadOnly = true;
            this.colBillingCycle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBillingCycle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colGroupId
            // 
            this.colGroupId.HeaderText = "GroupId";
            this.colGroupId.Name = "colGroupId";
            this.colGroupId.ReadOnly = true;
            this.colGroupId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroupId.Visible = false;
            // 
            // colId
            // 
            this.colId.HeaderText = "colid";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            // 
            // colTotalInstallation
            // 
            this.colTotalInstallation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalInstallation.HeaderText = "ចំនួនទីតាំងភ្ជាប់ចរន្ត";
            this.colTotalInstallation.Name = "colTotalInstallation";
            this.colTotalInstallation.ReadOnly = true;
            this.colTotalInstallation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTotalInstallation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalInstallation.Width = 107;
            // 
            // colTotalInvoice
            // 
            this.colTotalInvoice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalInvoice.HeaderText = "ចំនួនវិក្កយបត្រ";
            this.colTotalInvoice.Name = "colTotalInvoice";
            this.colTotalInvoice.ReadOnly = true;
            this.colTotalInvoice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalInvoice.Width = 83;
            // 
            // colTotalNotPrintInvoice
            // 
            this.colTotalNotPrintInvoice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalNotPrintInvoice.HeaderText = "ចំនួនវិ.ក មិនបោះពុម្ព";
            this.colTotalNotPrintInvoice.MinimumWidth = 120;
            this.colTotalNotPrintInvoice.Name = "colTotalNotPrintInvoice";
            this.colTotalNotPrintInvoice.ReadOnly = true;
            this.colTotalNotPrintInvoice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalNotPrintInvoice.Width = 120;
            // 
            // colTotalPrintInvoice
            // 
            this.colTotalPrintInvoice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalPrintInvoice.HeaderText = "ចំនួនវិ.ក បោះពុម្ព";
            this.colTotalPrintInvoice.MinimumWidth = 75;
            this.colTotalPrintInvoice.Name = "colTotalPrintInvoice";
            this.colTotalPrintInvoice.ReadOnly = true;
            this.colTotalPrintInvoice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalPrintInvoice.Width = 95;
            // 
            // colLastPrintDate
            // 
            this.colLastPrintDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.colLastPrintDate.HeaderText = "ថ្ងៃបោះពុម្ពចុងក្រោយ";
            this.colLastPrintDate.MinimumWidth = 110;
            this.colLastPrintDate.Name = "colLastPrintDate";
            this.colLastPrintDate.ReadOnly = true;
            this.colLastPrintDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLastPrintDate.Width = 110;
            // 
            // colPrintBy
            // 
            this.colPrintBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPrintBy.HeaderText = "បោះពុម្ពដោយ";
            this.colPrintBy.Name = "colPrintBy";
            this.colPrintBy.ReadOnly = true;
            this.colPrintBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrintBy.Width = 81;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.FillWeight = 150F;
            this.colStatus.HeaderText = "ស្ថានភាពបោះពុម្ព";
            this.colStatus.MinimumWidth = 100;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _colStartPage
            // 
            this._colStartPage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this._colStartPage.HeaderText = "ទំព័រចាប់ពី";
            this._colStartPage.MinimumWidth = 75;
            this._colStartPage.Name = "_colStartPage";
            this._colStartPage.ReadOnly = true;
            this._colStartPage.Visible = false;
            // 
            // _colEndPage
            // 
            this._colEndPage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this._colEndPage.HeaderText = "ដល់ទំព័រ";
            this._colEndPage.MinimumWidth = 75;
            this._colEndPage.Name = "_colEndPage";
            this._colEndPage.ReadOnly = true;
            this._colEndPage.Visible = false;
            // 
            // colPrinter
            // 
            this.colPrinter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPrinter.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colPrinter.HeaderText = "ម៉ាស៊ីនបោះពុម្ព";
            this.colPrinter.MinimumWidth = 100;
            this.colPrinter.Name = "colPrinter";
            this.colPrinter.ReadOnly = true;
            // 
            // _colView
            // 
            this._colView.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colView.HeaderText = "";
            this._colView.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._colView.MinimumWidth = 30;
            this._colView.Name = "_colView";
            this._colView.ReadOnly = true;
            this._colView.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._colView.Width = 30;
            // 
            // colDeletable
            // 
            this.colDeletable.HeaderText = "Deletable";
            this.colDeletable.Name = "colDeletable";
            this.colDeletable.ReadOnly = true;
            this.colDeletable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDeletable.Visible = false;
            // 
            // colException
            // 
            this.colException.HeaderText = "Exception";
            this.colException.Name = "colException";
            this.colException.ReadOnly = true;
            this.colException.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colException.Visible = false;
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = true;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(-1);
            this.graPanel1.Controls.Add(this.flowLayoutPanel6);
            this.graPanel1.Controls.Add(this.flowLayoutPanel7);
            this.graPanel1.CornerRadius = 1;
            this.graPanel1.Corners = Zentalia.Component.Corners.None;
            this.graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(5);
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(1, 1);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1078, 35);
            this.graPanel1.TabIndex = 45;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.btnRemove);
            this.flowLayoutPanel6.Controls.Add(this.btnAdd);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(878, 0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Padding = new System.Windows.Forms.Padding(0, 7, 4, 0);
            this.flowLayoutPanel6.Size = new System.Drawing.Size(200, 35);
            this.flowLayoutPanel6.TabIndex = 1;
            // 
            // btnRemove
            // 
            this.btnRemove.AutoSize = true;
            this.btnRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnRemove.Location = new System.Drawing.Point(167, 9);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(29, 19);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.TabStop = true;
            this.btnRemove.Text = "លុប";
            this.btnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemove.Visible = false;
            this.btnRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_LinkClicked);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnAdd.Location = new System.Drawing.Point(130, 9);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(37, 19);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.TabStop = true;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.Visible = false;
            this.btnAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.cboTemplates);
            this.flowLayoutPanel7.Controls.Add(this.chkInvoiceAmount);
            this.flowLayoutPanel7.Controls.Add(this.lblBigger_);
            this.flowLayoutPanel7.Controls.Add(this.txtAmount);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Padding = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel7.Size = new System.Drawing.Size(1078, 35);
            this.flowLayoutPanel7.TabIndex = 0;
            // 
            // chkInvoiceAmount
            // 
            this.chkInvoiceAmount.AutoSize = true;
            this.chkInvoiceAmount.Checked = true;
            this.chkInvoiceAmount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInvoiceAmount.Location = new System.Drawing.Point(212, 7);
            this.chkInvoiceAmount.Margin = new System.Windows.Forms.Padding(4, 3, 0, 3);
            this.chkInvoiceAmount.Name = "chkInvoiceAmount";
            this.chkInvoiceAmount.Size = new System.Drawing.Size(112, 23);
            this.chkInvoiceAmount.TabIndex = 75;
            this.chkInvoiceAmount.Text = "វិក្កយបត្រទឹកប្រាក់";
            this.chkInvoiceAmount.UseVisualStyleBackColor = true;
            this.chkInvoiceAmount.Visible = false;
            // 
            // lblBigger_
            // 
            this.lblBigger_.Location = new System.Drawing.Point(324, 4);
            this.lblBigger_.Margin = new System.Windows.Forms.Padding(0);
            this.lblBigger_.Name = "lblBigger_";
            this.lblBigger_.Required = false;
            this.lblBigger_.Size = new System.Drawing.Size(17, 25);
            this.lblBigger_.TabIndex = 76;
            this.lblBigger_.Text = ">";
            this.lblBigger_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBigger_.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount.Location = new System.Drawing.Point(341, 4);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.txtAmount.MaxLength = 200;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 27);
            this.txtAmount.TabIndex = 74;
            this.txtAmount.Text = "0";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.Visible = false;
            // 
            // PrintInvoiceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(1080, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PrintInvoiceDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Billing Cycle";
            this.Load += new System.EventHandler(this.PrintInvoiceDialog_Load);
            this.container.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.TreeGridView dgv;
        private Zentalia.Component.ExButtonLoading btnStartPrint;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.ComboBox cboTemplates;
        private Zentalia.Component.GRAPanel graPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.LinkLabel btnRemove;
        private System.Windows.Forms.LinkLabel btnAdd;
        private System.Windows.Forms.CheckBox chkInvoiceAmount;
        private Zentalia.Component.ExLabel lblBigger_;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblDescription;
        private Zentalia.Component.TreeGridColumn colBillingCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalInstallation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalInvoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalNotPrintInvoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalPrintInvoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastPrintDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintBy;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private Zentalia.Component.Components.NumericUpDownColumn _colStartPage;
        private Zentalia.Component.Components.NumericUpDownColumn _colEndPage;
        private System.Windows.Forms.DataGridViewComboBoxColumn colPrinter;
        private System.Windows.Forms.DataGridViewLinkColumn _colView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDeletable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colException;
    }
}
