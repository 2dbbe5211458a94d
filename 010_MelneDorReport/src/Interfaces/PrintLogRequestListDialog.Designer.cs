namespace MelneDor.Report.Interfaces
{
    partial class PrintLogRequestListDialog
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
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this._lblSelectedRequest = new Zentalia.Component.ExLabel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.topPanel = new Zentalia.Component.GRAPanel();
            this.filterPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnExpandCollapse_ = new Zentalia.Component.ExButtonLoading();
            this.dgv = new Zentalia.Component.TreeGridView();
            this.colMark_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colRequestGroup_Request = new Zentalia.Component.TreeGridColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequestGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequestGroupRangeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colService = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequestBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastStatusTransitionDate = new Zentalia.Component.ExPrettyDateColumn();
            this.colAddRequestBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequestDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvImageList = new System.Windows.Forms.ImageList(this.components);
            this._chkMarkAll = new System.Windows.Forms.CheckBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this._chkMarkAll);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.topPanel);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(969, 641);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 604);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(967, 36);
            this.exPanel.TabIndex = 309;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this._lblSelectedRequest);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(215, 32);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // _lblSelectedRequest
            // 
            this._lblSelectedRequest.AutoSize = true;
            this._lblSelectedRequest.ForeColor = System.Drawing.Color.Blue;
            this._lblSelectedRequest.Location = new System.Drawing.Point(2, 8);
            this._lblSelectedRequest.Margin = new System.Windows.Forms.Padding(2, 8, 2, 0);
            this._lblSelectedRequest.Name = "_lblSelectedRequest";
            this._lblSelectedRequest.Required = false;
            this._lblSelectedRequest.Size = new System.Drawing.Size(86, 19);
            this._lblSelectedRequest.TabIndex = 305;
            this._lblSelectedRequest.Text = "ចំនួនសំណើ (0)";
            this._lblSelectedRequest.Visible = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(963, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(886, 3);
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
            this.btnSave.Location = new System.Drawing.Point(782, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.topPanel;
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.Transparent;
            this.topPanel.Border = false;
            this.topPanel.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.topPanel.Colors.Add(this.colorWithAlpha1);
            this.topPanel.ContentPadding = new System.Windows.Forms.Padding(0);
            this.topPanel.Controls.Add(this.filterPanel);
            this.topPanel.CornerRadius = 3;
            this.topPanel.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight)
            | Zentalia.Component.Corners.BottomLeft)
            | Zentalia.Component.Corners.BottomRight)));
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Gradient = false;
            this.topPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.topPanel.GradientOffset = 1F;
            this.topPanel.GradientSize = new System.Drawing.Size(0, 0);
            this.topPanel.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.topPanel.Grayscale = false;
            this.topPanel.Image = null;
            this.topPanel.ImageAlpha = 75;
            this.topPanel.ImagePadding = new System.Windows.Forms.Padding(0);
            this.topPanel.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.topPanel.ImageSize = new System.Drawing.Size(48, 48);
            this.topPanel.Location = new System.Drawing.Point(1, 1);
            this.topPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.topPanel.Name = "topPanel";
            this.topPanel.Rounded = true;
            this.topPanel.Size = new System.Drawing.Size(967, 35);
            this.topPanel.TabIndex = 311;
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.btnExpandCollapse_);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(967, 35);
            this.filterPanel.TabIndex = 0;
            // 
            // btnExpandCollapse_
            // 
            this.btnExpandCollapse_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExpandCollapse_.AutoSize = true;
            this.btnExpandCollapse_.DefaultImage = null;
            this.btnExpandCollapse_.Executing = false;
            this.btnExpandCollapse_.Image = global::MelneDor.Report.Properties.Resources.img_tree;
            this.btnExpandCollapse_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExpandCollapse_.Location = new System.Drawing.Point(5, 3);
            this.btnExpandCollapse_.Margin = new System.Windows.Forms.Padding(5, 3, 2, 2);
            this.btnExpandCollapse_.Name = "btnExpandCollapse_";
            this.btnExpandCollapse_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnExpandCollapse_.ShortcutText = "M";
            this.btnExpandCollapse_.Size = new System.Drawing.Size(32, 29);
            this.btnExpandCollapse_.TabIndex = 302;
            this.btnExpandCollapse_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExpandCollapse_.UseVisualStyleBackColor = true;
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
            this.colMark_,
            this.colRequestGroup_Request,
            this.colId,
            this.colRequestGroupId,
            this.colRequestGroupRangeId,
            this.colType,
            this.colService,
            this.colRequestBy,
            this.colBranch,
            this.colLastStatusTransitionDate,
            this.colAddRequestBy,
            this.colRequestDate});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(1, 36);
            this.dgv.Margin = new System.Windows.Forms.Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(967, 568);
            this.dgv.TabIndex = 0;
            // 
            // colMark_
            // 
            this.colMark_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colMark_.HeaderText = "";
            this.colMark_.MinimumWidth = 25;
            this.colMark_.Name = "colMark_";
            this.colMark_.Width = 25;
            // 
            // colRequestGroup_Request
            // 
            this.colRequestGroup_Request.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequestGroup_Request.DefaultNodeImage = null;
            this.colRequestGroup_Request.HeaderText = "លេខលំដាប់";
            this.colRequestGroup_Request.Name = "colRequestGroup_Request";
            this.colRequestGroup_Request.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRequestGroup_Request.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRequestGroup_Request.Width = 69;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            // 
            // colRequestGroupId
            // 
            this.colRequestGroupId.HeaderText = "RequestGroupId";
            this.colRequestGroupId.Name = "colRequestGroupId";
            this.colRequestGroupId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRequestGroupId.Visible = false;
            // 
            // colRequestGroupRangeId
            // 
            this.colRequestGroupRangeId.HeaderText = "RequestGroupRangeId";
            this.colRequestGroupRangeId.Name = "colRequestGroupRangeId";
            this.colRequestGroupRangeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRequestGroupRangeId.Visible = false;
            // 
            // colType
            // 
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colType.Visible = false;
            // 
            // colService
            // 
            this.colService.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colService.HeaderText = "សេវាកម្ម";
            this.colService.MinimumWidth = 150;
            this.colService.Name = "colService";
            this.colService.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colService.Width = 150;
            // 
            // colRequestBy
            // 
            this.colRequestBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRequestBy.HeaderText = "អ្នកស្នើសុំ";
            this.colRequestBy.MinimumWidth = 100;
            this.colRequestBy.Name = "colRequestBy";
            this.colRequestBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBranch
            // 
            this.colBranch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colBranch.HeaderText = "សាខា";
            this.colBranch.MinimumWidth = 120;
            this.colBranch.Name = "colBranch";
            this.colBranch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBranch.Width = 120;
            // 
            // colLastStatusTransitionDate
            // 
            this.colLastStatusTransitionDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastStatusTransitionDate.HeaderText = "ថ្ងៃទទួលសំណើ";
            this.colLastStatusTransitionDate.Name = "colLastStatusTransitionDate";
            this.colLastStatusTransitionDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLastStatusTransitionDate.Width = 86;
            // 
            // colAddRequestBy
            // 
            this.colAddRequestBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAddRequestBy.HeaderText = "អ្នកបន្ថែមសំណើ";
            this.colAddRequestBy.Name = "colAddRequestBy";
            this.colAddRequestBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRequestDate
            // 
            this.colRequestDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequestDate.HeaderText = "ថ្ងៃស្នើសុំ";
            this.colRequestDate.Name = "colRequestDate";
            this.colRequestDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRequestDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRequestDate.Width = 53;
            // 
            // dgvImageList
            // 
            this.dgvImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.dgvImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.dgvImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // _chkMarkAll
            // 
            this._chkMarkAll.AutoSize = true;
            this._chkMarkAll.Location = new System.Drawing.Point(7, 41);
            this._chkMarkAll.Name = "_chkMarkAll";
            this._chkMarkAll.Size = new System.Drawing.Size(15, 14);
            this._chkMarkAll.TabIndex = 310;
            this._chkMarkAll.UseVisualStyleBackColor = true;
            // 
            // PrintLogRequestListDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 662);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "PrintLogRequestListDialog";
            this.Text = "PrintLogRequestListDialog";
            this.Load += new System.EventHandler(this.PrintLogRequestListDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.TreeGridView dgv;
        private System.Windows.Forms.ImageList dgvImageList;
        private System.Windows.Forms.CheckBox _chkMarkAll;
        private Zentalia.Component.GRAPanel topPanel;
        private System.Windows.Forms.FlowLayoutPanel filterPanel;
        private Zentalia.Component.ExButtonLoading btnExpandCollapse_;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMark_;
        private Zentalia.Component.TreeGridColumn colRequestGroup_Request;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequestGroupId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequestGroupRangeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colService;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequestBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBranch;
        private Zentalia.Component.ExPrettyDateColumn colLastStatusTransitionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddRequestBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequestDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExLabel _lblSelectedRequest;
    }
}
