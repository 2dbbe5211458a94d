using System.Collections.Generic;
using Zentalia.Component;

namespace Zentalia.Customer.Interfaces {
    partial class InstallationLocationBeforeActivateDialog : ExDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Zentalia.Domain.Models.Address address1 = new Zentalia.Domain.Models.Address();
            this.cboTransformer = new Zentalia.Component.ExSearchCombo();
            this.cboFeeder = new Zentalia.Component.ExSearchCombo();
            this.txtInstallationCode = new System.Windows.Forms.TextBox();
            this.txtInstallationAddress = new Zentalia.Component.ExAddressPicker();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblTransformer = new Zentalia.Component.ExLabel();
            this.lblInstallationNo = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.lblAddressText = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.lblFeeder = new Zentalia.Component.ExLabel();
            this.lblBoxCode = new Zentalia.Component.ExLabel();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.lblRequestNo = new Zentalia.Component.ExLabel();
            this.txtRequestNo = new System.Windows.Forms.TextBox();
            this.dtpRequestDate = new System.Windows.Forms.DateTimePicker();
            this.lblRequestDate = new Zentalia.Component.ExLabel();
            this.chkInstallationAddress = new System.Windows.Forms.CheckBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.chkInstallationAddress);
            this.container.Controls.Add(this.lblRequestDate);
            this.container.Controls.Add(this.dtpRequestDate);
            this.container.Controls.Add(this.lblRequestNo);
            this.container.Controls.Add(this.txtRequestNo);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.txtInstallationType);
            this.container.Controls.Add(this.txtInstallationLocation);
            this.container.Controls.Add(this.lblInstallationLocation);
            this.container.Controls.Add(this.lblBoxCode);
            this.container.Controls.Add(this.txtBoxCode);
            this.container.Controls.Add(this.lblFeeder);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblAddressText);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblInstallationNo);
            this.container.Controls.Add(this.lblTransformer);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.txtInstallationAddress);
            this.container.Controls.Add(this.txtInstallationCode);
            this.container.Controls.Add(this.cboFeeder);
            this.container.Controls.Add(this.cboTransformer);
            this.container.Size = new System.Drawing.Size(750, 479);
            this.container.Text = "container";
            // 
            // cboTransformer
            // 
            this.cboTransformer.Choose = "";
            this.cboTransformer.CustomSearchForm = null;
            this.cboTransformer.DataSourceFn = null;
            this.cboTransformer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformer.FormattingEnabled = true;
            this.cboTransformer.IsGirdViewColumn = false;
            this.cboTransformer.LoadAll = true;
            this.cboTransformer.Location = new System.Drawing.Point(529, 27);
            this.cboTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformer.Name = "cboTransformer";
            this.cboTransformer.SearchParamFn = null;
            this.cboTransformer.SelectedItems = null;
            this.cboTransformer.SelectedObject = null;
            this.cboTransformer.ShowAll = false;
            this.cboTransformer.Size = new System.Drawing.Size(200, 27);
            this.cboTransformer.TabIndex = 4;
            this.cboTransformer.TextAll = "";
            // 
            // cboFeeder
            // 
            this.cboFeeder.Choose = "";
            this.cboFeeder.CustomSearchForm = null;
            this.cboFeeder.DataSourceFn = null;
            this.cboFeeder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeeder.FormattingEnabled = true;
            this.cboFeeder.IsGirdViewColumn = false;
            this.cboFeeder.LoadAll = true;
            this.cboFeeder.Location = new System.Drawing.Point(529, 58);
            this.cboFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.cboFeeder.Name = "cboFeeder";
            this.cboFeeder.SearchParamFn = null;
            this.cboFeeder.SelectedItems = null;
            this.cboFeeder.SelectedObject = null;
            this.cboFeeder.ShowAll = false;
            this.cboFeeder.Size = new System.Drawing.Size(200, 27);
            this.cboFeeder.TabIndex = 5;
            this.cboFeeder.TextAll = "";
            // 
            // txtInstallationCode
            // 
            this.txtInstallationCode.Location = new System.Drawing.Point(167, 27);
            this.txtInstallationCode.Name = "txtInstallationCode";
            this.txtInstallationCode.ReadOnly = true;
            this.txtInstallationCode.Size = new System.Drawing.Size(200, 27);
            this.txtInstallationCode.TabIndex = 0;
            this.txtInstallationCode.TabStop = false;
            // 
            // txtInstallationAddress
            // 
            address1.Building = "";
            address1.Commune = null;
            address1.CreatedBy = "";
            address1.District = null;
            address1.Floor = "";
            address1.Group = "";
            address1.Id = 0L;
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
            address1.Postal = "";
            address1.Province = null;
            address1.Room = "";
            address1.RowDate = new System.DateTime(2019, 3, 6, 10, 21, 47, 144);
            address1.ShortText = "";
            address1.Street = "";
            address1.Url = "";
            address1.Village = null;
            this.txtInstallationAddress.Address = address1;
            this.txtInstallationAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtInstallationAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInstallationAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstallationAddress.Location = new System.Drawing.Point(167, 178);
            this.txtInstallationAddress.LocationType = Zentalia.Component.LocationType.Text;
            this.txtInstallationAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInstallationAddress.Name = "txtInstallationAddress";
            this.txtInstallationAddress.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.txtInstallationAddress.Size = new System.Drawing.Size(562, 66);
            this.txtInstallationAddress.TabIndex = 9;
            this.txtInstallationAddress.TmpAddress = null;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(167, 248);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(562, 165);
            this.txtNote.TabIndex = 10;
            // 
            // lblTransformer
            // 
            this.lblTransformer.AutoSize = true;
            this.lblTransformer.BackColor = System.Drawing.Color.Transparent;
            this.lblTransformer.Location = new System.Drawing.Point(391, 31);
            this.lblTransformer.Name = "lblTransformer";
            this.lblTransformer.Required = true;
            this.lblTransformer.Size = new System.Drawing.Size(44, 19);
            this.lblTransformer.TabIndex = 290;
            this.lblTransformer.Text = "ត្រង់ស្វ";
            // 
            // lblInstallationNo
            // 
            this.lblInstallationNo.AutoSize = true;
            this.lblInstallationNo.BackColor = System.Drawing.Color.Transparent;
            this.lblInstallationNo.Location = new System.Drawing.Point(17, 31);
            this.lblInstallationNo.Name = "lblInstallationNo";
            this.lblInstallationNo.Required = false;
            this.lblInstallationNo.Size = new System.Drawing.Size(64, 19);
            this.lblInstallationNo.TabIndex = 293;
            this.lblInstallationNo.Text = "លេខទីតាំង";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(17, 251);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(80, 19);
            this.lblNote.TabIndex = 295;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // lblAddressText
            // 
            this.lblAddressText.AutoSize = true;
            this.lblAddressText.BackColor = System.Drawing.Color.Transparent;
            this.lblAddressText.Location = new System.Drawing.Point(17, 181);
            this.lblAddressText.Name = "lblAddressText";
            this.lblAddressText.Required = false;
            this.lblAddressText.Size = new System.Drawing.Size(68, 19);
            this.lblAddressText.TabIndex = 296;
            this.lblAddressText.Text = "អាសយដ្ឋាន";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 442);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(748, 36);
            this.exPanel.TabIndex = 297;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(744, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(667, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.LEFT;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(563, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.LEFT;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblFeeder
            // 
            this.lblFeeder.AutoSize = true;
            this.lblFeeder.BackColor = System.Drawing.Color.Transparent;
            this.lblFeeder.Location = new System.Drawing.Point(391, 62);
            this.lblFeeder.Name = "lblFeeder";
            this.lblFeeder.Required = true;
            this.lblFeeder.Size = new System.Drawing.Size(44, 19);
            this.lblFeeder.TabIndex = 299;
            this.lblFeeder.Text = "ទ្វាចរន្ត";
            // 
            // lblBoxCode
            // 
            this.lblBoxCode.AutoSize = true;
            this.lblBoxCode.BackColor = System.Drawing.Color.Transparent;
            this.lblBoxCode.Location = new System.Drawing.Point(391, 93);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Required = false;
            this.lblBoxCode.Size = new System.Drawing.Size(64, 19);
            this.lblBoxCode.TabIndex = 329;
            this.lblBoxCode.Text = "លេខប្រអប់";
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Location = new System.Drawing.Point(529, 89);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new System.Drawing.Size(200, 27);
            this.txtBoxCode.TabIndex = 6;
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(167, 58);
            this.txtInstallationLocation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(200, 27);
            this.txtInstallationLocation.TabIndex = 1;
            this.txtInstallationLocation.TabStop = false;
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(17, 62);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(80, 19);
            this.lblInstallationLocation.TabIndex = 348;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(17, 93);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(84, 19);
            this.lblInstallationType.TabIndex = 350;
            this.lblInstallationType.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Location = new System.Drawing.Point(167, 89);
            this.txtInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(200, 27);
            this.txtInstallationType.TabIndex = 2;
            this.txtInstallationType.TabStop = false;
            // 
            // lblRequestNo
            // 
            this.lblRequestNo.AutoSize = true;
            this.lblRequestNo.BackColor = System.Drawing.Color.Transparent;
            this.lblRequestNo.Location = new System.Drawing.Point(17, 124);
            this.lblRequestNo.Name = "lblRequestNo";
            this.lblRequestNo.Required = false;
            this.lblRequestNo.Size = new System.Drawing.Size(68, 19);
            this.lblRequestNo.TabIndex = 352;
            this.lblRequestNo.Text = "លេខស្នើរសុំ";
            // 
            // txtRequestNo
            // 
            this.txtRequestNo.Location = new System.Drawing.Point(167, 120);
            this.txtRequestNo.Name = "txtRequestNo";
            this.txtRequestNo.Size = new System.Drawing.Size(200, 27);
            this.txtRequestNo.TabIndex = 3;
            // 
            // dtpRequestDate
            // 
            this.dtpRequestDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRequestDate.Location = new System.Drawing.Point(529, 120);
            this.dtpRequestDate.Name = "dtpRequestDate";
            this.dtpRequestDate.Size = new System.Drawing.Size(200, 27);
            this.dtpRequestDate.TabIndex = 7;
            // 
            // lblRequestDate
            // 
            this.lblRequestDate.AutoSize = true;
            this.lblRequestDate.BackColor = System.Drawing.Color.Transparent;
            this.lblRequestDate.Location = new System.Drawing.Point(391, 124);
            this.lblRequestDate.Name = "lblRequestDate";
            this.lblRequestDate.Required = false;
            this.lblRequestDate.Size = new System.Drawing.Size(56, 19);
            this.lblRequestDate.TabIndex = 354;
            this.lblRequestDate.Text = "ថ្ងៃស្នើរសុំ";
            // 
            // chkInstallationAddress
            // 
            this.chkInstallationAddress.AutoSize = true;
            this.chkInstallationAddress.Location = new System.Drawing.Point(167, 151);
            this.chkInstallationAddress.Name = "chkInstallationAddress";
            this.chkInstallationAddress.Size = new System.Drawing.Size(140, 23);
            this.chkInstallationAddress.TabIndex = 8;
            this.chkInstallationAddress.Text = "ដូចអាសយដ្ឋានអតិថិជន";
            this.chkInstallationAddress.UseVisualStyleBackColor = true;
            // 
            // InstallationLocationBeforeActivateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(750, 500);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationLocationBeforeActivateDialog";
            this.Text = "ទីតាំងប្រើប្រាស់ចរន្ត(IN)";
            this.Load += new System.EventHandler(this.InstallationLocationBeforeActivateDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Dictionary<Domain.Enums.LookupType, Domain.Models.Lookup> _lookup = new Dictionary<Domain.Enums.LookupType, Domain.Models.Lookup>();
        private ExSearchCombo cboFeeder;
        private ExSearchCombo cboTransformer;
        private System.Windows.Forms.TextBox txtInstallationCode;
        private System.Windows.Forms.TextBox txtNote;
        private Domain.Models.Address _installationAddress;
        private ExAddressPicker txtInstallationAddress;
        private ExLabel lblTransformer;
        private ExLabel lblInstallationNo;
        private ExLabel lblNote;
        private ExLabel lblAddressText; 
        private Domain.Models.Customer _customer = new Domain.Models.Customer();            
        private Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private ExLabel lblFeeder;
        private ExLabel lblBoxCode;
        private System.Windows.Forms.TextBox txtBoxCode;
        private System.Windows.Forms.TextBox txtInstallationLocation;
        private ExLabel lblInstallationLocation;
        private ExLabel lblInstallationType;
        private System.Windows.Forms.TextBox txtInstallationType;
        private ExLabel lblRequestNo;
        private System.Windows.Forms.TextBox txtRequestNo;
        private ExLabel lblRequestDate;
        private System.Windows.Forms.DateTimePicker dtpRequestDate;
        private System.Windows.Forms.CheckBox chkInstallationAddress;
    }
}
