using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClosedXML.Excel;
using Zentalia.Component;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Enums;
using Zentalia.Base.Logics;
using Zentalia.Customer.Logics;
using Zentalia.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Component.Components;
using Zentalia.Domain;
using Resources = Zentalia.Domain.Resources;
using Zentalia.Customer.Properties;
using Zentalia.Component.Helpers;

namespace Zentalia.Customer.Interfaces
{
    partial class ReadingLogDialog
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadingLogDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnExportAsExcel_ = new Zentalia.Component.ExButtonLoading();
            this.txtMeterPosition = new System.Windows.Forms.TextBox();
            this.lblMeterPosition = new Zentalia.Component.ExLabel();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.txtInstallation = new System.Windows.Forms.TextBox();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.lblInstallationNo = new Zentalia.Component.ExLabel();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.lblConsumer = new Zentalia.Component.ExLabel();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.lblMeterCode = new Zentalia.Component.ExLabel();
            this.cboInstallationMeter = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgv = new Zentalia.Component.TreeGridView();
            this.colMeterCode_ = new Zentalia.Component.TreeGridColumn();
            this.colCreateBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFromDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrevious = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterCurrentReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsRenew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colMultiplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAveragePerDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboDate = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReading = new Zentalia.Component.ExButtonLoading();
            this.cmsReading = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnReadingHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReadingAdjustment = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRemoveReading = new System.Windows.Forms.ToolStripMenuItem();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.cmsReading.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.panel2);
            this.container.Controls.Add(this.panelInfo);
            this.container.Controls.Add(this.exPanel);
            this.container.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.container.Size = new System.Drawing.Size(1280, 699);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 662);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(1278, 36);
            this.exPanel.TabIndex = 23;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(202, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1074, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(997, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnExportAsExcel_);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(200, 32);
            this.flowLayoutPanel2.TabIndex = 6;
            // 
            // btnExportAsExcel_
            // 
            this.btnExportAsExcel_.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExportAsExcel_.AutoSize = true;
            this.btnExportAsExcel_.DefaultImage = null;
            this.btnExportAsExcel_.Executing = false;
            this.btnExportAsExcel_.Image = ((System.Drawing.Image)(resources.GetObject("btnExportAsExcel_.Image")));
            this.btnExportAsExcel_.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportAsExcel_.Location = new System.Drawing.Point(3, 3);
            this.btnExportAsExcel_.Name = "btnExportAsExcel_";
            this.btnExportAsExcel_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnExportAsExcel_.ShortcutText = "E";
            this.btnExportAsExcel_.Size = new System.Drawing.Size(116, 29);
            this.btnExportAsExcel_.TabIndex = 364;
            this.btnExportAsExcel_.Text = "បម្លែងជា Excel";
            this.btnExportAsExcel_.UseVisualStyleBackColor = true;
            this.btnExportAsExcel_.Click += new System.EventHandler(this.btnExportAsExcel__Click);
            // 
            // txtMeterPosition
            // 
            this.txtMeterPosition.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtMeterPosition.Location = new System.Drawing.Point(1036, 58);
            this.txtMeterPosition.Margin = new System.Windows.Forms.Padding(2);
            this.txtMeterPosition.Name = "txtMeterPosition";
            this.txtMeterPosition.ReadOnly = true;
            this.txtMeterPosition.Size = new System.Drawing.Size(220, 27);
            this.txtMeterPosition.TabIndex = 357;
            this.txtMeterPosition.TabStop = false;
            // 
            // lblMeterPosition
            // 
            this.lblMeterPosition.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblMeterPosition.AutoSize = true;
            this.lblMeterPosition.Location = new System.Drawing.Point(846, 62);
            this.lblMeterPosition.Name = "lblMeterPosition";
            this.lblMeterPosition.Required = false;
            this.lblMeterPosition.Size = new System.Drawing.Size(76, 19);
            this.lblMeterPosition.TabIndex = 358;
            this.lblMeterPosition.Text = "ទីតាំងនាឡិកា";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(846, 31);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(84, 19);
            this.lblInstallationType.TabIndex = 356;
            this.lblInstallationType.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtInstallationType.Location = new System.Drawing.Point(1036, 27);
            this.txtInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationType.TabIndex = 355;
            this.txtInstallationType.TabStop = false;
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(203, 89);
            this.txtInstallationLocation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationLocation.TabIndex = 352;
            this.txtInstallationLocation.TabStop = false;
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new System.Drawing.Point(203, 58);
            this.txtInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallation.TabIndex = 351;
            this.txtInstallation.TabStop = false;
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(17, 93);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(80, 19);
            this.lblInstallationLocation.TabIndex = 354;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // lblInstallationNo
            // 
            this.lblInstallationNo.AutoSize = true;
            this.lblInstallationNo.Location = new System.Drawing.Point(17, 62);
            this.lblInstallationNo.Name = "lblInstallationNo";
            this.lblInstallationNo.Required = false;
            this.lblInstallationNo.Size = new System.Drawing.Size(104, 19);
            this.lblInstallationNo.TabIndex = 353;
            this.lblInstallationNo.Text = "ទីតាំងប្រើប្រាស់ចរន្ត";
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.lblConsumer);
            this.panelInfo.Controls.Add(this.txtCustomer);
            this.panelInfo.Controls.Add(this.lblMeterCode);
            this.panelInfo.Controls.Add(this.cboInstallationMeter);
            this.panelInfo.Controls.Add(this.txtInstallationType);
            this.panelInfo.Controls.Add(this.lblInstallationNo);
            this.panelInfo.Controls.Add(this.lblInstallationLocation);
            this.panelInfo.Controls.Add(this.txtMeterPosition);
            this.panelInfo.Controls.Add(this.txtInstallation);
            this.panelInfo.Controls.Add(this.lblMeterPosition);
            this.panelInfo.Controls.Add(this.txtInstallationLocation);
            this.panelInfo.Controls.Add(this.lblInstallationType);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Location = new System.Drawing.Point(1, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(1278, 145);
            this.panelInfo.TabIndex = 360;
            // 
            // lblConsumer
            // 
            this.lblConsumer.AutoSize = true;
            this.lblConsumer.Location = new System.Drawing.Point(17, 31);
            this.lblConsumer.Name = "lblConsumer";
            this.lblConsumer.Required = false;
            this.lblConsumer.Size = new System.Drawing.Size(89, 19);
            this.lblConsumer.TabIndex = 363;
            this.lblConsumer.Text = "គណនីប្រើប្រាស់";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(203, 27);
            this.txtCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(220, 27);
            this.txtCustomer.TabIndex = 362;
            this.txtCustomer.TabStop = false;
            // 
            // lblMeterCode
            // 
            this.lblMeterCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblMeterCode.AutoSize = true;
            this.lblMeterCode.Location = new System.Drawing.Point(846, 93);
            this.lblMeterCode.Name = "lblMeterCode";
            this.lblMeterCode.Required = false;
            this.lblMeterCode.Size = new System.Drawing.Size(88, 19);
            this.lblMeterCode.TabIndex = 360;
            this.lblMeterCode.Text = "លេខកូដនាឡិកា";
            // 
            // cboInstallationMeter
            // 
            this.cboInstallationMeter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboInstallationMeter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationMeter.FormattingEnabled = true;
            this.cboInstallationMeter.Location = new System.Drawing.Point(1036, 89);
            this.cboInstallationMeter.Name = "cboInstallationMeter";
            this.cboInstallationMeter.Size = new System.Drawing.Size(220, 27);
            this.cboInstallationMeter.TabIndex = 359;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgv);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 145);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1278, 517);
            this.panel2.TabIndex = 361;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv.ColumnHeadersHeight = 28;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMeterCode_,
            this.colCreateBy,
            this.colTransaction,
            this.colFromDate,
            this.colToDate,
            this.colTotalDay,
            this.colTariff,
            this.colPrevious,
            this.colMeterCurrentReading,
            this.colIsRenew,
            this.colMultiplier,
            this.colTotalUsage,
            this.colAveragePerDay,
            this.colNote,
            this.colId});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(0, 35);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1278, 482);
            this.dgv.TabIndex = 360;
            // 
            // colMeterCode_
            // 
            this.colMeterCode_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterCode_.DefaultNodeImage = null;
            this.colMeterCode_.HeaderText = "នាឡិកា / ថ្ងៃធ្វើប្រតិបត្តិការ";
            this.colMeterCode_.MinimumWidth = 100;
            this.colMeterCode_.Name = "colMeterCode_";
            this.colMeterCode_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMeterCode_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMeterCode_.Width = 134;
            // 
            // colCreateBy
            // 
            this.colCreateBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCreateBy.HeaderText = "ធ្វើដោយ";
            this.colCreateBy.MinimumWidth = 100;
            this.colCreateBy.Name = "colCreateBy";
            this.colCreateBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTransaction
            // 
            this.colTransaction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTransaction.HeaderText = "ប្រតិបត្តិការ";
            this.colTransaction.MinimumWidth = 100;
            this.colTransaction.Name = "colTransaction";
            this.colTransaction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFromDate
            // 
            this.colFromDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFromDate.HeaderText = "ចាប់ពី";
            this.colFromDate.MinimumWidth = 100;
            this.colFromDate.Name = "colFromDate";
            this.colFromDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colToDate
            // 
            this.colToDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToDate.HeaderText = "ដល់";
            this.colToDate.MinimumWidth = 100;
            this.colToDate.Name = "colToDate";
            this.colToDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTotalDay
            // 
            this.colTotalDay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colTotalDay.HeaderText = "ចំនួនថ្ងៃ";
            this.colTotalDay.MinimumWidth = 80;
            this.colTotalDay.Name = "colTotalDay";
            this.colTotalDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalDay.Width = 80;
            // 
            // colTariff
            // 
            this.colTariff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTariff.FillWeight = 40F;
            this.colTariff.HeaderText = "តារាងតម្លៃ";
            this.colTariff.Name = "colTariff";
            this.colTariff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPrevious
            // 
            this.colPrevious.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colPrevious.HeaderText = "អំណានចាស់";
            this.colPrevious.MinimumWidth = 100;
            this.colPrevious.Name = "colPrevious";
            this.colPrevious.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMeterCurrentReading
            // 
            this.colMeterCurrentReading.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterCurrentReading.HeaderText = "អំណានថ្មី";
            this.colMeterCurrentReading.MinimumWidth = 100;
            this.colMeterCurrentReading.Name = "colMeterCurrentReading";
            this.colMeterCurrentReading.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIsRenew
            // 
            this.colIsRenew.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colIsRenew.HeaderText = "ខួបថ្មី";
            this.colIsRenew.Name = "colIsRenew";
            this.colIsRenew.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIsRenew.Width = 37;
            // 
            // colMultiplier
            // 
            this.colMultiplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colMultiplier.HeaderText = "មេគុណ";
            this.colMultiplier.Name = "colMultiplier";
            this.colMultiplier.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMultiplier.Width = 50;
            // 
            // colTotalUsage
            // 
            this.colTotalUsage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalUsage.HeaderText = "សរុបការប្រើប្រាស់";
            this.colTotalUsage.MinimumWidth = 100;
            this.colTotalUsage.Name = "colTotalUsage";
            this.colTotalUsage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAveragePerDay
            // 
            this.colAveragePerDay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAveragePerDay.HeaderText = "ជាមធ្យម(ក្នុងមួយថ្ងៃ)";
            this.colAveragePerDay.MinimumWidth = 100;
            this.colAveragePerDay.Name = "colAveragePerDay";
            this.colAveragePerDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAveragePerDay.Width = 109;
            // 
            // colNote
            // 
            this.colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNote.FillWeight = 60F;
            this.colNote.HeaderText = "សម្គាល់";
            this.colNote.Name = "colNote";
            this.colNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel4);
            this.panel1.Controls.Add(this.flowLayoutPanel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1278, 35);
            this.panel1.TabIndex = 361;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.cboDate);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(738, 35);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // cboDate
            // 
            this.cboDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDate.FormattingEnabled = true;
            this.cboDate.Location = new System.Drawing.Point(4, 4);
            this.cboDate.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            this.cboDate.Name = "cboDate";
            this.cboDate.Size = new System.Drawing.Size(200, 27);
            this.cboDate.TabIndex = 0;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.btnReading);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(738, 0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(540, 35);
            this.flowLayoutPanel5.TabIndex = 1;
            // 
            // btnReading
            // 
            this.btnReading.DefaultImage = null;
            this.btnReading.Executing = false;
            this.btnReading.Location = new System.Drawing.Point(455, 4);
            this.btnReading.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.btnReading.Name = "btnReading";
            this.btnReading.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnReading.ShortcutText = "R";
            this.btnReading.Size = new System.Drawing.Size(82, 28);
            this.btnReading.TabIndex = 2;
            this.btnReading.Text = "ការស្រង់";
            this.btnReading.UseVisualStyleBackColor = true;
            this.btnReading.Visible = false;
            this.btnReading.Click += new System.EventHandler(this.btnReading_Click);
            // 
            // cmsReading
            // 
            this.cmsReading.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsReading.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnReadingHistory,
            this.btnReadingAdjustment,
            this.btnRemoveReading});
            this.cmsReading.Name = "cmsReading";
            this.cmsReading.Size = new System.Drawing.Size(254, 76);
            // 
            // btnReadingHistory
            // 
            this.btnReadingHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnReadingHistory.Image")));
            this.btnReadingHistory.Name = "btnReadingHistory";
            this.btnReadingHistory.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            this.btnReadingHistory.Size = new System.Drawing.Size(252, 24);
            this.btnReadingHistory.Text = "ប្រវត្តិការស្រង់";
            // 
            // btnReadingAdjustment
            // 
            this.btnReadingAdjustment.Image = ((System.Drawing.Image)(resources.GetObject("btnReadingAdjustment.Image")));
            this.btnReadingAdjustment.Name = "btnReadingAdjustment";
            this.btnReadingAdjustment.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control)));
            this.btnReadingAdjustment.Size = new System.Drawing.Size(253, 24);
            this.btnReadingAdjustment.Text = "កែសម្រួលការស្រង់ចុងក្រោយ";
            // 
            // btnRemoveReading
            // 
            this.btnRemoveReading.Image = global::Zentalia.Customer.Properties.Resources.img_recycle_bin;
            this.btnRemoveReading.Name = "btnRemoveReading";
            this.btnRemoveReading.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.btnRemoveReading.Size = new System.Drawing.Size(252, 24);
            this.btnRemoveReading.Text = "លុបការស្រង់ចុងក្រោយ";
            // 
            // ReadingLogDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadingLogDialog";
            this.Text = "ReadingLogDialog";
            this.Load += new System.EventHandler(this.ReadingLogDialog_Load);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.cmsReading.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public ReadingLogSearch ReadingLogSearch { get; set; } = new ReadingLogSearch();
        public PeriodObj Period { get; set; } = new PeriodObj();
        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private TextBox txtMeterPosition;
        private ExLabel lblMeterPosition;
        private ExLabel lblInstallationType;
        private TextBox txtInstallationType;
        private TextBox txtInstallationLocation;
        private TextBox txtInstallation;
        private ExLabel lblInstallationLocation;
        private ExLabel lblInstallationNo;
        private Panel panel2;
        private Panel panelInfo;
        private ComboBox cboInstallationMeter;
        private ExLabel lblMeterCode;
        private TreeGridView dgv;
        private ExLabel lblConsumer;
        private TextBox txtCustomer;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnExportAsExcel_;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel4;
        private ComboBox cboDate;
        private FlowLayoutPanel flowLayoutPanel5;
        private TreeGridColumn colMeterCode_;
        private DataGridViewTextBoxColumn colCreateBy;
        private DataGridViewTextBoxColumn colTransaction;
        private DataGridViewTextBoxColumn colFromDate;
        private DataGridViewTextBoxColumn colToDate;
        private DataGridViewTextBoxColumn colTotalDay;
        private DataGridViewTextBoxColumn colTariff;
        private DataGridViewTextBoxColumn colPrevious;
        private DataGridViewTextBoxColumn colMeterCurrentReading;
        private DataGridViewCheckBoxColumn colIsRenew;
        private DataGridViewTextBoxColumn colMultiplier;
        private DataGridViewTextBoxColumn colTotalUsage;
        private DataGridViewTextBoxColumn colAveragePerDay;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewTextBoxColumn colId;
        private ExButtonLoading btnReading;
        private ContextMenuStrip cmsReading;
        private ToolStripMenuItem btnReadingHistory;
        private ToolStripMenuItem btnReadingAdjustment;
        private ToolStripMenuItem btnRemoveReading;
    }
}
