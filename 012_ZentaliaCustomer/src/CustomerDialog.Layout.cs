/*
 * Builds the customer dialog's layout in code. InitializeComponent creates every control, nests
 * the controls in two tab pages under tabCustomer, sets their position, size, anchoring and tab
 * order, and wires button3's Click to Button3_Click. Layout is suspended on each container before
 * its properties are set and resumed at the end, so the form lays out once instead of after every
 * change. Both address pickers start with empty Address objects. The customer number box and the
 * installation number box are read-only, so the user cannot type into them and their values can
 * only be set by code.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Report;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Customer
{
    /// <summary>
    /// Customer entry form with two tabs: personal details and supply installation.
    /// </summary>
    public partial class CustomerDialog : ExDialog
    {

        #region Ctor
        public CustomerDialog()
        {
            // Every control field below is null until this call, so no code in the constructor may
            // touch them before it.
            InitializeComponent();
        }
        #endregion

        #region Event Handling

        private void Button3_Click(object sender, EventArgs e)
        {
            // Disabling the TabControl also disables every control on both tabs. Nothing in this
            // class sets Enabled back to true.
            tabCustomer.Enabled = false;
        }

        #endregion


        /// <summary>
        /// This container holds only non-visual components. Controls are owned through the Controls
        /// collections instead.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  protected override void Dispose(bool disposing)
  {
   // InitializeComponent never assigns components, so it stays null and this branch is skipped.
   // The null check keeps disposal from throwing.
   if (disposing && (components != null))
   {
    components.Dispose();
   }
   // This must run whether or not disposing is true. It disposes the child controls in Controls
   // and releases the window handle.
   base.Dispose(disposing);
  }

  #region Windows Form Designer generated code

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
        {
            Zentalia.Domain.Models.Address address1 = new Zentalia.Domain.Models.Address();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerDialog));
            Zentalia.Domain.Models.Address address2 = new Zentalia.Domain.Models.Address();
            this.tabCustomer = new System.Windows.Forms.TabControl();
            this.tabCustomerInformation = new System.Windows.Forms.TabPage();
            this.lblAttachments_1 = new Zentalia.Component.ExLabel();
            this.fileAttachments = new Zentalia.Component.ExFile();
            this.lblNote_1 = new Zentalia.Component.ExLabel();
            this.txtCustomerAddress = new Zentalia.Component.ExAddressPicker();
            this.lblAddressText_1 = new Zentalia.Component.ExLabel();
            this.profilePicture = new Zentalia.Component.ExProfilePicture();
            this.txtCustomerNote = new System.Windows.Forms.TextBox();
            this.lblCustomerNo = new Zentalia.Component.ExLabel();
            this.txtCustomerNo = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblEmail = new Zentalia.Component.ExLabel();
            this.imgEmailTip = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPhone = new Zentalia.Component.ExLabel();
            this.imgTipPhone = new System.Windows.Forms.PictureBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblMarriedStatusAndSpouseName = new Zentalia.Component.ExLabel();
            this.lblRegisterDate = new Zentalia.Component.ExLabel();
            this.dtpRegisterDate = new System.Windows.Forms.DateTimePicker();
            this.txtSpouseName = new System.Windows.Forms.TextBox();
            this.cboMaritalStatus = new Zentalia.Component.ExSearchCombo();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkAddInstallation_ = new System.Windows.Forms.CheckBox();
            this.imgTips = new System.Windows.Forms.PictureBox();
            this.lblIdentificationRef = new Zentalia.Component.ExLabel();
            this.lblIdentificationType = new Zentalia.Component.ExLabel();
            this.lblSexAndBirthDate = new Zentalia.Component.ExLabel();
            this.lblTitleAndName = new Zentalia.Component.ExLabel();
            this.txtIdentificationRef = new System.Windows.Forms.TextBox();
            this.cboIdentificationType = new Zentalia.Component.ExSearchCombo();
            this.dtpBirthDate = new System.Windows.Forms.DateTimePicker();
            this.cboSex = new System.Windows.Forms.ComboBox();
            this.cboTitle = new Zentalia.Component.ExSearchCombo();
            this.lblNameLatin = new Zentalia.Component.ExLabel();
            this.txtNameLatin = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.tabInstallationInformation = new System.Windows.Forms.TabPage();
            this.button2 = new Zentalia.Component.ExButtonLoading();
            this.button1 = new Zentalia.Component.ExButtonLoading();
            this.panel = new System.Windows.Forms.Panel();
            this.lblRequestNo = new Zentalia.Component.ExLabel();
            this.txtInstallationNo = new System.Windows.Forms.TextBox();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.cboConsumer = new Zentalia.Component.ExSearchCombo();
            this.lblTransformer = new Zentalia.Component.ExLabel();
            this.cboInstallationType = new Zentalia.Component.ExSearchCombo();
            this.cboTransformer = new Zentalia.Component.ExSearchCombo();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.lblInstallationNo = new Zentalia.Component.ExLabel();
            this.cboCustomerType = new Zentalia.Component.ExSearchCombo();
            this.lblCustomerType = new Zentalia.Component.ExLabel();
            this.exAttachment = new Zentalia.Component.ExFile();
            this.exLabel2 = new Zentalia.Component.ExLabel();
            this.lblAttachments = new Zentalia.Component.ExLabel();
            this.txtTotalFamily = new System.Windows.Forms.TextBox();
            this.chkInstallationAddress = new System.Windows.Forms.CheckBox();
            this.dtpRequestDate = new System.Windows.Forms.DateTimePicker();
            this.lblTotalFamily = new Zentalia.Component.ExLabel();
            this.lblRequestDate = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtInstallationAddress = new Zentalia.Component.ExAddressPicker();
            this.lblAddressText = new Zentalia.Component.ExLabel();
            this.txtInstallationNote = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.tabCustomer.SuspendLayout();
            this.tabCustomerInformation.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgEmailTip)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipPhone)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTips)).BeginInit();
            this.tabInstallationInformation.SuspendLayout();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCustomer
            // 
            this.tabCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCustomer.Controls.Add(this.tabCustomerInformation);
            this.tabCustomer.Controls.Add(this.tabInstallationInformation);
            this.tabCustomer.Location = new System.Drawing.Point(-6, 11);
            this.tabCustomer.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tabCustomer.Name = "tabCustomer";
            this.tabCustomer.SelectedIndex = 0;
            this.tabCustomer.Size = new System.Drawing.Size(916, 559);
            this.tabCustomer.TabIndex = 2;
            // 
            // tabCustomerInformation
            // 
            this.tabCustomerInformation.Controls.Add(this.lblAttachments_1);
            this.tabCustomerInformation.Controls.Add(this.fileAttachments);
            this.tabCustomerInformation.Controls.Add(this.lblNote_1);
            this.tabCustomerInformation.Controls.Add(this.txtCustomerAddress);
            this.tabCustomerInformation.Controls.Add(this.lblAddressText_1);
            this.tabCustomerInformation.Controls.Add(this.profilePicture);
            this.tabCustomerInformation.Controls.Add(this.txtCustomerNote);
            this.tabCustomerInformation.Controls.Add(this.lblCustomerNo);
            this.tabCustomerInformation.Controls.Add(this.txtCustomerNo);
            this.tabCustomerInformation.Controls.Add(this.flowLayoutPanel5);
            this.tabCustomerInformation.Controls.Add(this.flowLayoutPanel4);
            this.tabCustomerInformation.Controls.Add(this.txtPhone);
            this.tabCustomerInformation.Controls.Add(this.lblMarriedStatusAndSpouseName);
            this.tabCustomerInformation.Controls.Add(this.lblRegisterDate);
            this.tabCustomerInformation.Controls.Add(this.dtpRegisterDate);
            this.tabCustomerInformation.Controls.Add(this.txtSpouseName);
            this.tabCustomerInformation.Controls.Add(this.cboMaritalStatus);
            this.tabCustomerInformation.Controls.Add(this.txtEmail);
            this.tabCustomerInformation.Controls.Add(this.flowLayoutPanel2);
            this.tabCustomerInformation.Controls.Add(this.lblIdentificationRef);
            this.tabCustomerInformation.Controls.Add(this.lblIdentificationType);
            this.tabCustomerInformation.Controls.Add(this.lblSexAndBirthDate);
            this.tabCustomerInformation.Controls.Add(this.lblTitleAndName);
            this.tabCustomerInformation.Controls.Add(this.txtIdentificationRef);
            this.tabCustomerInformation.Controls.Add(this.cboIdentificationType);
            this.tabCustomerInformation.Controls.Add(this.dtpBirthDate);
            this.tabCustomerInformation.Controls.Add(this.cboSex);
            this.tabCustomerInformation.Controls.Add(this.cboTitle);
            this.tabCustomerInformation.Controls.Add(this.lblNameLatin);
            this.tabCustomerInformation.Controls.Add(this.txtNameLatin);
            this.tabCustomerInformation.Controls.Add(this.txtName);
            this.tabCustomerInformation.Location = new System.Drawing.Point(4, 28);
            this.tabCustomerInformation.Name = "tabCustomerInformation";
            this.tabCustomerInformation.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tabCustomerInformation.Size = new System.Drawing.Size(908, 527);
            this.tabCustomerInformation.TabIndex = 0;
            this.tabCustomerInformation.Text = "ព័ត៌មានអតិថិជន";
            this.tabCustomerInformation.UseVisualStyleBackColor = true;
            // 
            // lblAttachments_1
            // 
            this.lblAttachments_1.AutoSize = true;
            this.lblAttachments_1.BackColor = System.Drawing.Color.Transparent;
            this.lblAttachments_1.Location = new System.Drawing.Point(13, 339);
            this.lblAttachments_1.Margin = new System.Windows.Forms.Padding(2);
            this.lblAttachments_1.Name = "lblAttachments_1";
            this.lblAttachments_1.Required = false;
            this.lblAttachments_1.Size = new System.Drawing.Size(69, 19);
            this.lblAttachments_1.TabIndex = 329;
            this.lblAttachments_1.Text = "ឯកសារភ្ជាប់";
            // 
            // fileAttachments
            // 
            this.fileAttachments.AllowDrop = true;
            this.fileAttachments.BackColor = System.Drawing.Color.Transparent;
            this.fileAttachments.Executing = false;
            this.fileAttachments.IsLoading = false;
            this.fileAttachments.Location = new System.Drawing.Point(117, 336);
            this.fileAttachments.Margin = new System.Windows.Forms.Padding(0);
            this.fileAttachments.MenuStyle = Zentalia.Component.ExFile.MenuStyles.ButtonHighlightEnabled;
            this.fileAttachments.Name = "fileAttachments";
            this.fileAttachments.ShowContainerBorder = true;
            this.fileAttachments.Size = new System.Drawing.Size(775, 155);
            this.fileAttachments.TabIndex = 16;
            // 
            // lblNote_1
            // 
            this.lblNote_1.AutoSize = true;
            this.lblNote_1.BackColor = System.Drawing.Color.Transparent;
            this.lblNote_1.Location = new System.Drawing.Point(13, 268);
            this.lblNote_1.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote_1.Name = "lblNote_1";
            this.lblNote_1.Required = false;
            this.lblNote_1.Size = new System.Drawing.Size(80, 19);
            this.lblNote_1.TabIndex = 296;
            this.lblNote_1.Text = "ចំណាំ/សម្គាល់";
            // 
            // txtCustomerAddress
            // 
            address1.Building = "";
            address1.Commune = null;
            address1.CreatedBy = "";
            address1.District = null;
            address1.Floor = "";
            address1.Group = "";
            address1.Id = ((long)(0));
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
            address1.RowDate = new System.DateTime(2019, 2, 23, 9, 42, 22, 819);
            address1.ShortText = "";
            address1.Street = "";
            address1.Url = "";
            address1.Village = null;
            this.txtCustomerAddress.Address = address1;
            this.txtCustomerAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtCustomerAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerAddress.Location = new System.Drawing.Point(142, 194);
            this.txtCustomerAddress.LocationType = Zentalia.Component.LocationType.General;
            this.txtCustomerAddress.Margin = new System.Windows.Forms.Padding(2);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.txtCustomerAddress.Size = new System.Drawing.Size(750, 67);
            this.txtCustomerAddress.TabIndex = 14;
            // 
            // lblAddressText_1
            // 
            this.lblAddressText_1.AutoSize = true;
            this.lblAddressText_1.BackColor = System.Drawing.Color.Transparent;
            this.lblAddressText_1.Location = new System.Drawing.Point(13, 197);
            this.lblAddressText_1.Name = "lblAddressText_1";
            this.lblAddressText_1.Required = false;
            this.lblAddressText_1.Size = new System.Drawing.Size(68, 19);
            this.lblAddressText_1.TabIndex = 295;
            this.lblAddressText_1.Text = "អាសយដ្ឋាន";
            // 
            // profilePicture
            // 
            this.profilePicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.profilePicture.BackColor = System.Drawing.Color.Transparent;
            this.profilePicture.Location = new System.Drawing.Point(763, 19);
            this.profilePicture.Margin = new System.Windows.Forms.Padding(2);
            this.profilePicture.Name = "profilePicture";
            this.profilePicture.Placeholder = ((System.Drawing.Image)(resources.GetObject("profilePicture.Placeholder")));
            this.profilePicture.Size = new System.Drawing.Size(129, 171);
            this.profilePicture.TabIndex = 13;
            this.profilePicture.Value = null;
            // 
            // txtCustomerNote
            // 
            this.txtCustomerNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerNote.Location = new System.Drawing.Point(142, 265);
            this.txtCustomerNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtCustomerNote.Multiline = true;
            this.txtCustomerNote.Name = "txtCustomerNote";
            this.txtCustomerNote.Size = new System.Drawing.Size(750, 67);
            this.txtCustomerNote.TabIndex = 15;
            // 
            // lblCustomerNo
            // 
            this.lblCustomerNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCustomerNo.AutoSize = true;
            this.lblCustomerNo.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerNo.Location = new System.Drawing.Point(397, 23);
            this.lblCustomerNo.Margin = new System.Windows.Forms.Padding(2);
            this.lblCustomerNo.Name = "lblCustomerNo";
            this.lblCustomerNo.Required = true;
            this.lblCustomerNo.Size = new System.Drawing.Size(92, 19);
            this.lblCustomerNo.TabIndex = 328;
            this.lblCustomerNo.Text = "អត្តលេខអតិថិជន";
            // 
            // txtCustomerNo
            // 
            this.txtCustomerNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerNo.Location = new System.Drawing.Point(539, 19);
            this.txtCustomerNo.Name = "txtCustomerNo";
            this.txtCustomerNo.ReadOnly = true;
            this.txtCustomerNo.Size = new System.Drawing.Size(220, 27);
            this.txtCustomerNo.TabIndex = 7;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel5.Controls.Add(this.lblEmail);
            this.flowLayoutPanel5.Controls.Add(this.imgEmailTip);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(397, 116);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(114, 19);
            this.flowLayoutPanel5.TabIndex = 326;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Location = new System.Drawing.Point(0, 0);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(0);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Required = false;
            this.lblEmail.Size = new System.Drawing.Size(44, 19);
            this.lblEmail.TabIndex = 325;
            this.lblEmail.Text = "អ៊ីមែល";
            // 
            // imgEmailTip
            // 
            this.imgEmailTip.BackColor = System.Drawing.SystemColors.Window;
            this.imgEmailTip.Image = global::Zentalia.Customer.Properties.Resources.img_question;
            this.imgEmailTip.Location = new System.Drawing.Point(45, 0);
            this.imgEmailTip.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.imgEmailTip.Name = "imgEmailTip";
            this.imgEmailTip.Size = new System.Drawing.Size(16, 16);
            this.imgEmailTip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgEmailTip.TabIndex = 326;
            this.imgEmailTip.TabStop = false;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel4.Controls.Add(this.lblPhone);
            this.flowLayoutPanel4.Controls.Add(this.imgTipPhone);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(397, 85);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(114, 19);
            this.flowLayoutPanel4.TabIndex = 325;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Location = new System.Drawing.Point(0, 0);
            this.lblPhone.Margin = new System.Windows.Forms.Padding(0);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Required = true;
            this.lblPhone.Size = new System.Drawing.Size(44, 19);
            this.lblPhone.TabIndex = 287;
            this.lblPhone.Text = "ទូរស័ព្ទ";
            // 
            // imgTipPhone
            // 
            this.imgTipPhone.BackColor = System.Drawing.SystemColors.Window;
            this.imgTipPhone.Image = global::Zentalia.Customer.Properties.Resources.img_question;
            this.imgTipPhone.Location = new System.Drawing.Point(45, 0);
            this.imgTipPhone.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.imgTipPhone.Name = "imgTipPhone";
            this.imgTipPhone.Size = new System.Drawing.Size(16, 16);
            this.imgTipPhone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgTipPhone.TabIndex = 322;
            this.imgTipPhone.TabStop = false;
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhone.Location = new System.Drawing.Point(539, 81);
            this.txtPhone.Margin = new System.Windows.Forms.Padding(2);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(220, 27);
            this.txtPhone.TabIndex = 10;
            // 
            // lblMarriedStatusAndSpouseName
            // 
            this.lblMarriedStatusAndSpouseName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMarriedStatusAndSpouseName.AutoSize = true;
            this.lblMarriedStatusAndSpouseName.BackColor = System.Drawing.Color.Transparent;
            this.lblMarriedStatusAndSpouseName.Location = new System.Drawing.Point(397, 54);
            this.lblMarriedStatusAndSpouseName.Name = "lblMarriedStatusAndSpouseName";
            this.lblMarriedStatusAndSpouseName.Required = true;
            this.lblMarriedStatusAndSpouseName.Size = new System.Drawing.Size(138, 19);
            this.lblMarriedStatusAndSpouseName.TabIndex = 286;
            this.lblMarriedStatusAndSpouseName.Text = "ស្ថានភាព/ឈ្មោះ(ប្តី/ប្រពន្ធ)";
            // 
            // lblRegisterDate
            // 
            this.lblRegisterDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRegisterDate.AutoSize = true;
            this.lblRegisterDate.BackColor = System.Drawing.Color.Transparent;
            this.lblRegisterDate.Location = new System.Drawing.Point(397, 147);
            this.lblRegisterDate.Name = "lblRegisterDate";
            this.lblRegisterDate.Required = false;
            this.lblRegisterDate.Size = new System.Drawing.Size(58, 19);
            this.lblRegisterDate.TabIndex = 283;
            this.lblRegisterDate.Text = "ថ្ងៃចុះបញ្ជី";
            // 
            // dtpRegisterDate
            // 
            this.dtpRegisterDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpRegisterDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRegisterDate.Location = new System.Drawing.Point(539, 143);
            this.dtpRegisterDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpRegisterDate.Name = "dtpRegisterDate";
            this.dtpRegisterDate.Size = new System.Drawing.Size(220, 27);
            this.dtpRegisterDate.TabIndex = 12;
            // 
            // txtSpouseName
            // 
            this.txtSpouseName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSpouseName.Location = new System.Drawing.Point(604, 50);
            this.txtSpouseName.Margin = new System.Windows.Forms.Padding(2);
            this.txtSpouseName.Name = "txtSpouseName";
            this.txtSpouseName.Size = new System.Drawing.Size(155, 27);
            this.txtSpouseName.TabIndex = 9;
            // 
            // cboMaritalStatus
            // 
            this.cboMaritalStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMaritalStatus.Choose = "";
            this.cboMaritalStatus.DataSourceFn = null;
            this.cboMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaritalStatus.FormattingEnabled = true;
            this.cboMaritalStatus.LoadAll = true;
            this.cboMaritalStatus.Location = new System.Drawing.Point(539, 50);
            this.cboMaritalStatus.Margin = new System.Windows.Forms.Padding(2);
            this.cboMaritalStatus.Name = "cboMaritalStatus";
            this.cboMaritalStatus.SearchParamFn = null;
            this.cboMaritalStatus.SelectedItems = null;
            this.cboMaritalStatus.SelectedObject = null;
            this.cboMaritalStatus.Size = new System.Drawing.Size(62, 27);
            this.cboMaritalStatus.TabIndex = 8;
            this.cboMaritalStatus.TextAll = "";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.Location = new System.Drawing.Point(539, 112);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(2);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(220, 27);
            this.txtEmail.TabIndex = 11;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.Controls.Add(this.chkAddInstallation_);
            this.flowLayoutPanel2.Controls.Add(this.imgTips);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(7, 494);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(896, 27);
            this.flowLayoutPanel2.TabIndex = 323;
            // 
            // chkAddInstallation_
            // 
            this.chkAddInstallation_.AutoSize = true;
            this.chkAddInstallation_.Checked = true;
            this.chkAddInstallation_.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddInstallation_.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAddInstallation_.Location = new System.Drawing.Point(757, 3);
            this.chkAddInstallation_.Name = "chkAddInstallation_";
            this.chkAddInstallation_.Size = new System.Drawing.Size(136, 23);
            this.chkAddInstallation_.TabIndex = 0;
            this.chkAddInstallation_.Text = "(បង្កើតទីតាំងប្រើប្រាស់)";
            this.chkAddInstallation_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAddInstallation_.UseVisualStyleBackColor = true;
            // 
            // imgTips
            // 
            this.imgTips.BackColor = System.Drawing.SystemColors.Window;
            this.imgTips.Image = global::Zentalia.Customer.Properties.Resources.img_question;
            this.imgTips.Location = new System.Drawing.Point(734, 5);
            this.imgTips.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.imgTips.Name = "imgTips";
            this.imgTips.Size = new System.Drawing.Size(17, 17);
            this.imgTips.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgTips.TabIndex = 321;
            this.imgTips.TabStop = false;
            // 
            // lblIdentificationRef
            // 
            this.lblIdentificationRef.AutoSize = true;
            this.lblIdentificationRef.BackColor = System.Drawing.Color.Transparent;
            this.lblIdentificationRef.Location = new System.Drawing.Point(13, 147);
            this.lblIdentificationRef.Margin = new System.Windows.Forms.Padding(2);
            this.lblIdentificationRef.Name = "lblIdentificationRef";
            this.lblIdentificationRef.Required = true;
            this.lblIdentificationRef.Size = new System.Drawing.Size(74, 19);
            this.lblIdentificationRef.TabIndex = 276;
            this.lblIdentificationRef.Text = "អត្តសញ្ញាណ";
            // 
            // lblIdentificationType
            // 
            this.lblIdentificationType.AutoSize = true;
            this.lblIdentificationType.BackColor = System.Drawing.Color.Transparent;
            this.lblIdentificationType.Location = new System.Drawing.Point(13, 116);
            this.lblIdentificationType.Margin = new System.Windows.Forms.Padding(2);
            this.lblIdentificationType.Name = "lblIdentificationType";
            this.lblIdentificationType.Required = true;
            this.lblIdentificationType.Size = new System.Drawing.Size(106, 19);
            this.lblIdentificationType.TabIndex = 275;
            this.lblIdentificationType.Text = "ប្រភេទអត្តសញ្ញាណ";
            // 
            // lblSexAndBirthDate
            // 
            this.lblSexAndBirthDate.AutoSize = true;
            this.lblSexAndBirthDate.BackColor = System.Drawing.Color.Transparent;
            this.lblSexAndBirthDate.Location = new System.Drawing.Point(13, 85);
            this.lblSexAndBirthDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblSexAndBirthDate.Name = "lblSexAndBirthDate";
            this.lblSexAndBirthDate.Required = true;
            this.lblSexAndBirthDate.Size = new System.Drawing.Size(84, 19);
            this.lblSexAndBirthDate.TabIndex = 274;
            this.lblSexAndBirthDate.Text = "ភេទ/ថ្ងៃកំណើត";
            // 
            // lblTitleAndName
            // 
            this.lblTitleAndName.AutoSize = true;
            this.lblTitleAndName.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleAndName.Location = new System.Drawing.Point(13, 23);
            this.lblTitleAndName.Margin = new System.Windows.Forms.Padding(2);
            this.lblTitleAndName.Name = "lblTitleAndName";
            this.lblTitleAndName.Required = true;
            this.lblTitleAndName.Size = new System.Drawing.Size(62, 19);
            this.lblTitleAndName.TabIndex = 273;
            this.lblTitleAndName.Text = "ងារ/ឈ្មោះ";
            // 
            // txtIdentificationRef
            // 
            this.txtIdentificationRef.Location = new System.Drawing.Point(142, 143);
            this.txtIdentificationRef.Name = "txtIdentificationRef";
            this.txtIdentificationRef.Size = new System.Drawing.Size(220, 27);
            this.txtIdentificationRef.TabIndex = 6;
            // 
            // cboIdentificationType
            // 
            this.cboIdentificationType.Choose = "";
            this.cboIdentificationType.DataSourceFn = null;
            this.cboIdentificationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdentificationType.FormattingEnabled = true;
            this.cboIdentificationType.LoadAll = true;
            this.cboIdentificationType.Location = new System.Drawing.Point(142, 112);
            this.cboIdentificationType.Name = "cboIdentificationType";
            this.cboIdentificationType.SearchParamFn = null;
            this.cboIdentificationType.SelectedItems = null;
            this.cboIdentificationType.SelectedObject = null;
            this.cboIdentificationType.Size = new System.Drawing.Size(220, 27);
            this.cboIdentificationType.TabIndex = 5;
            this.cboIdentificationType.TextAll = "";
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBirthDate.Location = new System.Drawing.Point(207, 81);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.Size = new System.Drawing.Size(155, 27);
            this.dtpBirthDate.TabIndex = 4;
            // 
            // cboSex
            // 
            this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSex.FormattingEnabled = true;
            this.cboSex.Location = new System.Drawing.Point(142, 81);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(62, 27);
            this.cboSex.TabIndex = 3;
            // 
            // cboTitle
            // 
            this.cboTitle.Choose = "";
            this.cboTitle.DataSourceFn = null;
            this.cboTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTitle.FormattingEnabled = true;
            this.cboTitle.LoadAll = true;
            this.cboTitle.Location = new System.Drawing.Point(142, 19);
            this.cboTitle.Name = "cboTitle";
            this.cboTitle.SearchParamFn = null;
            this.cboTitle.SelectedItems = null;
            this.cboTitle.SelectedObject = null;
            this.cboTitle.Size = new System.Drawing.Size(62, 27);
            this.cboTitle.TabIndex = 0;
            this.cboTitle.TextAll = "";
            // 
            // lblNameLatin
            // 
            this.lblNameLatin.AutoSize = true;
            this.lblNameLatin.BackColor = System.Drawing.Color.Transparent;
            this.lblNameLatin.Location = new System.Drawing.Point(13, 54);
            this.lblNameLatin.Name = "lblNameLatin";
            this.lblNameLatin.Required = false;
            this.lblNameLatin.Size = new System.Drawing.Size(88, 19);
            this.lblNameLatin.TabIndex = 272;
            this.lblNameLatin.Text = "ឈ្មោះ(ឡាតាំង)";
            // 
            // txtNameLatin
            // 
            this.txtNameLatin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNameLatin.Location = new System.Drawing.Point(142, 50);
            this.txtNameLatin.Name = "txtNameLatin";
            this.txtNameLatin.Size = new System.Drawing.Size(220, 27);
            this.txtNameLatin.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(207, 19);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(155, 27);
            this.txtName.TabIndex = 1;
            // 
            // tabInstallationInformation
            // 
            this.tabInstallationInformation.Controls.Add(this.button2);
            this.tabInstallationInformation.Controls.Add(this.button1);
            this.tabInstallationInformation.Controls.Add(this.panel);
            this.tabInstallationInformation.Location = new System.Drawing.Point(4, 28);
            this.tabInstallationInformation.Name = "tabInstallationInformation";
            this.tabInstallationInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabInstallationInformation.Size = new System.Drawing.Size(908, 527);
            this.tabInstallationInformation.TabIndex = 1;
            this.tabInstallationInformation.Text = "ទីតាំងប្រើប្រាស់";
            this.tabInstallationInformation.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Executing = false;
            this.button2.Location = new System.Drawing.Point(32767, 26126);
            this.button2.Margin = new System.Windows.Forms.Padding(2);
            this.button2.Name = "button2";
            this.button2.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Bottom;
            this.button2.ShortcutText = null;
            this.button2.Size = new System.Drawing.Size(97, 27);
            this.button2.TabIndex = 317;
            this.button2.Text = "រក្សាទុក";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Executing = false;
            this.button1.Location = new System.Drawing.Point(32767, 26672);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Bottom;
            this.button1.ShortcutText = null;
            this.button1.Size = new System.Drawing.Size(97, 27);
            this.button1.TabIndex = 316;
            this.button1.Text = "រក្សាទុក";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.lblRequestNo);
            this.panel.Controls.Add(this.txtInstallationNo);
            this.panel.Controls.Add(this.txtRefNo);
            this.panel.Controls.Add(this.cboConsumer);
            this.panel.Controls.Add(this.lblTransformer);
            this.panel.Controls.Add(this.cboInstallationType);
            this.panel.Controls.Add(this.cboTransformer);
            this.panel.Controls.Add(this.lblInstallationType);
            this.panel.Controls.Add(this.lblInstallationNo);
            this.panel.Controls.Add(this.cboCustomerType);
            this.panel.Controls.Add(this.lblCustomerType);
            this.panel.Controls.Add(this.exAttachment);
            this.panel.Controls.Add(this.exLabel2);
            this.panel.Controls.Add(this.lblAttachments);
            this.panel.Controls.Add(this.txtTotalFamily);
            this.panel.Controls.Add(this.chkInstallationAddress);
            this.panel.Controls.Add(this.dtpRequestDate);
            this.panel.Controls.Add(this.lblTotalFamily);
            this.panel.Controls.Add(this.lblRequestDate);
            this.panel.Controls.Add(this.lblNote);
            this.panel.Controls.Add(this.txtInstallationAddress);
            this.panel.Controls.Add(this.lblAddressText);
            this.panel.Controls.Add(this.txtInstallationNote);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(3, 3);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(902, 521);
            this.panel.TabIndex = 0;
            // 
            // lblRequestNo
            // 
            this.lblRequestNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRequestNo.AutoSize = true;
            this.lblRequestNo.BackColor = System.Drawing.Color.Transparent;
            this.lblRequestNo.Location = new System.Drawing.Point(527, 81);
            this.lblRequestNo.Margin = new System.Windows.Forms.Padding(2);
            this.lblRequestNo.Name = "lblRequestNo";
            this.lblRequestNo.Required = false;
            this.lblRequestNo.Size = new System.Drawing.Size(64, 19);
            this.lblRequestNo.TabIndex = 334;
            this.lblRequestNo.Text = "លេខស្នើសុំ";
            // 
            // txtInstallationNo
            // 
            this.txtInstallationNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInstallationNo.Location = new System.Drawing.Point(688, 15);
            this.txtInstallationNo.Name = "txtInstallationNo";
            this.txtInstallationNo.ReadOnly = true;
            this.txtInstallationNo.Size = new System.Drawing.Size(200, 27);
            this.txtInstallationNo.TabIndex = 4;
            // 
            // txtRefNo
            // 
            this.txtRefNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRefNo.Location = new System.Drawing.Point(688, 77);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(200, 27);
            this.txtRefNo.TabIndex = 6;
            // 
            // cboConsumer
            // 
            this.cboConsumer.Choose = "";
            this.cboConsumer.DataSourceFn = null;
            this.cboConsumer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConsumer.FormattingEnabled = true;
            this.cboConsumer.LoadAll = true;
            this.cboConsumer.Location = new System.Drawing.Point(138, 77);
            this.cboConsumer.Name = "cboConsumer";
            this.cboConsumer.SearchParamFn = null;
            this.cboConsumer.SelectedItems = null;
            this.cboConsumer.SelectedObject = null;
            this.cboConsumer.Size = new System.Drawing.Size(200, 27);
            this.cboConsumer.TabIndex = 2;
            this.cboConsumer.TextAll = "";
            // 
            // lblTransformer
            // 
            this.lblTransformer.AutoSize = true;
            this.lblTransformer.Location = new System.Drawing.Point(9, 112);
            this.lblTransformer.Name = "lblTransformer";
            this.lblTransformer.Required = false;
            this.lblTransformer.Size = new System.Drawing.Size(48, 19);
            this.lblTransformer.TabIndex = 332;
            this.lblTransformer.Text = "ត្រង់ស្វូរ";
            // 
            // cboInstallationType
            // 
            this.cboInstallationType.Choose = "";
            this.cboInstallationType.DataSourceFn = null;
            this.cboInstallationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationType.FormattingEnabled = true;
            this.cboInstallationType.LoadAll = true;
            this.cboInstallationType.Location = new System.Drawing.Point(138, 46);
            this.cboInstallationType.Name = "cboInstallationType";
            this.cboInstallationType.SearchParamFn = null;
            this.cboInstallationType.SelectedItems = null;
            this.cboInstallationType.SelectedObject = null;
            this.cboInstallationType.Size = new System.Drawing.Size(200, 27);
            this.cboInstallationType.TabIndex = 1;
            this.cboInstallationType.TextAll = "";
            // 
            // cboTransformer
            // 
            this.cboTransformer.Choose = "";
            this.cboTransformer.DataSourceFn = null;
            this.cboTransformer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransformer.FormattingEnabled = true;
            this.cboTransformer.LoadAll = true;
            this.cboTransformer.Location = new System.Drawing.Point(138, 108);
            this.cboTransformer.Name = "cboTransformer";
            this.cboTransformer.SearchParamFn = null;
            this.cboTransformer.SelectedItems = null;
            this.cboTransformer.SelectedObject = null;
            this.cboTransformer.Size = new System.Drawing.Size(200, 27);
            this.cboTransformer.TabIndex = 3;
            this.cboTransformer.TextAll = "";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(9, 50);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = true;
            this.lblInstallationType.Size = new System.Drawing.Size(88, 19);
            this.lblInstallationType.TabIndex = 2;
            this.lblInstallationType.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // lblInstallationNo
            // 
            this.lblInstallationNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInstallationNo.AutoSize = true;
            this.lblInstallationNo.BackColor = System.Drawing.Color.Transparent;
            this.lblInstallationNo.Location = new System.Drawing.Point(527, 19);
            this.lblInstallationNo.Margin = new System.Windows.Forms.Padding(2);
            this.lblInstallationNo.Name = "lblInstallationNo";
            this.lblInstallationNo.Required = true;
            this.lblInstallationNo.Size = new System.Drawing.Size(128, 19);
            this.lblInstallationNo.TabIndex = 330;
            this.lblInstallationNo.Text = "លេខទីតាំងប្រើប្រាស់ចរន្ត";
            // 
            // cboCustomerType
            // 
            this.cboCustomerType.Choose = "";
            this.cboCustomerType.DataSourceFn = null;
            this.cboCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomerType.FormattingEnabled = true;
            this.cboCustomerType.LoadAll = true;
            this.cboCustomerType.Location = new System.Drawing.Point(138, 15);
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboCustomerType.SearchParamFn = null;
            this.cboCustomerType.SelectedItems = null;
            this.cboCustomerType.SelectedObject = null;
            this.cboCustomerType.Size = new System.Drawing.Size(200, 27);
            this.cboCustomerType.TabIndex = 0;
            this.cboCustomerType.TextAll = "";
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.Location = new System.Drawing.Point(9, 19);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Required = true;
            this.lblCustomerType.Size = new System.Drawing.Size(84, 19);
            this.lblCustomerType.TabIndex = 4;
            this.lblCustomerType.Text = "ប្រភេទអតិថិជន";
            // 
            // exAttachment
            // 
            this.exAttachment.AllowDrop = true;
            this.exAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exAttachment.BackColor = System.Drawing.Color.Transparent;
            this.exAttachment.Executing = false;
            this.exAttachment.IsLoading = false;
            this.exAttachment.Location = new System.Drawing.Point(113, 309);
            this.exAttachment.Margin = new System.Windows.Forms.Padding(0);
            this.exAttachment.MenuStyle = Zentalia.Component.ExFile.MenuStyles.ButtonHighlightEnabled;
            this.exAttachment.Name = "exAttachment";
            this.exAttachment.ShowContainerBorder = true;
            this.exAttachment.Size = new System.Drawing.Size(775, 199);
            this.exAttachment.TabIndex = 11;
            // 
            // exLabel2
            // 
            this.exLabel2.AutoSize = true;
            this.exLabel2.Location = new System.Drawing.Point(9, 81);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Required = true;
            this.exLabel2.Size = new System.Drawing.Size(89, 19);
            this.exLabel2.TabIndex = 5;
            this.exLabel2.Text = "គណនីប្រើប្រាស់";
            // 
            // lblAttachments
            // 
            this.lblAttachments.AutoSize = true;
            this.lblAttachments.BackColor = System.Drawing.Color.Transparent;
            this.lblAttachments.Location = new System.Drawing.Point(9, 311);
            this.lblAttachments.Margin = new System.Windows.Forms.Padding(2);
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Required = false;
            this.lblAttachments.Size = new System.Drawing.Size(69, 19);
            this.lblAttachments.TabIndex = 319;
            this.lblAttachments.Text = "ឯកសារភ្ជាប់";
            // 
            // txtTotalFamily
            // 
            this.txtTotalFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalFamily.Location = new System.Drawing.Point(688, 46);
            this.txtTotalFamily.Name = "txtTotalFamily";
            this.txtTotalFamily.Size = new System.Drawing.Size(200, 27);
            this.txtTotalFamily.TabIndex = 5;
            // 
            // chkInstallationAddress
            // 
            this.chkInstallationAddress.AutoSize = true;
            this.chkInstallationAddress.Checked = true;
            this.chkInstallationAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInstallationAddress.Location = new System.Drawing.Point(138, 140);
            this.chkInstallationAddress.Name = "chkInstallationAddress";
            this.chkInstallationAddress.Size = new System.Drawing.Size(140, 23);
            this.chkInstallationAddress.TabIndex = 8;
            this.chkInstallationAddress.Text = "ដូចអាសយដ្ឋានអតិថិជន";
            this.chkInstallationAddress.UseVisualStyleBackColor = true;
            // 
            // dtpRequestDate
            // 
            this.dtpRequestDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpRequestDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRequestDate.Location = new System.Drawing.Point(688, 108);
            this.dtpRequestDate.Name = "dtpRequestDate";
            this.dtpRequestDate.Size = new System.Drawing.Size(200, 27);
            this.dtpRequestDate.TabIndex = 7;
            // 
            // lblTotalFamily
            // 
            this.lblTotalFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalFamily.AutoSize = true;
            this.lblTotalFamily.Location = new System.Drawing.Point(527, 50);
            this.lblTotalFamily.Name = "lblTotalFamily";
            this.lblTotalFamily.Required = true;
            this.lblTotalFamily.Size = new System.Drawing.Size(69, 19);
            this.lblTotalFamily.TabIndex = 251;
            this.lblTotalFamily.Text = "សរុបគ្រួសារ";
            // 
            // lblRequestDate
            // 
            this.lblRequestDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRequestDate.AutoSize = true;
            this.lblRequestDate.Location = new System.Drawing.Point(527, 112);
            this.lblRequestDate.Name = "lblRequestDate";
            this.lblRequestDate.Required = true;
            this.lblRequestDate.Size = new System.Drawing.Size(52, 19);
            this.lblRequestDate.TabIndex = 252;
            this.lblRequestDate.Text = "ថ្ងៃស្នើសុំ";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(9, 241);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(80, 19);
            this.lblNote.TabIndex = 267;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // txtInstallationAddress
            // 
            address2.Building = "";
            address2.Commune = null;
            address2.CreatedBy = "";
            address2.District = null;
            address2.Floor = "";
            address2.Group = "";
            address2.Id = ((long)(0));
            address2.Latitute = new decimal(new int[] {
            0,
            0,
            0,
            0});
            address2.LocationCode = "";
            address2.LongText = "";
            address2.Longtitute = new decimal(new int[] {
            0,
            0,
            0,
            0});
            address2.Postal = "";
            address2.Province = null;
            address2.Room = "";
            address2.RowDate = new System.DateTime(2019, 2, 22, 14, 44, 51, 502);
            address2.ShortText = "";
            address2.Street = "";
            address2.Url = "";
            address2.Village = null;
            this.txtInstallationAddress.Address = address2;
            this.txtInstallationAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInstallationAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtInstallationAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInstallationAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstallationAddress.Location = new System.Drawing.Point(138, 167);
            this.txtInstallationAddress.LocationType = Zentalia.Component.LocationType.General;
            this.txtInstallationAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInstallationAddress.Name = "txtInstallationAddress";
            this.txtInstallationAddress.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.txtInstallationAddress.Size = new System.Drawing.Size(750, 67);
            this.txtInstallationAddress.TabIndex = 9;
            // 
            // lblAddressText
            // 
            this.lblAddressText.AutoSize = true;
            this.lblAddressText.BackColor = System.Drawing.Color.Transparent;
            this.lblAddressText.Location = new System.Drawing.Point(9, 170);
            this.lblAddressText.Name = "lblAddressText";
            this.lblAddressText.Required = false;
            this.lblAddressText.Size = new System.Drawing.Size(68, 19);
            this.lblAddressText.TabIndex = 266;
            this.lblAddressText.Text = "អាសយដ្ឋាន";
            // 
            // txtInstallationNote
            // 
            this.txtInstallationNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInstallationNote.Location = new System.Drawing.Point(138, 238);
            this.txtInstallationNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationNote.Multiline = true;
            this.txtInstallationNote.Name = "txtInstallationNote";
            this.txtInstallationNote.Size = new System.Drawing.Size(750, 67);
            this.txtInstallationNote.TabIndex = 10;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(0, 0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 3;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 581);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.tabCustomer);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form1";
            this.Text = "Form1";
            this.tabCustomer.ResumeLayout(false);
            this.tabCustomerInformation.ResumeLayout(false);
            this.tabCustomerInformation.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgEmailTip)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipPhone)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTips)).EndInit();
            this.tabInstallationInformation.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Anchored on all four sides, so it grows with the form. The order the pages are added
        /// gives SelectedIndex 0 to the customer tab and 1 to the installation tab.
        /// </summary>
        private System.Windows.Forms.TabControl tabCustomer;
        private System.Windows.Forms.TabPage tabCustomerInformation;
        private Zentalia.Component.ExLabel lblAttachments_1;
        private Zentalia.Component.ExFile fileAttachments;
        private Zentalia.Component.ExLabel lblNote_1;
        /// <summary>
        /// Starts with an Address whose text fields are empty, whose province, district, commune
        /// and village are null, and whose coordinates are zero.
        /// </summary>
        private Zentalia.Component.ExAddressPicker txtCustomerAddress;
        private Zentalia.Component.ExLabel lblAddressText_1;
        /// <summary>
        /// The placeholder image is loaded from resources under the key
        /// "profilePicture.Placeholder", so renaming this field means renaming that resource entry
        /// too.
        /// </summary>
        private Zentalia.Component.ExProfilePicture profilePicture;
        private System.Windows.Forms.TextBox txtCustomerNote;
        private Zentalia.Component.ExLabel lblCustomerNo;
        private System.Windows.Forms.TextBox txtCustomerNo;
        /// <summary>
        /// Holds the email label and its question-mark image, so the image sits right after the
        /// label whatever the label's width. flowLayoutPanel4 does the same for phone.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Zentalia.Component.ExLabel lblEmail;
        private System.Windows.Forms.PictureBox imgEmailTip;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Zentalia.Component.ExLabel lblPhone;
        private System.Windows.Forms.PictureBox imgTipPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private Zentalia.Component.ExLabel lblMarriedStatusAndSpouseName;
        private Zentalia.Component.ExLabel lblRegisterDate;
        private System.Windows.Forms.DateTimePicker dtpRegisterDate;
        private System.Windows.Forms.TextBox txtSpouseName;
        /// <summary>
        /// Shares one row and one label with txtSpouseName. This 62-pixel combo starts at x 539 and
        /// ends at 601, just before the name box starts at x 604.
        /// </summary>
        private Zentalia.Component.ExSearchCombo cboMaritalStatus;
        private System.Windows.Forms.TextBox txtEmail;
        /// <summary>
        /// Flows right to left, so chkAddInstallation_ stays at the right edge with imgTips to its
        /// left. Because it is anchored to the bottom, left and right, it follows the tab's bottom
        /// edge.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckBox chkAddInstallation_;
        private System.Windows.Forms.PictureBox imgTips;
        private Zentalia.Component.ExLabel lblIdentificationRef;
        private Zentalia.Component.ExLabel lblIdentificationType;
        private Zentalia.Component.ExLabel lblSexAndBirthDate;
        private Zentalia.Component.ExLabel lblTitleAndName;
        private System.Windows.Forms.TextBox txtIdentificationRef;
        private Zentalia.Component.ExSearchCombo cboIdentificationType;
        private System.Windows.Forms.DateTimePicker dtpBirthDate;
        /// <summary>
        /// A plain ComboBox in drop-down-list mode with no items added here, so the user has
        /// nothing to pick until code fills it.
        /// </summary>
        private System.Windows.Forms.ComboBox cboSex;
        private Zentalia.Component.ExSearchCombo cboTitle;
        private Zentalia.Component.ExLabel lblNameLatin;
        /// <summary>
        /// CharacterCasing.Upper turns every letter to upper case as it is typed.
        /// </summary>
        private System.Windows.Forms.TextBox txtNameLatin;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TabPage tabInstallationInformation;
        private Zentalia.Component.ExButtonLoading button2;
        private Zentalia.Component.ExButtonLoading button1;
        /// <summary>
        /// Docked to fill the installation tab. It holds all of that tab's input controls, so
        /// disabling or hiding it affects all of them.
        /// </summary>
        private System.Windows.Forms.Panel panel;
        private Zentalia.Component.ExLabel lblRequestNo;
        private System.Windows.Forms.TextBox txtInstallationNo;
        private System.Windows.Forms.TextBox txtRefNo;
        private Zentalia.Component.ExSearchCombo cboConsumer;
        private Zentalia.Component.ExLabel lblTransformer;
        private Zentalia.Component.ExSearchCombo cboInstallationType;
        private Zentalia.Component.ExSearchCombo cboTransformer;
        private Zentalia.Component.ExLabel lblInstallationType;
        private Zentalia.Component.ExLabel lblInstallationNo;
        private Zentalia.Component.ExSearchCombo cboCustomerType;
        private Zentalia.Component.ExLabel lblCustomerType;
        private Zentalia.Component.ExFile exAttachment;
        /// <summary>
        /// Labels the cboConsumer row as required. Its y of 81 sits four pixels below the combo's
        /// 77, which is the same offset the other labels keep from their fields.
        /// </summary>
        private Zentalia.Component.ExLabel exLabel2;
        private Zentalia.Component.ExLabel lblAttachments;
        private System.Windows.Forms.TextBox txtTotalFamily;
        /// <summary>
        /// Starts checked and sits above txtInstallationAddress. No code in this class links its
        /// state to that picker.
        /// </summary>
        private System.Windows.Forms.CheckBox chkInstallationAddress;
        private System.Windows.Forms.DateTimePicker dtpRequestDate;
        private Zentalia.Component.ExLabel lblTotalFamily;
        private Zentalia.Component.ExLabel lblRequestDate;
        private Zentalia.Component.ExLabel lblNote;
        /// <summary>
        /// Gets its own Address instance, address2, set up with the same empty values as the
        /// customer picker's.
        /// </summary>
        private Zentalia.Component.ExAddressPicker txtInstallationAddress;
        private Zentalia.Component.ExLabel lblAddressText;
        private System.Windows.Forms.TextBox txtInstallationNote;
        /// <summary>
        /// This button is added to the form itself, not to tabCustomer, so it stays clickable after
        /// the tab control is disabled.
        /// </summary>
        private System.Windows.Forms.Button button3;
    }
}
