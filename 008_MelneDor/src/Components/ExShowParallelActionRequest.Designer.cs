namespace MelneDor.Components
{
    partial class ExShowParallelActionRequest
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvParallelAction = new Zentalia.Component.ExDataGridView();
            this.lblParallelTransitionAction = new Zentalia.Component.ExLabel();
            this.dgvParallelActionRequests = new Zentalia.Component.TreeGridView();
            this.colRequest = new Zentalia.Component.TreeGridColumn();
            this.colService = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParallelTransitionAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastTransitionDate = new Zentalia.Component.ExPrettyDateColumn();
            this.lblParallelTransitionAction_ = new Zentalia.Component.ExLabel();
            this.dgvImageList = new System.Windows.Forms.ImageList(this.components);
            this.colServiceStatusId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequest_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParallelAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParallelActionRequests)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvParallelAction
            // 
            this.dgvParallelAction.AllowEnterToNextCell = false;
            this.dgvParallelAction.AllowRowNotFound = false;
            this.dgvParallelAction.AllowRowNumber = false;
            this.dgvParallelAction.AllowUserToAddRows = false;
            this.dgvParallelAction.AllowUserToDeleteRows = false;
            this.dgvParallelAction.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvParallelAction.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvParallelAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvParallelAction.BackgroundColor = System.Drawing.Color.White;
            this.dgvParallelAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvParallelAction.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvParallelAction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParallelAction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colServiceStatusId,
            this.colActionName,
            this.colNote,
            this.colRequest_1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvParallelAction.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvParallelAction.EnableHeadersVisualStyles = false;
            this.dgvParallelAction.Executing = false;
            this.dgvParallelAction.IgnoreDoubleClickView = false;
            this.dgvParallelAction.Location = new System.Drawing.Point(4, 27);
            this.dgvParallelAction.Margin = new System.Windows.Forms.Padding(0);
            this.dgvParallelAction.MultiSelect = false;
            this.dgvParallelAction.Name = "dgvParallelAction";
            this.dgvParallelAction.Paging = null;
            this.dgvParallelAction.ReadOnly = true;
            this.dgvParallelAction.RowHeadersVisible = false;
            this.dgvParallelAction.RowTemplate.Height = 28;
            this.dgvParallelAction.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvParallelAction.Size = new System.Drawing.Size(849, 129);
            this.dgvParallelAction.TabIndex = 313;
            // 
            // lblParallelTransitionAction
            // 
            this.lblParallelTransitionAction.AutoSize = true;
            this.lblParallelTransitionAction.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParallelTransitionAction.Location = new System.Drawing.Point(3, 4);
            this.lblParallelTransitionAction.Name = "lblParallelTransitionAction";
            this.lblParallelTransitionAction.Required = false;
            this.lblParallelTransitionAction.Size = new System.Drawing.Size(79, 19);
            this.lblParallelTransitionAction.TabIndex = 312;
            this.lblParallelTransitionAction.Text = "សកម្មភាពរង";
            // 
            // dgvParallelActionRequests
            // 
            this.dgvParallelActionRequests.AllowUserToAddRows = false;
            this.dgvParallelActionRequests.AllowUserToDeleteRows = false;
            this.dgvParallelActionRequests.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvParallelActionRequests.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvParallelActionRequests.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvParallelActionRequests.BackgroundColor = System.Drawing.Color.White;
            this.dgvParallelActionRequests.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvParallelActionRequests.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvParallelActionRequests.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParallelActionRequests.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRequest,
            this.colService,
            this.colParallelTransitionAction,
            this.colStation,
            this.colStatus,
            this.colLastTransitionDate});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvParallelActionRequests.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvParallelActionRequests.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvParallelActionRequests.EnableHeadersVisualStyles = false;
            this.dgvParallelActionRequests.Executing = false;
            this.dgvParallelActionRequests.ImageList = null;
            this.dgvParallelActionRequests.Location = new System.Drawing.Point(4, 180);
            this.dgvParallelActionRequests.Margin = new System.Windows.Forms.Padding(1);
            this.dgvParallelActionRequests.MultiSelect = false;
            this.dgvParallelActionRequests.Name = "dgvParallelActionRequests";
            this.dgvParallelActionRequests.ReadOnly = true;
            this.dgvParallelActionRequests.RowHeadersVisible = false;
            this.dgvParallelActionRequests.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvParallelActionRequests.Size = new System.Drawing.Size(849, 344);
            this.dgvParallelActionRequests.TabIndex = 311;
            // 
            // colRequest
            // 
            this.colRequest.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRequest.DefaultNodeImage = null;
            this.colRequest.HeaderText = "សំណើ";
            this.colRequest.MinimumWidth = 150;
            this.colRequest.Name = "colRequest";
            this.colRequest.ReadOnly = true;
            this.colRequest.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colService
            // 
            this.colService.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colService.HeaderText = "សេវាកម្ម";
            this.colService.MinimumWidth = 120;
            this.colService.Name = "colService";
            this.colService.ReadOnly = true;
            this.colService.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colService.Width = 120;
            // 
            // colParallelTransitionAction
            // 
            this.colParallelTransitionAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colParallelTransitionAction.HeaderText = "សកម្មភាពរង";
            this.colParallelTransitionAction.MinimumWidth = 120;
            this.colParallelTransitionAction.Name = "colParallelTransitionAction";
            this.colParallelTransitionAction.ReadOnly = true;
            this.colParallelTransitionAction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParallelTransitionAction.Width = 120;
            // 
            // colStation
            // 
            this.colStation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStation.HeaderText = "ផ្នែក";
            this.colStation.MinimumWidth = 120;
            this.colStation.Name = "colStation";
            this.colStation.ReadOnly = true;
            this.colStation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStation.Width = 120;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.MinimumWidth = 120;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStatus.Width = 120;
            // 
            // colLastTransitionDate
            // 
            this.colLastTransitionDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastTransitionDate.HeaderText = "ថ្ងៃបញ្ចូនចុងក្រោយ";
            this.colLastTransitionDate.MinimumWidth = 120;
            this.colLastTransitionDate.Name = "colLastTransitionDate";
            this.colLastTransitionDate.ReadOnly = true;
            this.colLastTransitionDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLastTransitionDate.Width = 120;
            // 
            // lblParallelTransitionAction_
            // 
            this.lblParallelTransitionAction_.AutoSize = true;
            this.lblParallelTransitionAction_.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParallelTransitionAction_.Location = new System.Drawing.Point(3, 160);
            this.lblParallelTransitionAction_.Name = "lblParallelTransitionAction_";
            this.lblParallelTransitionAction_.Required = false;
            this.lblParallelTransitionAction_.Size = new System.Drawing.Size(142, 19);
            this.lblParallelTransitionAction_.TabIndex = 310;
            this.lblParallelTransitionAction_.Text = "សកម្មភាពរងរបស់សំណើ";
            // 
            // dgvImageList
            // 
            this.dgvImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.dgvImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.dgvImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // colServiceStatusId
            // 
            this.colServiceStatusId.DataPropertyName = "Id";
            this.colServiceStatusId.HeaderText = "ID";
            this.colServiceStatusId.Name = "colServiceStatusId";
            this.colServiceStatusId.ReadOnly = true;
            this.colServiceStatusId.Visible = false;
            // 
            // colActionName
            // 
            this.colActionName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colActionName.DataPropertyName = "ActionName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colActionName.DefaultCellStyle = dataGridViewCellStyle5;
            this.colActionName.HeaderText = "សកម្មភាព";
            this.colActionName.MinimumWidth = 150;
            this.colActionName.Name = "colActionName";
            this.colActionName.ReadOnly = true;
            this.colActionName.Width = 150;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.DataPropertyName = "Note";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colNote.DefaultCellStyle = dataGridViewCellStyle6;
            this.colNote.HeaderText = "ចំណាំ";
            this.colNote.Name = "colNote";
            this.colNote.ReadOnly = true;
            // 
            // colRequest_1
            // 
            this.colRequest_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRequest_1.HeaderText = "សំណើ";
            this.colRequest_1.MinimumWidth = 10;
            this.colRequest_1.Name = "colRequest_1";
            this.colRequest_1.ReadOnly = true;
            this.colRequest_1.Width = 67;
            // 
            // ExShowParallelActionRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvParallelAction);
            this.Controls.Add(this.lblParallelTransitionAction);
            this.Controls.Add(this.dgvParallelActionRequests);
            this.Controls.Add(this.lblParallelTransitionAction_);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(856, 528);
            this.Name = "ExShowParallelActionRequest";
            this.Size = new System.Drawing.Size(856, 528);
            this.Load += new System.EventHandler(this.ExShowParallelActionRequest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParallelAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParallelActionRequests)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Zentalia.Component.ExDataGridView dgvParallelAction;
        private Zentalia.Component.ExLabel lblParallelTransitionAction;
        private Zentalia.Component.TreeGridView dgvParallelActionRequests;
        private Zentalia.Component.ExLabel lblParallelTransitionAction_;
        private System.Windows.Forms.ImageList dgvImageList;
        private Zentalia.Component.TreeGridColumn colRequest;
        private System.Windows.Forms.DataGridViewTextBoxColumn colService;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParallelTransitionAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private Zentalia.Component.ExPrettyDateColumn colLastTransitionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colServiceStatusId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequest_1;
    }
}
