namespace MelneDor.Report.Interfaces
{
    partial class ConnectorRequestEquipmentPage
    {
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
            this.colReportSourceParent = new Zentalia.Component.TreeGridColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrint = new Zentalia.Component.ExButtonLoading();
            this.btnCreatePrintNo = new Zentalia.Component.ExButtonLoading();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpPeroid = new Zentalia.Component.ExReportDatePicker();
            this.btnAdvanceSearch = new Zentalia.Component.ExButtonLoading();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this._colMark = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequestId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequestNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumerNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumer = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrintNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._chkMarkAll = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // colReportSourceParent
            // 
            this.colReportSourceParent.DefaultNodeImage = null;
            this.colReportSourceParent.HeaderText = "របាយការណ៍មេ";
            this.colReportSourceParent.Name = "colReportSourceParent";
            this.colReportSourceParent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colReportSourceParent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colReportSourceParent.Width = 475;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.btnCreatePrintNo);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(540, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(392, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.DefaultImage = null;
            this.btnPrint.Executing = false;
            this.btnPrint.Location = new System.Drawing.Point(298, 4);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnPrint.ShortcutText = "P";
            this.btnPrint.Size = new System.Drawing.Size(90, 27);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "បោះពុម្ភ";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCreatePrintNo
            // 
            this.btnCreatePrintNo.DefaultImage = null;
            this.btnCreatePrintNo.Executing = false;
            this.btnCreatePrintNo.Location = new System.Drawing.Point(204, 4);
            this.btnCreatePrintNo.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
            this.btnCreatePrintNo.Name = "btnCreatePrintNo";
            this.btnCreatePrintNo.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnCreatePrintNo.ShortcutText = "M";
            this.btnCreatePrintNo.Size = new System.Drawing.Size(90, 27);
            this.btnCreatePrintNo.TabIndex = 3;
            this.btnCreatePrintNo.Text = "លេខបោះពុម្ភ";
            this.btnCreatePrintNo.UseVisualStyleBackColor = true;
            this.btnCreatePrintNo.Click += new System.EventHandler(this.btnCreatePrintNo_Click);
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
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
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(932, 35);
            this.graPanel1.TabIndex = 10;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(540, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(0, 4);
            this.dtpPeroid.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(200, 27);
            this.dtpPeroid.TabIndex = 1;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(203, 3);
            this.btnAdvanceSearch.Margin = new System.Windows.Forms.Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = "F3";
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 5;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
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
            this._colMark,
            this.colTag,
            this.colRequestId,
            this.colRequestNo,
            this.colConsumerNo,
            this.colConsumer,
            this.colCreatedDate,
            this.colPrintNo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(0, 35);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(932, 541);
            this.dgv.TabIndex = 13;
            // 
            // _colMark
            // 
            this._colMark.HeaderText = "";
            this._colMark.MinimumWidth = 30;
            this._colMark.Name = "_colMark";
            this._colMark.ReadOnly = true;
            this._colMark.Width = 30;
            // 
            // colTag
            // 
            this.colTag.DataPropertyName = "Tag";
            this.colTag.HeaderText = "Tag";
            this.colTag.Name = "colTag";
            this.colTag.ReadOnly = true;
            this.colTag.Visible = false;
            // 
            // colRequestId
            // 
            this.colRequestId.DataPropertyName = "RequestId";
            this.colRequestId.HeaderText = "RequestId";
            this.colRequestId.Name = "colRequestId";
            this.colRequestId.ReadOnly = true;
            this.colRequestId.Visible = false;
            // 
            // colRequestNo
            // 
            this.colRequestNo.DataPropertyName = "RequestNo";
            this.colRequestNo.HeaderText = "លេខសំណើ";
            this.colRequestNo.MinimumWidth = 200;
            this.colRequestNo.Name = "colRequestNo";
            this.colRequestNo.ReadOnly = true;
            this.colRequestNo.Width = 200;
            // 
            // colConsumerNo
            // 
            this.colConsumerNo.DataPropertyName = "ConsumerCode";
            this.colConsumerNo.HeaderText = "លេខគណនីប្រើប្រាស់ (ID)";
            this.colConsumerNo.MinimumWidth = 250;
            this.colConsumerNo.Name = "colConsumerNo";
            this.colConsumerNo.ReadOnly = true;
            this.colConsumerNo.Width = 250;
            // 
            // colConsumer
            // 
            this.colConsumer.DataPropertyName = "Consumer";
            this.colConsumer.HeaderText = "គណនីប្រើប្រាស់ (ID)";
            this.colConsumer.MinimumWidth = 120;
            this.colConsumer.Name = "colConsumer";
            this.colConsumer.ReadOnly = true;
            this.colConsumer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colConsumer.Width = 250;
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCreatedDate.DataPropertyName = "LogDate";
            this.colCreatedDate.HeaderText = "ថ្ងៃបង្កើត";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.ReadOnly = true;
            this.colCreatedDate.Width = 74;
            // 
            // colPrintNo
            // 
            this.colPrintNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPrintNo.DataPropertyName = "PrintNumber";
            this.colPrintNo.HeaderText = "PrintNo";
            this.colPrintNo.Name = "colPrintNo";
            this.colPrintNo.ReadOnly = true;
            // 
            // _chkMarkAll
            // 
            this._chkMarkAll.AutoSize = true;
            this._chkMarkAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this._chkMarkAll.Location = new System.Drawing.Point(44, 40);
            this._chkMarkAll.Name = "_chkMarkAll";
            this._chkMarkAll.Size = new System.Drawing.Size(15, 14);
            this._chkMarkAll.TabIndex = 14;
            this._chkMarkAll.UseVisualStyleBackColor = true;
            // 
            // ConnectorRequestEquipmentPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 576);
            this.Controls.Add(this._chkMarkAll);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ConnectorRequestEquipmentPage";
            this.Text = "ConnectorRequestEquipmentPage";
            this.Shown += new System.EventHandler(this.ConnectorRequestEquipmentPage_Shown);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.GRAPanel graPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.TreeGridColumn colReportSourceParent;
        private Zentalia.Component.ExDataGridView dgv;
        private Zentalia.Component.ExReportDatePicker dtpPeroid;
        private Zentalia.Component.ExButtonLoading btnAdvanceSearch;
        private System.Windows.Forms.CheckBox _chkMarkAll;
        private Zentalia.Component.ExButtonLoading btnPrint;
        private Zentalia.Component.ExButtonLoading btnCreatePrintNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _colMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequestId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequestNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsumerNo;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colConsumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrintNo;
    }
}
