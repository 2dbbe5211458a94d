namespace MelneDor.Components.Interface
{
    partial class DataGridViewExchangeDatas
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.cboCopyType = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkOKThenClose = new System.Windows.Forms.CheckBox();
            this.lblColumnsMatching = new Zentalia.Component.ExLabel();
            this.dgvColumnMatching = new Zentalia.Component.ExDataGridView();
            this._colMark = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCopyFrom = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this._colArrow_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCopyTo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lblCopyDatas = new Zentalia.Component.ExLabel();
            this.dgvCopyDatas = new Zentalia.Component.ExDataGridView();
            this._colMark_1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._colReserve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCopyFrom = new Zentalia.Component.ExLabel();
            this.lblCopyTo = new Zentalia.Component.ExLabel();
            this.cboCopyTo = new System.Windows.Forms.ComboBox();
            this.cboCopyFrom = new System.Windows.Forms.ComboBox();
            this._lblArrow = new Zentalia.Component.ExLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblToTalUnmatchColumns_ = new System.Windows.Forms.LinkLabel();
            this.lblTotalSelectColumn_ = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTotalCopyDatas_ = new System.Windows.Forms.LinkLabel();
            this._chkAllColumns = new System.Windows.Forms.CheckBox();
            this._chkCheckAllDatas = new System.Windows.Forms.CheckBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvColumnMatching)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCopyDatas)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this._chkCheckAllDatas);
            this.container.Controls.Add(this._chkAllColumns);
            this.container.Controls.Add(this.flowLayoutPanel2);
            this.container.Controls.Add(this.flowLayoutPanel5);
            this.container.Controls.Add(this._lblArrow);
            this.container.Controls.Add(this.cboCopyFrom);
            this.container.Controls.Add(this.cboCopyTo);
            this.container.Controls.Add(this.dgvCopyDatas);
            this.container.Controls.Add(this.lblCopyDatas);
            this.container.Controls.Add(this.dgvColumnMatching);
            this.container.Controls.Add(this.lblColumnsMatching);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(920, 587);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel4);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 550);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 43;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Controls.Add(this.cboCopyType);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(452, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(464, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(387, 3);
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
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(284, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = "S";
            this.btnOK.Size = new System.Drawing.Size(99, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cboCopyType
            // 
            this.cboCopyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCopyType.FormattingEnabled = true;
            this.cboCopyType.Location = new System.Drawing.Point(31, 3);
            this.cboCopyType.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.cboCopyType.Name = "cboCopyType";
            this.cboCopyType.Size = new System.Drawing.Size(250, 27);
            this.cboCopyType.TabIndex = 49;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.chkOKThenClose);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(450, 32);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // chkOKThenClose
            // 
            this.chkOKThenClose.AutoSize = true;
            this.chkOKThenClose.Location = new System.Drawing.Point(3, 7);
            this.chkOKThenClose.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.chkOKThenClose.Name = "chkOKThenClose";
            this.chkOKThenClose.Size = new System.Drawing.Size(143, 23);
            this.chkOKThenClose.TabIndex = 0;
            this.chkOKThenClose.Text = "បឹទផ្ទាំងក្រោយ យល់ព្រម";
            this.chkOKThenClose.UseVisualStyleBackColor = true;
            // 
            // lblColumnsMatching
            // 
            this.lblColumnsMatching.AutoSize = true;
            this.lblColumnsMatching.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColumnsMatching.Location = new System.Drawing.Point(18, 53);
            this.lblColumnsMatching.Name = "lblColumnsMatching";
            this.lblColumnsMatching.Required = false;
            this.lblColumnsMatching.Size = new System.Drawing.Size(90, 19);
            this.lblColumnsMatching.TabIndex = 4;
            this.lblColumnsMatching.Text = "ផ្គូផ្គង Columns";
            // 
            // dgvColumnMatching
            // 
            this.dgvColumnMatching.AllowEnterToNextCell = false;
            this.dgvColumnMatching.AllowRowNotFound = true;
            this.dgvColumnMatching.AllowRowNumber = false;
            this.dgvColumnMatching.AllowUserToAddRows = false;
            this.dgvColumnMatching.AllowUserToDeleteRows = false;
            this.dgvColumnMatching.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvColumnMatching.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvColumnMatching.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvColumnMatching.BackgroundColor = System.Drawing.Color.White;
            this.dgvColumnMatching.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvColumnMatching.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvColumnMatching.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvColumnMatching.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._colMark,
            this.colCopyFrom,
            this._colArrow_1,
            this.colCopyTo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvColumnMatching.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvColumnMatching.EnableHeadersVisualStyles = false;
            this.dgvColumnMatching.Executing = false;
            this.dgvColumnMatching.IgnoreDoubleClickView = false;
            this.dgvColumnMatching.Location = new System.Drawing.Point(20, 76);
            this.dgvColumnMatching.MultiSelect = false;
            this.dgvColumnMatching.Name = "dgvColumnMatching";
            this.dgvColumnMatching.Paging = null;
            this.dgvColumnMatching.ReadOnly = true;
            this.dgvColumnMatching.RowHeadersVisible = false;
            this.dgvColumnMatching.RowTemplate.Height = 28;
            this.dgvColumnMatching.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvColumnMatching.Size = new System.Drawing.Size(876, 227);
            this.dgvColumnMatching.TabIndex = 5;
            // 
            // _colMark
            // 
            this._colMark.HeaderText = "";
            this._colMark.MinimumWidth = 25;
            this._colMark.Name = "_colMark";
            this._colMark.ReadOnly = true;
            this._colMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._colMark.Width = 25;
            // 
            // colCopyFrom
            // 
            this.colCopyFrom.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCopyFrom.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colCopyFrom.FillWeight = 50F;
            this.colCopyFrom.HeaderText = "ចម្លងពី";
            this.colCopyFrom.Name = "colCopyFrom";
            this.colCopyFrom.ReadOnly = true;
            this.colCopyFrom.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // _colArrow_1
            // 
            dataGridViewCellStyle3.NullValue = ">>";
            this._colArrow_1.DefaultCellStyle = dataGridViewCellStyle3;
            this._colArrow_1.HeaderText = "";
            this._colArrow_1.MinimumWidth = 25;
            this._colArrow_1.Name = "_colArrow_1";
            this._colArrow_1.ReadOnly = true;
            this._colArrow_1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._colArrow_1.Visible = false;
            this._colArrow_1.Width = 25;
            // 
            // colCopyTo
            // 
            this.colCopyTo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCopyTo.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colCopyTo.FillWeight = 50F;
            this.colCopyTo.HeaderText = "ទៅកាន់";
            this.colCopyTo.Name = "colCopyTo";
            this.colCopyTo.ReadOnly = true;
            this.colCopyTo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // lblCopyDatas
            // 
            this.lblCopyDatas.AutoSize = true;
            this.lblCopyDatas.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyDatas.Location = new System.Drawing.Point(18, 310);
            this.lblCopyDatas.Name = "lblCopyDatas";
            this.lblCopyDatas.Required = false;
            this.lblCopyDatas.Size = new System.Drawing.Size(125, 19);
            this.lblCopyDatas.TabIndex = 6;
            this.lblCopyDatas.Text = "ទិន្នន័យដែលត្រូវចម្លង";
            // 
            // dgvCopyDatas
            // 
            this.dgvCopyDatas.AllowEnterToNextCell = false;
            this.dgvCopyDatas.AllowRowNotFound = true;
            this.dgvCopyDatas.AllowRowNumber = false;
            this.dgvCopyDatas.AllowUserToAddRows = false;
            this.dgvCopyDatas.AllowUserToDeleteRows = false;
            this.dgvCopyDatas.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCopyDatas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCopyDatas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCopyDatas.BackgroundColor = System.Drawing.Color.White;
            this.dgvCopyDatas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCopyDatas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvCopyDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCopyDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._colMark_1,
            this._colReserve});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCopyDatas.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCopyDatas.EnableHeadersVisualStyles = false;
            this.dgvCopyDatas.Executing = false;
            this.dgvCopyDatas.IgnoreDoubleClickView = false;
            this.dgvCopyDatas.Location = new System.Drawing.Point(20, 333);
            this.dgvCopyDatas.MultiSelect = false;
            this.dgvCopyDatas.Name = "dgvCopyDatas";
            this.dgvCopyDatas.Paging = null;
            this.dgvCopyDatas.ReadOnly = true;
            this.dgvCopyDatas.RowHeadersVisible = false;
            this.dgvCopyDatas.RowTemplate.Height = 28;
            this.dgvCopyDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCopyDatas.Size = new System.Drawing.Size(876, 195);
            this.dgvCopyDatas.TabIndex = 7;
            // 
            // _colMark_1
            // 
            this._colMark_1.HeaderText = "";
            this._colMark_1.MinimumWidth = 25;
            this._colMark_1.Name = "_colMark_1";
            this._colMark_1.ReadOnly = true;
            this._colMark_1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._colMark_1.Width = 25;
            // 
            // _colReserve
            // 
            this._colReserve.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._colReserve.HeaderText = " ";
            this._colReserve.MinimumWidth = 2;
            this._colReserve.Name = "_colReserve";
            this._colReserve.ReadOnly = true;
            // 
            // lblCopyFrom
            // 
            this.lblCopyFrom.AutoSize = true;
            this.lblCopyFrom.ForeColor = System.Drawing.Color.DimGray;
            this.lblCopyFrom.Location = new System.Drawing.Point(561, 0);
            this.lblCopyFrom.Name = "lblCopyFrom";
            this.lblCopyFrom.Required = false;
            this.lblCopyFrom.Size = new System.Drawing.Size(44, 19);
            this.lblCopyFrom.TabIndex = 0;
            this.lblCopyFrom.Text = "ចម្លងពី";
            this.lblCopyFrom.Visible = false;
            // 
            // lblCopyTo
            // 
            this.lblCopyTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCopyTo.AutoSize = true;
            this.lblCopyTo.Location = new System.Drawing.Point(507, 0);
            this.lblCopyTo.Name = "lblCopyTo";
            this.lblCopyTo.Required = false;
            this.lblCopyTo.Size = new System.Drawing.Size(48, 19);
            this.lblCopyTo.TabIndex = 2;
            this.lblCopyTo.Text = "ទៅកាន់";
            this.lblCopyTo.Visible = false;
            // 
            // cboCopyTo
            // 
            this.cboCopyTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCopyTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCopyTo.FormattingEnabled = true;
            this.cboCopyTo.Location = new System.Drawing.Point(487, 20);
            this.cboCopyTo.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.cboCopyTo.Name = "cboCopyTo";
            this.cboCopyTo.Size = new System.Drawing.Size(409, 27);
            this.cboCopyTo.TabIndex = 3;
            // 
            // cboCopyFrom
            // 
            this.cboCopyFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCopyFrom.FormattingEnabled = true;
            this.cboCopyFrom.Location = new System.Drawing.Point(20, 20);
            this.cboCopyFrom.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.cboCopyFrom.Name = "cboCopyFrom";
            this.cboCopyFrom.Size = new System.Drawing.Size(433, 27);
            this.cboCopyFrom.TabIndex = 1;
            // 
            // _lblArrow
            // 
            this._lblArrow.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._lblArrow.AutoSize = true;
            this._lblArrow.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblArrow.Location = new System.Drawing.Point(457, 23);
            this._lblArrow.Name = "_lblArrow";
            this._lblArrow.Required = false;
            this._lblArrow.Size = new System.Drawing.Size(27, 22);
            this._lblArrow.TabIndex = 44;
            this._lblArrow.Text = ">>";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.lblToTalUnmatchColumns_);
            this.flowLayoutPanel2.Controls.Add(this.lblTotalSelectColumn_);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(114, 49);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(782, 27);
            this.flowLayoutPanel2.TabIndex = 45;
            // 
            // lblToTalUnmatchColumns_
            // 
            this.lblToTalUnmatchColumns_.AutoSize = true;
            this.lblToTalUnmatchColumns_.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblToTalUnmatchColumns_.Location = new System.Drawing.Point(619, 5);
            this.lblToTalUnmatchColumns_.Margin = new System.Windows.Forms.Padding(3, 5, 0, 0);
            this.lblToTalUnmatchColumns_.Name = "lblToTalUnmatchColumns_";
            this.lblToTalUnmatchColumns_.Size = new System.Drawing.Size(163, 19);
            this.lblToTalUnmatchColumns_.TabIndex = 0;
            this.lblToTalUnmatchColumns_.TabStop = true;
            this.lblToTalUnmatchColumns_.Text = "Columns ដែលមិនបានផ្គូផ្គង: 1/12";
            // 
            // lblTotalSelectColumn_
            // 
            this.lblTotalSelectColumn_.AutoSize = true;
            this.lblTotalSelectColumn_.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblTotalSelectColumn_.Location = new System.Drawing.Point(450, 5);
            this.lblTotalSelectColumn_.Margin = new System.Windows.Forms.Padding(3, 5, 0, 0);
            this.lblTotalSelectColumn_.Name = "lblTotalSelectColumn_";
            this.lblTotalSelectColumn_.Size = new System.Drawing.Size(166, 19);
            this.lblTotalSelectColumn_.TabIndex = 1;
            this.lblTotalSelectColumn_.TabStop = true;
            this.lblTotalSelectColumn_.Text = "Column ដែលបានជ្រើសរើស: 1/12";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel5.Controls.Add(this.lblTotalCopyDatas_);
            this.flowLayoutPanel5.Controls.Add(this.lblCopyFrom);
            this.flowLayoutPanel5.Controls.Add(this.lblCopyTo);
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(149, 306);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(747, 27);
            this.flowLayoutPanel5.TabIndex = 46;
            // 
            // lblTotalCopyDatas_
            // 
            this.lblTotalCopyDatas_.AutoSize = true;
            this.lblTotalCopyDatas_.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblTotalCopyDatas_.Location = new System.Drawing.Point(611, 5);
            this.lblTotalCopyDatas_.Margin = new System.Windows.Forms.Padding(3, 5, 0, 0);
            this.lblTotalCopyDatas_.Name = "lblTotalCopyDatas_";
            this.lblTotalCopyDatas_.Size = new System.Drawing.Size(136, 19);
            this.lblTotalCopyDatas_.TabIndex = 0;
            this.lblTotalCopyDatas_.TabStop = true;
            this.lblTotalCopyDatas_.Text = "ទិន្នន័យដែលត្រូវចម្លង: 1/12";
            // 
            // _chkAllColumns
            // 
            this._chkAllColumns.AutoSize = true;
            this._chkAllColumns.Location = new System.Drawing.Point(27, 82);
            this._chkAllColumns.Name = "_chkAllColumns";
            this._chkAllColumns.Size = new System.Drawing.Size(15, 14);
            this._chkAllColumns.TabIndex = 47;
            this._chkAllColumns.ThreeState = true;
            this._chkAllColumns.UseVisualStyleBackColor = true;
            // 
            // _chkCheckAllDatas
            // 
            this._chkCheckAllDatas.AutoSize = true;
            this._chkCheckAllDatas.Location = new System.Drawing.Point(27, 340);
            this._chkCheckAllDatas.Name = "_chkCheckAllDatas";
            this._chkCheckAllDatas.Size = new System.Drawing.Size(15, 14);
            this._chkCheckAllDatas.TabIndex = 48;
            this._chkCheckAllDatas.UseVisualStyleBackColor = true;
            // 
            // DataGridViewExchangeDatas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 608);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "DataGridViewExchangeDatas";
            this.Text = "DataGridViewExchangeDatas";
            this.Load += new System.EventHandler(this.DataGridViewExchangeDatas_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvColumnMatching)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCopyDatas)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);

        }

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Zentalia.Component.ExButtonLoading btnOK;
        private Zentalia.Component.ExLabel lblColumnsMatching;
        private Zentalia.Component.ExDataGridView dgvColumnMatching;
        private Zentalia.Component.ExLabel lblCopyDatas;
        private Zentalia.Component.ExDataGridView dgvCopyDatas;
        private Zentalia.Component.ExLabel lblCopyTo;
        private Zentalia.Component.ExLabel lblCopyFrom;
        private System.Windows.Forms.ComboBox cboCopyTo;
        private System.Windows.Forms.ComboBox cboCopyFrom;
        private Zentalia.Component.ExLabel _lblArrow;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _colMark;
        private System.Windows.Forms.DataGridViewComboBoxColumn colCopyFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colArrow_1;
        private System.Windows.Forms.DataGridViewComboBoxColumn colCopyTo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.LinkLabel lblToTalUnmatchColumns_;
        private System.Windows.Forms.LinkLabel lblTotalSelectColumn_;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.LinkLabel lblTotalCopyDatas_;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _colMark_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colReserve;
        private System.Windows.Forms.CheckBox _chkCheckAllDatas;
        private System.Windows.Forms.CheckBox _chkAllColumns;
        private System.Windows.Forms.ComboBox cboCopyType;
        private System.Windows.Forms.CheckBox chkOKThenClose;
    }
}
