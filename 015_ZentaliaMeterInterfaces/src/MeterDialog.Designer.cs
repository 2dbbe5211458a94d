using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using System.Windows.Forms.DataVisualization.Charting;

namespace Zentalia.Meter.Interfaces
{
    public partial class MeterDialog : ExDialog, IDialog<Zentalia.Domain.Models.Meter>
    {
        private void InitializeComponent()
        {
                this.components = new System.ComponentModel.Container();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
                System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
                System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
                Zentalia.Domain.Models.Address address1 = new Zentalia.Domain.Models.Address();
                this.tabContainer = new System.Windows.Forms.TabControl();
                this.tabMeter = new System.Windows.Forms.TabPage();
                this.lblCommType = new Zentalia.Component.ExLabel();
                this.cboCommType = new Zentalia.Component.ExSearchCombo();
                this.lblMeterStatus = new Zentalia.Component.ExLabel();
                this.cboMeterStatus = new System.Windows.Forms.ComboBox();
                this.lblPhase = new Zentalia.Component.ExLabel();
                this.cboPhase = new Zentalia.Component.ExSearchCombo();
                this.txtDecimalDigit = new Zentalia.Component.PlaceholderTextBox();
                this.lblBasicCurrent = new Zentalia.Component.ExLabel();
                this.lblMaximumCurrent = new Zentalia.Component.ExLabel();
                this.cboMaximumCurrent = new Zentalia.Component.ExSearchCombo();
                this.cboBasicCurrent = new Zentalia.Component.ExSearchCombo();
                this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
                this.btnRemove_2 = new Zentalia.Component.Components.ExLinkLabel();
                this.btnAdd_2 = new Zentalia.Component.Components.ExLinkLabel();
                this.cboMeterType = new Zentalia.Component.ExSearchCombo();
                this.txtReadingDigit = new Zentalia.Component.PlaceholderTextBox();
                this.txtMultiplier = new Zentalia.Component.PlaceholderTextBox();
                this.dgv = new Zentalia.Component.ExDataGridView();
                this.colId_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colRowDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colCurrentTariffId = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colCurrentRead = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colMeterId = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colMeterClass = new System.Windows.Forms.DataGridViewComboBoxColumn();
                this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colNote_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.txtNote = new System.Windows.Forms.TextBox();
                this.lblMeterRegister = new Zentalia.Component.ExLabel();
                this.lblNote = new Zentalia.Component.ExLabel();
                this.txtSealBy = new System.Windows.Forms.TextBox();
                this.txtSerial = new System.Windows.Forms.TextBox();
                this.lblSealBy = new Zentalia.Component.ExLabel();
                this.lblSerial = new Zentalia.Component.ExLabel();
                this.lblMultiplierAndDigitAndDecimal = new Zentalia.Component.ExLabel();
                this.lblMeterType = new Zentalia.Component.ExLabel();
                this.chkDigital = new System.Windows.Forms.CheckBox();
                this.lblMeterStatus_ = new System.Windows.Forms.Button();
                this.tabMeterTamper = new System.Windows.Forms.TabPage();
                this.dgvMeterTamper = new Zentalia.Component.ExDataGridView();
                this.colMeterTamperId = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colTamperDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colTamperCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colTamperType = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colInstallation = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colBoxCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colFixDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colFixEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colFixed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                this.graPanel1 = new Zentalia.Component.GRAPanel();
                this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
                this.graPanel2 = new Zentalia.Component.GRAPanel();
                this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
                this.cboInstallation = new Zentalia.Component.ExSearchCombo();
                this.cboIssueType = new Zentalia.Component.ExSearchCombo();
                this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
                this.btnRemove_1 = new Zentalia.Component.ExButtonLoading();
                this.btnUpdate_1 = new Zentalia.Component.ExButtonLoading();
                this.btnAdd_1 = new Zentalia.Component.ExButtonLoading();
                this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
                this.rdtp = new Zentalia.Component.ReportDatePicker();
                this.cboFixStatus = new System.Windows.Forms.ComboBox();
                this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
                this.btnRemove = new Zentalia.Component.ExButtonLoading();
                this.btnUpdate = new Zentalia.Component.ExButtonLoading();
                this.btnAdd = new Zentalia.Component.ExButtonLoading();
                this.tabInstallation = new System.Windows.Forms.TabPage();
                this.dgvInstallation = new Zentalia.Component.ExDataGridView();
                this.colInstallation_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this._colInstallationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this._colConsumerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colInstallationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colInstallationLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colReadingPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colMeterStartUseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colMeterEndUseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
                this.colAddressText = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.panel2 = new System.Windows.Forms.Panel();
                this.btnInstallationProfileReport = new Zentalia.Component.ExButtonLoading();
                this.tabMeterReading = new System.Windows.Forms.TabPage();
                this.lblMsgRowNotFound = new System.Windows.Forms.Label();
                this.chartReading = new Zentalia.Component.ExChart();
                this.tgvReading = new Zentalia.Component.TreeGridView();
                this.colInstallation_1 = new Zentalia.Component.TreeGridColumn();
                this.colMeterCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colPrevious = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colCurrentConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colTotalConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.panel1 = new System.Windows.Forms.Panel();
                this.cboMeterRegister = new System.Windows.Forms.ComboBox();
                this.rdDateReading = new Zentalia.Component.ReportDatePicker();
                this.tabReadingIssue = new System.Windows.Forms.TabPage();
                this.dgvReadingIssue = new Zentalia.Component.ExDataGridView();
                this.colReadingIssueId = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colReadingIssueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colReadingIssueType = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colFixEmployee_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.colFixed_1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                this.exPanel = new Zentalia.Component.Components.ExPanel();
                this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
                this.btnClose = new Zentalia.Component.ExButtonLoading();
                this.btnSave = new Zentalia.Component.ExButtonLoading();
                this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
                this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
                this.lblPoint = new Zentalia.Component.ExLabel();
                this.txtAddress = new Zentalia.Component.ExAddressPicker();
                this.container.SuspendLayout();
                this.tabContainer.SuspendLayout();
                this.tabMeter.SuspendLayout();
                this.flowLayoutPanel6.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
                this.tabMeterTamper.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgvMeterTamper)).BeginInit();
                this.graPanel1.SuspendLayout();
                this.graPanel2.SuspendLayout();
                this.flowLayoutPanel4.SuspendLayout();
                this.flowLayoutPanel5.SuspendLayout();
                this.flowLayoutPanel2.SuspendLayout();
                this.flowLayoutPanel3.SuspendLayout();
                this.tabInstallation.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgvInstallation)).BeginInit();
                this.panel2.SuspendLayout();
                this.tabMeterReading.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.chartReading)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tgvReading)).BeginInit();
                this.panel1.SuspendLayout();
                this.tabReadingIssue.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgvReadingIssue)).BeginInit();
                this.exPanel.SuspendLayout();
                this.flowLayoutPanel7.SuspendLayout();
                this.flowLayoutPanel8.SuspendLayout();
                this.SuspendLayout();
                // 
                // container
                // 
                this.container.Controls.Add(this.exPanel);
                this.container.Controls.Add(this.tabContainer);
                this.container.Size = new System.Drawing.Size(920, 599);
                this.container.Text = "container";
                // 
                // tabContainer
                // 
                this.tabContainer.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                            | AnchorStyles.Left)
                            | AnchorStyles.Right));
                this.tabContainer.Controls.Add(this.tabMeter);
                this.tabContainer.Controls.Add(this.tabMeterTamper);
                this.tabContainer.Controls.Add(this.tabInstallation);
                this.tabContainer.Controls.Add(this.tabMeterReading);
                this.tabContainer.Controls.Add(this.tabReadingIssue);
                this.tabContainer.Location = new System.Drawing.Point(0, -1);
                this.tabContainer.Multiline = true;
                this.tabContainer.Name = "tabContainer";
                this.tabContainer.SelectedIndex = 0;
                this.tabContainer.Size = new System.Drawing.Size(922, 563);
                this.tabContainer.TabIndex = 0;
                // 
                // tabMeter
                // 
                this.tabMeter.Controls.Add(this.lblPoint);
                this.tabMeter.Controls.Add(this.txtAddress);
                this.tabMeter.Controls.Add(this.lblCommType);
                this.tabMeter.Controls.Add(this.cboCommType);
                this.tabMeter.Controls.Add(this.lblMeterStatus);
                this.tabMeter.Controls.Add(this.cboMeterStatus);
                this.tabMeter.Controls.Add(this.lblPhase);
                this.tabMeter.Controls.Add(this.cboPhase);
                this.tabMeter.Controls.Add(this.txtDecimalDigit);
                this.tabMeter.Controls.Add(this.lblBasicCurrent);
                this.tabMeter.Controls.Add(this.lblMaximumCurrent);
                this.tabMeter.Controls.Add(this.cboMaximumCurrent);
                this.tabMeter.Controls.Add(this.cboBasicCurrent);
                this.tabMeter.Controls.Add(this.flowLayoutPanel6);
                this.tabMeter.Controls.Add(this.cboMeterType);
                this.tabMeter.Controls.Add(this.txtReadingDigit);
                this.tabMeter.Controls.Add(this.txtMultiplier);
                this.tabMeter.Controls.Add(this.dgv);
                this.tabMeter.Controls.Add(this.txtNote);
                this.tabMeter.Controls.Add(this.lblMeterRegister);
                this.tabMeter.Controls.Add(this.lblNote);
                this.tabMeter.Controls.Add(this.txtSealBy);
                this.tabMeter.Controls.Add(this.txtSerial);
                this.tabMeter.Controls.Add(this.lblSealBy);
                this.tabMeter.Controls.Add(this.lblSerial);
                this.tabMeter.Controls.Add(this.lblMultiplierAndDigitAndDecimal);
                this.tabMeter.Controls.Add(this.lblMeterType);
                this.tabMeter.Controls.Add(this.chkDigital);
                this.tabMeter.Controls.Add(this.lblMeterStatus_);
                this.tabMeter.Location = new System.Drawing.Point(4, 28);
                this.tabMeter.Name = "tabMeter";
                this.tabMeter.Padding = new System.Windows.Forms.Padding(3);
                this.tabMeter.Size = new System.Drawing.Size(914, 531);
                this.tabMeter.TabIndex = 0;
                this.tabMeter.Text = "នាឡិកាស្ទង់";
                this.tabMeter.UseVisualStyleBackColor = true;
                // 
                // lblCommType
                // 
                this.lblCommType.AutoSize = true;
                this.lblCommType.Location = new System.Drawing.Point(17, 79);
                this.lblCommType.Margin = new System.Windows.Forms.Padding(2);
                this.lblCommType.Name = "lblCommType";
                this.lblCommType.Required = true;
                this.lblCommType.Size = new System.Drawing.Size(76, 19);
                this.lblCommType.TabIndex = 143;
                this.lblCommType.Text = "ប្រភេទ Comm";
                // 
                // cboCommType
                // 
                this.cboCommType.Choose = "";
                this.cboCommType.CustomSearchForm = null;
                this.cboCommType.DataSourceFn = null;
                this.cboCommType.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cboCommType.ExtDataSourceFn = null;
                this.cboCommType.ExtSearchParamFn = null;
                this.cboCommType.FormattingEnabled = true;
                this.cboCommType.IsGirdViewColumn = false;
                this.cboCommType.LoadAll = true;
                this.cboCommType.Location = new System.Drawing.Point(152, 76);
                this.cboCommType.Name = "cboCommType";
                this.cboCommType.SearchParamFn = null;
                this.cboCommType.SelectedItems = null;
                this.cboCommType.SelectedObject = null;
                this.cboCommType.ShowAll = false;
                this.cboCommType.Size = new System.Drawing.Size(220, 27);
                this.cboCommType.TabIndex = 2;
                this.cboCommType.TextAll = "";
                // 
                // lblMeterStatus
                // 
                this.lblMeterStatus.AutoSize = true;
                this.lblMeterStatus.Location = new System.Drawing.Point(486, 111);
                this.lblMeterStatus.Margin = new System.Windows.Forms.Padding(2);
                this.lblMeterStatus.Name = "lblMeterStatus";
                this.lblMeterStatus.Required = false;
                this.lblMeterStatus.Size = new System.Drawing.Size(57, 19);
                this.lblMeterStatus.TabIndex = 141;
                this.lblMeterStatus.Text = "ស្ថានភាព";
                // 
                // cboMeterStatus
                // 
                this.cboMeterStatus.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cboMeterStatus.FormattingEnabled = true;
                this.cboMeterStatus.Location = new System.Drawing.Point(672, 107);
                this.cboMeterStatus.Name = "cboMeterStatus";
                this.cboMeterStatus.Size = new System.Drawing.Size(220, 27);
                this.cboMeterStatus.TabIndex = 10;
                // 
                // lblPhase
                // 
                this.lblPhase.AutoSize = true;
                this.lblPhase.BackColor = Color.Transparent;
                this.lblPhase.Location = new System.Drawing.Point(17, 49);
                this.lblPhase.Margin = new System.Windows.Forms.Padding(2);
                this.lblPhase.Name = "lblPhase";
                this.lblPhase.Required = true;
                this.lblPhase.Size = new System.Drawing.Size(29, 19);
                this.lblPhase.TabIndex = 139;
                this.lblPhase.Text = "ហ្វា";
                // 
                // cboPhase
                // 
                this.cboPhase.Choose = "";
                this.cboPhase.CustomSearchForm = null;
                this.cboPhase.DataSourceFn = null;
                this.cboPhase.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cboPhase.ExtDataSourceFn = null;
                this.cboPhase.ExtSearchParamFn = null;
                this.cboPhase.FormattingEnabled = true;
                this.cboPhase.IsGirdViewColumn = false;
                this.cboPhase.LoadAll = true;
                this.cboPhase.Location = new System.Drawing.Point(152, 45);
                this.cboPhase.Margin = new System.Windows.Forms.Padding(2);
                this.cboPhase.Name = "cboPhase";
                this.cboPhase.SearchParamFn = null;
                this.cboPhase.SelectedItems = null;
                this.cboPhase.SelectedObject = null;
                this.cboPhase.ShowAll = false;
                this.cboPhase.Size = new System.Drawing.Size(220, 27);
                this.cboPhase.TabIndex = 1;
                this.cboPhase.TextAll = null;
                // 
                // txtDecimalDigit
                // 
                this.txtDecimalDigit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                this.txtDecimalDigit.Location = new System.Drawing.Point(821, 45);
                this.txtDecimalDigit.Margin = new System.Windows.Forms.Padding(2);
                this.txtDecimalDigit.Name = "txtDecimalDigit";
                this.txtDecimalDigit.PlaceHolder = "";
                this.txtDecimalDigit.Size = new System.Drawing.Size(71, 27);
                this.txtDecimalDigit.TabIndex = 8;
                this.txtDecimalDigit.TextAlign = HorizontalAlignment.Right;
                this.txtDecimalDigit.TextChanged += new System.EventHandler(this.TxtDecimalDigit_TextChanged);
                // 
                // lblBasicCurrent
                // 
                this.lblBasicCurrent.AutoSize = true;
                this.lblBasicCurrent.Location = new System.Drawing.Point(17, 111);
                this.lblBasicCurrent.Margin = new System.Windows.Forms.Padding(2);
                this.lblBasicCurrent.Name = "lblBasicCurrent";
                this.lblBasicCurrent.Required = true;
                this.lblBasicCurrent.Size = new System.Drawing.Size(92, 19);
                this.lblBasicCurrent.TabIndex = 31;
                this.lblBasicCurrent.Text = "ទំហំអាំងតង់ស៊ីតេ";
                // 
                // lblMaximumCurrent
                // 
                this.lblMaximumCurrent.AutoSize = true;
                this.lblMaximumCurrent.Location = new System.Drawing.Point(17, 142);
                this.lblMaximumCurrent.Margin = new System.Windows.Forms.Padding(2);
                this.lblMaximumCurrent.Name = "lblMaximumCurrent";
                this.lblMaximumCurrent.Required = true;
                this.lblMaximumCurrent.Size = new System.Drawing.Size(32, 19);
                this.lblMaximumCurrent.TabIndex = 32;
                this.lblMaximumCurrent.Text = "ដល់";
                // 
                // cboMaximumCurrent
                // 
                this.cboMaximumCurrent.Choose = "";
                this.cboMaximumCurrent.CustomSearchForm = null;
                this.cboMaximumCurrent.DataSourceFn = null;
                this.cboMaximumCurrent.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cboMaximumCurrent.ExtDataSourceFn = null;
                this.cboMaximumCurrent.ExtSearchParamFn = null;
                this.cboMaximumCurrent.FormattingEnabled = true;
                this.cboMaximumCurrent.IsGirdViewColumn = false;
                this.cboMaximumCurrent.LoadAll = true;
                this.cboMaximumCurrent.Location = new System.Drawing.Point(152, 138);
                this.cboMaximumCurrent.Margin = new System.Windows.Forms.Padding(2);
                this.cboMaximumCurrent.Name = "cboMaximumCurrent";
                this.cboMaximumCurrent.SearchParamFn = null;
                this.cboMaximumCurrent.SelectedItems = null;
                this.cboMaximumCurrent.SelectedObject = null;
                this.cboMaximumCurrent.ShowAll = false;
                this.cboMaximumCurrent.Size = new System.Drawing.Size(220, 27);
                this.cboMaximumCurrent.TabIndex = 4;
                this.cboMaximumCurrent.TextAll = "";
                // 
                // cboBasicCurrent
                // 
                this.cboBasicCurrent.Choose = "";
                this.cboBasicCurrent.CustomSearchForm = null;
                this.cboBasicCurrent.DataSourceFn = null;
                this.cboBasicCurrent.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cboBasicCurrent.ExtDataSourceFn = null;
                this.cboBasicCurrent.ExtSearchParamFn = null;
                this.cboBasicCurrent.FormattingEnabled = true;
                this.cboBasicCurrent.IsGirdViewColumn = false;
                this.cboBasicCurrent.LoadAll = true;
                this.cboBasicCurrent.Location = new System.Drawing.Point(152, 107);
                this.cboBasicCurrent.Margin = new System.Windows.Forms.Padding(2);
                this.cboBasicCurrent.Name = "cboBasicCurrent";
                this.cboBasicCurrent.SearchParamFn = null;
                this.cboBasicCurrent.SelectedItems = null;
                this.cboBasicCurrent.SelectedObject = null;
                this.cboBasicCurrent.ShowAll = false;
                this.cboBasicCurrent.Size = new System.Drawing.Size(220, 27);
                this.cboBasicCurrent.TabIndex = 3;
                this.cboBasicCurrent.TextAll = "";
                // 
                // flowLayoutPanel6
                // 
                this.flowLayoutPanel6.Controls.Add(this.btnRemove_2);
                this.flowLayoutPanel6.Controls.Add(this.btnAdd_2);
                this.flowLayoutPanel6.FlowDirection = FlowDirection.RightToLeft;
                this.flowLayoutPanel6.Location = new System.Drawing.Point(732, 175);
                this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
                this.flowLayoutPanel6.Name = "flowLayoutPanel6";
                this.flowLayoutPanel6.Size = new System.Drawing.Size(163, 19);
                this.flowLayoutPanel6.TabIndex = 12;
                // 
                // btnRemove_2
                // 
                this.btnRemove_2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                            | AnchorStyles.Right)));
                this.btnRemove_2.LinkBehavior = LinkBehavior.HoverUnderline;
                this.btnRemove_2.Location = new System.Drawing.Point(122, 0);
                this.btnRemove_2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
                this.btnRemove_2.Name = "btnRemove_2";
                this.btnRemove_2.RightSpace = 16;
                this.btnRemove_2.ShortcutText = "del";
                this.btnRemove_2.ShowShortcutText = true;
                this.btnRemove_2.Size = new System.Drawing.Size(38, 19);
                this.btnRemove_2.TabIndex = 1;
                this.btnRemove_2.TabStop = true;
                this.btnRemove_2.Text = "លុប";
                this.btnRemove_2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnRemove_2_LinkClicked);
                // 
                // btnAdd_2
                // 
                this.btnAdd_2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                            | AnchorStyles.Right)));
                this.btnAdd_2.AutoSize = true;
                this.btnAdd_2.LinkBehavior = LinkBehavior.HoverUnderline;
                this.btnAdd_2.Location = new System.Drawing.Point(82, 0);
                this.btnAdd_2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
                this.btnAdd_2.Name = "btnAdd_2";
                this.btnAdd_2.RightSpace = 10;
                this.btnAdd_2.ShortcutText = "N";
                this.btnAdd_2.ShowShortcutText = true;
                this.btnAdd_2.Size = new System.Drawing.Size(40, 19);
                this.btnAdd_2.TabIndex = 0;
                this.btnAdd_2.TabStop = true;
                this.btnAdd_2.Text = "បន្ថែម";
                this.btnAdd_2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnAdd_2_LinkClicked);
                // 
                // cboMeterType
                // 
                this.cboMeterType.Choose = "";
                this.cboMeterType.CustomSearchForm = null;
                this.cboMeterType.DataSourceFn = null;
                this.cboMeterType.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cboMeterType.ExtDataSourceFn = null;
                this.cboMeterType.ExtSearchParamFn = null;
                this.cboMeterType.FormattingEnabled = true;
                this.cboMeterType.IsGirdViewColumn = false;
                this.cboMeterType.LoadAll = true;
                this.cboMeterType.Location = new System.Drawing.Point(152, 14);
                this.cboMeterType.Margin = new System.Windows.Forms.Padding(2);
                this.cboMeterType.Name = "cboMeterType";
                this.cboMeterType.SearchParamFn = null;
                this.cboMeterType.SelectedItems = null;
                this.cboMeterType.SelectedObject = null;
                this.cboMeterType.ShowAll = false;
                this.cboMeterType.Size = new System.Drawing.Size(220, 27);
                this.cboMeterType.TabIndex = 0;
                this.cboMeterType.TextAll = "";
                // 
                // txtReadingDigit
                // 
                this.txtReadingDigit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                this.txtReadingDigit.Location = new System.Drawing.Point(746, 45);
                this.txtReadingDigit.Margin = new System.Windows.Forms.Padding(2);
                this.txtReadingDigit.Name = "txtReadingDigit";
                this.txtReadingDigit.PlaceHolder = "";
                this.txtReadingDigit.Size = new System.Drawing.Size(72, 27);
                this.txtReadingDigit.TabIndex = 7;
                this.txtReadingDigit.TextAlign = HorizontalAlignment.Right;
                // 
                // txtMultiplier
                // 
                this.txtMultiplier.Location = new System.Drawing.Point(672, 45);
                this.txtMultiplier.Margin = new System.Windows.Forms.Padding(2);
                this.txtMultiplier.Name = "txtMultiplier";
                this.txtMultiplier.PlaceHolder = "";
                this.txtMultiplier.Size = new System.Drawing.Size(71, 27);
                this.txtMultiplier.TabIndex = 6;
                this.txtMultiplier.TextAlign = HorizontalAlignment.Right;
                // 
                // dgv
                // 
                this.dgv.AllowEnterToNextCell = false;
                this.dgv.AllowRowNotFound = false;
                this.dgv.AllowRowNumber = false;
                this.dgv.AllowUserToAddRows = false;
                this.dgv.AllowUserToDeleteRows = false;
                this.dgv.AllowUserToResizeRows = false;
                dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
                this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
                this.dgv.BackgroundColor = System.Drawing.Color.White;
                this.dgv.BorderStyle = BorderStyle.Fixed3D;
                this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
                this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId_1,
            this.colRowDate,
            this.colCurrentTariffId,
            this.colCurrentRead,
            this.colActive,
            this.colMeterId,
            this.colMeterClass,
            this.colCode,
            this.colNote_1});
                dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
                dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(173)), ((int)(205)), ((int)(239)));
                dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
                this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
                this.dgv.EditMode = DataGridViewEditMode.EditOnEnter;
                this.dgv.EnableHeadersVisualStyles = false;
                this.dgv.Executing = false;
                this.dgv.IgnoreDoubleClickView = false;
                this.dgv.Location = new System.Drawing.Point(152, 196);
                this.dgv.Margin = new System.Windows.Forms.Padding(2);
                this.dgv.MultiSelect = false;
                this.dgv.Name = "dgv";
                this.dgv.Paging = null;
                this.dgv.ReadOnly = true;
                this.dgv.RowHeadersVisible = false;
                this.dgv.RowHeadersWidth = 51;
                this.dgv.RowTemplate.Height = 28;
                this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.dgv.Size = new System.Drawing.Size(740, 195);
                this.dgv.TabIndex = 13;
                // 
                // colId_1
                // 
                this.colId_1.DataPropertyName = "Id";
                this.colId_1.HeaderText = "Id";
                this.colId_1.MinimumWidth = 6;
                this.colId_1.Name = "colId_1";
                this.colId_1.ReadOnly = true;
                this.colId_1.Visible = false;
                this.colId_1.Width = 125;
                // 
                // colRowDate
                // 
                this.colRowDate.DataPropertyName = "RowDate";
                this.colRowDate.HeaderText = "RowDate";
                this.colRowDate.MinimumWidth = 6;
                this.colRowDate.Name = "colRowDate";
                this.colRowDate.ReadOnly = true;
                this.colRowDate.Visible = false;
                this.colRowDate.Width = 125;
                // 
                // colCurrentTariffId
                // 
                this.colCurrentTariffId.DataPropertyName = "CurrentTariffId";
                this.colCurrentTariffId.HeaderText = "CurrentTariffId";
                this.colCurrentTariffId.MinimumWidth = 6;
                this.colCurrentTariffId.Name = "colCurrentTariffId";
                this.colCurrentTariffId.ReadOnly = true;
                this.colCurrentTariffId.Visible = false;
                this.colCurrentTariffId.Width = 125;
                // 
                // colCurrentRead
                // 
                this.colCurrentRead.DataPropertyName = "CurrentRead";
                this.colCurrentRead.HeaderText = "CurrentRead";
                this.colCurrentRead.MinimumWidth = 6;
                this.colCurrentRead.Name = "colCurrentRead";
                this.colCurrentRead.ReadOnly = true;
                this.colCurrentRead.Visible = false;
                this.colCurrentRead.Width = 125;
                // 
                // colActive
                // 
                this.colActive.DataPropertyName = "Active";
                this.colActive.HeaderText = "Active";
                this.colActive.MinimumWidth = 6;
                this.colActive.Name = "colActive";
                this.colActive.ReadOnly = true;
                this.colActive.Visible = false;
                this.colActive.Width = 125;
                // 
                // colMeterId
                // 
                this.colMeterId.DataPropertyName = "MeterId";
                this.colMeterId.HeaderText = "MeterId";
                this.colMeterId.MinimumWidth = 6;
                this.colMeterId.Name = "colMeterId";
                this.colMeterId.ReadOnly = true;
                this.colMeterId.Visible = false;
                this.colMeterId.Width = 125;
                // 
                // colMeterClass
                // 
                this.colMeterClass.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                this.colMeterClass.DataPropertyName = "MeterClass";
                this.colMeterClass.DisplayStyleForCurrentCellOnly = true;
                this.colMeterClass.HeaderText = "MeterClass";
                this.colMeterClass.MinimumWidth = 6;
                this.colMeterClass.Name = "colMeterClass";
                this.colMeterClass.ReadOnly = true;
                this.colMeterClass.Resizable = DataGridViewTriState.True;
                this.colMeterClass.SortMode = DataGridViewColumnSortMode.Automatic;
                this.colMeterClass.Width = 87;
                // 
                // colCode
                // 
                this.colCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                this.colCode.DataPropertyName = "Code";
                this.colCode.HeaderText = "Code";
                this.colCode.MinimumWidth = 6;
                this.colCode.Name = "colCode";
                this.colCode.ReadOnly = true;
                this.colCode.Width = 59;
                // 
                // colNote_1
                // 
                this.colNote_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.colNote_1.DataPropertyName = "Note";
                this.colNote_1.HeaderText = "កត់ចំណាំ";
                this.colNote_1.MinimumWidth = 6;
                this.colNote_1.Name = "colNote_1";
                this.colNote_1.ReadOnly = true;
                // 
                // txtNote
                // 
                this.txtNote.Location = new System.Drawing.Point(152, 460);
                this.txtNote.Margin = new System.Windows.Forms.Padding(2);
                this.txtNote.Multiline = true;
                this.txtNote.Name = "txtNote";
                this.txtNote.Size = new System.Drawing.Size(740, 54);
                this.txtNote.TabIndex = 15;
                // 
                // lblMeterRegister
                // 
                this.lblMeterRegister.AutoSize = true;
                this.lblMeterRegister.Location = new System.Drawing.Point(17, 199);
                this.lblMeterRegister.Margin = new System.Windows.Forms.Padding(2);
                this.lblMeterRegister.Name = "lblMeterRegister";
                this.lblMeterRegister.Required = false;
                this.lblMeterRegister.Size = new System.Drawing.Size(79, 19);
                this.lblMeterRegister.TabIndex = 15;
                this.lblMeterRegister.Text = "ចំនួន Register";
                // 
                // lblNote
                // 
                this.lblNote.AutoSize = true;
                this.lblNote.Location = new System.Drawing.Point(17, 463);
                this.lblNote.Margin = new System.Windows.Forms.Padding(2);
                this.lblNote.Name = "lblNote";
                this.lblNote.Required = false;
                this.lblNote.Size = new System.Drawing.Size(57, 19);
                this.lblNote.TabIndex = 14;
                this.lblNote.Text = "កត់ចំណាំ";
                // 
                // txtSealBy
                // 
                this.txtSealBy.Location = new System.Drawing.Point(672, 76);
                this.txtSealBy.Margin = new System.Windows.Forms.Padding(2);
                this.txtSealBy.Name = "txtSealBy";
                this.txtSealBy.Size = new System.Drawing.Size(220, 27);
                this.txtSealBy.TabIndex = 9;
                // 
                // txtSerial
                // 
                this.txtSerial.Location = new System.Drawing.Point(672, 14);
                this.txtSerial.Margin = new System.Windows.Forms.Padding(2);
                this.txtSerial.Name = "txtSerial";
                this.txtSerial.Size = new System.Drawing.Size(220, 27);
                this.txtSerial.TabIndex = 5;
                // 
                // lblSealBy
                // 
                this.lblSealBy.AutoSize = true;
                this.lblSealBy.Location = new System.Drawing.Point(486, 80);
                this.lblSealBy.Margin = new System.Windows.Forms.Padding(2);
                this.lblSealBy.Name = "lblSealBy";
                this.lblSealBy.Required = false;
                this.lblSealBy.Size = new System.Drawing.Size(89, 19);
                this.lblSealBy.TabIndex = 11;
                this.lblSealBy.Text = "បិទសំណរដោយ";
                // 
                // lblSerial
                // 
                this.lblSerial.AutoSize = true;
                this.lblSerial.Location = new System.Drawing.Point(486, 18);
                this.lblSerial.Margin = new System.Windows.Forms.Padding(2);
                this.lblSerial.Name = "lblSerial";
                this.lblSerial.Required = true;
                this.lblSerial.Size = new System.Drawing.Size(52, 19);
                this.lblSerial.TabIndex = 16;
                this.lblSerial.Text = "លេខកូដ";
                // 
                // lblMultiplierAndDigitAndDecimal
                // 
                this.lblMultiplierAndDigitAndDecimal.AutoSize = true;
                this.lblMultiplierAndDigitAndDecimal.Location = new System.Drawing.Point(486, 49);
                this.lblMultiplierAndDigitAndDecimal.Margin = new System.Windows.Forms.Padding(2);
                this.lblMultiplierAndDigitAndDecimal.Name = "lblMultiplierAndDigitAndDecimal";
                this.lblMultiplierAndDigitAndDecimal.Required = true;
                this.lblMultiplierAndDigitAndDecimal.Size = new System.Drawing.Size(164, 19);
                this.lblMultiplierAndDigitAndDecimal.TabIndex = 9;
                this.lblMultiplierAndDigitAndDecimal.Text = "មេគុណ/ខ្ទង់អំណាន/ខ្ទង់ទសភាគ";
                // 
                // lblMeterType
                // 
                this.lblMeterType.AutoSize = true;
                this.lblMeterType.Location = new System.Drawing.Point(17, 18);
                this.lblMeterType.Margin = new System.Windows.Forms.Padding(2);
                this.lblMeterType.Name = "lblMeterType";
                this.lblMeterType.Required = true;
                this.lblMeterType.Size = new System.Drawing.Size(100, 19);
                this.lblMeterType.TabIndex = 10;
                this.lblMeterType.Text = "ប្រភេទនាឡិកាស្ទង់";
                // 
                // chkDigital
                // 
                this.chkDigital.AutoSize = true;
                this.chkDigital.Location = new System.Drawing.Point(152, 173);
                this.chkDigital.Margin = new System.Windows.Forms.Padding(2);
                this.chkDigital.Name = "chkDigital";
                this.chkDigital.Size = new System.Drawing.Size(64, 23);
                this.chkDigital.TabIndex = 11;
                this.chkDigital.Text = "ឌីជីថល";
                this.chkDigital.UseVisualStyleBackColor = true;
                // 
                // lblMeterStatus_
                // 
                this.lblMeterStatus_.FlatAppearance.BorderSize = 0;
                this.lblMeterStatus_.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
                this.lblMeterStatus_.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
                this.lblMeterStatus_.FlatStyle = FlatStyle.Flat;
                this.lblMeterStatus_.ImageAlign = ContentAlignment.MiddleRight;
                this.lblMeterStatus_.Location = new System.Drawing.Point(672, 14);
                this.lblMeterStatus_.Name = "lblMeterStatus_";
                this.lblMeterStatus_.Size = new System.Drawing.Size(208, 27);
                this.lblMeterStatus_.TabIndex = 30;
                this.lblMeterStatus_.TabStop = false;
                this.lblMeterStatus_.TextAlign = ContentAlignment.MiddleRight;
                this.lblMeterStatus_.TextImageRelation = TextImageRelation.ImageBeforeText;
                this.lblMeterStatus_.UseVisualStyleBackColor = true;
                this.lblMeterStatus_.Visible = false;
                // 
                // tabMeterTamper
                // 
                this.tabMeterTamper.Controls.Add(this.dgvMeterTamper);
                this.tabMeterTamper.Controls.Add(this.graPanel1);
                this.tabMeterTamper.Location = new System.Drawing.Point(4, 52);
                this.tabMeterTamper.Margin = new System.Windows.Forms.Padding(0);
                this.tabMeterTamper.Name = "tabMeterTamper";
                this.tabMeterTamper.Size = new System.Drawing.Size(278, 136);
                this.tabMeterTamper.TabIndex = 1;
                this.tabMeterTamper.Text = "ប្រវត្តិស្ថានភាព";
                this.tabMeterTamper.UseVisualStyleBackColor = true;
                // 
                // dgvMeterTamper
                // 
                this.dgvMeterTamper.AllowEnterToNextCell = false;
                this.dgvMeterTamper.AllowRowNotFound = true;
                this.dgvMeterTamper.AllowRowNumber = false;
                this.dgvMeterTamper.AllowUserToAddRows = false;
                this.dgvMeterTamper.AllowUserToDeleteRows = false;
                this.dgvMeterTamper.AllowUserToResizeRows = false;
                dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
                this.dgvMeterTamper.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
                this.dgvMeterTamper.BackgroundColor = System.Drawing.Color.White;
                this.dgvMeterTamper.BorderStyle = BorderStyle.None;
                this.dgvMeterTamper.CellBorderStyle = DataGridViewCellBorderStyle.None;
                this.dgvMeterTamper.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvMeterTamper.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMeterTamperId,
            this.colTamperDate,
            this.colTamperCode,
            this.colTamperType,
            this.colInstallation,
            this.colNote,
            this.colCustomer,
            this.colBoxCode,
            this.colFixDate,
            this.colFixEmployee,
            this.colFixed});
                dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle4.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
                dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(173)), ((int)(205)), ((int)(239)));
                dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
                this.dgvMeterTamper.DefaultCellStyle = dataGridViewCellStyle4;
                this.dgvMeterTamper.Dock = DockStyle.Fill;
                this.dgvMeterTamper.EnableHeadersVisualStyles = false;
                this.dgvMeterTamper.Executing = false;
                this.dgvMeterTamper.IgnoreDoubleClickView = false;
                this.dgvMeterTamper.Location = new System.Drawing.Point(0, 35);
                this.dgvMeterTamper.MultiSelect = false;
                this.dgvMeterTamper.Name = "dgvMeterTamper";
                this.dgvMeterTamper.Paging = null;
                this.dgvMeterTamper.ReadOnly = true;
                this.dgvMeterTamper.RowHeadersVisible = false;
                this.dgvMeterTamper.RowHeadersWidth = 51;
                this.dgvMeterTamper.RowTemplate.Height = 28;
                this.dgvMeterTamper.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.dgvMeterTamper.Size = new System.Drawing.Size(278, 101);
                this.dgvMeterTamper.TabIndex = 0;
                // 
                // colMeterTamperId
                // 
                this.colMeterTamperId.DataPropertyName = "Id";
                this.colMeterTamperId.FillWeight = 120F;
                this.colMeterTamperId.HeaderText = "Id";
                this.colMeterTamperId.MinimumWidth = 6;
                this.colMeterTamperId.Name = "colMeterTamperId";
                this.colMeterTamperId.ReadOnly = true;
                this.colMeterTamperId.Visible = false;
                this.colMeterTamperId.Width = 120;
                // 
                // colTamperDate
                // 
                this.colTamperDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.colTamperDate.DataPropertyName = "TamperDate";
                this.colTamperDate.FillWeight = 90F;
                this.colTamperDate.HeaderText = "TamperDate";
                this.colTamperDate.MinimumWidth = 6;
                this.colTamperDate.Name = "colTamperDate";
                this.colTamperDate.ReadOnly = true;
                this.colTamperDate.Width = 120;
                // 
                // colTamperCode
                // 
                this.colTamperCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.colTamperCode.DataPropertyName = "TamperCode";
                this.colTamperCode.FillWeight = 120F;
                this.colTamperCode.HeaderText = "TamperCode";
                this.colTamperCode.MinimumWidth = 6;
                this.colTamperCode.Name = "colTamperCode";
                this.colTamperCode.ReadOnly = true;
                this.colTamperCode.Width = 120;
                // 
                // colTamperType
                // 
                this.colTamperType.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.colTamperType.DataPropertyName = "TamperType";
                this.colTamperType.FillWeight = 150F;
                this.colTamperType.HeaderText = "TamperType";
                this.colTamperType.MinimumWidth = 6;
                this.colTamperType.Name = "colTamperType";
                this.colTamperType.ReadOnly = true;
                this.colTamperType.Width = 150;
                // 
                // colInstallation
                // 
                this.colInstallation.DataPropertyName = "Installation";
                this.colInstallation.FillWeight = 150F;
                this.colInstallation.HeaderText = "Installation";
                this.colInstallation.MinimumWidth = 6;
                this.colInstallation.Name = "colInstallation";
                this.colInstallation.ReadOnly = true;
                this.colInstallation.Width = 150;
                // 
                // colNote
                // 
                this.colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.colNote.DataPropertyName = "Note";
                this.colNote.FillWeight = 250F;
                this.colNote.HeaderText = "Note";
                this.colNote.MinimumWidth = 6;
                this.colNote.Name = "colNote";
                this.colNote.ReadOnly = true;
                this.colNote.Width = 250;
                // 
                // colCustomer
                // 
                this.colCustomer.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.colCustomer.DataPropertyName = "Customer";
                this.colCustomer.FillWeight = 150F;
                this.colCustomer.HeaderText = "Customer";
                this.colCustomer.MinimumWidth = 6;
                this.colCustomer.Name = "colCustomer";
                this.colCustomer.ReadOnly = true;
                this.colCustomer.Width = 150;
                // 
                // colBoxCode
                // 
                this.colBoxCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.colBoxCode.DataPropertyName = "BoxCode";
                this.colBoxCode.FillWeight = 120F;
                this.colBoxCode.HeaderText = "BoxCode";
                this.colBoxCode.MinimumWidth = 6;
                this.colBoxCode.Name = "colBoxCode";
                this.colBoxCode.ReadOnly = true;
                this.colBoxCode.Width = 120;
                // 
                // colFixDate
                // 
                this.colFixDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.colFixDate.DataPropertyName = "FixDate";
                this.colFixDate.FillWeight = 120F;
                this.colFixDate.HeaderText = "FixDate";
                this.colFixDate.MinimumWidth = 6;
                this.colFixDate.Name = "colFixDate";
                this.colFixDate.ReadOnly = true;
                this.colFixDate.Width = 120;
                // 
                // colFixEmployee
                // 
                this.colFixEmployee.DataPropertyName = "FixEmployee";
                this.colFixEmployee.FillWeight = 150F;
                this.colFixEmployee.HeaderText = "FixStaff";
                this.colFixEmployee.MinimumWidth = 6;
                this.colFixEmployee.Name = "colFixEmployee";
                this.colFixEmployee.ReadOnly = true;
                this.colFixEmployee.Width = 150;
                // 
                // colFixed
                // 
                this.colFixed.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.colFixed.DataPropertyName = "Fixed";
                this.colFixed.HeaderText = "Fixed";
                this.colFixed.MinimumWidth = 6;
                this.colFixed.Name = "colFixed";
                this.colFixed.ReadOnly = true;
                this.colFixed.TrueValue = "Fixed";
                this.colFixed.Width = 125;
                // 
                // graPanel1
                // 
                this.graPanel1.BackColor = System.Drawing.Color.Transparent;
                this.graPanel1.Border = false;
                this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
                this.graPanel1.Colors.Add(this.colorWithAlpha1);
                this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.graPanel1.Controls.Add(this.flowLayoutPanel2);
                this.graPanel1.Controls.Add(this.flowLayoutPanel3);
                this.graPanel1.CornerRadius = 3;
                this.graPanel1.Corners = ((Corners)(15));
                this.graPanel1.Dock = DockStyle.Top;
                this.graPanel1.Gradient = false;
                this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.graPanel1.GradientOffset = 1F;
                this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
                this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
                this.graPanel1.Grayscale = false;
                this.graPanel1.Image = null;
                this.graPanel1.ImageAlpha = 75;
                this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.graPanel1.ImagePosition = ImagePositions.MiddleCenter;
                this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
                this.graPanel1.Location = new System.Drawing.Point(0, 0);
                this.graPanel1.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
                this.graPanel1.Name = "graPanel1";
                this.graPanel1.Rounded = true;
                this.graPanel1.Size = new System.Drawing.Size(278, 35);
                this.graPanel1.TabIndex = 2;
                // 
                // colorWithAlpha1
                // 
                this.colorWithAlpha1.Alpha = 255;
                this.colorWithAlpha1.Color = System.Drawing.Color.Transparent;
                this.colorWithAlpha1.Parent = this.graPanel1;
                // 
                // graPanel2
                // 
                this.graPanel2.BackColor = System.Drawing.Color.Transparent;
                this.graPanel2.Border = false;
                this.graPanel2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
                this.graPanel2.Colors.Add(this.colorWithAlpha1);
                this.graPanel2.ContentPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.graPanel2.Controls.Add(this.flowLayoutPanel4);
                this.graPanel2.Controls.Add(this.flowLayoutPanel5);
                this.graPanel2.CornerRadius = 3;
                this.graPanel2.Corners = ((Corners)(15));
                this.graPanel2.Dock = DockStyle.Top;
                this.graPanel2.Gradient = false;
                this.graPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.graPanel2.GradientOffset = 1F;
                this.graPanel2.GradientSize = new System.Drawing.Size(0, 0);
                this.graPanel2.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
                this.graPanel2.Grayscale = false;
                this.graPanel2.Image = null;
                this.graPanel2.ImageAlpha = 75;
                this.graPanel2.ImagePadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.graPanel2.ImagePosition = ImagePositions.MiddleCenter;
                this.graPanel2.ImageSize = new System.Drawing.Size(48, 48);
                this.graPanel2.Location = new System.Drawing.Point(0, 0);
                this.graPanel2.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
                this.graPanel2.Name = "graPanel2";
                this.graPanel2.Rounded = true;
                this.graPanel2.Size = new System.Drawing.Size(278, 35);
                this.graPanel2.TabIndex = 4;
                // 
                // flowLayoutPanel4
                // 
                this.flowLayoutPanel4.Controls.Add(this.cboInstallation);
                this.flowLayoutPanel4.Controls.Add(this.cboIssueType);
                this.flowLayoutPanel4.Dock = DockStyle.Fill;
                this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
                this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
                this.flowLayoutPanel4.Name = "flowLayoutPanel4";
                this.flowLayoutPanel4.Size = new System.Drawing.Size(0, 35);
                this.flowLayoutPanel4.TabIndex = 0;
                // 
                // cboInstallation
                // 
                this.cboInstallation.Choose = "";
                this.cboInstallation.CustomSearchForm = null;
                this.cboInstallation.DataSourceFn = null;
                this.cboInstallation.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cboInstallation.ExtDataSourceFn = null;
                this.cboInstallation.ExtSearchParamFn = null;
                this.cboInstallation.FormattingEnabled = true;
                this.cboInstallation.IsGirdViewColumn = false;
                this.cboInstallation.LoadAll = true;
                this.cboInstallation.Location = new System.Drawing.Point(3, 4);
                this.cboInstallation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
                this.cboInstallation.Name = "cboInstallation";
                this.cboInstallation.SearchParamFn = null;
                this.cboInstallation.SelectedItems = null;
                this.cboInstallation.SelectedObject = null;
                this.cboInstallation.ShowAll = false;
                this.cboInstallation.Size = new System.Drawing.Size(150, 27);
                this.cboInstallation.TabIndex = 0;
                this.cboInstallation.TextAll = "";
                // 
                // cboIssueType
                // 
                this.cboIssueType.Choose = "";
                this.cboIssueType.CustomSearchForm = null;
                this.cboIssueType.DataSourceFn = null;
                this.cboIssueType.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cboIssueType.ExtDataSourceFn = null;
                this.cboIssueType.ExtSearchParamFn = null;
                this.cboIssueType.FormattingEnabled = true;
                this.cboIssueType.IsGirdViewColumn = false;
                this.cboIssueType.LoadAll = true;
                this.cboIssueType.Location = new System.Drawing.Point(0, 38);
                this.cboIssueType.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
                this.cboIssueType.Name = "cboIssueType";
                this.cboIssueType.SearchParamFn = null;
                this.cboIssueType.SelectedItems = null;
                this.cboIssueType.SelectedObject = null;
                this.cboIssueType.ShowAll = false;
                this.cboIssueType.Size = new System.Drawing.Size(150, 27);
                this.cboIssueType.TabIndex = 1;
                this.cboIssueType.TextAll = "";
                // 
                // flowLayoutPanel5
                // 
                this.flowLayoutPanel5.Controls.Add(this.btnRemove_1);
                this.flowLayoutPanel5.Controls.Add(this.btnUpdate_1);
                this.flowLayoutPanel5.Controls.Add(this.btnAdd_1);
                this.flowLayoutPanel5.Dock = DockStyle.Right;
                this.flowLayoutPanel5.FlowDirection = FlowDirection.RightToLeft;
                this.flowLayoutPanel5.Location = new System.Drawing.Point(-12, 0);
                this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
                this.flowLayoutPanel5.Name = "flowLayoutPanel5";
                this.flowLayoutPanel5.Size = new System.Drawing.Size(290, 35);
                this.flowLayoutPanel5.TabIndex = 1;
                // 
                // btnRemove_1
                // 
                this.btnRemove_1.DefaultImage = null;
                this.btnRemove_1.Executing = false;
                this.btnRemove_1.Location = new System.Drawing.Point(196, 4);
                this.btnRemove_1.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
                this.btnRemove_1.Name = "btnRemove_1";
                this.btnRemove_1.ShortcutAligment = ExButtonLoading.Aligment.Center;
                this.btnRemove_1.ShortcutText = "del";
                this.btnRemove_1.Size = new System.Drawing.Size(90, 27);
                this.btnRemove_1.TabIndex = 2;
                this.btnRemove_1.Text = "លុប";
                this.btnRemove_1.UseVisualStyleBackColor = true;
                this.btnRemove_1.Click += new System.EventHandler(this.btnRemoveReadingIssue_Click);
                // 
                // btnUpdate_1
                // 
                this.btnUpdate_1.DefaultImage = null;
                this.btnUpdate_1.Executing = false;
                this.btnUpdate_1.Location = new System.Drawing.Point(104, 4);
                this.btnUpdate_1.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
                this.btnUpdate_1.Name = "btnUpdate_1";
                this.btnUpdate_1.ShortcutAligment = ExButtonLoading.Aligment.Center;
                this.btnUpdate_1.ShortcutText = "O";
                this.btnUpdate_1.Size = new System.Drawing.Size(90, 27);
                this.btnUpdate_1.TabIndex = 1;
                this.btnUpdate_1.Text = "កែប្រែ";
                this.btnUpdate_1.UseVisualStyleBackColor = true;
                this.btnUpdate_1.Click += new System.EventHandler(this.btnUpdateReadingIssue_Click);
                // 
                // btnAdd_1
                // 
                this.btnAdd_1.DefaultImage = null;
                this.btnAdd_1.Executing = false;
                this.btnAdd_1.Location = new System.Drawing.Point(12, 4);
                this.btnAdd_1.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
                this.btnAdd_1.Name = "btnAdd_1";
                this.btnAdd_1.ShortcutAligment = ExButtonLoading.Aligment.Center;
                this.btnAdd_1.ShortcutText = "N";
                this.btnAdd_1.Size = new System.Drawing.Size(90, 27);
                this.btnAdd_1.TabIndex = 0;
                this.btnAdd_1.Text = "បន្ថែម";
                this.btnAdd_1.UseVisualStyleBackColor = true;
                this.btnAdd_1.Click += new System.EventHandler(this.btnAddNewReadingIssue_Click);
                // 
                // flowLayoutPanel2
                // 
                this.flowLayoutPanel2.Controls.Add(this.rdtp);
                this.flowLayoutPanel2.Controls.Add(this.cboFixStatus);
                this.flowLayoutPanel2.Dock = DockStyle.Fill;
                this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
                this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
                this.flowLayoutPanel2.Name = "flowLayoutPanel2";
                this.flowLayoutPanel2.Size = new System.Drawing.Size(0, 35);
                this.flowLayoutPanel2.TabIndex = 0;
                // 
                // rdtp
                // 
                this.rdtp.AutoSave = true;
                this.rdtp.BackgroundImageLayout = ImageLayout.None;
                this.rdtp.DateFilterTypes = Zentalia.Component.ReportDatePicker.DateFilterType.None;
                this.rdtp.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
                this.rdtp.FromDate = new System.DateTime(2024, 3, 3, 0, 0, 0, 0);
                this.rdtp.LastCustomDays = 30;
                this.rdtp.Location = new System.Drawing.Point(3, 3);
                this.rdtp.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
                this.rdtp.Name = "rdtp";
                this.rdtp.Size = new System.Drawing.Size(173, 27);
                this.rdtp.TabIndex = 6;
                this.rdtp.ToDate = new System.DateTime(2024, 3, 9, 23, 59, 59, 0);
                this.rdtp.Value = Zentalia.Component.ReportDatePicker.DateRanges.ThisMonth;
                // 
                // cboFixStatus
                // 
                this.cboFixStatus.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cboFixStatus.FormattingEnabled = true;
                this.cboFixStatus.Location = new System.Drawing.Point(3, 36);
                this.cboFixStatus.Name = "cboFixStatus";
                this.cboFixStatus.Size = new System.Drawing.Size(173, 27);
                this.cboFixStatus.TabIndex = 2;
                // 
                // flowLayoutPanel3
                // 
                this.flowLayoutPanel3.Controls.Add(this.btnRemove);
                this.flowLayoutPanel3.Controls.Add(this.btnUpdate);
                this.flowLayoutPanel3.Controls.Add(this.btnAdd);
                this.flowLayoutPanel3.Dock = DockStyle.Right;
                this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
                this.flowLayoutPanel3.Location = new System.Drawing.Point(-12, 0);
                this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
                this.flowLayoutPanel3.Name = "flowLayoutPanel3";
                this.flowLayoutPanel3.Size = new System.Drawing.Size(290, 35);
                this.flowLayoutPanel3.TabIndex = 1;
                // 
                // btnRemove
                // 
                this.btnRemove.DefaultImage = null;
                this.btnRemove.Executing = false;
                this.btnRemove.Location = new System.Drawing.Point(196, 4);
                this.btnRemove.Margin = new System.Windows.Forms.Padding(0, 4, 4, 2);
                this.btnRemove.Name = "btnRemove";
                this.btnRemove.ShortcutAligment = ExButtonLoading.Aligment.Center;
                this.btnRemove.ShortcutText = null;
                this.btnRemove.Size = new System.Drawing.Size(90, 27);
                this.btnRemove.TabIndex = 2;
                this.btnRemove.Text = "លុប";
                this.btnRemove.UseVisualStyleBackColor = true;
                this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
                // 
                // btnUpdate
                // 
                this.btnUpdate.DefaultImage = null;
                this.btnUpdate.Executing = false;
                this.btnUpdate.Location = new System.Drawing.Point(104, 4);
                this.btnUpdate.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
                this.btnUpdate.Name = "btnUpdate";
                this.btnUpdate.ShortcutAligment = ExButtonLoading.Aligment.Center;
                this.btnUpdate.ShortcutText = null;
                this.btnUpdate.Size = new System.Drawing.Size(90, 27);
                this.btnUpdate.TabIndex = 1;
                this.btnUpdate.Text = "កែប្រែ";
                this.btnUpdate.UseVisualStyleBackColor = true;
                this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
                // 
                // btnAdd
                // 
                this.btnAdd.DefaultImage = null;
                this.btnAdd.Executing = false;
                this.btnAdd.Location = new System.Drawing.Point(12, 4);
                this.btnAdd.Margin = new System.Windows.Forms.Padding(0, 4, 2, 2);
                this.btnAdd.Name = "btnAdd";
                this.btnAdd.ShortcutAligment = ExButtonLoading.Aligment.Center;
                this.btnAdd.ShortcutText = null;
                this.btnAdd.Size = new System.Drawing.Size(90, 27);
                this.btnAdd.TabIndex = 0;
                this.btnAdd.Text = "បន្ថែម";
                this.btnAdd.UseVisualStyleBackColor = true;
                this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
                // 
                // tabInstallation
                // 
                this.tabInstallation.Controls.Add(this.dgvInstallation);
                this.tabInstallation.Controls.Add(this.panel2);
                this.tabInstallation.Location = new System.Drawing.Point(4, 52);
                this.tabInstallation.Name = "tabInstallation";
                this.tabInstallation.Padding = new System.Windows.Forms.Padding(3);
                this.tabInstallation.Size = new System.Drawing.Size(278, 136);
                this.tabInstallation.TabIndex = 4;
                this.tabInstallation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត (IN)";
                this.tabInstallation.UseVisualStyleBackColor = true;
                // 
                // dgvInstallation
                // 
                this.dgvInstallation.AllowEnterToNextCell = false;
                this.dgvInstallation.AllowRowNotFound = true;
                this.dgvInstallation.AllowRowNumber = false;
                this.dgvInstallation.AllowUserToAddRows = false;
                this.dgvInstallation.AllowUserToDeleteRows = false;
                this.dgvInstallation.AllowUserToResizeRows = false;
                dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
                this.dgvInstallation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
                this.dgvInstallation.BackgroundColor = System.Drawing.Color.White;
                this.dgvInstallation.BorderStyle = BorderStyle.None;
                this.dgvInstallation.CellBorderStyle = DataGridViewCellBorderStyle.None;
                this.dgvInstallation.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvInstallation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInstallation_2,
            this._colInstallationId,
            this._colConsumerId,
            this.colInstallationType,
            this.colInstallationLocation,
            this.colReadingPosition,
            this.colTariff,
            this.colMeterStartUseDate,
            this.colMeterEndUseDate,
            this.colStatus,
            this.colAddressText});
                dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle6.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
                dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(173)), ((int)(205)), ((int)(239)));
                dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
                this.dgvInstallation.DefaultCellStyle = dataGridViewCellStyle6;
                this.dgvInstallation.Dock = DockStyle.Fill;
                this.dgvInstallation.EnableHeadersVisualStyles = false;
                this.dgvInstallation.Executing = false;
                this.dgvInstallation.IgnoreDoubleClickView = false;
                this.dgvInstallation.Location = new System.Drawing.Point(3, 35);
                this.dgvInstallation.MultiSelect = false;
                this.dgvInstallation.Name = "dgvInstallation";
                this.dgvInstallation.Paging = null;
                this.dgvInstallation.ReadOnly = true;
                this.dgvInstallation.RowHeadersVisible = false;
                this.dgvInstallation.RowTemplate.Height = 28;
                this.dgvInstallation.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.dgvInstallation.Size = new System.Drawing.Size(272, 98);
                this.dgvInstallation.TabIndex = 0;
                this.dgvInstallation.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvInstallation_CellDoubleClick);
                // 
                // colInstallation_2
                // 
                this.colInstallation_2.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.colInstallation_2.DataPropertyName = "Installation";
                this.colInstallation_2.HeaderText = "ទីតាំងប្រើប្រាស់ចរន្ត";
                this.colInstallation_2.MinimumWidth = 160;
                this.colInstallation_2.Name = "colInstallation_2";
                this.colInstallation_2.ReadOnly = true;
                this.colInstallation_2.Width = 160;
                // 
                // _colInstallationId
                // 
                this._colInstallationId.DataPropertyName = "InstallationId";
                this._colInstallationId.HeaderText = "InstallationId";
                this._colInstallationId.Name = "_colInstallationId";
                this._colInstallationId.ReadOnly = true;
                this._colInstallationId.Visible = false;
                // 
                // _colConsumerId
                // 
                this._colConsumerId.DataPropertyName = "ConsumerId";
                this._colConsumerId.HeaderText = "ConsumerId";
                this._colConsumerId.Name = "_colConsumerId";
                this._colConsumerId.ReadOnly = true;
                this._colConsumerId.Visible = false;
                // 
                // colInstallationType
                // 
                this.colInstallationType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.colInstallationType.DataPropertyName = "Type";
                this.colInstallationType.HeaderText = "Installation Type";
                this.colInstallationType.MinimumWidth = 100;
                this.colInstallationType.Name = "colInstallationType";
                this.colInstallationType.ReadOnly = true;
                this.colInstallationType.Width = 112;
                // 
                // colInstallationLocation
                // 
                this.colInstallationLocation.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.colInstallationLocation.DataPropertyName = "Location";
                this.colInstallationLocation.HeaderText = "Location";
                this.colInstallationLocation.MinimumWidth = 160;
                this.colInstallationLocation.Name = "colInstallationLocation";
                this.colInstallationLocation.ReadOnly = true;
                this.colInstallationLocation.Width = 160;
                // 
                // colReadingPosition
                // 
                this.colReadingPosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.colReadingPosition.DataPropertyName = "ReadingPosition";
                this.colReadingPosition.HeaderText = "Position";
                this.colReadingPosition.MinimumWidth = 100;
                this.colReadingPosition.Name = "colReadingPosition";
                this.colReadingPosition.ReadOnly = true;
                // 
                // colTariff
                // 
                this.colTariff.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.colTariff.DataPropertyName = "Tariff";
                this.colTariff.HeaderText = "Tariff";
                this.colTariff.MinimumWidth = 100;
                this.colTariff.Name = "colTariff";
                this.colTariff.ReadOnly = true;
                // 
                // colMeterStartUseDate
                // 
                this.colMeterStartUseDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.colMeterStartUseDate.DataPropertyName = "StartUseDate";
                this.colMeterStartUseDate.HeaderText = "Start Use";
                this.colMeterStartUseDate.MinimumWidth = 100;
                this.colMeterStartUseDate.Name = "colMeterStartUseDate";
                this.colMeterStartUseDate.ReadOnly = true;
                // 
                // colMeterEndUseDate
                // 
                this.colMeterEndUseDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.colMeterEndUseDate.DataPropertyName = "EndUseDate";
                this.colMeterEndUseDate.HeaderText = "End Use Date";
                this.colMeterEndUseDate.MinimumWidth = 100;
                this.colMeterEndUseDate.Name = "colMeterEndUseDate";
                this.colMeterEndUseDate.ReadOnly = true;
                // 
                // colStatus
                // 
                this.colStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.colStatus.DataPropertyName = "Status";
                this.colStatus.HeaderText = "Status";
                this.colStatus.MinimumWidth = 100;
                this.colStatus.Name = "colStatus";
                this.colStatus.ReadOnly = true;
                this.colStatus.Resizable = DataGridViewTriState.True;
                // 
                // colAddressText
                // 
                this.colAddressText.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.colAddressText.DataPropertyName = "Address";
                this.colAddressText.HeaderText = "Address";
                this.colAddressText.MinimumWidth = 200;
                this.colAddressText.Name = "colAddressText";
                this.colAddressText.ReadOnly = true;
                // 
                // panel2
                // 
                this.panel2.Controls.Add(this.btnInstallationProfileReport);
                this.panel2.Dock = DockStyle.Top;
                this.panel2.Location = new System.Drawing.Point(3, 3);
                this.panel2.Name = "panel2";
                this.panel2.Size = new System.Drawing.Size(272, 32);
                this.panel2.TabIndex = 1;
                // 
                // btnInstallationProfileReport
                // 
                this.btnInstallationProfileReport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                this.btnInstallationProfileReport.DefaultImage = null;
                this.btnInstallationProfileReport.Executing = false;
                this.btnInstallationProfileReport.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
                this.btnInstallationProfileReport.Location = new System.Drawing.Point(93, 2);
                this.btnInstallationProfileReport.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
                this.btnInstallationProfileReport.Name = "btnInstallationProfileReport";
                this.btnInstallationProfileReport.ShortcutAligment = ExButtonLoading.Aligment.Center;
                this.btnInstallationProfileReport.ShortcutText = "O";
                this.btnInstallationProfileReport.Size = new System.Drawing.Size(177, 27);
                this.btnInstallationProfileReport.TabIndex = 2;
                this.btnInstallationProfileReport.Text = "អំពីទីតាំងប្រើប្រាស់ចរន្ត(IN)";
                this.btnInstallationProfileReport.UseVisualStyleBackColor = true;
                this.btnInstallationProfileReport.Click += new System.EventHandler(this.btnInstallationProfileReport_Click);
                // 
                // tabMeterReading
                // 
                this.tabMeterReading.Controls.Add(this.lblMsgRowNotFound);
                this.tabMeterReading.Controls.Add(this.chartReading);
                this.tabMeterReading.Controls.Add(this.tgvReading);
                this.tabMeterReading.Controls.Add(this.panel1);
                this.tabMeterReading.Location = new System.Drawing.Point(4, 52);
                this.tabMeterReading.Name = "tabMeterReading";
                this.tabMeterReading.Padding = new System.Windows.Forms.Padding(3);
                this.tabMeterReading.Size = new System.Drawing.Size(278, 136);
                this.tabMeterReading.TabIndex = 2;
                this.tabMeterReading.Text = "ស្ថិតិស្រង់";
                this.tabMeterReading.UseVisualStyleBackColor = true;
                // 
                // lblMsgRowNotFound
                // 
                this.lblMsgRowNotFound.ForeColor = System.Drawing.SystemColors.ControlDark;
                this.lblMsgRowNotFound.Location = new System.Drawing.Point(1, 96);
                this.lblMsgRowNotFound.Name = "lblMsgRowNotFound";
                this.lblMsgRowNotFound.Size = new System.Drawing.Size(891, 38);
                this.lblMsgRowNotFound.TabIndex = 4;
                this.lblMsgRowNotFound.Text = "RowNotFound";
                this.lblMsgRowNotFound.TextAlign = ContentAlignment.MiddleCenter;
                this.lblMsgRowNotFound.Visible = false;
                // 
                // chartReading
                // 
                this.chartReading.AntiAliasing = AntiAliasingStyles.Graphics;
                chartArea1.AxisX.InterlacedColor = System.Drawing.Color.WhiteSmoke;
                chartArea1.AxisX.Interval = 1;
                chartArea1.AxisX.IsInterlaced = true;
                chartArea1.AxisX.IsLabelAutoFit = false;
                chartArea1.AxisX.LabelStyle.Angle = -45;
                chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
                chartArea1.AxisX.MajorGrid.Enabled = false;
                chartArea1.AxisX.MajorTickMark.Enabled = false;
                chartArea1.AxisY.IsLabelAutoFit = false;
                chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
                chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
                chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.DashDotDot;
                chartArea1.Name = "reading";
                chartArea1.Position.Auto = false;
                chartArea1.Position.Height = 90F;
                chartArea1.Position.Width = 98F;
                chartArea1.Position.Y = 10F;
                this.chartReading.ChartAreas.Add(chartArea1);
                this.chartReading.Dock = DockStyle.Fill;
                this.chartReading.Executing = false;
                legend1.Alignment = System.Drawing.StringAlignment.Center;
                legend1.Docking = Docking.Top;
                legend1.IsTextAutoFit = false;
                legend1.LegendItemOrder = LegendItemOrder.SameAsSeriesOrder;
                legend1.Name = "meterCode";
                this.chartReading.Legends.Add(legend1);
                this.chartReading.Location = new System.Drawing.Point(3, 35);
                this.chartReading.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
                this.chartReading.Name = "chartReading";
                this.chartReading.Palette = ChartColorPalette.None;
                series1.BorderWidth = 2;
                series1.ChartArea = "reading";
                series1.ChartType = SeriesChartType.Line;
                series1.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
                series1.IsValueShownAsLabel = true;
                series1.LabelForeColor = System.Drawing.Color.Blue;
                series1.Legend = "meterCode";
                series1.LegendText = "099999:1";
                series1.MarkerSize = 11;
                series1.MarkerStyle = MarkerStyle.Circle;
                series1.Name = "kWh";
                this.chartReading.Series.Add(series1);
                this.chartReading.Size = new System.Drawing.Size(272, 0);
                this.chartReading.TabIndex = 1;
                // 
                // tgvReading
                // 
                this.tgvReading.AllowUserToAddRows = false;
                this.tgvReading.AllowUserToDeleteRows = false;
                this.tgvReading.AllowUserToResizeRows = false;
                dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
                this.tgvReading.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
                this.tgvReading.BackgroundColor = System.Drawing.Color.White;
                this.tgvReading.BorderStyle = BorderStyle.None;
                this.tgvReading.CellBorderStyle = DataGridViewCellBorderStyle.None;
                this.tgvReading.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
                this.tgvReading.ColumnHeadersHeight = 25;
                this.tgvReading.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInstallation_1,
            this.colMeterCode,
            this.colPrevious,
            this.colCurrentConsumption,
            this.colTotalConsumption});
                this.tgvReading.Dock = DockStyle.Bottom;
                this.tgvReading.EditMode = DataGridViewEditMode.EditProgrammatically;
                this.tgvReading.EnableHeadersVisualStyles = false;
                this.tgvReading.Executing = false;
                this.tgvReading.ImageList = null;
                this.tgvReading.Location = new System.Drawing.Point(3, -69);
                this.tgvReading.Margin = new System.Windows.Forms.Padding(0);
                this.tgvReading.MultiSelect = false;
                this.tgvReading.Name = "tgvReading";
                this.tgvReading.RowHeadersVisible = false;
                this.tgvReading.RowHeadersWidth = 51;
                this.tgvReading.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                this.tgvReading.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.tgvReading.ShowLines = false;
                this.tgvReading.Size = new System.Drawing.Size(272, 202);
                this.tgvReading.TabIndex = 3;
                // 
                // colInstallation_1
                // 
                this.colInstallation_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.colInstallation_1.DefaultNodeImage = null;
                this.colInstallation_1.HeaderText = "Consumer";
                this.colInstallation_1.MinimumWidth = 6;
                this.colInstallation_1.Name = "colInstallation_1";
                this.colInstallation_1.Resizable = DataGridViewTriState.False;
                this.colInstallation_1.SortMode = DataGridViewColumnSortMode.NotSortable;
                // 
                // colMeterCode
                // 
                this.colMeterCode.HeaderText = "Meter code";
                this.colMeterCode.MinimumWidth = 6;
                this.colMeterCode.Name = "colMeterCode";
                this.colMeterCode.Resizable = DataGridViewTriState.False;
                this.colMeterCode.SortMode = DataGridViewColumnSortMode.NotSortable;
                this.colMeterCode.Width = 125;
                // 
                // colPrevious
                // 
                this.colPrevious.HeaderText = "Previous";
                this.colPrevious.MinimumWidth = 6;
                this.colPrevious.Name = "colPrevious";
                this.colPrevious.Resizable = DataGridViewTriState.False;
                this.colPrevious.SortMode = DataGridViewColumnSortMode.NotSortable;
                this.colPrevious.Width = 125;
                // 
                // colCurrentConsumption
                // 
                this.colCurrentConsumption.HeaderText = "Current";
                this.colCurrentConsumption.MinimumWidth = 6;
                this.colCurrentConsumption.Name = "colCurrentConsumption";
                this.colCurrentConsumption.Resizable = DataGridViewTriState.False;
                this.colCurrentConsumption.SortMode = DataGridViewColumnSortMode.NotSortable;
                this.colCurrentConsumption.Width = 125;
                // 
                // colTotalConsumption
                // 
                this.colTotalConsumption.HeaderText = "Consumtion";
                this.colTotalConsumption.MinimumWidth = 6;
                this.colTotalConsumption.Name = "colTotalConsumption";
                this.colTotalConsumption.Resizable = DataGridViewTriState.False;
                this.colTotalConsumption.SortMode = DataGridViewColumnSortMode.NotSortable;
                this.colTotalConsumption.Width = 125;
                // 
                // panel1
                // 
                this.panel1.Controls.Add(this.cboMeterRegister);
                this.panel1.Controls.Add(this.rdDateReading);
                this.panel1.Dock = DockStyle.Top;
                this.panel1.Location = new System.Drawing.Point(3, 3);
                this.panel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(272, 32);
                this.panel1.TabIndex = 0;
                // 
                // cboMeterRegister
                // 
                this.cboMeterRegister.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cboMeterRegister.FormattingEnabled = true;
                this.cboMeterRegister.Location = new System.Drawing.Point(177, 2);
                this.cboMeterRegister.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
                this.cboMeterRegister.Name = "cboMeterRegister";
                this.cboMeterRegister.Size = new System.Drawing.Size(173, 27);
                this.cboMeterRegister.TabIndex = 7;
                // 
                // rdDateReading
                // 
                this.rdDateReading.AutoSave = true;
                this.rdDateReading.BackgroundImageLayout = ImageLayout.None;
                this.rdDateReading.DateFilterTypes = Zentalia.Component.ReportDatePicker.DateFilterType.None;
                this.rdDateReading.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
                this.rdDateReading.FromDate = new System.DateTime(2024, 3, 3, 0, 0, 0, 0);
                this.rdDateReading.LastCustomDays = 30;
                this.rdDateReading.Location = new System.Drawing.Point(2, 2);
                this.rdDateReading.Margin = new System.Windows.Forms.Padding(1, 3, 0, 2);
                this.rdDateReading.Name = "rdDateReading";
                this.rdDateReading.Size = new System.Drawing.Size(173, 27);
                this.rdDateReading.TabIndex = 6;
                this.rdDateReading.ToDate = new System.DateTime(2024, 3, 9, 23, 59, 59, 0);
                this.rdDateReading.Value = Zentalia.Component.ReportDatePicker.DateRanges.ThisMonth;
                // 
                // tabReadingIssue
                // 
                this.tabReadingIssue.Controls.Add(this.dgvReadingIssue);
                this.tabReadingIssue.Controls.Add(this.graPanel2);
                this.tabReadingIssue.Location = new System.Drawing.Point(4, 52);
                this.tabReadingIssue.Name = "tabReadingIssue";
                this.tabReadingIssue.Size = new System.Drawing.Size(278, 136);
                this.tabReadingIssue.TabIndex = 3;
                this.tabReadingIssue.Text = "បញ្ហាស្រង់អំណាន";
                this.tabReadingIssue.UseVisualStyleBackColor = true;
                // 
                // dgvReadingIssue
                // 
                this.dgvReadingIssue.AllowEnterToNextCell = false;
                this.dgvReadingIssue.AllowRowNotFound = true;
                this.dgvReadingIssue.AllowRowNumber = false;
                this.dgvReadingIssue.AllowUserToAddRows = false;
                this.dgvReadingIssue.AllowUserToDeleteRows = false;
                this.dgvReadingIssue.AllowUserToResizeRows = false;
                dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
                this.dgvReadingIssue.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
                this.dgvReadingIssue.BackgroundColor = System.Drawing.Color.White;
                this.dgvReadingIssue.BorderStyle = BorderStyle.None;
                this.dgvReadingIssue.CellBorderStyle = DataGridViewCellBorderStyle.None;
                this.dgvReadingIssue.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvReadingIssue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colReadingIssueId,
            this.colReadingIssueDate,
            this.colReadingIssueType,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.colFixEmployee_1,
            this.dataGridViewTextBoxColumn3,
            this.colFixed_1});
                dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle9.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
                dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(173)), ((int)(205)), ((int)(239)));
                dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
                this.dgvReadingIssue.DefaultCellStyle = dataGridViewCellStyle9;
                this.dgvReadingIssue.Dock = DockStyle.Fill;
                this.dgvReadingIssue.EnableHeadersVisualStyles = false;
                this.dgvReadingIssue.Executing = false;
                this.dgvReadingIssue.IgnoreDoubleClickView = false;
                this.dgvReadingIssue.Location = new System.Drawing.Point(0, 35);
                this.dgvReadingIssue.MultiSelect = false;
                this.dgvReadingIssue.Name = "dgvReadingIssue";
                this.dgvReadingIssue.Paging = null;
                this.dgvReadingIssue.ReadOnly = true;
                this.dgvReadingIssue.RowHeadersVisible = false;
                this.dgvReadingIssue.RowHeadersWidth = 51;
                this.dgvReadingIssue.RowTemplate.Height = 28;
                this.dgvReadingIssue.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.dgvReadingIssue.Size = new System.Drawing.Size(278, 101);
                this.dgvReadingIssue.TabIndex = 0;
                // 
                // colReadingIssueId
                // 
                this.colReadingIssueId.DataPropertyName = "Id";
                this.colReadingIssueId.HeaderText = "Id";
                this.colReadingIssueId.MinimumWidth = 6;
                this.colReadingIssueId.Name = "colReadingIssueId";
                this.colReadingIssueId.ReadOnly = true;
                this.colReadingIssueId.Visible = false;
                this.colReadingIssueId.Width = 125;
                // 
                // colReadingIssueDate
                // 
                this.colReadingIssueDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.colReadingIssueDate.DataPropertyName = "ReadingIssueDate";
                this.colReadingIssueDate.HeaderText = "កាលបរិច្ឆេទ";
                this.colReadingIssueDate.MinimumWidth = 100;
                this.colReadingIssueDate.Name = "colReadingIssueDate";
                this.colReadingIssueDate.ReadOnly = true;
                // 
                // colReadingIssueType
                // 
                this.colReadingIssueType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.colReadingIssueType.DataPropertyName = "ReadingIssueType";
                this.colReadingIssueType.HeaderText = "ប្រភេទបញ្ហា";
                this.colReadingIssueType.MinimumWidth = 100;
                this.colReadingIssueType.Name = "colReadingIssueType";
                this.colReadingIssueType.ReadOnly = true;
                // 
                // dataGridViewTextBoxColumn1
                // 
                this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.dataGridViewTextBoxColumn1.DataPropertyName = "Installation";
                this.dataGridViewTextBoxColumn1.HeaderText = "ទីតាំងប្រើប្រាស់";
                this.dataGridViewTextBoxColumn1.MinimumWidth = 100;
                this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
                this.dataGridViewTextBoxColumn1.ReadOnly = true;
                this.dataGridViewTextBoxColumn1.Width = 106;
                // 
                // dataGridViewTextBoxColumn2
                // 
                this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.dataGridViewTextBoxColumn2.DataPropertyName = "FixDate";
                this.dataGridViewTextBoxColumn2.HeaderText = "ថ្ងៃជួសជុល";
                this.dataGridViewTextBoxColumn2.MinimumWidth = 100;
                this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
                this.dataGridViewTextBoxColumn2.ReadOnly = true;
                // 
                // colFixEmployee_1
                // 
                this.colFixEmployee_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                this.colFixEmployee_1.DataPropertyName = "FixedEmployee";
                this.colFixEmployee_1.HeaderText = "ជួសជុលដោយ";
                this.colFixEmployee_1.MinimumWidth = 100;
                this.colFixEmployee_1.Name = "colFixEmployee_1";
                this.colFixEmployee_1.ReadOnly = true;
                this.colFixEmployee_1.Width = 102;
                // 
                // dataGridViewTextBoxColumn3
                // 
                this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.dataGridViewTextBoxColumn3.DataPropertyName = "Note";
                this.dataGridViewTextBoxColumn3.FillWeight = 60F;
                this.dataGridViewTextBoxColumn3.HeaderText = "កត់ចំណាំ";
                this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
                this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
                this.dataGridViewTextBoxColumn3.ReadOnly = true;
                // 
                // colFixed_1
                // 
                this.colFixed_1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.colFixed_1.DataPropertyName = "Fixed";
                this.colFixed_1.HeaderText = "ដោះស្រាយ";
                this.colFixed_1.MinimumWidth = 6;
                this.colFixed_1.Name = "colFixed_1";
                this.colFixed_1.ReadOnly = true;
                this.colFixed_1.Resizable = DataGridViewTriState.True;
                this.colFixed_1.SortMode = DataGridViewColumnSortMode.Automatic;
                this.colFixed_1.Width = 94;
                // 
                // exPanel
                // 
                this.exPanel.BackColor = System.Drawing.Color.Transparent;
                this.exPanel.Controls.Add(this.flowLayoutPanel7);
                this.exPanel.Controls.Add(this.flowLayoutPanel8);
                this.exPanel.Dock = DockStyle.Bottom;
                this.exPanel.Location = new System.Drawing.Point(1, 562);
                this.exPanel.Name = "exPanel";
                this.exPanel.Padding = new System.Windows.Forms.Padding(2);
                this.exPanel.Size = new System.Drawing.Size(918, 36);
                this.exPanel.TabIndex = 22;
                // 
                // flowLayoutPanel7
                // 
                this.flowLayoutPanel7.Controls.Add(this.btnClose);
                this.flowLayoutPanel7.Controls.Add(this.btnSave);
                this.flowLayoutPanel7.Dock = DockStyle.Fill;
                this.flowLayoutPanel7.FlowDirection = FlowDirection.RightToLeft;
                this.flowLayoutPanel7.Location = new System.Drawing.Point(138, 2);
                this.flowLayoutPanel7.Name = "flowLayoutPanel7";
                this.flowLayoutPanel7.Size = new System.Drawing.Size(778, 32);
                this.flowLayoutPanel7.TabIndex = 0;
                // 
                // btnClose
                // 
                this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
                this.btnClose.DefaultImage = null;
                this.btnClose.Executing = false;
                this.btnClose.Location = new System.Drawing.Point(701, 3);
                this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
                this.btnClose.Name = "btnClose";
                this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Center;
                this.btnClose.ShortcutText = null;
                this.btnClose.Size = new System.Drawing.Size(75, 27);
                this.btnClose.TabIndex = 1;
                this.btnClose.Text = "បិទ";
                this.btnClose.UseVisualStyleBackColor = true;
                this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
                // 
                // btnSave
                // 
                this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
                this.btnSave.DefaultImage = null;
                this.btnSave.Executing = false;
                this.btnSave.Location = new System.Drawing.Point(597, 3);
                this.btnSave.Margin = new System.Windows.Forms.Padding(2);
                this.btnSave.Name = "btnSave";
                this.btnSave.ShortcutAligment = ExButtonLoading.Aligment.Center;
                this.btnSave.ShortcutText = null;
                this.btnSave.Size = new System.Drawing.Size(100, 27);
                this.btnSave.TabIndex = 0;
                this.btnSave.Text = "រក្សាទុក";
                this.btnSave.UseVisualStyleBackColor = true;
                this.btnSave.Click += new System.EventHandler(this.btnOk_Click);
                // 
                // flowLayoutPanel8
                // 
                this.flowLayoutPanel8.Controls.Add(this.btnChangeLog);
                this.flowLayoutPanel8.Dock = DockStyle.Left;
                this.flowLayoutPanel8.Location = new System.Drawing.Point(2, 2);
                this.flowLayoutPanel8.Name = "flowLayoutPanel8";
                this.flowLayoutPanel8.Size = new System.Drawing.Size(136, 32);
                this.flowLayoutPanel8.TabIndex = 0;
                // 
                // btnChangeLog
                // 
                this.btnChangeLog.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
                this.btnChangeLog.DefaultImage = null;
                this.btnChangeLog.Executing = false;
                this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
                this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
                this.btnChangeLog.Name = "btnChangeLog";
                this.btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Center;
                this.btnChangeLog.ShortcutText = null;
                this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
                this.btnChangeLog.TabIndex = 0;
                this.btnChangeLog.Text = "ប្រវត្តិកែ\u200bប្រែ";
                this.btnChangeLog.UseVisualStyleBackColor = true;
                this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
                // 
                // lblPoint
                // 
                this.lblPoint.AutoSize = true;
                this.lblPoint.BackColor = Color.Transparent;
                this.lblPoint.Location = new System.Drawing.Point(17, 401);
                this.lblPoint.Margin = new System.Windows.Forms.Padding(2);
                this.lblPoint.Name = "lblPoint";
                this.lblPoint.Required = false;
                this.lblPoint.Size = new System.Drawing.Size(68, 19);
                this.lblPoint.TabIndex = 145;
                this.lblPoint.Text = "ទីតាំងផែនទី";
                // 
                // txtAddress
                // 
                address1.Building = "";
                address1.Commune = null;
                address1.CreatedBy = "";
                address1.District = null;
                address1.Floor = "";
                address1.Group = "";
                address1.Id = ((long)(0));
                address1.IsTextAuto = true;
                address1.Latitute = new decimal(new int[] {
            0,
            0,
            0,
            0});
                address1.LocationCode = "";
                address1.LongText = "";
                address1.Longtitute = new decimal(new int[] {
            0,
            0,
            0,
            0});
                address1.PlotOfLand = "";
                address1.Postal = "";
                address1.Province = null;
                address1.Room = "";
                address1.RowDate = new System.DateTime(2019, 2, 21, 15, 11, 53, 761);
                address1.ShortText = "";
                address1.Street = "";
                address1.Url = "";
                address1.Village = null;
                this.txtAddress.Address = address1;
                this.txtAddress.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                            | AnchorStyles.Right)));
                this.txtAddress.BackColor = System.Drawing.Color.White;
                this.txtAddress.BorderStyle = BorderStyle.FixedSingle;
                this.txtAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
                this.txtAddress.Location = new System.Drawing.Point(152, 395);
                this.txtAddress.LocationType = Zentalia.Component.LocationType.Text;
                this.txtAddress.Margin = new System.Windows.Forms.Padding(2);
                this.txtAddress.Name = "txtAddress";
                this.txtAddress.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
                this.txtAddress.ReadOnly = false;
                this.txtAddress.Size = new System.Drawing.Size(740, 61);
                this.txtAddress.TabIndex = 14;
                this.txtAddress.TmpAddress = null;
                // 
                // MeterDialog
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
                this.ClientSize = new System.Drawing.Size(920, 620);
                this.Location = new System.Drawing.Point(0, 0);
                this.MaximizeBox = false;
                this.Name = "MeterDialog";
                this.Opacity = 0D;
                this.Text = "នាឡិកាស្ទង់";
                this.Load += new System.EventHandler(this.MeterDialog_Load);
                this.container.ResumeLayout(false);
                this.tabContainer.ResumeLayout(false);
                this.tabMeter.ResumeLayout(false);
                this.tabMeter.PerformLayout();
                this.flowLayoutPanel6.ResumeLayout(false);
                this.flowLayoutPanel6.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
                this.tabMeterTamper.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.dgvMeterTamper)).EndInit();
                this.graPanel1.ResumeLayout(false);
                this.graPanel2.ResumeLayout(false);
                this.flowLayoutPanel4.ResumeLayout(false);
                this.flowLayoutPanel5.ResumeLayout(false);
                this.flowLayoutPanel2.ResumeLayout(false);
                this.flowLayoutPanel3.ResumeLayout(false);
                this.tabInstallation.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.dgvInstallation)).EndInit();
                this.panel2.ResumeLayout(false);
                this.tabMeterReading.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.chartReading)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tgvReading)).EndInit();
                this.panel1.ResumeLayout(false);
                this.tabReadingIssue.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.dgvReadingIssue)).EndInit();
                this.exPanel.ResumeLayout(false);
                this.flowLayoutPanel7.ResumeLayout(false);
                this.flowLayoutPanel8.ResumeLayout(false);
                this.ResumeLayout(false);
        }
    }
}
