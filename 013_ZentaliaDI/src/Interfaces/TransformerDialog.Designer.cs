using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Helpers;
using Zentalia.DI.Interfaces;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using System;

namespace Zentalia.DI.Interfaces
{
    partial class TransformerDialog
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransformerDialog));
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.cboCompany = new Zentalia.Component.ExSearchCombo();
            this.lblCompany = new Zentalia.Component.ExLabel();
            this.lblSerialNumber = new Zentalia.Component.ExLabel();
            this.lblDITransformerType = new Zentalia.Component.ExLabel();
            this.lblOwner = new Zentalia.Component.ExLabel();
            this.lblDIPrimaryVoltage = new Zentalia.Component.ExLabel();
            this.txtPhase = new System.Windows.Forms.TextBox();
            this.lblPhase = new Zentalia.Component.ExLabel();
            this.cboTransformerType = new Zentalia.Component.ExSearchCombo();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.cboCapacityMeasure = new Zentalia.Component.ExSearchCombo();
            this.txtCapacity = new Zentalia.Component.PlaceholderTextBox();
            this.lblCapacity_PowerMeasure = new Zentalia.Component.ExLabel();
            this.cboOwner = new System.Windows.Forms.ComboBox();
            this.lblBranch = new Zentalia.Component.ExLabel();
            this.cboBranch = new Zentalia.Component.ExSearchCombo();
            this.cboTransformerLocation = new Zentalia.Component.ExSearchCombo();
            this.lblTransformerLocation_Number = new Zentalia.Component.ExLabel();
            this.txtTransformerLocationNumber = new Zentalia.Component.PlaceholderTextBox();
            this.cboLowVoltage = new Zentalia.Component.ExSearchCombo();
            this.cboHighVoltage = new Zentalia.Component.ExSearchCombo();
            this.lblDISecondaryVoltage = new Zentalia.Component.ExLabel();
            this.lblAttachments = new Zentalia.Component.ExLabel();
            this.exAttachments = new Zentalia.Component.ExFile();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblAttachments);
            this.container.Controls.Add(this.exAttachments);
            this.container.Controls.Add(this.lblDISecondaryVoltage);
            this.container.Controls.Add(this.cboHighVoltage);
            this.container.Controls.Add(this.cboLowVoltage);
            this.container.Controls.Add(this.txtTransformerLocationNumber);
            this.container.Controls.Add(this.cboTransformerLocation);
            this.container.Controls.Add(this.lblTransformerLocation_Number);
            this.container.Controls.Add(this.lblBranch);
            this.container.Controls.Add(this.cboBranch);
            this.container.Controls.Add(this.cboOwner);
            this.container.Controls.Add(this.cboCapacityMeasure);
            this.container.Controls.Add(this.txtCapacity);
            this.container.Controls.Add(this.lblCapacity_PowerMeasure);
            this.container.Controls.Add(this.txtCode);
            this.container.Controls.Add(this.cboTransformerType);
            this.container.Controls.Add(this.txtPhase);
            this.container.Controls.Add(this.lblPhase);
            this.container.Controls.Add(this.lblDIPrimaryVoltage);
            this.container.Controls.Add(this.lblOwner);
            this.container.Controls.Add(this.lblSerialNumber);
            this.container.Controls.Add(this.lblCompany);
            this.container.Controls.Add(this.cboCompany);
            this.container.Controls.Add(this.lblDITransformerType);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblNote);
            this.container.Size = new System.Drawing.Size(760, 479);
            this.container.Text = "container";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(437, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.BtnChangeLog_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(541, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(20, 185);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(77, 19);
            this.lblNote.TabIndex = 20;
            this.lblNote.Text = "ចំណាំសម្គាល់";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 442);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(758, 36);
            this.exPanel.TabIndex = 14;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(618, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(140, 182);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(596, 77);
            this.txtNote.TabIndex = 12;
            // 
            // cboCompany
            // 
            this.cboCompany.Choose = "";
            this.cboCompany.CustomSearchForm = null;
            this.cboCompany.DataSourceFn = null;
            this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompany.ExtDataSourceFn = null;
            this.cboCompany.ExtSearchParamFn = null;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.IsGirdViewColumn = false;
            this.cboCompany.LoadAll = true;
            this.cboCompany.Location = new System.Drawing.Point(140, 27);
            this.cboCompany.Margin = new System.Windows.Forms.Padding(2);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SearchParamFn = null;
            this.cboCompany.SelectedItems = null;
            this.cboCompany.SelectedObject = null;
            this.cboCompany.ShowAll = false;
            this.cboCompany.Size = new System.Drawing.Size(200, 27);
            this.cboCompany.TabIndex = 0;
            this.cboCompany.TextAll = "";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Location = new System.Drawing.Point(20, 31);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(2);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Required = true;
            this.lblCompany.Size = new System.Drawing.Size(52, 19);
            this.lblCompany.TabIndex = 35;
            this.lblCompany.Text = "ក្រុមហ៊ុន";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblSerialNumber.Location = new System.Drawing.Point(20, 93);
            this.lblSerialNumber.Margin = new System.Windows.Forms.Padding(2);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Required = true;
            this.lblSerialNumber.Size = new System.Drawing.Size(56, 19);
            this.lblSerialNumber.TabIndex = 37;
            this.lblSerialNumber.Text = "លេខសេរី";
            // 
            // lblDITransformerType
            // 
            this.lblDITransformerType.AutoSize = true;
            this.lblDITransformerType.Location = new System.Drawing.Point(416, 93);
            this.lblDITransformerType.Margin = new System.Windows.Forms.Padding(2);
            this.lblDITransformerType.Name = "lblDITransformerType";
            this.lblDITransformerType.Required = true;
            this.lblDITransformerType.Size = new System.Drawing.Size(80, 19);
            this.lblDITransformerType.TabIndex = 30;
            this.lblDITransformerType.Text = "ប្រភេទត្រង់ស្វូរ";
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.Location = new System.Drawing.Point(416, 124);
            this.lblOwner.Margin = new System.Windows.Forms.Padding(2);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Required = true;
            this.lblOwner.Size = new System.Drawing.Size(48, 19);
            this.lblOwner.TabIndex = 51;
            this.lblOwner.Text = "កម្មសិទ្ធិ";
            // 
            // lblDIPrimaryVoltage
            // 
            this.lblDIPrimaryVoltage.AutoSize = true;
            this.lblDIPrimaryVoltage.Location = new System.Drawing.Point(416, 31);
            this.lblDIPrimaryVoltage.Margin = new System.Windows.Forms.Padding(2);
            this.lblDIPrimaryVoltage.Name = "lblDIPrimaryVoltage";
            this.lblDIPrimaryVoltage.Required = true;
            this.lblDIPrimaryVoltage.Size = new System.Drawing.Size(88, 19);
            this.lblDIPrimaryVoltage.TabIndex = 55;
            this.lblDIPrimaryVoltage.Text = "Primary Voltage";
            // 
            // txtPhase
            // 
            this.txtPhase.Location = new System.Drawing.Point(140, 120);
            this.txtPhase.Margin = new System.Windows.Forms.Padding(2);
            this.txtPhase.MaxLength = 50;
            this.txtPhase.Name = "txtPhase";
            this.txtPhase.Size = new System.Drawing.Size(200, 27);
            this.txtPhase.TabIndex = 3;
            this.txtPhase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPhase
            // 
            this.lblPhase.AutoSize = true;
            this.lblPhase.Location = new System.Drawing.Point(20, 124);
            this.lblPhase.Margin = new System.Windows.Forms.Padding(2);
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Required = true;
            this.lblPhase.Size = new System.Drawing.Size(53, 19);
            this.lblPhase.TabIndex = 66;
            this.lblPhase.Text = "ចំនួនហ្វា";
            // 
            // cboTransformerType
            // 
            this.cboTransformerType.Choose = "";
            this.cboTransformerType.CustomSearchForm = null;
            this.cboTransformerType.DataSourceFn = null;
            this.cboTransformerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformerType.ExtDataSourceFn = null;
            this.cboTransformerType.ExtSearchParamFn = null;
            this.cboTransformerType.FormattingEnabled = true;
            this.cboTransformerType.IsGirdViewColumn = false;
            this.cboTransformerType.LoadAll = true;
            this.cboTransformerType.Location = new System.Drawing.Point(536, 89);
            this.cboTransformerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformerType.Name = "cboTransformerType";
            this.cboTransformerType.SearchParamFn = null;
            this.cboTransformerType.SelectedItems = null;
            this.cboTransformerType.SelectedObject = null;
            this.cboTransformerType.ShowAll = false;
            this.cboTransformerType.Size = new System.Drawing.Size(200, 27);
            this.cboTransformerType.TabIndex = 8;
            this.cboTransformerType.TextAll = "";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(140, 89);
            this.txtCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 27);
            this.txtCode.TabIndex = 2;
            // 
            // txtCapacity
            // 
            this.txtCapacity.Location = new System.Drawing.Point(140, 151);
            this.txtCapacity.Margin = new System.Windows.Forms.Padding(2);
            this.txtCapacity.Name = "txtCapacity";
            this.txtCapacity.PlaceHolder = "កម្លាំង";
            this.txtCapacity.Size = new System.Drawing.Size(98, 27);
            this.txtCapacity.TabIndex = 4;
            this.txtCapacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCapacity_PowerMeasure
            // 
            this.lblCapacity_PowerMeasure.AutoSize = true;
            this.lblCapacity_PowerMeasure.Location = new System.Drawing.Point(20, 155);
            this.lblCapacity_PowerMeasure.Margin = new System.Windows.Forms.Padding(2);
            this.lblCapacity_PowerMeasure.Name = "lblCapacity_PowerMeasure";
            this.lblCapacity_PowerMeasure.Required = true;
            this.lblCapacity_PowerMeasure.Size = new System.Drawing.Size(69, 19);
            this.lblCapacity_PowerMeasure.TabIndex = 69;
            this.lblCapacity_PowerMeasure.Text = "កម្លាំង / ខ្នាត";
            // 
            // cboCapacityMeasure
            // 
            this.cboCapacityMeasure.Choose = "";
            this.cboCapacityMeasure.CustomSearchForm = null;
            this.cboCapacityMeasure.DataSourceFn = null;
            this.cboCapacityMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCapacityMeasure.ExtDataSourceFn = null;
            this.cboCapacityMeasure.ExtSearchParamFn = null;
            this.cboCapacityMeasure.FormattingEnabled = true;
            this.cboCapacityMeasure.IsGirdViewColumn = false;
            this.cboCapacityMeasure.LoadAll = true;
            this.cboCapacityMeasure.Location = new System.Drawing.Point(242, 151);
            this.cboCapacityMeasure.Margin = new System.Windows.Forms.Padding(2);
            this.cboCapacityMeasure.Name = "cboCapacityMeasure";
            this.cboCapacityMeasure.SearchParamFn = null;
            this.cboCapacityMeasure.SelectedItems = null;
            this.cboCapacityMeasure.SelectedObject = null;
            this.cboCapacityMeasure.ShowAll = false;
            this.cboCapacityMeasure.Size = new System.Drawing.Size(98, 27);
            this.cboCapacityMeasure.TabIndex = 5;
            this.cboCapacityMeasure.TextAll = "";
            // 
            // cboOwner
            // 
            this.cboOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOwner.FormattingEnabled = true;
            this.cboOwner.Location = new System.Drawing.Point(536, 120);
            this.cboOwner.Margin = new System.Windows.Forms.Padding(2);
            this.cboOwner.Name = "cboOwner";
            this.cboOwner.Size = new System.Drawing.Size(200, 27);
            this.cboOwner.TabIndex = 9;
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.BackColor = System.Drawing.Color.Transparent;
            this.lblBranch.Location = new System.Drawing.Point(20, 62);
            this.lblBranch.Margin = new System.Windows.Forms.Padding(2);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Required = true;
            this.lblBranch.Size = new System.Drawing.Size(41, 19);
            this.lblBranch.TabIndex = 71;
            this.lblBranch.Text = "សាខា";
            // 
            // cboBranch
            // 
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.ExtDataSourceFn = null;
            this.cboBranch.ExtSearchParamFn = null;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new System.Drawing.Point(140, 58);
            this.cboBranch.Margin = new System.Windows.Forms.Padding(2);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.ShowAll = false;
            this.cboBranch.Size = new System.Drawing.Size(200, 27);
            this.cboBranch.TabIndex = 1;
            this.cboBranch.TextAll = "";
            // 
            // cboTransformerLocation
            // 
            this.cboTransformerLocation.Choose = "";
            this.cboTransformerLocation.CustomSearchForm = null;
            this.cboTransformerLocation.DataSourceFn = null;
            this.cboTransformerLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformerLocation.ExtDataSourceFn = null;
            this.cboTransformerLocation.ExtSearchParamFn = null;
            this.cboTransformerLocation.FormattingEnabled = true;
            this.cboTransformerLocation.IsGirdViewColumn = false;
            this.cboTransformerLocation.LoadAll = true;
            this.cboTransformerLocation.Location = new System.Drawing.Point(536, 151);
            this.cboTransformerLocation.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformerLocation.Name = "cboTransformerLocation";
            this.cboTransformerLocation.SearchParamFn = null;
            this.cboTransformerLocation.SelectedItems = null;
            this.cboTransformerLocation.SelectedObject = null;
            this.cboTransformerLocation.ShowAll = false;
            this.cboTransformerLocation.Size = new System.Drawing.Size(98, 27);
            this.cboTransformerLocation.TabIndex = 10;
            this.cboTransformerLocation.TextAll = "";
            // 
            // lblTransformerLocation_Number
            // 
            this.lblTransformerLocation_Number.AutoSize = true;
            this.lblTransformerLocation_Number.Location = new System.Drawing.Point(416, 155);
            this.lblTransformerLocation_Number.Margin = new System.Windows.Forms.Padding(2);
            this.lblTransformerLocation_Number.Name = "lblTransformerLocation_Number";
            this.lblTransformerLocation_Number.Required = true;
            this.lblTransformerLocation_Number.Size = new System.Drawing.Size(73, 19);
            this.lblTransformerLocation_Number.TabIndex = 73;
            this.lblTransformerLocation_Number.Text = "ទីតាំង / លេខ";
            // 
            // txtTransformerLocationNumber
            // 
            this.txtTransformerLocationNumber.Location = new System.Drawing.Point(638, 151);
            this.txtTransformerLocationNumber.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerLocationNumber.Name = "txtTransformerLocationNumber";
            this.txtTransformerLocationNumber.PlaceHolder = "លេខ";
            this.txtTransformerLocationNumber.Size = new System.Drawing.Size(98, 27);
            this.txtTransformerLocationNumber.TabIndex = 11;
            // 
            // cboLowVoltage
            // 
            this.cboLowVoltage.Choose = "";
            this.cboLowVoltage.CustomSearchForm = null;
            this.cboLowVoltage.DataSourceFn = null;
            this.cboLowVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLowVoltage.ExtDataSourceFn = null;
            this.cboLowVoltage.ExtSearchParamFn = null;
            this.cboLowVoltage.FormattingEnabled = true;
            this.cboLowVoltage.IsGirdViewColumn = false;
            this.cboLowVoltage.LoadAll = true;
            this.cboLowVoltage.Location = new System.Drawing.Point(536, 27);
            this.cboLowVoltage.Margin = new System.Windows.Forms.Padding(2);
            this.cboLowVoltage.Name = "cboLowVoltage";
            this.cboLowVoltage.SearchParamFn = null;
            this.cboLowVoltage.SelectedItems = null;
            this.cboLowVoltage.SelectedObject = null;
            this.cboLowVoltage.ShowAll = false;
            this.cboLowVoltage.Size = new System.Drawing.Size(200, 27);
            this.cboLowVoltage.TabIndex = 6;
            this.cboLowVoltage.TextAll = "";
            // 
            // cboHighVoltage
            // 
            this.cboHighVoltage.Choose = "";
            this.cboHighVoltage.CustomSearchForm = null;
            this.cboHighVoltage.DataSourceFn = null;
            this.cboHighVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHighVoltage.ExtDataSourceFn = null;
            this.cboHighVoltage.ExtSearchParamFn = null;
            this.cboHighVoltage.FormattingEnabled = true;
            this.cboHighVoltage.IsGirdViewColumn = false;
            this.cboHighVoltage.LoadAll = true;
            this.cboHighVoltage.Location = new System.Drawing.Point(536, 58);
            this.cboHighVoltage.Margin = new System.Windows.Forms.Padding(2);
            this.cboHighVoltage.Name = "cboHighVoltage";
            this.cboHighVoltage.SearchParamFn = null;
            this.cboHighVoltage.SelectedItems = null;
            this.cboHighVoltage.SelectedObject = null;
            this.cboHighVoltage.ShowAll = false;
            this.cboHighVoltage.Size = new System.Drawing.Size(200, 27);
            this.cboHighVoltage.TabIndex = 7;
            this.cboHighVoltage.TextAll = "";
            // 
            // lblDISecondaryVoltage
            // 
            this.lblDISecondaryVoltage.AutoSize = true;
            this.lblDISecondaryVoltage.Location = new System.Drawing.Point(416, 61);
            this.lblDISecondaryVoltage.Margin = new System.Windows.Forms.Padding(2);
            this.lblDISecondaryVoltage.Name = "lblDISecondaryVoltage";
            this.lblDISecondaryVoltage.Required = true;
            this.lblDISecondaryVoltage.Size = new System.Drawing.Size(104, 19);
            this.lblDISecondaryVoltage.TabIndex = 76;
            this.lblDISecondaryVoltage.Text = "Secondary Voltage";
            // 
            // lblAttachments
            // 
            this.lblAttachments.AutoSize = true;
            this.lblAttachments.BackColor = System.Drawing.Color.Transparent;
            this.lblAttachments.Location = new System.Drawing.Point(20, 263);
            this.lblAttachments.Margin = new System.Windows.Forms.Padding(2);
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Required = false;
            this.lblAttachments.Size = new System.Drawing.Size(69, 19);
            this.lblAttachments.TabIndex = 167;
            this.lblAttachments.Text = "ឯកសារភ្ជាប់";
            // 
            // exAttachments
            // 
            this.exAttachments.AllowDrop = true;
            this.exAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exAttachments.BackColor = System.Drawing.Color.Transparent;
            this.exAttachments.CanAdd = true;
            this.exAttachments.CanEdit = true;
            this.exAttachments.CanRemove = true;
            this.exAttachments.CanView = true;
            this.exAttachments.Executing = false;
            this.exAttachments.Filter = resources.GetString("exAttachments.Filter");
            this.exAttachments.IsLoading = false;
            this.exAttachments.Location = new System.Drawing.Point(116, 263);
            this.exAttachments.Margin = new System.Windows.Forms.Padding(0);
            this.exAttachments.MaxFileCount = 0;
            this.exAttachments.MaxFileSize = 0;
            this.exAttachments.MenuStyle = Zentalia.Component.ExFile.MenuStyles.DropDown;
            this.exAttachments.Name = "exAttachments";
            this.exAttachments.ShowContainerBorder = true;
            this.exAttachments.Size = new System.Drawing.Size(619, 157);
            this.exAttachments.TabIndex = 13;
            // 
            // TransformerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "TransformerDialog";
            this.Text = "ត្រង់ស្វូរ";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ExButtonLoading btnSave;
        private ExButtonLoading btnChangeLog;
        private ExButtonLoading btnClose;
        private ExLabel lblNote;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txtNote;
        private ExLabel lblCompany;
        private ExSearchCombo cboCompany;
        private ExLabel lblSerialNumber;
        private ExLabel lblDITransformerType;
        private ExLabel lblOwner;
        private ExLabel lblDIPrimaryVoltage;
        private System.Windows.Forms.TextBox txtPhase;
        private ExLabel lblPhase;
        private ExSearchCombo cboTransformerType;
        private System.Windows.Forms.TextBox txtCode;
        private ExSearchCombo cboCapacityMeasure;
        private PlaceholderTextBox txtCapacity;
        private ExLabel lblCapacity_PowerMeasure;
        private System.Windows.Forms.ComboBox cboOwner;
        private ExLabel lblBranch;
        private ExSearchCombo cboBranch;
        private ExSearchCombo cboTransformerLocation;
        private ExLabel lblTransformerLocation_Number;
        private PlaceholderTextBox txtTransformerLocationNumber;
        private ExSearchCombo cboLowVoltage;
        private ExSearchCombo cboHighVoltage;
        private ExLabel lblDISecondaryVoltage;
        private ExLabel lblAttachments;
        private ExFile exAttachments;
    }
}
