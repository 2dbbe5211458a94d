using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Domain;

namespace Zentalia.Billing.Interfaces
{
    partial class FixedChargeDetailDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnOK;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txtFixedCharge;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private ExSearchCombo cboAccountItem;
        private ExSearchCombo cboTariff;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.TextBox txtValue;
        private ExLabel lblCurrency_;
        private ExLabel lblFixedCharge;
        private ExLabel lblParamTariff;
        private ExLabel lblEffectiveFromDate;
        private ExLabel lblCharged;
        private ExLabel lblChargeType;
        private ExLabel lblAccountItem;
        private System.Windows.Forms.Panel panelParam;
        private ExLabel exLabel1;
        private System.Windows.Forms.TextBox txtParamTo;
        private System.Windows.Forms.TextBox txtParamFrom;
        private ExLabel exLabel2;
        private System.Windows.Forms.ComboBox cboParamTariff;
        private System.Windows.Forms.ComboBox cboChargeType;
        private ExLabel lblChargeByTariff;
        private ExLabel lblCalculation_;
        private ExLabel lblReadingDigit_;
        private ExLabel lblPrintingName;
        private System.Windows.Forms.TextBox txtPrintingName;
        private System.Windows.Forms.Panel pnPrintingName;
        private System.Windows.Forms.CheckBox chkPrintingName_;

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
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtFixedCharge = new System.Windows.Forms.TextBox();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.cboTariff = new Zentalia.Component.ExSearchCombo();
            this.cboAccountItem = new Zentalia.Component.ExSearchCombo();
            this.panel = new System.Windows.Forms.Panel();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblCurrency_ = new ExLabel();
            this.lblFixedCharge = new ExLabel();
            this.lblAccountItem = new ExLabel();
            this.lblChargeType = new ExLabel();
            this.lblCharged = new ExLabel();
            this.lblEffectiveFromDate = new ExLabel();
            this.lblParamTariff = new ExLabel();
            this.panelParam = new System.Windows.Forms.Panel();
            this.exLabel1 = new ExLabel();
            this.txtParamTo = new System.Windows.Forms.TextBox();
            this.txtParamFrom = new System.Windows.Forms.TextBox();
            this.cboParamTariff = new System.Windows.Forms.ComboBox();
            this.exLabel2 = new ExLabel();
            this.cboChargeType = new System.Windows.Forms.ComboBox();
            this.lblChargeByTariff = new ExLabel();
            this.lblCalculation_ = new ExLabel();
            this.lblReadingDigit_ = new ExLabel();
            this.txtPrintingName = new System.Windows.Forms.TextBox();
            this.lblPrintingName = new ExLabel();
            this.chkPrintingName_ = new System.Windows.Forms.CheckBox();
            this.pnPrintingName = new System.Windows.Forms.Panel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panel.SuspendLayout();
            this.panelParam.SuspendLayout();
            this.pnPrintingName.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.cboParamTariff);
            this.container.Controls.Add(this.chkPrintingName_);
            this.container.Controls.Add(this.pnPrintingName);
            this.container.Controls.Add(this.lblPrintingName);
            this.container.Controls.Add(this.lblReadingDigit_);
            this.container.Controls.Add(this.lblCalculation_);
            this.container.Controls.Add(this.lblChargeByTariff);
            this.container.Controls.Add(this.cboChargeType);
            this.container.Controls.Add(this.panelParam);
            this.container.Controls.Add(this.lblParamTariff);
            this.container.Controls.Add(this.lblEffectiveFromDate);
            this.container.Controls.Add(this.lblCharged);
            this.container.Controls.Add(this.lblChargeType);
            this.container.Controls.Add(this.lblAccountItem);
            this.container.Controls.Add(this.lblFixedCharge);
            this.container.Controls.Add(this.panel);
            this.container.Controls.Add(this.cboAccountItem);
            this.container.Controls.Add(this.cboTariff);
            this.container.Controls.Add(this.dtpToDate);
            this.container.Controls.Add(this.dtpFromDate);
            this.container.Controls.Add(this.txtFixedCharge);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.exLabel2);
            this.container.Size = new System.Drawing.Size(512, 379);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 342);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(510, 36);
            this.exPanel.TabIndex = 22;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(370, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(293, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(189, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // txtFixedCharge
            // 
            this.txtFixedCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFixedCharge.Location = new System.Drawing.Point(206, 27);
            this.txtFixedCharge.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtFixedCharge.Name = "txtFixedCharge";
            this.txtFixedCharge.ReadOnly = true;
            this.txtFixedCharge.Size = new System.Drawing.Size(280, 27);
            this.txtFixedCharge.TabIndex = 0;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(206, 120);
            this.dtpFromDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(126, 27);
            this.dtpFromDate.TabIndex = 4;
            // 
            // dtpToDate
            // 
            this.dtpToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(360, 120);
            this.dtpToDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(126, 27);
            this.dtpToDate.TabIndex = 5;
            // 
            // cboTariff
            // 
            this.cboTariff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTariff.Choose = "";
            this.cboTariff.CustomSearchForm = null;
            this.cboTariff.DataSourceFn = null;
            this.cboTariff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTariff.FormattingEnabled = true;
            this.cboTariff.IsGirdViewColumn = false;
            this.cboTariff.LoadAll = true;
            this.cboTariff.Location = new System.Drawing.Point(206, 274);
            this.cboTariff.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboTariff.Name = "cboTariff";
            this.cboTariff.SearchParamFn = null;
            this.cboTariff.SelectedItems = null;
            this.cboTariff.SelectedObject = null;
            this.cboTariff.ShowAll = false;
            this.cboTariff.Size = new System.Drawing.Size(280, 27);
            this.cboTariff.TabIndex = 10;
            this.cboTariff.TextAll = "";
            // 
            // cboAccountItem
            // 
            this.cboAccountItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAccountItem.Choose = "";
            this.cboAccountItem.CustomSearchForm = null;
            this.cboAccountItem.DataSourceFn = null;
            this.cboAccountItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountItem.FormattingEnabled = true;
            this.cboAccountItem.IsGirdViewColumn = false;
            this.cboAccountItem.LoadAll = true;
            this.cboAccountItem.Location = new System.Drawing.Point(206, 89);
            this.cboAccountItem.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboAccountItem.Name = "cboAccountItem";
            this.cboAccountItem.SearchParamFn = null;
            this.cboAccountItem.SelectedItems = null;
            this.cboAccountItem.SelectedObject = null;
            this.cboAccountItem.ShowAll = false;
            this.cboAccountItem.Size = new System.Drawing.Size(280, 27);
            this.cboAccountItem.TabIndex = 3;
            this.cboAccountItem.TextAll = "";
            // 
            // panel
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel.BackColor = System.Drawing.SystemColors.Window;
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.txtValue);
            this.panel.Controls.Add(this.lblCurrency_);
            this.panel.Location = new System.Drawing.Point(206, 243);
            this.panel.Name = "panel";
            this.panel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel.Size = new System.Drawing.Size(280, 27);
            this.panel.TabIndex = 9;
            // 
            // txtValue
            // 
            this.txtValue.BackColor = System.Drawing.SystemColors.Window;
            this.txtValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValue.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValue.Location = new System.Drawing.Point(0, 3);
            this.txtValue.MaxLength = 30;
            this.txtValue.Name = "txtValue";
            this.txtValue.ReadOnly = true;
            this.txtValue.Size = new System.Drawing.Size(244, 20);
            this.txtValue.TabIndex = 1;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.AutoSize = true;
            this.lblCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_.ForeColor = System.Drawing.Color.DimGray;
            this.lblCurrency_.Location = new System.Drawing.Point(244, 3);
            this.lblCurrency_.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Required = false;
            this.lblCurrency_.Size = new System.Drawing.Size(34, 19);
            this.lblCurrency_.TabIndex = 70;
            this.lblCurrency_.Text = "KHR";
            // 
            // lblFixedCharge
            // 
            this.lblFixedCharge.AutoSize = true;
            this.lblFixedCharge.Location = new System.Drawing.Point(17, 31);
            this.lblFixedCharge.Name = "lblFixedCharge";
            this.lblFixedCharge.Required = false;
            this.lblFixedCharge.Size = new System.Drawing.Size(84, 19);
            this.lblFixedCharge.TabIndex = 36;
            this.lblFixedCharge.Text = "ការគិតប្រាក់ថេរ";
            // 
            // lblAccountItem
            // 
            this.lblAccountItem.AutoSize = true;
            this.lblAccountItem.Location = new System.Drawing.Point(17, 93);
            this.lblAccountItem.Name = "lblAccountItem";
            this.lblAccountItem.Required = true;
            this.lblAccountItem.Size = new System.Drawing.Size(45, 19);
            this.lblAccountItem.TabIndex = 39;
            this.lblAccountItem.Text = "គណនី";
            // 
            // lblChargeType
            // 
            this.lblChargeType.AutoSize = true;
            this.lblChargeType.Location = new System.Drawing.Point(17, 216);
            this.lblChargeType.Name = "lblChargeType";
            this.lblChargeType.Required = true;
            this.lblChargeType.Size = new System.Drawing.Size(100, 19);
            this.lblChargeType.TabIndex = 40;
            this.lblChargeType.Text = "ប្រភេទការគិតប្រាក់";
            // 
            // lblCharged
            // 
            this.lblCharged.AutoSize = true;
            this.lblCharged.Location = new System.Drawing.Point(17, 247);
            this.lblCharged.Name = "lblCharged";
            this.lblCharged.Required = true;
            this.lblCharged.Size = new System.Drawing.Size(68, 19);
            this.lblCharged.TabIndex = 41;
            this.lblCharged.Text = "គិតទឹកប្រាក់";
            // 
            // lblEffectiveFromDate
            // 
            this.lblEffectiveFromDate.AutoSize = true;
            this.lblEffectiveFromDate.Location = new System.Drawing.Point(17, 124);
            this.lblEffectiveFromDate.Name = "lblEffectiveFromDate";
            this.lblEffectiveFromDate.Required = false;
            this.lblEffectiveFromDate.Size = new System.Drawing.Size(92, 19);
            this.lblEffectiveFromDate.TabIndex = 42;
            this.lblEffectiveFromDate.Text = "ប្រសិទ្ធភាពចាប់ពី";
            // 
            // lblParamTariff
            // 
            this.lblParamTariff.AutoSize = true;
            this.lblParamTariff.Location = new System.Drawing.Point(17, 185);
            this.lblParamTariff.Name = "lblParamTariff";
            this.lblParamTariff.Required = true;
            this.lblParamTariff.Size = new System.Drawing.Size(94, 19);
            this.lblParamTariff.TabIndex = 44;
            this.lblParamTariff.Text = "លក្ខខណ្ឌគណនា";
            // 
            // panelParam
            // 
            this.panelParam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelParam.BackColor = System.Drawing.SystemColors.Window;
            this.panelParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelParam.Controls.Add(this.exLabel1);
            this.panelParam.Controls.Add(this.txtParamTo);
            this.panelParam.Controls.Add(this.txtParamFrom);
            this.panelParam.Location = new System.Drawing.Point(281, 181);
            this.panelParam.Name = "panelParam";
            this.panelParam.Padding = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.panelParam.Size = new System.Drawing.Size(205, 27);
            this.panelParam.TabIndex = 7;
            // 
            // exLabel1
            // 
            this.exLabel1.AutoSize = true;
            this.exLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.exLabel1.Location = new System.Drawing.Point(81, 3);
            this.exLabel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Required = false;
            this.exLabel1.Size = new System.Drawing.Size(32, 19);
            this.exLabel1.TabIndex = 53;
            this.exLabel1.Text = "ដល់";
            this.exLabel1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtParamTo
            // 
            this.txtParamTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtParamTo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtParamTo.Location = new System.Drawing.Point(107, 3);
            this.txtParamTo.Margin = new System.Windows.Forms.Padding(2);
            this.txtParamTo.Name = "txtParamTo";
            this.txtParamTo.Size = new System.Drawing.Size(93, 20);
            this.txtParamTo.TabIndex = 1;
            this.txtParamTo.Text = "1000";
            this.txtParamTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtParamFrom
            // 
            this.txtParamFrom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtParamFrom.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtParamFrom.Location = new System.Drawing.Point(0, 3);
            this.txtParamFrom.Margin = new System.Windows.Forms.Padding(2);
            this.txtParamFrom.Name = "txtParamFrom";
            this.txtParamFrom.Size = new System.Drawing.Size(81, 20);
            this.txtParamFrom.TabIndex = 0;
            this.txtParamFrom.Text = "0";
            this.txtParamFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboParamTariff
            // 
            this.cboParamTariff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboParamTariff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParamTariff.DropDownWidth = 144;
            this.cboParamTariff.FormattingEnabled = true;
            this.cboParamTariff.Location = new System.Drawing.Point(206, 181);
            this.cboParamTariff.Name = "cboParamTariff";
            this.cboParamTariff.Size = new System.Drawing.Size(71, 27);
            this.cboParamTariff.TabIndex = 6;
            // 
            // exLabel2
            // 
            this.exLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exLabel2.AutoSize = true;
            this.exLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.exLabel2.Location = new System.Drawing.Point(332, 124);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Required = false;
            this.exLabel2.Size = new System.Drawing.Size(32, 19);
            this.exLabel2.TabIndex = 52;
            this.exLabel2.Text = "ដល់";
            // 
            // cboChargeType
            // 
            this.cboChargeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboChargeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChargeType.FormattingEnabled = true;
            this.cboChargeType.Location = new System.Drawing.Point(206, 212);
            this.cboChargeType.Name = "cboChargeType";
            this.cboChargeType.Size = new System.Drawing.Size(280, 27);
            this.cboChargeType.TabIndex = 8;
            // 
            // lblChargeByTariff
            // 
            this.lblChargeByTariff.AutoSize = true;
            this.lblChargeByTariff.Location = new System.Drawing.Point(17, 278);
            this.lblChargeByTariff.Name = "lblChargeByTariff";
            this.lblChargeByTariff.Required = true;
            this.lblChargeByTariff.Size = new System.Drawing.Size(120, 19);
            this.lblChargeByTariff.TabIndex = 54;
            this.lblChargeByTariff.Text = "គិតប្រាក់តាមតារាងតម្លៃ";
            // 
            // lblCalculation_
            // 
            this.lblCalculation_.AutoSize = true;
            this.lblCalculation_.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalculation_.Location = new System.Drawing.Point(202, 159);
            this.lblCalculation_.Name = "lblCalculation_";
            this.lblCalculation_.Required = false;
            this.lblCalculation_.Size = new System.Drawing.Size(70, 19);
            this.lblCalculation_.TabIndex = 55;
            this.lblCalculation_.Text = "ការគណនា";
            // 
            // lblReadingDigit_
            // 
            this.lblReadingDigit_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReadingDigit_.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadingDigit_.Location = new System.Drawing.Point(21, 316);
            this.lblReadingDigit_.Name = "lblReadingDigit_";
            this.lblReadingDigit_.Required = false;
            this.lblReadingDigit_.Size = new System.Drawing.Size(467, 19);
            this.lblReadingDigit_.TabIndex = 56;
            this.lblReadingDigit_.Text = "Read Digit";
            this.lblReadingDigit_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrintingName
            // 
            this.txtPrintingName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrintingName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrintingName.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrintingName.Location = new System.Drawing.Point(24, 3);
            this.txtPrintingName.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.txtPrintingName.Name = "txtPrintingName";
            this.txtPrintingName.Size = new System.Drawing.Size(254, 20);
            this.txtPrintingName.TabIndex = 0;
            this.txtPrintingName.Text = "តេស្ត";
            // 
            // lblPrintingName
            // 
            this.lblPrintingName.AutoSize = true;
            this.lblPrintingName.Location = new System.Drawing.Point(17, 62);
            this.lblPrintingName.Name = "lblPrintingName";
            this.lblPrintingName.Required = true;
            this.lblPrintingName.Size = new System.Drawing.Size(104, 19);
            this.lblPrintingName.TabIndex = 58;
            this.lblPrintingName.Text = "បង្ហាញលើវិក្កយបត្រ";
            // 
            // chkPrintingName_
            // 
            this.chkPrintingName_.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintingName_.Location = new System.Drawing.Point(212, 61);
            this.chkPrintingName_.Name = "chkPrintingName_";
            this.chkPrintingName_.Size = new System.Drawing.Size(14, 23);
            this.chkPrintingName_.TabIndex = 1;
            this.chkPrintingName_.UseVisualStyleBackColor = false;
            // 
            // pnPrintingName
            // 
            this.pnPrintingName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnPrintingName.Controls.Add(this.txtPrintingName);
            this.pnPrintingName.Location = new System.Drawing.Point(206, 58);
            this.pnPrintingName.Name = "pnPrintingName";
            this.pnPrintingName.Padding = new System.Windows.Forms.Padding(24, 3, 0, 0);
            this.pnPrintingName.Size = new System.Drawing.Size(280, 27);
            this.pnPrintingName.TabIndex = 2;
            // 
            // FixedChargeDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(512, 400);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "FixedChargeDetailDialog";
            this.Text = "លំអិតការគិតប្រាក់ថេរ";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.panelParam.ResumeLayout(false);
            this.panelParam.PerformLayout();
            this.pnPrintingName.ResumeLayout(false);
            this.pnPrintingName.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
