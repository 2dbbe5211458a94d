using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Zentalia.Component;
using MelneDor.Domain.ListModels;
using System.Drawing.Drawing2D;
using Zentalia.Component.Helpers;
using MelneDor.Properties;
using System.Drawing.Printing;
using Zentalia.Component.Components;

namespace MelneDor.Interfaces
{
    public partial class RequestBatchPrintDialog : global::Zentalia.Component.ExDialog, global::Zentalia.Component.Helpers.IDialog
    {
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnStartPrint;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel topPanel;
        private ComboBox cboPrinter;
        private TreeGridView dgv;
        private ImageList dgvImageList;
        private System.Windows.Forms.Label _lblSummary;
        private global::Zentalia.Component.TreeGridColumn colRequestGroup_Request;
        private DataGridViewTextBoxColumn colBranch;
        private ExPrettyDateColumn colLastStatusTransitionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequestDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRequestBy;
        private DataGridViewTextImageColumn colPrintStatus;
        private System.Windows.Forms.DataGridViewLinkColumn _colView;
        private System.Windows.Forms.DataGridViewTextBoxColumn colException;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle colPrintStatus_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle rowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            exPanel = new global::Zentalia.Component.Components.ExPanel();
            flowLayoutPanel3 = new global::System.Windows.Forms.FlowLayoutPanel();
            btnClose = new global::Zentalia.Component.ExButtonLoading();
            btnStartPrint = new global::Zentalia.Component.ExButtonLoading();
            flowLayoutPanel2 = new global::System.Windows.Forms.FlowLayoutPanel();
            _lblSummary = new global::System.Windows.Forms.Label();
            topPanel = new global::System.Windows.Forms.FlowLayoutPanel();
            cboPrinter = new global::System.Windows.Forms.ComboBox();
            dgv = new global::Zentalia.Component.TreeGridView();
            dgvImageList = new global::System.Windows.Forms.ImageList(components);
            colRequestGroup_Request = new TreeGridColumn();
            colBranch = new DataGridViewTextBoxColumn();
            colLastStatusTransitionDate = new ExPrettyDateColumn();
            colRequestDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colRequestBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPrintStatus = new DataGridViewTextImageColumn();
            _colView = new global::System.Windows.Forms.DataGridViewLinkColumn();
            colException = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            topPanel.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(dgv)).BeginInit();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(dgv);
            container.Controls.Add(topPanel);
            container.Controls.Add(exPanel);
            container.Size = new System.Drawing.Size(920, 599);
            container.TabIndex = 1;
            // 
            // exPanel
            // 
            exPanel.BackColor = global::System.Drawing.Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            exPanel.Location = new System.Drawing.Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new global::System.Windows.Forms.Padding(2);
            exPanel.Size = new global::System.Drawing.Size(918, 36);
            exPanel.TabIndex = 35;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnStartPrint);
            flowLayoutPanel3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = global::System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new global::System.Drawing.Point(515, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new global::System.Drawing.Size(401, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new global::System.Drawing.Point(324, 3);
            btnClose.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = global::Zentalia.Component.ExButtonLoading.Aligment.Bottom;
            btnClose.ShortcutText = "Q";
            btnClose.Size = new global::System.Drawing.Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new global::System.EventHandler(btnClose_Click);
            // 
            // btnStartPrint
            // 
            btnStartPrint.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            btnStartPrint.DefaultImage = null;
            btnStartPrint.Executing = false;
            btnStartPrint.Location = new global::System.Drawing.Point(220, 3);
            btnStartPrint.Margin = new global::System.Windows.Forms.Padding(2);
            btnStartPrint.Name = "btnStartPrint";
            btnStartPrint.ShortcutAligment = global::Zentalia.Component.ExButtonLoading.Aligment.Bottom;
            btnStartPrint.ShortcutText = "S";
            btnStartPrint.Size = new global::System.Drawing.Size(100, 27);
            btnStartPrint.TabIndex = 0;
            btnStartPrint.Text = "ចាប់ផ្តើមបោះពុម្ព";
            btnStartPrint.UseVisualStyleBackColor = true;
            btnStartPrint.Click += new global::System.EventHandler(btnSave_Click);
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(_lblSummary);
            flowLayoutPanel2.Dock = global::System.Windows.Forms.DockStyle.Left;
            flowLayoutPanel2.Location = new global::System.Drawing.Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new global::System.Drawing.Size(513, 32);
            flowLayoutPanel2.TabIndex = 1;
            // 
            // _lblSummary
            // 
            _lblSummary.AutoSize = true;
            _lblSummary.Location = new global::System.Drawing.Point(3, 7);
            _lblSummary.Margin = new global::System.Windows.Forms.Padding(3, 7, 3, 0);
            _lblSummary.Name = "_lblSummary";
            _lblSummary.Size = new global::System.Drawing.Size(82, 19);
            _lblSummary.TabIndex = 0;
            _lblSummary.Text = "ចំនួនសំណើរ: 0";
            // 
            // topPanel
            // 
            topPanel.Controls.Add(cboPrinter);
            topPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
            topPanel.Location = new System.Drawing.Point(1, 1);
            topPanel.Name = "topPanel";
            topPanel.Padding = new global::System.Windows.Forms.Padding(4);
            topPanel.Size = new global::System.Drawing.Size(918, 35);
            topPanel.TabIndex = 37;
            // 
            // cboPrinter
            // 
            cboPrinter.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPrinter.FormattingEnabled = true;
            cboPrinter.Location = new global::System.Drawing.Point(4, 4);
            cboPrinter.Margin = new global::System.Windows.Forms.Padding(0, 0, 4, 0);
            cboPrinter.Name = "cboPrinter";
            cboPrinter.Size = new global::System.Drawing.Size(200, 27);
            cboPrinter.TabIndex = 2;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeColumns = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = global::System.Drawing.Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = global::System.Drawing.Color.White;
            dgv.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            dgv.CellBorderStyle = global::System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dgv.ColumnHeadersHeight = 25;
            dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colRequestGroup_Request, colBranch, colLastStatusTransitionDate, colRequestDate, colRequestBy, colPrintStatus, _colView, colException });
            dgv.Dock = global::System.Windows.Forms.DockStyle.Fill;
            dgv.EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.ImageList = null;
            dgv.Location = new global::System.Drawing.Point(1, 36);
            dgv.Margin = new global::System.Windows.Forms.Padding(0);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.RowHeadersVisible = false;
            dgv.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsDefaultCellStyle.SelectionBackColor = global::System.Drawing.Color.FromArgb(192, 192, 255);
            dgv.RowsDefaultCellStyle = rowsDefaultCellStyle;
            dgv.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new global::System.Drawing.Size(918, 526);
            dgv.TabIndex = 38;
            // 
            // dgvImageList
            // 
            dgvImageList.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth32Bit;
            dgvImageList.ImageSize = new global::System.Drawing.Size(16, 16);
            dgvImageList.TransparentColor = global::System.Drawing.Color.Transparent;
            // 
            // colRequestGroup_Request
            // 
            colRequestGroup_Request.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colRequestGroup_Request.DefaultNodeImage = null;
            colRequestGroup_Request.HeaderText = "លេខសំណើរ";
            colRequestGroup_Request.Name = "colRequestGroup_Request";
            colRequestGroup_Request.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            colRequestGroup_Request.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBranch
            // 
            colBranch.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBranch.HeaderText = "សាខា";
            colBranch.MinimumWidth = 100;
            colBranch.Name = "colBranch";
            colBranch.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colLastStatusTransitionDate
            // 
            colLastStatusTransitionDate.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colLastStatusTransitionDate.HeaderText = "ថ្ងៃទទួលសំណើរ";
            colLastStatusTransitionDate.MinimumWidth = 100;
            colLastStatusTransitionDate.Name = "colLastStatusTransitionDate";
            colLastStatusTransitionDate.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colRequestDate
            // 
            colRequestDate.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colRequestDate.HeaderText = "ថ្ងៃស្នើរសុំ";
            colRequestDate.MinimumWidth = 100;
            colRequestDate.Name = "colRequestDate";
            colRequestDate.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRequestBy
            // 
            colRequestBy.HeaderText = "អ្នកស្នើរសុំ";
            colRequestBy.MinimumWidth = 100;
            colRequestBy.Name = "colRequestBy";
            colRequestBy.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPrintStatus
            // 
            colPrintStatus.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colPrintStatus_DefaultCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colPrintStatus.DefaultCellStyle = colPrintStatus_DefaultCellStyle;
            colPrintStatus.HeaderText = "ស្ថានភាពបោះពុម្ព";
            colPrintStatus.MinimumWidth = 150;
            colPrintStatus.Name = "colPrintStatus";
            colPrintStatus.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            colPrintStatus.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colPrintStatus.Width = 150;
            // 
            // _colView
            // 
            _colView.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            _colView.HeaderText = "";
            _colView.LinkBehavior = LinkBehavior.HoverUnderline;
            _colView.Name = "_colView";
            _colView.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            _colView.Width = 5;
            // 
            // colException
            // 
            colException.HeaderText = "Exception";
            colException.Name = "colException";
            colException.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colException.Visible = false;
            // 
            // RequestBatchPrintDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(920, 620);
            Location = new System.Drawing.Point(0, 0);
            Margin = new global::System.Windows.Forms.Padding(3, 6, 3, 6);
            MaximizeBox = false;
            Name = "RequestBatchPrintDialog";
            Text = "BatchRequestPrintDialog";
            Load += new global::System.EventHandler(RequestBatchPrintDialog_Load);
            container.ResumeLayout(false);
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            topPanel.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(dgv)).EndInit();
            ResumeLayout(false);
        }
    }
}
