using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Domain.Models;
using System.Drawing;

namespace Zentalia.Customer.Interfaces
{
    partial class NotificationRulePage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Paging paging1 = new Paging();
            dgv = new ExDataGridView();
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            txtSearch = new ExTextbox();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnRemove = new ExButtonLoading();
            btnUpdate = new ExButtonLoading();
            btnAdd = new ExButtonLoading();
            panel1 = new System.Windows.Forms.Panel();
            pagination = new ExPaging();
            colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colChannelQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colId, colName, colChannelQuantity, colNote });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.Location = new System.Drawing.Point(0, 35);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(1201, 590);
            dgv.TabIndex = 1;
            // 
            // graPanel1
            // 
            graPanel1.BackColor = Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(flowLayoutPanel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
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
            graPanel1.ImagePosition = ImagePositions.Center;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new System.Drawing.Point(0, 0);
            graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new System.Drawing.Size(1201, 35);
            graPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(txtSearch);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(914, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = Color.White;
            txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSearch.Font = new Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSearch.Location = new System.Drawing.Point(4, 4);
            txtSearch.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            txtSearch.Name = "txtSearch";
            txtSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            txtSearch.PlaceHolderText = "";
            txtSearch.SearchMode = ExTextbox.SearchModes.Delay;
            txtSearch.Size = new System.Drawing.Size(160, 27);
            txtSearch.TabIndex = 0;
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnRemove);
            flowLayoutPanel1.Controls.Add(btnUpdate);
            flowLayoutPanel1.Controls.Add(btnAdd);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(914, 0);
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
            btnRemove.ShortcutAligment = ExButtonLoading.Aligment.Top;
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
            btnUpdate.ShortcutAligment = ExButtonLoading.Aligment.Top;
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
            btnAdd.ShortcutAligment = ExButtonLoading.Aligment.Top;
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
            panel1.Location = new System.Drawing.Point(0, 625);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1201, 33);
            panel1.TabIndex = 2;
            // 
            // pagination
            // 
            pagination.Action = null;
            pagination.Dock = System.Windows.Forms.DockStyle.Left;
            pagination.Font = new Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            pagination.ListModel = null;
            pagination.Location = new System.Drawing.Point(0, 0);
            pagination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pagination.MinimumSize = new System.Drawing.Size(380, 33);
            pagination.Name = "pagination";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            pagination.Paging = paging1;
            pagination.ShowAllOption = false;
            pagination.Size = new System.Drawing.Size(380, 33);
            pagination.TabIndex = 0;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // colName
            // 
            colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colName.DataPropertyName = "Name";
            colName.FillWeight = 30F;
            colName.HeaderText = "ឈ្មោះ";
            colName.Name = "colName";
            colName.ReadOnly = true;
            // 
            // colChannelQuantity
            // 
            colChannelQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colChannelQuantity.DataPropertyName = "ChannelQuantity";
            colChannelQuantity.HeaderText = "ចំនួនបណ្តាញសង្គម";
            colChannelQuantity.MinimumWidth = 100;
            colChannelQuantity.Name = "colChannelQuantity";
            colChannelQuantity.ReadOnly = true;
            colChannelQuantity.Width = 127;
            // 
            // colNote
            // 
            colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colNote.DataPropertyName = "Note";
            colNote.FillWeight = 70F;
            colNote.HeaderText = "ចំណាំ/សម្គាល់";
            colNote.Name = "colNote";
            colNote.ReadOnly = true;
            // 
            // NotificationRulePage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1201, 658);
            Controls.Add(dgv);
            Controls.Add(panel1);
            Controls.Add(graPanel1);
            Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "NotificationRulePage";
            Text = "FeedbackPage";
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private GRAPanel graPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private ExTextbox txtSearch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnAdd;
        private ExButtonLoading btnRemove;
        private ExButtonLoading btnUpdate;
        private ExDataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.Panel panel1;
        private ExPaging pagination;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannelQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
    }
}
