namespace Zentalia.Billing.Interfaces
{
    partial class HangedBillingsDialog
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.topPanel = new System.Windows.Forms.Panel();
            this.cboBillingStauts = new System.Windows.Forms.ComboBox();
            this._btnRefresh = new Zentalia.Component.ExButtonLoading();
            this._btnExportExcel = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this._lblDesclaimer = new System.Windows.Forms.Label();
            this._btnExpand = new Zentalia.Component.ExButtonLoading();
            this._lblDescription = new System.Windows.Forms.Label();
            this.dgv = new Zentalia.Component.TreeGridView();
            this.colBillingCycleGroup_BillingCycle = new Zentalia.Component.TreeGridColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colLastUpdate = new Zentalia.Component.ExPrettyDateColumn();
            this.colUpdateBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.container.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.topPanel);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(1200, 795);
            this.container.Text = "container";
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.cboBillingStauts);
            this.topPanel.Controls.Add(this._btnRefresh);
            this.topPanel.Controls.Add(this._btnExportExcel);
            this.topPanel.Controls.Add(this.flowLayoutPanel4);
            this.topPanel.Controls.Add(this._btnExpand);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(1, 1);
            this.topPanel.Margin = new System.Windows.Forms.Padding(4);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1198, 46);
            this.topPanel.TabIndex = 0;
            // 
            // cboBillingStauts
            // 
            this.cboBillingStauts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillingStauts.FormattingEnabled = true;
            this.cboBillingStauts.Location = new System.Drawing.Point(5, 5);
            this.cboBillingStauts.Margin = new System.Windows.Forms.Padding(1, 5, 3, 5);
            this.cboBillingStauts.Name = "cboBillingStauts";
            this.cboBillingStauts.Size = new System.Drawing.Size(225, 33);
            this.cboBillingStauts.TabIndex = 0;
            // 
            // _btnRefresh
            // 
            this._btnRefresh.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._btnRefresh.DefaultImage = null;
            this._btnRefresh.Executing = false;
            this._btnRefresh.Image = global::Zentalia.Billing.Properties.Resources.reload;
            this._btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnRefresh.Location = new System.Drawing.Point(339, 5);
            this._btnRefresh.Margin = new System.Windows.Forms.Padding(0, 5, 4, 4);
            this._btnRefresh.Name = "_btnRefresh";
            this._btnRefresh.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnRefresh.ShortcutText = "R";
            this._btnRefresh.Size = new System.Drawing.Size(47, 36);
            this._btnRefresh.TabIndex = 3;
            this._btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnRefresh.UseVisualStyleBackColor = true;
            // 
            // _btnExportExcel
            // 
            this._btnExportExcel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this._btnExportExcel.DefaultImage = null;
            this._btnExportExcel.Executing = false;
            this._btnExportExcel.Image = global::Zentalia.Billing.Properties.Resources.img_old_excel;
            this._btnExportExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnExportExcel.Location = new System.Drawing.Point(288, 5);
            this._btnExportExcel.Margin = new System.Windows.Forms.Padding(0, 5, 4, 4);
            this._btnExportExcel.Name = "_btnExportExcel";
            this._btnExportExcel.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnExportExcel.ShortcutText = "X";
            this._btnExportExcel.Size = new System.Drawing.Size(47, 36);
            this._btnExportExcel.TabIndex = 2;
            this._btnExportExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._btnExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnExportExcel.UseVisualStyleBackColor = true;
            this._btnExportExcel.Click += new System.EventHandler(this._btnExportExcel_Click_1);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this._lblDesclaimer);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(477, 0);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(721, 46);
            this.flowLayoutPanel4.TabIndex = 4;
            // 
            // _lblDesclaimer
            // 
            this._lblDesclaimer.AutoSize = true;
            this._lblDesclaimer.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblDesclaimer.ForeColor = System.Drawing.Color.Navy;
            this._lblDesclaimer.Location = new System.Drawing.Point(700, 9);
            this._lblDesclaimer.Margin = new System.Windows.Forms.Padding(4, 9, 4, 0);
            this._lblDesclaimer.Name = "_lblDesclaimer";
            this._lblDesclaimer.Size = new System.Drawing.Size(17, 25);
            this._lblDesclaimer.TabIndex = 0;
            this._lblDesclaimer.Text = "-";
            // 
            // _btnExpand
            // 
            this._btnExpand.DefaultImage = null;
            this._btnExpand.Executing = false;
            this._btnExpand.Image = global::Zentalia.Billing.Properties.Resources.img_tree;
            this._btnExpand.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnExpand.Location = new System.Drawing.Point(237, 5);
            this._btnExpand.Margin = new System.Windows.Forms.Padding(0, 5, 4, 4);
            this._btnExpand.Name = "_btnExpand";
            this._btnExpand.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnExpand.ShortcutText = "M";
            this._btnExpand.Size = new System.Drawing.Size(47, 36);
            this._btnExpand.TabIndex = 1;
            this._btnExpand.UseVisualStyleBackColor = true;
            // 
            // _lblDescription
            // 
            this._lblDescription.AutoEllipsis = true;
            this._lblDescription.AutoSize = true;
            this._lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblDescription.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblDescription.ForeColor = System.Drawing.Color.Blue;
            this._lblDescription.Location = new System.Drawing.Point(4, 8);
            this._lblDescription.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this._lblDescription.Name = "_lblDescription";
            this._lblDescription.Size = new System.Drawing.Size(17, 25);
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
            this.colBillingCycleGroup_BillingCycle,
            this.colId,
            this.colFromDate,
            this.colToDate,
            this.colStatus,
            this.colLastUpdate,
            this.colUpdateBy,
            this.colNote});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(1, 47);
            this.dgv.Margin = new System.Windows.Forms.Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 51;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1198, 700);
            this.dgv.TabIndex = 1;
            // 
            // colBillingCycleGroup_BillingCycle
            // 
            this.colBillingCycleGroup_BillingCycle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBillingCycleGroup_BillingCycle.DefaultNodeImage = null;
            this.colBillingCycleGroup_BillingCycle.HeaderText = "ឈ្មោះ";
            this.colBillingCycleGroup_BillingCycle.MinimumWidth = 100;
            this.colBillingCycleGroup_BillingCycle.Name = "colBillingCycleGroup_BillingCycle";
            this.colBillingCycleGroup_BillingCycle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.MinimumWidth = 6;
            this.colId.Name = "colId";
            this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            this.colId.Width = 125;
            // 
            // colFromDate
            // 
            this.colFromDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFromDate.HeaderText = "ថ្ងៃចាប់ផ្តើម";
            this.colFromDate.MinimumWidth = 100;
            this.colFromDate.Name = "colFromDate";
            this.colFromDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colToDate
            // 
            this.colToDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToDate.HeaderText = "ថ្ងៃបញ្ចប់";
            this.colToDate.MinimumWidth = 100;
            this.colToDate.Name = "colToDate";
            this.colToDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.MinimumWidth = 130;
            this.colStatus.Name = "colStatus";
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStatus.Width = 130;
            // 
            // colLastUpdate
            // 
            this.colLastUpdate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastUpdate.HeaderText = "ថ្ងៃកែប្រែចុងក្រោយ";
            this.colLastUpdate.MinimumWidth = 100;
            this.colLastUpdate.Name = "colLastUpdate";
            this.colLastUpdate.Width = 135;
            // 
            // colUpdateBy
            // 
            this.colUpdateBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUpdateBy.HeaderText = "កែប្រែដោយ";
            this.colUpdateBy.MinimumWidth = 100;
            this.colUpdateBy.Name = "colUpdateBy";
            this.colUpdateBy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colUpdateBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.HeaderText = "កំណត់/ចំណាំ";
            this.colNote.MinimumWidth = 6;
            this.colNote.Name = "colNote";
            this.colNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this._lblDescription);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(944, 41);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(947, 3);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(248, 41);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(145, 4);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(100, 36);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(6, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(133, 36);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 747);
            this.exPanel.Margin = new System.Windows.Forms.Padding(4);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(3);
            this.exPanel.Size = new System.Drawing.Size(1198, 47);
            this.exPanel.TabIndex = 2;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(14, 14);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // HangedBillingsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 25F);
            this.ClientSize = new System.Drawing.Size(1200, 816);
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "HangedBillingsDialog";
            this.Opacity = 0D;
            this.Text = "Hanged Billings";
            this.Load += new System.EventHandler(this.HangedBillingsDialog_Load);
            this.container.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel topPanel;
        private Zentalia.Component.ExButtonLoading _btnExpand;
        private Zentalia.Component.ExButtonLoading _btnExportExcel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Label _lblDescription;
        private Zentalia.Component.TreeGridView dgv;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label _lblDesclaimer;
        private Zentalia.Component.ExButtonLoading _btnRefresh;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ComboBox cboBillingStauts;
        private Zentalia.Component.TreeGridColumn colBillingCycleGroup_BillingCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToDate;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private Zentalia.Component.ExPrettyDateColumn colLastUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUpdateBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
    }
}
