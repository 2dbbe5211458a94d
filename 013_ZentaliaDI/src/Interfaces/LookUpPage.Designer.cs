namespace Zentalia.DI.Interfaces
{
    partial class LookUpPage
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
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            graPanel1 = new Zentalia.Component.GRAPanel();
            colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            txtSearch = new Zentalia.Component.ExTextbox();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnRemove = new Zentalia.Component.ExButtonLoading();
            btnUpdate = new Zentalia.Component.ExButtonLoading();
            btnAdd = new Zentalia.Component.ExButtonLoading();
            panel1 = new System.Windows.Forms.Panel();
            pagination = new Zentalia.Component.ExPaging();
            dgv = new Zentalia.Component.TreeGridView();
            colLookupGroupAndLookup = new Zentalia.Component.TreeGridColumn();
            colGroupValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colValueType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colValueAsText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            graPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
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
            graPanel1.Corners = Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight | Zentalia.Component.Corners.BottomLeft | Zentalia.Component.Corners.BottomRight;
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
            graPanel1.ImagePosition = Zentalia.Component.ImagePositions.Center;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new System.Drawing.Point(0, 0);
            graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new System.Drawing.Size(785, 35);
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
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(498, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = System.Drawing.Color.White;
            txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSearch.Location = new System.Drawing.Point(4, 4);
            txtSearch.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            txtSearch.Name = "txtSearch";
            txtSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            txtSearch.PlaceHolderText = "";
            txtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.QuickSearch;
            txtSearch.Size = new System.Drawing.Size(160, 27);
            txtSearch.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnRemove);
            flowLayoutPanel1.Controls.Add(btnUpdate);
            flowLayoutPanel1.Controls.Add(btnAdd);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(498, 0);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(287, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnRemove
            // 
            btnRemove.DefaultImage = null;
            btnRemove.Executing = false;
            btnRemove.Location = new System.Drawing.Point(193, 4);
            btnRemove.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
            btnRemove.Name = "btnRemove";
            btnRemove.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            btnRemove.ShortcutText = null;
            btnRemove.Size = new System.Drawing.Size(90, 27);
            btnRemove.TabIndex = 2;
            btnRemove.Text = "លុប";
            btnRemove.UseVisualStyleBackColor = true;
            btnRemove.Click += btnRemove_Click;
            // 
            // btnUpdate
            // 
            btnUpdate.DefaultImage = null;
            btnUpdate.Executing = false;
            btnUpdate.Location = new System.Drawing.Point(101, 4);
            btnUpdate.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            btnUpdate.ShortcutText = null;
            btnUpdate.Size = new System.Drawing.Size(90, 27);
            btnUpdate.TabIndex = 1;
            btnUpdate.Text = "កែប្រែ";
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += btnUpdate_Click;
            // 
            // btnAdd
            // 
            btnAdd.DefaultImage = null;
            btnAdd.Executing = false;
            btnAdd.Location = new System.Drawing.Point(9, 4);
            btnAdd.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            btnAdd.Name = "btnAdd";
            btnAdd.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            btnAdd.ShortcutText = null;
            btnAdd.Size = new System.Drawing.Size(90, 27);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "បន្ថែម";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(pagination);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 332);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(785, 33);
            panel1.TabIndex = 5;
            // 
            // pagination
            // 
            pagination.Action = null;
            pagination.Dock = System.Windows.Forms.DockStyle.Left;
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
            pagination.Size = new System.Drawing.Size(380, 33);
            pagination.TabIndex = 0;
            pagination.TotalPage = null;
            pagination.Visible = false;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = System.Drawing.Color.White;
            dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeight = 25;
            dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colLookupGroupAndLookup, colGroupValue, colId, colValueType, colValue, colValueAsText, colNote });
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.ImageList = null;
            dgv.Location = new System.Drawing.Point(0, 35);
            dgv.Margin = new System.Windows.Forms.Padding(0);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.RowHeadersVisible = false;
            dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.ShowLines = false;
            dgv.Size = new System.Drawing.Size(785, 297);
            dgv.TabIndex = 6;
            // 
            // colLookupGroupAndLookup
            // 
            colLookupGroupAndLookup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colLookupGroupAndLookup.DefaultNodeImage = null;
            colLookupGroupAndLookup.FillWeight = 40F;
            colLookupGroupAndLookup.HeaderText = "ក្រុម /\u200B ឈ្មោះ Lookup";
            colLookupGroupAndLookup.Name = "colLookupGroupAndLookup";
            colLookupGroupAndLookup.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colLookupGroupAndLookup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colGroupValue
            // 
            colGroupValue.HeaderText = "GroupValue";
            colGroupValue.Name = "colGroupValue";
            colGroupValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colGroupValue.Visible = false;
            // 
            // colId
            // 
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colId.Visible = false;
            // 
            // colValueType
            // 
            colValueType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colValueType.HeaderText = "ប្រភេទតម្លៃ";
            colValueType.MinimumWidth = 100;
            colValueType.Name = "colValueType";
            colValueType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colValue
            // 
            colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colValue.HeaderText = "តម្លៃ";
            colValue.MinimumWidth = 100;
            colValue.Name = "colValue";
            colValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colValueAsText
            // 
            colValueAsText.HeaderText = "ValueAsText";
            colValueAsText.Name = "colValueAsText";
            colValueAsText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNote
            // 
            colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colNote.FillWeight = 60F;
            colNote.HeaderText = "ចំណាំ\u200B / សម្គាល់";
            colNote.Name = "colNote";
            colNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LookUpPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(785, 365);
            Controls.Add(dgv);
            Controls.Add(panel1);
            Controls.Add(graPanel1);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "LookUpPage";
            Text = "Lookup Page";
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Component.GRAPanel graPanel1;
        private Component.ColorWithAlpha colorWithAlpha1;
        private Component.ExTextbox txtSearch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Component.ExButtonLoading btnAdd;
        private Component.ExButtonLoading btnRemove;
        private Component.ExButtonLoading btnUpdate;
        private System.Windows.Forms.Panel panel1;
        private Component.ExPaging pagination;
        private Component.TreeGridView dgv;
        private Component.TreeGridColumn colLookupGroupAndLookup;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValueType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValueAsText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
    }
}
