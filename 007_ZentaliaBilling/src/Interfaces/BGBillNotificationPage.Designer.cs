namespace Zentalia.Billing.Interfaces
{
    partial class BGBillNotificationPage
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
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.rdtp = new Zentalia.Component.ReportDatePicker();
            this.cboBillFilter = new System.Windows.Forms.ComboBox();
            this.cboHangedFilter = new System.Windows.Forms.ComboBox();
            this.cboChannel = new Zentalia.Component.ExSearchListCombo();
            this._btnFilter = new Zentalia.Component.ExButtonLoading();
            this._btnExpand = new Zentalia.Component.ExButtonLoading();
            this._btnExportExcel = new Zentalia.Component.ExButtonLoading();
            this._btnRefresh = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAction = new Zentalia.Component.ExButtonLoading();
            this._lblDescription = new System.Windows.Forms.Label();
            this.dgv = new Zentalia.Component.TreeGridView();
            this._colMark = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colBilling = new Zentalia.Component.TreeGridColumn();
            this._colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSentNotification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnSentNotification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNoChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colNothing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallation_InvoiceNo = new Zentalia.Component.TreeGridColumn();
            this.colInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBGSyncDataStatus_1 = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colLastSyncDataDate_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this._lblDesclaimer = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this._chkAll = new System.Windows.Forms.CheckBox();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Zentalia.Component.Corners.All;
            this.graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1666, 35);
            this.graPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.dtpFromDate);
            this.flowLayoutPanel2.Controls.Add(this.rdtp);
            this.flowLayoutPanel2.Controls.Add(this.cboBillFilter);
            this.flowLayoutPanel2.Controls.Add(this.cboHangedFilter);
            this.flowLayoutPanel2.Controls.Add(this.cboChannel);
            this.flowLayoutPanel2.Controls.Add(this._btnFilter);
            this.flowLayoutPanel2.Controls.Add(this._btnExpand);
            this.flowLayoutPanel2.Controls.Add(this._btnExportExcel);
            this.flowLayoutPanel2.Controls.Add(this._btnRefresh);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1145, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(3, 4);
            this.dtpFromDate.Margin = new System.Windows.Forms.Padding(3, 4, 2, 3);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(92, 27);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.Visible = false;
            // 
            // rdtp
            // 
            this.rdtp.AutoSave = true;
            this.rdtp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdtp.DateFilterTypes = Zentalia.Component.ReportDatePicker.DateFilterType.None;
            this.rdtp.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.rdtp.FromDate = new System.DateTime(2023, 5, 22, 0, 0, 0, 0);
            this.rdtp.LastCustomDays = 30;
            this.rdtp.Location = new System.Drawing.Point(99, 4);
            this.rdtp.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.rdtp.Name = "rdtp";
            this.rdtp.Size = new System.Drawing.Size(200, 27);
            this.rdtp.TabIndex = 8;
            this.rdtp.ToDate = new System.DateTime(2023, 5, 22, 23, 59, 59, 0);
            this.rdtp.Value = Zentalia.Component.ReportDatePicker.DateRanges.Today;
            this.rdtp.Visible = false;
            // 
            // cboBillFilter
            // 
            this.cboBillFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillFilter.FormattingEnabled = true;
            this.cboBillFilter.Location = new System.Drawing.Point(303, 4);
            this.cboBillFilter.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cboBillFilter.Name = "cboBillFilter";
            this.cboBillFilter.Size = new System.Drawing.Size(130, 27);
            this.cboBillFilter.TabIndex = 1;
            // 
            // cboHangedFilter
            // 
            this.cboHangedFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHangedFilter.FormattingEnabled = true;
            this.cboHangedFilter.Location = new System.Drawing.Point(437, 4);
            this.cboHangedFilter.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cboHangedFilter.Name = "cboHangedFilter";
            this.cboHangedFilter.Size = new System.Drawing.Size(130, 27);
            this.cboHangedFilter.TabIndex = 2;
            // 
            // cboChannel
            // 
            this.cboChannel.AllowNoSelected = false;
            this.cboChannel.AllowShowAll = true;
            this.cboChannel.Choose = "";
            this.cboChannel.CustomSearchForm = null;
            this.cboChannel.DataSourceFn = null;
            this.cboChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannel.ExtDataSourceFn = null;
            this.cboChannel.ExtSearchParamFn = null;
            this.cboChannel.FormattingEnabled = true;
            this.cboChannel.IsGirdViewColumn = false;
            this.cboChannel.LoadAll = true;
            this.cboChannel.Location = new System.Drawing.Point(571, 4);
            this.cboChannel.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.SearchParamFn = null;
            this.cboChannel.SelectedItems = null;
            this.cboChannel.SelectedObject = null;
            this.cboChannel.Size = new System.Drawing.Size(130, 27);
            this.cboChannel.TabIndex = 3;
            this.cboChannel.TextAll = "";
            // 
            // _btnFilter
            // 
            this._btnFilter.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._btnFilter.DefaultImage = null;
            this._btnFilter.Executing = false;
            this._btnFilter.Image = Properties.Resources.filter_16;
            this._btnFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnFilter.Location = new System.Drawing.Point(704, 4);
            this._btnFilter.Margin = new System.Windows.Forms.Padding(1, 4, 1, 3);
            this._btnFilter.Name = "_btnFilter";
            this._btnFilter.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnFilter.ShortcutText = "F";
            this._btnFilter.Size = new System.Drawing.Size(35, 27);
            this._btnFilter.TabIndex = 4;
            this._btnFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._btnFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnFilter.UseVisualStyleBackColor = true;
            // 
            // _btnExpand
            // 
            this._btnExpand.DefaultImage = null;
            this._btnExpand.Executing = false;
            this._btnExpand.Image = Properties.Resources.img_tree;
            this._btnExpand.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnExpand.Location = new System.Drawing.Point(742, 4);
            this._btnExpand.Margin = new System.Windows.Forms.Padding(2, 4, 3, 3);
            this._btnExpand.Name = "_btnExpand";
            this._btnExpand.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnExpand.ShortcutText = "M";
            this._btnExpand.Size = new System.Drawing.Size(35, 27);
            this._btnExpand.TabIndex = 5;
            this._btnExpand.UseVisualStyleBackColor = true;
            // 
            // _btnExportExcel
            // 
            this._btnExportExcel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._btnExportExcel.DefaultImage = null;
            this._btnExportExcel.Executing = false;
            this._btnExportExcel.Image = Properties.Resources.img_old_excel;
            this._btnExportExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnExportExcel.Location = new System.Drawing.Point(780, 4);
            this._btnExportExcel.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this._btnExportExcel.Name = "_btnExportExcel";
            this._btnExportExcel.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnExportExcel.ShortcutText = "X";
            this._btnExportExcel.Size = new System.Drawing.Size(35, 27);
            this._btnExportExcel.TabIndex = 6;
            this._btnExportExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._btnExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnExportExcel.UseVisualStyleBackColor = true;
            // 
            // _btnRefresh
            // 
            this._btnRefresh.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._btnRefresh.DefaultImage = null;
            this._btnRefresh.Executing = false;
            this._btnRefresh.Image = Properties.Resources.reload;
            this._btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnRefresh.Location = new System.Drawing.Point(818, 4);
            this._btnRefresh.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this._btnRefresh.Name = "_btnRefresh";
            this._btnRefresh.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnRefresh.ShortcutText = "R";
            this._btnRefresh.Size = new System.Drawing.Size(35, 27);
            this._btnRefresh.TabIndex = 7;
            this._btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnRefresh.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnAction);
            this.flowLayoutPanel1.Controls.Add(this._lblDescription);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1145, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(521, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnAction
            // 
            this.btnAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAction.DefaultImage = null;
            this.btnAction.Executing = false;
            this.btnAction.Location = new System.Drawing.Point(440, 4);
            this.btnAction.Margin = new System.Windows.Forms.Padding(2, 4, 2, 3);
            this.btnAction.Name = "btnAction";
            this.btnAction.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAction.ShortcutText = "B";
            this.btnAction.Size = new System.Drawing.Size(79, 27);
            this.btnAction.TabIndex = 1;
            this.btnAction.Text = "សកម្មភាព";
            this.btnAction.UseVisualStyleBackColor = true;
            // 
            // _lblDescription
            // 
            this._lblDescription.AutoSize = true;
            this._lblDescription.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblDescription.ForeColor = System.Drawing.Color.Blue;
            this._lblDescription.Location = new System.Drawing.Point(421, 6);
            this._lblDescription.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this._lblDescription.Name = "_lblDescription";
            this._lblDescription.Size = new System.Drawing.Size(14, 22);
            this._lblDescription.TabIndex = 0;
            this._lblDescription.Text = "-";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 25;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._colMark,
            this.colBilling,
            this._colDescription,
            this.colInvoiceNo,
            this.colBillingDate,
            this.colSentNotification,
            this.colUnSentNotification,
            this.colNoChannel,
            this._colNothing});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(0, 35);
            this.dgv.Margin = new System.Windows.Forms.Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1666, 673);
            this.dgv.TabIndex = 0;
            // 
            // _colMark
            // 
            this._colMark.HeaderText = "";
            this._colMark.MinimumWidth = 25;
            this._colMark.Name = "_colMark";
            this._colMark.Width = 25;
            // 
            // colBilling
            // 
            this.colBilling.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBilling.DefaultNodeImage = null;
            this.colBilling.HeaderText = "ការចេញវិក្កយបត្រ";
            this.colBilling.MinimumWidth = 200;
            this.colBilling.Name = "colBilling";
            this.colBilling.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBilling.Width = 200;
            // 
            // _colDescription
            // 
            this._colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colDescription.HeaderText = "";
            this._colDescription.Name = "_colDescription";
            this._colDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._colDescription.Width = 5;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInvoiceNo.HeaderText = "លេខវិក្កយបត្រ";
            this.colInvoiceNo.MinimumWidth = 100;
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBillingDate
            // 
            this.colBillingDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBillingDate.HeaderText = "ថ្ងៃចេញវិក្កយបត្រ";
            this.colBillingDate.MinimumWidth = 100;
            this.colBillingDate.Name = "colBillingDate";
            this.colBillingDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSentNotification
            // 
            this.colSentNotification.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colSentNotification.HeaderText = "បានផ្ញើ";
            this.colSentNotification.MinimumWidth = 100;
            this.colSentNotification.Name = "colSentNotification";
            this.colSentNotification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colUnSentNotification
            // 
            this.colUnSentNotification.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUnSentNotification.HeaderText = "គាំង / មិនទាន់ផ្ញើ";
            this.colUnSentNotification.MinimumWidth = 100;
            this.colUnSentNotification.Name = "colUnSentNotification";
            this.colUnSentNotification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNoChannel
            // 
            this.colNoChannel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colNoChannel.HeaderText = "មិនមានបណ្តាញសង្គម";
            this.colNoChannel.MinimumWidth = 100;
            this.colNoChannel.Name = "colNoChannel";
            this.colNoChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNoChannel.Width = 118;
            // 
            // _colNothing
            // 
            this._colNothing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._colNothing.HeaderText = "";
            this._colNothing.Name = "_colNothing";
            this._colNothing.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colInstallation_InvoiceNo
            // 
            this.colInstallation_InvoiceNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInstallation_InvoiceNo.DefaultNodeImage = null;
            this.colInstallation_InvoiceNo.HeaderText = "ទីតាំង (IN) / លេខវិក្កយបត្រ";
            this.colInstallation_InvoiceNo.MinimumWidth = 100;
            this.colInstallation_InvoiceNo.Name = "colInstallation_InvoiceNo";
            this.colInstallation_InvoiceNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colInstallation_InvoiceNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colInvoiceDate
            // 
            this.colInvoiceDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInvoiceDate.HeaderText = "Invoice Date";
            this.colInvoiceDate.MinimumWidth = 100;
            this.colInvoiceDate.Name = "colInvoiceDate";
            this.colInvoiceDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBGSyncDataStatus_1
            // 
            this.colBGSyncDataStatus_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBGSyncDataStatus_1.HeaderText = "Sync Status";
            this.colBGSyncDataStatus_1.MinimumWidth = 100;
            this.colBGSyncDataStatus_1.Name = "colBGSyncDataStatus_1";
            this.colBGSyncDataStatus_1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBGSyncDataStatus_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colLastSyncDataDate_1
            // 
            this.colLastSyncDataDate_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastSyncDataDate_1.HeaderText = "Last Sync Date";
            this.colLastSyncDataDate_1.MinimumWidth = 100;
            this.colLastSyncDataDate_1.Name = "colLastSyncDataDate_1";
            this.colLastSyncDataDate_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNote_1
            // 
            this.colNote_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote_1.HeaderText = "ចំណាំ/សម្គាល់";
            this.colNote_1.Name = "colNote_1";
            this.colNote_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this._lblDesclaimer);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 708);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1666, 32);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // _lblDesclaimer
            // 
            this._lblDesclaimer.AutoSize = true;
            this._lblDesclaimer.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblDesclaimer.ForeColor = System.Drawing.Color.Navy;
            this._lblDesclaimer.Location = new System.Drawing.Point(3, 7);
            this._lblDesclaimer.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this._lblDesclaimer.Name = "_lblDesclaimer";
            this._lblDesclaimer.Size = new System.Drawing.Size(13, 19);
            this._lblDesclaimer.TabIndex = 1;
            this._lblDesclaimer.Text = "-";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(14, 14);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // _chkAll
            // 
            this._chkAll.AutoSize = true;
            this._chkAll.Location = new System.Drawing.Point(7, 41);
            this._chkAll.Name = "_chkAll";
            this._chkAll.Size = new System.Drawing.Size(15, 14);
            this._chkAll.TabIndex = 2;
            this._chkAll.UseVisualStyleBackColor = true;
            this._chkAll.Visible = false;
            // 
            // BGBillNotificationPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1666, 740);
            this.Controls.Add(this._chkAll);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BGBillNotificationPage";
            this.Text = "BG Notification Bill Page";
            this.Load += new System.EventHandler(this.HangedSyncBGDataPage_Load);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Zentalia.Component.GRAPanel graPanel1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Zentalia.Component.ExButtonLoading _btnExpand;
        private Zentalia.Component.ExButtonLoading _btnExportExcel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.TreeGridView dgv;
        private Zentalia.Component.ExButtonLoading _btnRefresh;
        private System.Windows.Forms.ImageList imageList1;
        private Zentalia.Component.TreeGridColumn colInstallation_InvoiceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInvoiceDate;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colBGSyncDataStatus_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastSyncDataDate_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote_1;
        private System.Windows.Forms.Label _lblDescription;
        private System.Windows.Forms.ComboBox cboBillFilter;
        private System.Windows.Forms.Label _lblDesclaimer;
        private System.Windows.Forms.ComboBox cboHangedFilter;
        private Zentalia.Component.ExButtonLoading btnAction;
        private System.Windows.Forms.CheckBox _chkAll;
        private Zentalia.Component.ExButtonLoading _btnFilter;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private Zentalia.Component.ExSearchListCombo cboChannel;
        private Zentalia.Component.ReportDatePicker rdtp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _colMark;
        private Zentalia.Component.TreeGridColumn colBilling;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInvoiceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSentNotification;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnSentNotification;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colNothing;
    }
}
