namespace Zentalia.Meter.Interfaces
{
    partial class MeterBatchDialog
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblPhase = new Zentalia.Component.ExLabel();
            this.cboPhase = new Zentalia.Component.ExSearchCombo();
            this.lblBasicCurrent = new Zentalia.Component.ExLabel();
            this.lblMaximumCurrent = new Zentalia.Component.ExLabel();
            this.cboMaximumCurrent = new Zentalia.Component.ExSearchCombo();
            this.cboBasicCurrent = new Zentalia.Component.ExSearchCombo();
            this.cboMeterType = new Zentalia.Component.ExSearchCombo();
            this.txtReadingDigit = new Zentalia.Component.PlaceholderTextBox();
            this.txtMultiplier = new Zentalia.Component.PlaceholderTextBox();
            this.lblMultiplierAndDigitAndDecimal = new Zentalia.Component.ExLabel();
            this.lblMeterType = new Zentalia.Component.ExLabel();
            this.txtDecimalDigit = new Zentalia.Component.PlaceholderTextBox();
            this.txtSerialTo = new Zentalia.Component.PlaceholderTextBox();
            this.txtSerialFrom = new Zentalia.Component.PlaceholderTextBox();
            this.lblSerialFromTo = new Zentalia.Component.ExLabel();
            this.btnGenerateSerial = new System.Windows.Forms.LinkLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.chkDigital = new System.Windows.Forms.CheckBox();
            this.lblGenerateSerialResult = new Zentalia.Component.ExLabel();
            this.txtGenerateResult = new Zentalia.Component.PlaceholderTextBox();
            this._lblCountSerial = new Zentalia.Component.ExLabel();
            this.lblCommType = new Zentalia.Component.ExLabel();
            this.cboCommType = new Zentalia.Component.ExSearchCombo();
            this.txtSealBy = new System.Windows.Forms.TextBox();
            this.lblSealBy = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtSealBy);
            this.container.Controls.Add(this.lblSealBy);
            this.container.Controls.Add(this.lblCommType);
            this.container.Controls.Add(this.cboCommType);
            this.container.Controls.Add(this._lblCountSerial);
            this.container.Controls.Add(this.txtGenerateResult);
            this.container.Controls.Add(this.lblGenerateSerialResult);
            this.container.Controls.Add(this.chkDigital);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblSerialFromTo);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.txtSerialFrom);
            this.container.Controls.Add(this.txtSerialTo);
            this.container.Controls.Add(this.btnGenerateSerial);
            this.container.Controls.Add(this.txtDecimalDigit);
            this.container.Controls.Add(this.lblPhase);
            this.container.Controls.Add(this.cboPhase);
            this.container.Controls.Add(this.lblBasicCurrent);
            this.container.Controls.Add(this.lblMaximumCurrent);
            this.container.Controls.Add(this.cboMaximumCurrent);
            this.container.Controls.Add(this.cboBasicCurrent);
            this.container.Controls.Add(this.cboMeterType);
            this.container.Controls.Add(this.txtReadingDigit);
            this.container.Controls.Add(this.txtMultiplier);
            this.container.Controls.Add(this.lblMultiplierAndDigitAndDecimal);
            this.container.Controls.Add(this.lblMeterType);
            this.container.Size = new System.Drawing.Size(920, 599);
            // 
            // lblPhase
            // 
            this.lblPhase.AutoSize = true;
            this.lblPhase.BackColor = System.Drawing.Color.Transparent;
            this.lblPhase.Location = new System.Drawing.Point(18, 53);
            this.lblPhase.Margin = new System.Windows.Forms.Padding(2);
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Required = true;
            this.lblPhase.Size = new System.Drawing.Size(29, 19);
            this.lblPhase.TabIndex = 158;
            this.lblPhase.Text = "ហ្វា";
            // 
            // cboPhase
            // 
            this.cboPhase.Choose = "";
            this.cboPhase.CustomSearchForm = null;
            this.cboPhase.DataSourceFn = null;
            this.cboPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPhase.ExtDataSourceFn = null;
            this.cboPhase.ExtSearchParamFn = null;
            this.cboPhase.FormattingEnabled = true;
            this.cboPhase.IsGirdViewColumn = false;
            this.cboPhase.LoadAll = true;
            this.cboPhase.Location = new System.Drawing.Point(146, 49);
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
            // lblBasicCurrent
            // 
            this.lblBasicCurrent.AutoSize = true;
            this.lblBasicCurrent.Location = new System.Drawing.Point(491, 22);
            this.lblBasicCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.lblBasicCurrent.Name = "lblBasicCurrent";
            this.lblBasicCurrent.Required = true;
            this.lblBasicCurrent.Size = new System.Drawing.Size(92, 19);
            this.lblBasicCurrent.TabIndex = 156;
            this.lblBasicCurrent.Text = "ទំហំអាំងតង់ស៊ីតេ";
            // 
            // lblMaximumCurrent
            // 
            this.lblMaximumCurrent.AutoSize = true;
            this.lblMaximumCurrent.Location = new System.Drawing.Point(491, 53);
            this.lblMaximumCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.lblMaximumCurrent.Name = "lblMaximumCurrent";
            this.lblMaximumCurrent.Required = true;
            this.lblMaximumCurrent.Size = new System.Drawing.Size(32, 19);
            this.lblMaximumCurrent.TabIndex = 157;
            this.lblMaximumCurrent.Text = "ដល់";
            // 
            // cboMaximumCurrent
            // 
            this.cboMaximumCurrent.Choose = "";
            this.cboMaximumCurrent.CustomSearchForm = null;
            this.cboMaximumCurrent.DataSourceFn = null;
            this.cboMaximumCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaximumCurrent.ExtDataSourceFn = null;
            this.cboMaximumCurrent.ExtSearchParamFn = null;
            this.cboMaximumCurrent.FormattingEnabled = true;
            this.cboMaximumCurrent.IsGirdViewColumn = false;
            this.cboMaximumCurrent.LoadAll = true;
            this.cboMaximumCurrent.Location = new System.Drawing.Point(677, 49);
            this.cboMaximumCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.cboMaximumCurrent.Name = "cboMaximumCurrent";
            this.cboMaximumCurrent.SearchParamFn = null;
            this.cboMaximumCurrent.SelectedItems = null;
            this.cboMaximumCurrent.SelectedObject = null;
            this.cboMaximumCurrent.ShowAll = false;
            this.cboMaximumCurrent.Size = new System.Drawing.Size(220, 27);
            this.cboMaximumCurrent.TabIndex = 5;
            this.cboMaximumCurrent.TextAll = "";
            // 
            // cboBasicCurrent
            // 
            this.cboBasicCurrent.Choose = "";
            this.cboBasicCurrent.CustomSearchForm = null;
            this.cboBasicCurrent.DataSourceFn = null;
            this.cboBasicCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBasicCurrent.ExtDataSourceFn = null;
            this.cboBasicCurrent.ExtSearchParamFn = null;
            this.cboBasicCurrent.FormattingEnabled = true;
            this.cboBasicCurrent.IsGirdViewColumn = false;
            this.cboBasicCurrent.LoadAll = true;
            this.cboBasicCurrent.Location = new System.Drawing.Point(677, 18);
            this.cboBasicCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.cboBasicCurrent.Name = "cboBasicCurrent";
            this.cboBasicCurrent.SearchParamFn = null;
            this.cboBasicCurrent.SelectedItems = null;
            this.cboBasicCurrent.SelectedObject = null;
            this.cboBasicCurrent.ShowAll = false;
            this.cboBasicCurrent.Size = new System.Drawing.Size(220, 27);
            this.cboBasicCurrent.TabIndex = 4;
            this.cboBasicCurrent.TextAll = "";
            // 
            // cboMeterType
            // 
            this.cboMeterType.Choose = "";
            this.cboMeterType.CustomSearchForm = null;
            this.cboMeterType.DataSourceFn = null;
            this.cboMeterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeterType.ExtDataSourceFn = null;
            this.cboMeterType.ExtSearchParamFn = null;
            this.cboMeterType.FormattingEnabled = true;
            this.cboMeterType.IsGirdViewColumn = false;
            this.cboMeterType.LoadAll = true;
            this.cboMeterType.Location = new System.Drawing.Point(146, 18);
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
            this.txtReadingDigit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReadingDigit.Location = new System.Drawing.Point(752, 80);
            this.txtReadingDigit.Margin = new System.Windows.Forms.Padding(2);
            this.txtReadingDigit.Name = "txtReadingDigit";
            this.txtReadingDigit.PlaceHolder = "";
            this.txtReadingDigit.Size = new System.Drawing.Size(71, 27);
            this.txtReadingDigit.TabIndex = 7;
            this.txtReadingDigit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMultiplier
            // 
            this.txtMultiplier.Location = new System.Drawing.Point(677, 80);
            this.txtMultiplier.Margin = new System.Windows.Forms.Padding(2);
            this.txtMultiplier.Name = "txtMultiplier";
            this.txtMultiplier.PlaceHolder = "";
            this.txtMultiplier.Size = new System.Drawing.Size(71, 27);
            this.txtMultiplier.TabIndex = 6;
            this.txtMultiplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMultiplierAndDigitAndDecimal
            // 
            this.lblMultiplierAndDigitAndDecimal.AutoSize = true;
            this.lblMultiplierAndDigitAndDecimal.Location = new System.Drawing.Point(491, 84);
            this.lblMultiplierAndDigitAndDecimal.Margin = new System.Windows.Forms.Padding(2);
            this.lblMultiplierAndDigitAndDecimal.Name = "lblMultiplierAndDigitAndDecimal";
            this.lblMultiplierAndDigitAndDecimal.Required = true;
            this.lblMultiplierAndDigitAndDecimal.Size = new System.Drawing.Size(164, 19);
            this.lblMultiplierAndDigitAndDecimal.TabIndex = 151;
            this.lblMultiplierAndDigitAndDecimal.Text = "មេគុណ/ខ្ទង់អំណាន/ខ្ទង់ទសភាគ";
            // 
            // lblMeterType
            // 
            this.lblMeterType.AutoSize = true;
            this.lblMeterType.Location = new System.Drawing.Point(18, 22);
            this.lblMeterType.Margin = new System.Windows.Forms.Padding(2);
            this.lblMeterType.Name = "lblMeterType";
            this.lblMeterType.Required = true;
            this.lblMeterType.Size = new System.Drawing.Size(100, 19);
            this.lblMeterType.TabIndex = 152;
            this.lblMeterType.Text = "ប្រភេទនាឡិកាស្ទង់";
            // 
            // txtDecimalDigit
            // 
            this.txtDecimalDigit.Location = new System.Drawing.Point(827, 80);
            this.txtDecimalDigit.Margin = new System.Windows.Forms.Padding(2);
            this.txtDecimalDigit.Name = "txtDecimalDigit";
            this.txtDecimalDigit.PlaceHolder = "";
            this.txtDecimalDigit.Size = new System.Drawing.Size(70, 27);
            this.txtDecimalDigit.TabIndex = 8;
            this.txtDecimalDigit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDecimalDigit.TextChanged += new System.EventHandler(this.TxtDecimalDigit_TextChanged);
            // 
            // txtSerialTo
            // 
            this.txtSerialTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialTo.Location = new System.Drawing.Point(258, 138);
            this.txtSerialTo.Margin = new System.Windows.Forms.Padding(2);
            this.txtSerialTo.Name = "txtSerialTo";
            this.txtSerialTo.PlaceHolder = "";
            this.txtSerialTo.Size = new System.Drawing.Size(108, 27);
            this.txtSerialTo.TabIndex = 11;
            this.txtSerialTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSerialFrom
            // 
            this.txtSerialFrom.Location = new System.Drawing.Point(146, 138);
            this.txtSerialFrom.Margin = new System.Windows.Forms.Padding(2);
            this.txtSerialFrom.Name = "txtSerialFrom";
            this.txtSerialFrom.PlaceHolder = "";
            this.txtSerialFrom.Size = new System.Drawing.Size(108, 27);
            this.txtSerialFrom.TabIndex = 10;
            this.txtSerialFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSerialFromTo
            // 
            this.lblSerialFromTo.AutoSize = true;
            this.lblSerialFromTo.Location = new System.Drawing.Point(18, 142);
            this.lblSerialFromTo.Margin = new System.Windows.Forms.Padding(2);
            this.lblSerialFromTo.Name = "lblSerialFromTo";
            this.lblSerialFromTo.Required = false;
            this.lblSerialFromTo.Size = new System.Drawing.Size(119, 19);
            this.lblSerialFromTo.TabIndex = 164;
            this.lblSerialFromTo.Text = "សេរីចាប់ផ្ដើម/ចំនួនសេរី";
            // 
            // btnGenerateSerial
            // 
            this.btnGenerateSerial.AutoSize = true;
            this.btnGenerateSerial.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnGenerateSerial.Location = new System.Drawing.Point(379, 142);
            this.btnGenerateSerial.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.btnGenerateSerial.Name = "btnGenerateSerial";
            this.btnGenerateSerial.Size = new System.Drawing.Size(81, 19);
            this.btnGenerateSerial.TabIndex = 12;
            this.btnGenerateSerial.TabStop = true;
            this.btnGenerateSerial.Text = "បង្កើតលេខសេរី";
            this.btnGenerateSerial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGenerateSerial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BtnGenerateSerial_LinkClicked);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel7);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 167;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.btnClose);
            this.flowLayoutPanel7.Controls.Add(this.btnSave);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(914, 32);
            this.flowLayoutPanel7.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(837, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(733, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.Color.White;
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.Color.White;
            this.colorWithAlpha2.Parent = null;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(146, 466);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(751, 69);
            this.txtNote.TabIndex = 14;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(18, 466);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(57, 19);
            this.lblNote.TabIndex = 169;
            this.lblNote.Text = "កត់ចំណាំ";
            // 
            // chkDigital
            // 
            this.chkDigital.AutoSize = true;
            this.chkDigital.Location = new System.Drawing.Point(146, 111);
            this.chkDigital.Margin = new System.Windows.Forms.Padding(2);
            this.chkDigital.Name = "chkDigital";
            this.chkDigital.Size = new System.Drawing.Size(64, 23);
            this.chkDigital.TabIndex = 3;
            this.chkDigital.Text = "ឌីជីថល";
            this.chkDigital.UseVisualStyleBackColor = true;
            // 
            // lblGenerateSerialResult
            // 
            this.lblGenerateSerialResult.AutoSize = true;
            this.lblGenerateSerialResult.Location = new System.Drawing.Point(18, 172);
            this.lblGenerateSerialResult.Margin = new System.Windows.Forms.Padding(2);
            this.lblGenerateSerialResult.Name = "lblGenerateSerialResult";
            this.lblGenerateSerialResult.Required = true;
            this.lblGenerateSerialResult.Size = new System.Drawing.Size(52, 19);
            this.lblGenerateSerialResult.TabIndex = 171;
            this.lblGenerateSerialResult.Text = "លទ្ធផល";
            // 
            // txtGenerateResult
            // 
            this.txtGenerateResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGenerateResult.Location = new System.Drawing.Point(146, 169);
            this.txtGenerateResult.Margin = new System.Windows.Forms.Padding(2);
            this.txtGenerateResult.Multiline = true;
            this.txtGenerateResult.Name = "txtGenerateResult";
            this.txtGenerateResult.PlaceHolder = "";
            this.txtGenerateResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGenerateResult.Size = new System.Drawing.Size(751, 292);
            this.txtGenerateResult.TabIndex = 13;
            this.txtGenerateResult.TextChanged += new System.EventHandler(this.TxtGenerateResult_TextChanged);
            // 
            // _lblCountSerial
            // 
            this._lblCountSerial.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblCountSerial.Location = new System.Drawing.Point(596, 144);
            this._lblCountSerial.Name = "_lblCountSerial";
            this._lblCountSerial.Required = false;
            this._lblCountSerial.Size = new System.Drawing.Size(298, 19);
            this._lblCountSerial.TabIndex = 325;
            this._lblCountSerial.Text = "សេរីសរុប 0";
            this._lblCountSerial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCommType
            // 
            this.lblCommType.AutoSize = true;
            this.lblCommType.Location = new System.Drawing.Point(18, 83);
            this.lblCommType.Margin = new System.Windows.Forms.Padding(2);
            this.lblCommType.Name = "lblCommType";
            this.lblCommType.Required = true;
            this.lblCommType.Size = new System.Drawing.Size(76, 19);
            this.lblCommType.TabIndex = 327;
            this.lblCommType.Text = "ប្រភេទ Comm";
            // 
            // cboCommType
            // 
            this.cboCommType.Choose = "";
            this.cboCommType.CustomSearchForm = null;
            this.cboCommType.DataSourceFn = null;
            this.cboCommType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCommType.ExtDataSourceFn = null;
            this.cboCommType.ExtSearchParamFn = null;
            this.cboCommType.FormattingEnabled = true;
            this.cboCommType.IsGirdViewColumn = false;
            this.cboCommType.LoadAll = true;
            this.cboCommType.Location = new System.Drawing.Point(146, 80);
            this.cboCommType.Name = "cboCommType";
            this.cboCommType.SearchParamFn = null;
            this.cboCommType.SelectedItems = null;
            this.cboCommType.SelectedObject = null;
            this.cboCommType.ShowAll = false;
            this.cboCommType.Size = new System.Drawing.Size(220, 27);
            this.cboCommType.TabIndex = 2;
            this.cboCommType.TextAll = "";
            // 
            // txtSealBy
            // 
            this.txtSealBy.Location = new System.Drawing.Point(677, 111);
            this.txtSealBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtSealBy.Name = "txtSealBy";
            this.txtSealBy.Size = new System.Drawing.Size(220, 27);
            this.txtSealBy.TabIndex = 9;
            // 
            // lblSealBy
            // 
            this.lblSealBy.AutoSize = true;
            this.lblSealBy.Location = new System.Drawing.Point(491, 115);
            this.lblSealBy.Margin = new System.Windows.Forms.Padding(2);
            this.lblSealBy.Name = "lblSealBy";
            this.lblSealBy.Required = false;
            this.lblSealBy.Size = new System.Drawing.Size(89, 19);
            this.lblSealBy.TabIndex = 329;
            this.lblSealBy.Text = "បិទសំណរដោយ";
            // 
            // MeterBatchDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "MeterBatchDialog";
            this.Text = "នាឡិកាស្ទង់";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Zentalia.Component.ExLabel lblPhase;
        private Zentalia.Component.ExSearchCombo cboPhase;
        private Zentalia.Component.ExLabel lblBasicCurrent;
        private Zentalia.Component.ExLabel lblMaximumCurrent;
        private Zentalia.Component.ExSearchCombo cboMaximumCurrent;
        private Zentalia.Component.ExSearchCombo cboBasicCurrent;
        private Zentalia.Component.ExSearchCombo cboMeterType;
        private Zentalia.Component.PlaceholderTextBox txtReadingDigit;
        private Zentalia.Component.PlaceholderTextBox txtMultiplier;
        private Zentalia.Component.ExLabel lblMultiplierAndDigitAndDecimal;
        private Zentalia.Component.ExLabel lblMeterType;
        private Zentalia.Component.PlaceholderTextBox txtDecimalDigit;
        private Zentalia.Component.PlaceholderTextBox txtSerialTo;
        private Zentalia.Component.PlaceholderTextBox txtSerialFrom;
        private Zentalia.Component.ExLabel lblSerialFromTo;
        private System.Windows.Forms.LinkLabel btnGenerateSerial;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha2;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.CheckBox chkDigital;
        private Zentalia.Component.ExLabel lblGenerateSerialResult;
        private Zentalia.Component.PlaceholderTextBox txtGenerateResult;
        private Zentalia.Component.ExLabel _lblCountSerial;
        private Zentalia.Component.ExLabel lblCommType;
        private Zentalia.Component.ExSearchCombo cboCommType;
        private System.Windows.Forms.TextBox txtSealBy;
        private Zentalia.Component.ExLabel lblSealBy;
    }
}
