namespace MelneDor.Interfaces
{
    partial class StatusTransitionRequireParallelActionViewDialog
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusTranstitionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParallelTransitionAction;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtFromStation = new System.Windows.Forms.TextBox();
            this.txtService = new System.Windows.Forms.TextBox();
            this.lblService = new Zentalia.Component.ExLabel();
            this.lblToStatus = new Zentalia.Component.ExLabel();
            this.lblToStation = new Zentalia.Component.ExLabel();
            this.lblFromStatus = new Zentalia.Component.ExLabel();
            this.lblFromStation = new Zentalia.Component.ExLabel();
            this.txtFromServiceStatus = new System.Windows.Forms.TextBox();
            this.txtToStation = new System.Windows.Forms.TextBox();
            this.txtToServiceStatus = new System.Windows.Forms.TextBox();
            this.txtActionName = new System.Windows.Forms.TextBox();
            this.txtOrder = new System.Windows.Forms.TextBox();
            this.lblActionName = new Zentalia.Component.ExLabel();
            this.lblOrder = new Zentalia.Component.ExLabel();
            this.lblRequireParallelAction = new Zentalia.Component.ExLabel();
            this.dgvDirectStatusTransition = new Zentalia.Component.ExDataGridView();
            this.txtMobileStation = new System.Windows.Forms.TextBox();
            this.lblMobileAppStation = new Zentalia.Component.ExLabel();
            this.txtMobileAppStatus = new System.Windows.Forms.TextBox();
            this.lblMobileAppStatus = new Zentalia.Component.ExLabel();
            this.colStatusTranstitionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParallelTransitionAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirectStatusTransition)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtMobileAppStatus);
            this.container.Controls.Add(this.lblMobileAppStatus);
            this.container.Controls.Add(this.txtMobileStation);
            this.container.Controls.Add(this.lblMobileAppStation);
            this.container.Controls.Add(this.dgvDirectStatusTransition);
            this.container.Controls.Add(this.lblRequireParallelAction);
            this.container.Controls.Add(this.txtActionName);
            this.container.Controls.Add(this.txtOrder);
            this.container.Controls.Add(this.lblActionName);
            this.container.Controls.Add(this.lblOrder);
            this.container.Controls.Add(this.txtToServiceStatus);
            this.container.Controls.Add(this.txtToStation);
            this.container.Controls.Add(this.txtFromServiceStatus);
            this.container.Controls.Add(this.lblToStatus);
            this.container.Controls.Add(this.lblToStation);
            this.container.Controls.Add(this.lblFromStatus);
            this.container.Controls.Add(this.lblFromStation);
            this.container.Controls.Add(this.txtService);
            this.container.Controls.Add(this.lblService);
            this.container.Controls.Add(this.txtFromStation);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(750, 499);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 462);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(748, 36);
            this.exPanel.TabIndex = 35;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(608, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(531, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // txtFromStation
            // 
            this.txtFromStation.Location = new System.Drawing.Point(130, 18);
            this.txtFromStation.Margin = new System.Windows.Forms.Padding(2);
            this.txtFromStation.Name = "txtFromStation";
            this.txtFromStation.ReadOnly = true;
            this.txtFromStation.Size = new System.Drawing.Size(200, 27);
            this.txtFromStation.TabIndex = 0;
            this.txtFromStation.TabStop = false;
            // 
            // txtService
            // 
            this.txtService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtService.Location = new System.Drawing.Point(528, 18);
            this.txtService.Margin = new System.Windows.Forms.Padding(2);
            this.txtService.Name = "txtService";
            this.txtService.ReadOnly = true;
            this.txtService.Size = new System.Drawing.Size(200, 27);
            this.txtService.TabIndex = 6;
            this.txtService.TabStop = false;
            // 
            // lblService
            // 
            this.lblService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblService.AutoSize = true;
            this.lblService.Location = new System.Drawing.Point(414, 22);
            this.lblService.Margin = new System.Windows.Forms.Padding(2);
            this.lblService.Name = "lblService";
            this.lblService.Required = false;
            this.lblService.Size = new System.Drawing.Size(52, 19);
            this.lblService.TabIndex = 374;
            this.lblService.Text = "សេវាកម្ម";
            this.lblService.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblToStatus
            // 
            this.lblToStatus.AutoSize = true;
            this.lblToStatus.Location = new System.Drawing.Point(17, 146);
            this.lblToStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblToStatus.Name = "lblToStatus";
            this.lblToStatus.Required = false;
            this.lblToStatus.Size = new System.Drawing.Size(73, 19);
            this.lblToStatus.TabIndex = 378;
            this.lblToStatus.Text = "ទៅស្ថានភាព";
            this.lblToStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblToStation
            // 
            this.lblToStation.AutoSize = true;
            this.lblToStation.Location = new System.Drawing.Point(17, 84);
            this.lblToStation.Margin = new System.Windows.Forms.Padding(2);
            this.lblToStation.Name = "lblToStation";
            this.lblToStation.Required = false;
            this.lblToStation.Size = new System.Drawing.Size(48, 19);
            this.lblToStation.TabIndex = 377;
            this.lblToStation.Text = "ទៅផ្នែក";
            this.lblToStation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFromStatus
            // 
            this.lblFromStatus.AutoSize = true;
            this.lblFromStatus.Location = new System.Drawing.Point(17, 53);
            this.lblFromStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblFromStatus.Name = "lblFromStatus";
            this.lblFromStatus.Required = false;
            this.lblFromStatus.Size = new System.Drawing.Size(65, 19);
            this.lblFromStatus.TabIndex = 376;
            this.lblFromStatus.Text = "ពីស្ថានភាព";
            this.lblFromStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFromStation
            // 
            this.lblFromStation.AutoSize = true;
            this.lblFromStation.Location = new System.Drawing.Point(17, 22);
            this.lblFromStation.Margin = new System.Windows.Forms.Padding(2);
            this.lblFromStation.Name = "lblFromStation";
            this.lblFromStation.Required = false;
            this.lblFromStation.Size = new System.Drawing.Size(40, 19);
            this.lblFromStation.TabIndex = 375;
            this.lblFromStation.Text = "ពីផ្នែក";
            this.lblFromStation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtFromServiceStatus
            // 
            this.txtFromServiceStatus.Location = new System.Drawing.Point(130, 49);
            this.txtFromServiceStatus.Margin = new System.Windows.Forms.Padding(2);
            this.txtFromServiceStatus.Name = "txtFromServiceStatus";
            this.txtFromServiceStatus.ReadOnly = true;
            this.txtFromServiceStatus.Size = new System.Drawing.Size(200, 27);
            this.txtFromServiceStatus.TabIndex = 1;
            this.txtFromServiceStatus.TabStop = false;
            // 
            // txtToStation
            // 
            this.txtToStation.Location = new System.Drawing.Point(130, 80);
            this.txtToStation.Margin = new System.Windows.Forms.Padding(2);
            this.txtToStation.Name = "txtToStation";
            this.txtToStation.ReadOnly = true;
            this.txtToStation.Size = new System.Drawing.Size(200, 27);
            this.txtToStation.TabIndex = 2;
            this.txtToStation.TabStop = false;
            // 
            // txtToServiceStatus
            // 
            this.txtToServiceStatus.Location = new System.Drawing.Point(130, 142);
            this.txtToServiceStatus.Margin = new System.Windows.Forms.Padding(2);
            this.txtToServiceStatus.Name = "txtToServiceStatus";
            this.txtToServiceStatus.ReadOnly = true;
            this.txtToServiceStatus.Size = new System.Drawing.Size(200, 27);
            this.txtToServiceStatus.TabIndex = 4;
            this.txtToServiceStatus.TabStop = false;
            // 
            // txtActionName
            // 
            this.txtActionName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtActionName.Location = new System.Drawing.Point(528, 80);
            this.txtActionName.Margin = new System.Windows.Forms.Padding(2);
            this.txtActionName.Name = "txtActionName";
            this.txtActionName.ReadOnly = true;
            this.txtActionName.Size = new System.Drawing.Size(200, 27);
            this.txtActionName.TabIndex = 8;
            this.txtActionName.TabStop = false;
            // 
            // txtOrder
            // 
            this.txtOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrder.Location = new System.Drawing.Point(528, 49);
            this.txtOrder.Margin = new System.Windows.Forms.Padding(2);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.ReadOnly = true;
            this.txtOrder.Size = new System.Drawing.Size(200, 27);
            this.txtOrder.TabIndex = 7;
            this.txtOrder.TabStop = false;
            this.txtOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblActionName
            // 
            this.lblActionName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblActionName.AutoSize = true;
            this.lblActionName.Location = new System.Drawing.Point(415, 84);
            this.lblActionName.Margin = new System.Windows.Forms.Padding(2);
            this.lblActionName.Name = "lblActionName";
            this.lblActionName.Required = false;
            this.lblActionName.Size = new System.Drawing.Size(60, 19);
            this.lblActionName.TabIndex = 383;
            this.lblActionName.Text = "សកម្មភាព";
            this.lblActionName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOrder
            // 
            this.lblOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(415, 53);
            this.lblOrder.Margin = new System.Windows.Forms.Padding(2);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Required = false;
            this.lblOrder.Size = new System.Drawing.Size(44, 19);
            this.lblOrder.TabIndex = 382;
            this.lblOrder.Text = "លំដាប់";
            this.lblOrder.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRequireParallelAction
            // 
            this.lblRequireParallelAction.AutoSize = true;
            this.lblRequireParallelAction.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequireParallelAction.Location = new System.Drawing.Point(17, 212);
            this.lblRequireParallelAction.Name = "lblRequireParallelAction";
            this.lblRequireParallelAction.Required = false;
            this.lblRequireParallelAction.Size = new System.Drawing.Size(152, 19);
            this.lblRequireParallelAction.TabIndex = 9;
            this.lblRequireParallelAction.Text = "សកម្មភាពរងដែលត្រូវរង់ចាំ";
            // 
            // dgvDirectStatusTransition
            // 
            this.dgvDirectStatusTransition.AllowEnterToNextCell = false;
            this.dgvDirectStatusTransition.AllowRowNotFound = true;
            this.dgvDirectStatusTransition.AllowRowNumber = false;
            this.dgvDirectStatusTransition.AllowUserToAddRows = false;
            this.dgvDirectStatusTransition.AllowUserToDeleteRows = false;
            this.dgvDirectStatusTransition.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDirectStatusTransition.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDirectStatusTransition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDirectStatusTransition.BackgroundColor = System.Drawing.Color.White;
            this.dgvDirectStatusTransition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDirectStatusTransition.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247))))); ;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDirectStatusTransition.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDirectStatusTransition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDirectStatusTransition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStatusTranstitionId,
            this.colParallelTransitionAction});
            this.dgvDirectStatusTransition.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDirectStatusTransition.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDirectStatusTransition.EnableHeadersVisualStyles = false;
            this.dgvDirectStatusTransition.Executing = false;
            this.dgvDirectStatusTransition.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDirectStatusTransition.IgnoreDoubleClickView = false;
            this.dgvDirectStatusTransition.Location = new System.Drawing.Point(21, 235);
            this.dgvDirectStatusTransition.Margin = new System.Windows.Forms.Padding(0);
            this.dgvDirectStatusTransition.MultiSelect = false;
            this.dgvDirectStatusTransition.Name = "dgvDirectStatusTransition";
            this.dgvDirectStatusTransition.Paging = null;
            this.dgvDirectStatusTransition.ReadOnly = true;
            this.dgvDirectStatusTransition.RowHeadersVisible = false;
            this.dgvDirectStatusTransition.RowTemplate.Height = 28;
            this.dgvDirectStatusTransition.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDirectStatusTransition.Size = new System.Drawing.Size(707, 206);
            this.dgvDirectStatusTransition.TabIndex = 10;
            // 
            // txtMobileStation
            // 
            this.txtMobileStation.Location = new System.Drawing.Point(130, 111);
            this.txtMobileStation.Margin = new System.Windows.Forms.Padding(2);
            this.txtMobileStation.Name = "txtMobileStation";
            this.txtMobileStation.ReadOnly = true;
            this.txtMobileStation.Size = new System.Drawing.Size(200, 27);
            this.txtMobileStation.TabIndex = 3;
            this.txtMobileStation.TabStop = false;
            // 
            // lblMobileAppStation
            // 
            this.lblMobileAppStation.AutoSize = true;
            this.lblMobileAppStation.Location = new System.Drawing.Point(17, 115);
            this.lblMobileAppStation.Margin = new System.Windows.Forms.Padding(2);
            this.lblMobileAppStation.Name = "lblMobileAppStation";
            this.lblMobileAppStation.Required = false;
            this.lblMobileAppStation.Size = new System.Drawing.Size(74, 19);
            this.lblMobileAppStation.TabIndex = 385;
            this.lblMobileAppStation.Text = "ផ្នែក (Mobile)";
            this.lblMobileAppStation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtMobileAppStatus
            // 
            this.txtMobileAppStatus.Location = new System.Drawing.Point(130, 173);
            this.txtMobileAppStatus.Margin = new System.Windows.Forms.Padding(2);
            this.txtMobileAppStatus.Name = "txtMobileAppStatus";
            this.txtMobileAppStatus.ReadOnly = true;
            this.txtMobileAppStatus.Size = new System.Drawing.Size(200, 27);
            this.txtMobileAppStatus.TabIndex = 5;
            this.txtMobileAppStatus.TabStop = false;
            // 
            // lblMobileAppStatus
            // 
            this.lblMobileAppStatus.AutoSize = true;
            this.lblMobileAppStatus.Location = new System.Drawing.Point(17, 177);
            this.lblMobileAppStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblMobileAppStatus.Name = "lblMobileAppStatus";
            this.lblMobileAppStatus.Required = false;
            this.lblMobileAppStatus.Size = new System.Drawing.Size(99, 19);
            this.lblMobileAppStatus.TabIndex = 387;
            this.lblMobileAppStatus.Text = "ស្ថានភាព (Mobile)";
            this.lblMobileAppStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // colStatusTranstitionId
            // 
            this.colStatusTranstitionId.HeaderText = "Id";
            this.colStatusTranstitionId.Name = "colStatusTranstitionId";
            this.colStatusTranstitionId.ReadOnly = true;
            this.colStatusTranstitionId.Visible = false;
            // 
            // colParallelTransitionAction
            // 
            this.colParallelTransitionAction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colParallelTransitionAction.HeaderText = "សកម្មភាពរង";
            this.colParallelTransitionAction.MinimumWidth = 150;
            this.colParallelTransitionAction.Name = "colParallelTransitionAction";
            this.colParallelTransitionAction.ReadOnly = true;
            this.colParallelTransitionAction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colParallelTransitionAction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // StatusTransitionRequireParallelActionViewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 520);
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.MaximizeBox = false;
            this.Name = "StatusTransitionRequireParallelActionViewDialog";
            this.Text = "MainStatusDialog";
            this.Load += new System.EventHandler(this.MainStatusDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirectStatusTransition)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txtService;
        private Zentalia.Component.ExLabel lblService;
        private System.Windows.Forms.TextBox txtFromStation;
        private System.Windows.Forms.TextBox txtToServiceStatus;
        private System.Windows.Forms.TextBox txtToStation;
        private System.Windows.Forms.TextBox txtFromServiceStatus;
        private Zentalia.Component.ExLabel lblToStatus;
        private Zentalia.Component.ExLabel lblToStation;
        private Zentalia.Component.ExLabel lblFromStatus;
        private Zentalia.Component.ExLabel lblFromStation;
        private System.Windows.Forms.TextBox txtActionName;
        private System.Windows.Forms.TextBox txtOrder;
        private Zentalia.Component.ExLabel lblActionName;
        private Zentalia.Component.ExLabel lblOrder;
        private Zentalia.Component.ExLabel lblRequireParallelAction;
        private Zentalia.Component.ExDataGridView dgvDirectStatusTransition;
        private System.Windows.Forms.TextBox txtMobileStation;
        private Zentalia.Component.ExLabel lblMobileAppStation;
        private System.Windows.Forms.TextBox txtMobileAppStatus;
        private Zentalia.Component.ExLabel lblMobileAppStatus;
    }
}
