namespace Zentalia.AdminOnlineRegister.Interface
{
    partial class UserConsumerPage
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            components = new System.ComponentModel.Container();
            dgv = new Zentalia.Component.ExDataGridView();
            colTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPhoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colSOLRAZOAppConsumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTotalActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTotalTerminated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colLinkedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            graPanel1 = new Zentalia.Component.GRAPanel();
            colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            rdpDate = new Zentalia.Component.ReportDatePicker();
            cboStatus = new System.Windows.Forms.ComboBox();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnUpdate = new Zentalia.Component.ExButtonLoading();
            panel1 = new System.Windows.Forms.Panel();
            pagination = new Zentalia.Component.ExPaging();
            txtSearch = new Zentalia.Component.ExTextboxIconPattern();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            graPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = System.Drawing.Color.White;
            dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colTag, colId, colUserId, colPhoneNumber, colSOLRAZOAppConsumer, colTotalActive, colTotalTerminated, colLinkedDate, colStatus });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.IgnoreDoubleClickView = false;
            dgv.Location = new System.Drawing.Point(0, 35);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(854, 470);
            dgv.TabIndex = 1;
            // 
            // colTag
            // 
            colTag.DataPropertyName = "Data";
            colTag.HeaderText = "Tag";
            colTag.Name = "colTag";
            colTag.ReadOnly = true;
            colTag.Visible = false;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // colUserId
            // 
            colUserId.DataPropertyName = "UserId";
            colUserId.HeaderText = "UserId";
            colUserId.Name = "colUserId";
            colUserId.ReadOnly = true;
            colUserId.Visible = false;
            // 
            // colPhoneNumber
            // 
            colPhoneNumber.DataPropertyName = "PhoneNumber";
            colPhoneNumber.FillWeight = 40F;
            colPhoneNumber.HeaderText = "លេខទូរស័ព្ទ";
            colPhoneNumber.MinimumWidth = 150;
            colPhoneNumber.Name = "colPhoneNumber";
            colPhoneNumber.ReadOnly = true;
            colPhoneNumber.Width = 150;
            // 
            // colSOLRAZOAppConsumer
            // 
            colSOLRAZOAppConsumer.DataPropertyName = "UserName";
            colSOLRAZOAppConsumer.HeaderText = "គណនី";
            colSOLRAZOAppConsumer.MinimumWidth = 210;
            colSOLRAZOAppConsumer.Name = "colSOLRAZOAppConsumer";
            colSOLRAZOAppConsumer.ReadOnly = true;
            colSOLRAZOAppConsumer.Width = 210;
            // 
            // colTotalActive
            // 
            colTotalActive.DataPropertyName = "TotalActive";
            colTotalActive.HeaderText = "បានភ្ជាប់";
            colTotalActive.MinimumWidth = 120;
            colTotalActive.Name = "colTotalActive";
            colTotalActive.ReadOnly = true;
            colTotalActive.Width = 120;
            // 
            // colTotalTerminated
            // 
            colTotalTerminated.DataPropertyName = "TotalTerminated";
            colTotalTerminated.HeaderText = "បានផ្ដាច់";
            colTotalTerminated.MinimumWidth = 120;
            colTotalTerminated.Name = "colTotalTerminated";
            colTotalTerminated.ReadOnly = true;
            colTotalTerminated.Width = 120;
            // 
            // colLinkedDate
            // 
            colLinkedDate.DataPropertyName = "LinkedDate";
            colLinkedDate.HeaderText = "ថ្ងៃភ្ជាប់";
            colLinkedDate.MinimumWidth = 120;
            colLinkedDate.Name = "colLinkedDate";
            colLinkedDate.ReadOnly = true;
            colLinkedDate.Width = 120;
            // 
            // colStatus
            // 
            colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colStatus.DataPropertyName = "Status";
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            colStatus.DefaultCellStyle = dataGridViewCellStyle3;
            colStatus.HeaderText = "ស្ថានភាព";
            colStatus.MinimumWidth = 100;
            colStatus.Name = "colStatus";
            colStatus.ReadOnly = true;
            colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // graPanel1
            // 
            graPanel1.BackColor = System.Drawing.Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(flowLayoutPanel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Component.Corners.All;
            graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            graPanel1.ImagePosition = Component.ImagePositions.Center;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new System.Drawing.Point(0, 0);
            graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new System.Drawing.Size(854, 35);
            graPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(txtSearch);
            flowLayoutPanel2.Controls.Add(rdpDate);
            flowLayoutPanel2.Controls.Add(cboStatus);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(732, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // rdpDate
            // 
            rdpDate.AutoSave = true;
            rdpDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            rdpDate.DateFilterTypes = Component.ReportDatePicker.DateFilterType.All;
            rdpDate.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            rdpDate.FromDate = new System.DateTime(2024, 7, 21, 0, 0, 0, 0);
            rdpDate.LastCustomDays = 30;
            rdpDate.Location = new System.Drawing.Point(168, 4);
            rdpDate.Margin = new System.Windows.Forms.Padding(1, 4, 3, 3);
            rdpDate.Name = "rdpDate";
            rdpDate.Size = new System.Drawing.Size(160, 27);
            rdpDate.TabIndex = 7;
            rdpDate.ToDate = new System.DateTime(2024, 7, 27, 23, 59, 59, 0);
            rdpDate.Value = Component.ReportDatePicker.DateRanges.ThisWeek;
            // 
            // cboStatus
            // 
            cboStatus.BackColor = System.Drawing.Color.White;
            cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboStatus.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboStatus.Location = new System.Drawing.Point(331, 4);
            cboStatus.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            cboStatus.Name = "cboStatus";
            cboStatus.Size = new System.Drawing.Size(160, 27);
            cboStatus.TabIndex = 5;
            cboStatus.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnUpdate);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(732, 0);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(122, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnUpdate
            // 
            btnUpdate.DefaultImage = null;
            btnUpdate.Executing = false;
            btnUpdate.Location = new System.Drawing.Point(30, 4);
            btnUpdate.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            btnUpdate.ShortcutText = null;
            btnUpdate.Size = new System.Drawing.Size(90, 27);
            btnUpdate.TabIndex = 1;
            btnUpdate.Text = "កែប្រែ";
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += btnUpdate_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(pagination);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 505);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(854, 33);
            panel1.TabIndex = 4;
            // 
            // pagination
            // 
            pagination.Action = null;
            pagination.Dock = System.Windows.Forms.DockStyle.Fill;
            pagination.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            pagination.LastPageOption = false;
            pagination.ListModel = null;
            pagination.Location = new System.Drawing.Point(0, 0);
            pagination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pagination.MinimumSize = new System.Drawing.Size(380, 33);
            pagination.Name = "pagination";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            pagination.Paging = paging1;
            pagination.ShowAllOption = true;
            pagination.Size = new System.Drawing.Size(854, 33);
            pagination.TabIndex = 0;
            pagination.TotalPage = null;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = System.Drawing.Color.White;
            txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSearch.CanCancelSearch = true;
            txtSearch.Location = new System.Drawing.Point(4, 4);
            txtSearch.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            txtSearch.Name = "txtSearch";
            txtSearch.ReadOnly = false;
            txtSearch.SearchMode = Component.ExTextboxIconPattern.SearchModes.QuickSearch;
            txtSearch.SelectedMenuPattern = null;
            txtSearch.Size = new System.Drawing.Size(160, 27);
            txtSearch.SizeIcon = new System.Drawing.Size(16, 16);
            txtSearch.TabIndex = 11;
            // 
            // UserConsumerPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(854, 538);
            Controls.Add(dgv);
            Controls.Add(panel1);
            Controls.Add(graPanel1);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "UserConsumerPage";
            Text = "AccountingTransaction";
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Component.GRAPanel graPanel1;
        private Component.ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Component.ExButtonLoading btnUpdate;
        private Component.ExDataGridView dgv;
        private System.Windows.Forms.Panel panel1;
        private Component.ExPaging pagination;
        private System.Windows.Forms.ComboBox cboStatus;
        private Component.ExTextboxIconPattern txtSearch;
        private Component.ReportDatePicker rdpDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhoneNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSOLRAZOAppConsumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalTerminated;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLinkedDate;
        private Component.Components.DataGridViewTextImageColumn colStatus;
    }
}
