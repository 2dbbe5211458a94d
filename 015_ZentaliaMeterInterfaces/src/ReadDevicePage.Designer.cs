using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Domain.Models;

namespace Zentalia.Meter.Interfaces
{
    partial class ReadDevicePage : ExPage
    {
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Paging paging2 = new Paging();
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            txtSearch = new ExTextbox();
            cboStatus = new System.Windows.Forms.ComboBox();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnRemove = new ExButtonLoading();
            btnUpdate = new ExButtonLoading();
            btnAdd = new ExButtonLoading();
            dgv = new ExDataGridView();
            panel1 = new System.Windows.Forms.Panel();
            pagination = new ExPaging();
            colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colReadingDeviceSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colStatus = new DataGridViewTextImageColumn();
            colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.Windows.Forms.Control)graPanel1).SuspendLayout();
            ((System.Windows.Forms.Control)flowLayoutPanel2).SuspendLayout();
            ((System.Windows.Forms.Control)flowLayoutPanel1).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            ((System.Windows.Forms.Control)panel1).SuspendLayout();
            ((System.Windows.Forms.Control)this).SuspendLayout();
            // 
            // graPanel1
            // 
            ((System.Windows.Forms.Control)graPanel1).BackColor = System.Drawing.Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)graPanel1).Controls.Add((System.Windows.Forms.Control)flowLayoutPanel2);
            ((System.Windows.Forms.Control)graPanel1).Controls.Add((System.Windows.Forms.Control)flowLayoutPanel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = (Corners.BottomLeft | Corners.BottomRight | Corners.TopLeft | Corners.TopRight);
            ((System.Windows.Forms.Control)graPanel1).Dock = System.Windows.Forms.DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1f;
            graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            graPanel1.ImagePosition = ImagePositions.Center;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            ((System.Windows.Forms.Control)graPanel1).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)graPanel1).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)graPanel1).Name = "graPanel1";
            graPanel1.Rounded = true;
            ((System.Windows.Forms.Control)graPanel1).Size = new System.Drawing.Size(785, 35);
            ((System.Windows.Forms.Control)graPanel1).TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            colorWithAlpha1.Parent = (System.Windows.Forms.Control)graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add((System.Windows.Forms.Control)txtSearch);
            flowLayoutPanel2.Controls.Add((System.Windows.Forms.Control)cboStatus);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(498, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            ((System.Windows.Forms.Control)txtSearch).BackColor = System.Drawing.Color.White;
            txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ((System.Windows.Forms.Control)txtSearch).Font = new System.Drawing.Font("Khmer OS System", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((System.Windows.Forms.Control)txtSearch).Location = new System.Drawing.Point(4, 4);
            ((System.Windows.Forms.Control)txtSearch).Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            ((System.Windows.Forms.Control)txtSearch).Name = "txtSearch";
            ((System.Windows.Forms.Control)txtSearch).Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            txtSearch.PlaceHolderText = "";
            txtSearch.SearchMode = ExTextbox.SearchModes.BorderColor;
            ((System.Windows.Forms.Control)txtSearch).Size = new System.Drawing.Size(160, 27);
            ((System.Windows.Forms.Control)txtSearch).TabIndex = 0;
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            // 
            // cboStatus
            // 
            cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboStatus.FormattingEnabled = true;
            cboStatus.Location = new System.Drawing.Point(167, 4);
            cboStatus.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            cboStatus.Name = "cboStatus";
            cboStatus.Size = new System.Drawing.Size(160, 27);
            cboStatus.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control)btnRemove);
            flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control)btnUpdate);
            flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control)btnAdd);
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
            ((System.Windows.Forms.Control)btnRemove).Location = new System.Drawing.Point(193, 4);
            ((System.Windows.Forms.Control)btnRemove).Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
            ((System.Windows.Forms.Control)btnRemove).Name = "btnRemove";
            btnRemove.ShortcutAligment = ExButtonLoading.Aligment.BottomCenter;
            btnRemove.ShortcutText = null;
            ((System.Windows.Forms.Control)btnRemove).Size = new System.Drawing.Size(90, 27);
            ((System.Windows.Forms.Control)btnRemove).TabIndex = 2;
            ((System.Windows.Forms.Control)btnRemove).Text = "លុប";
            ((System.Windows.Forms.ButtonBase)btnRemove).UseVisualStyleBackColor = true;
            ((System.Windows.Forms.Control)btnRemove).Click += btnRemove_Click;
            // 
            // btnUpdate
            // 
            btnUpdate.DefaultImage = null;
            btnUpdate.Executing = false;
            ((System.Windows.Forms.Control)btnUpdate).Location = new System.Drawing.Point(101, 4);
            ((System.Windows.Forms.Control)btnUpdate).Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            ((System.Windows.Forms.Control)btnUpdate).Name = "btnUpdate";
            btnUpdate.ShortcutAligment = ExButtonLoading.Aligment.BottomCenter;
            btnUpdate.ShortcutText = null;
            ((System.Windows.Forms.Control)btnUpdate).Size = new System.Drawing.Size(90, 27);
            ((System.Windows.Forms.Control)btnUpdate).TabIndex = 1;
            ((System.Windows.Forms.Control)btnUpdate).Text = "កែប្រែ";
            ((System.Windows.Forms.ButtonBase)btnUpdate).UseVisualStyleBackColor = true;
            ((System.Windows.Forms.Control)btnUpdate).Click += btnUpdate_Click;
            // 
            // btnAdd
            // 
            btnAdd.DefaultImage = null;
            btnAdd.Executing = false;
            ((System.Windows.Forms.Control)btnAdd).Location = new System.Drawing.Point(9, 4);
            ((System.Windows.Forms.Control)btnAdd).Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
            ((System.Windows.Forms.Control)btnAdd).Name = "btnAdd";
            btnAdd.ShortcutAligment = ExButtonLoading.Aligment.BottomCenter;
            btnAdd.ShortcutText = null;
            ((System.Windows.Forms.Control)btnAdd).Size = new System.Drawing.Size(90, 27);
            ((System.Windows.Forms.Control)btnAdd).TabIndex = 0;
            ((System.Windows.Forms.Control)btnAdd).Text = "បន្ថែម";
            ((System.Windows.Forms.ButtonBase)btnAdd).UseVisualStyleBackColor = true;
            ((System.Windows.Forms.Control)btnAdd).Click += btnAdd_Click;
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            ((System.Windows.Forms.DataGridView)dgv).AllowUserToAddRows = false;
            ((System.Windows.Forms.DataGridView)dgv).AllowUserToDeleteRows = false;
            ((System.Windows.Forms.DataGridView)dgv).AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            ((System.Windows.Forms.DataGridView)dgv).AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            ((System.Windows.Forms.DataGridView)dgv).BackgroundColor = System.Drawing.Color.White;
            ((System.Windows.Forms.DataGridView)dgv).BorderStyle = System.Windows.Forms.BorderStyle.None;
            ((System.Windows.Forms.DataGridView)dgv).CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            ((System.Windows.Forms.DataGridView)dgv).ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ((System.Windows.Forms.DataGridView)dgv).Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colId, colReadingDeviceSerial, colStatus, colNote });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            ((System.Windows.Forms.DataGridView)dgv).DefaultCellStyle = dataGridViewCellStyle2;
            ((System.Windows.Forms.Control)dgv).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.DataGridView)dgv).EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            ((System.Windows.Forms.Control)dgv).Location = new System.Drawing.Point(0, 35);
            ((System.Windows.Forms.DataGridView)dgv).MultiSelect = false;
            ((System.Windows.Forms.Control)dgv).Name = "dgv";
            dgv.Paging = null;
            ((System.Windows.Forms.DataGridView)dgv).ReadOnly = true;
            ((System.Windows.Forms.DataGridView)dgv).RowHeadersVisible = false;
            ((System.Windows.Forms.DataGridView)dgv).RowTemplate.Height = 28;
            ((System.Windows.Forms.DataGridView)dgv).SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            ((System.Windows.Forms.Control)dgv).Size = new System.Drawing.Size(785, 309);
            ((System.Windows.Forms.Control)dgv).TabIndex = 1;
            // 
            // panel1
            // 
            ((System.Windows.Forms.Control)panel1).Controls.Add((System.Windows.Forms.Control)pagination);
            ((System.Windows.Forms.Control)panel1).Dock = System.Windows.Forms.DockStyle.Bottom;
            ((System.Windows.Forms.Control)panel1).Location = new System.Drawing.Point(0, 344);
            ((System.Windows.Forms.Control)panel1).Name = "panel1";
            ((System.Windows.Forms.Control)panel1).Size = new System.Drawing.Size(785, 33);
            ((System.Windows.Forms.Control)panel1).TabIndex = 6;
            // 
            // pagination
            // 
            pagination.Action = null;
            ((System.Windows.Forms.Control)pagination).Dock = System.Windows.Forms.DockStyle.Left;
            ((System.Windows.Forms.Control)pagination).Font = new System.Drawing.Font("Khmer OS System", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            pagination.ListModel = null;
            ((System.Windows.Forms.Control)pagination).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)pagination).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)pagination).MinimumSize = new System.Drawing.Size(380, 33);
            ((System.Windows.Forms.Control)pagination).Name = "pagination";
            paging2.CurrentPage = 1;
            paging2.IsPaging = true;
            paging2.PageSize = 25;
            pagination.Paging = paging2;
            pagination.ShowAllOption = true;
            ((System.Windows.Forms.Control)pagination).Size = new System.Drawing.Size(380, 33);
            ((System.Windows.Forms.Control)pagination).TabIndex = 0;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // colReadingDeviceSerial
            // 
            colReadingDeviceSerial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colReadingDeviceSerial.DataPropertyName = "Serial";
            colReadingDeviceSerial.HeaderText = "លេខឧបករណ៍";
            colReadingDeviceSerial.MinimumWidth = 100;
            colReadingDeviceSerial.Name = "colReadingDeviceSerial";
            colReadingDeviceSerial.ReadOnly = true;
            colReadingDeviceSerial.Width = 103;
            // 
            // colStatus
            // 
            colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colStatus.DataPropertyName = "Status";
            colStatus.HeaderText = "ស្ថានភាព";
            colStatus.MinimumWidth = 100;
            colStatus.Name = "colStatus";
            colStatus.ReadOnly = true;
            colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colNote
            // 
            colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colNote.DataPropertyName = "Note";
            colNote.FillWeight = 60F;
            colNote.HeaderText = "កត់ចំណាំ";
            colNote.Name = "colNote";
            colNote.ReadOnly = true;
            // 
            // ReadDevicePage
            // 
            ((System.Windows.Forms.ContainerControl)this).AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            ((System.Windows.Forms.ContainerControl)this).AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ((System.Windows.Forms.Control)this).ClientSize = new System.Drawing.Size(785, 377);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)dgv);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)panel1);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ((System.Windows.Forms.Control)this).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)this).Name = "ReadDevicePage";
            ((System.Windows.Forms.Control)this).Text = "TamperTypePage";
            ((System.Windows.Forms.Control)graPanel1).ResumeLayout(false);
            ((System.Windows.Forms.Control)flowLayoutPanel2).ResumeLayout(false);
            ((System.Windows.Forms.Control)flowLayoutPanel1).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ((System.Windows.Forms.Control)panel1).ResumeLayout(false);
            ((System.Windows.Forms.Control)this).ResumeLayout(false);
        }
        #endregion

        private GRAPanel graPanel1;
        private ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private ExTextbox txtSearch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnAdd;
        private ExButtonLoading btnRemove;
        private ExButtonLoading btnUpdate;
        private ExDataGridView dgv;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Panel panel1;
        private ExPaging pagination;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReadingDeviceSerial;
        private DataGridViewTextImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
    }
}
