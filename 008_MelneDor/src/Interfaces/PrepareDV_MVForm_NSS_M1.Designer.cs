using Zentalia.Component;
using MelneDor.Components.Components;

namespace MelneDor.Interfaces
{
    partial class PrepareDV_MVForm_NSS_M1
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
            this.lblRequestNo = new ExLabel();
            this.txtRequestNo = new System.Windows.Forms.TextBox();
            this.cboSexRequest = new ExSearchCombo();
            this.lblTitleRequestMV = new ExLabel();
            this.lblNameRequest = new ExLabel();
            this.txtNameRequest = new System.Windows.Forms.TextBox();
            this.lblNameLatinRequest = new ExLabel();
            this.txtNameLatinRequest = new System.Windows.Forms.TextBox();
            this.lblRequestBy = new ExLabel();
            this.txtRequestBy = new System.Windows.Forms.TextBox();
            this.lblSOLRAZOBranch_Company = new ExLabel();
            this.lblSexRequest = new ExLabel();
            this.cboInstallationTypeMV = new ExSearchCombo();
            this.lblInstallationTypeMV = new ExLabel();
            this.addAddress = new ExAddressPicker();
            this.lblAddress = new ExLabel();
            this.lblMVTypeCustomer = new ExLabel();
            this.dtpBulletinApprovalDate = new System.Windows.Forms.DateTimePicker();
            this.lblBulletinApprovalDate = new ExLabel();
            this.lblTransformerDTO = new ExLabel();
            this.txtTransformerDTO = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCustomerBuyEquipmentFromOther = new ExLabel();
            this.lblCustomerBuyEquipmentFromSOLRAZO = new ExLabel();
            this.cboTitleRequestMV = new System.Windows.Forms.ComboBox();
            this.cboSOLRAZOBranch = new ExSearchCombo();
            this.cboCompany = new System.Windows.Forms.ComboBox();
            this.lblTransformerPowerSOLRAZO = new ExLabel();
            this.lblTotalTransformerPowerSOLRAZO = new ExLabel();
            this.txtTotalTransformerPowerSOLRAZO = new System.Windows.Forms.TextBox();
            this.lblTransformerPowerCustomer = new ExLabel();
            this.lblTotalTransformerPowerCustomer = new ExLabel();
            this.txtTotalTransformerPowerCustomer = new System.Windows.Forms.TextBox();
            this.cboMVTypeCustomer = new System.Windows.Forms.ComboBox();
            this.btnInvoiceTaxForm_SOLRAZO = new ButtonAction();
            this.txtTransformerPowerCustomer = new CustomCalculation();
            this.txtTransformerPowerSOLRAZO = new CustomCalculation();
            this.btnBondForm_SOLRAZO = new ButtonAction();
            this.btnBondSlipForm_SOLRAZO = new ButtonAction();
            this.btnTechnicalRoleForm_SOLRAZO = new ButtonAction();
            this.btnTechnicalPlanForm_SOLRAZO = new ButtonAction();
            this.btnTechnicalPlanForm_Customer = new ButtonAction();
            this.btnTechnicalRoleForm_Customer = new ButtonAction();
            this.btnBondSlipForm_Customer = new ButtonAction();
            this.btnBondForm_Customer = new ButtonAction();
            this.btnInvoiceTaxForm_Customer = new ButtonAction();
            this.txtTransformerPower = new CustomCalculation();
            this.lblTransformerPower = new ExLabel();
            this.lblTotalTransformerPower = new ExLabel();
            this.txtTotalTransformerPower = new System.Windows.Forms.TextBox();
            this.lblAddressRequest = new ExLabel();
            this.addAddressRequest = new ExAddressPicker();
            this.lblVatCodeCustomerCompany = new ExLabel();
            this.txtVatCodeCustomerCompany = new System.Windows.Forms.TextBox();
            this.lblBoxCode = new ExLabel();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.lblFeeder = new ExLabel();
            this.txtFeeder = new System.Windows.Forms.TextBox();
            this.lblRejectDV = new ExLabel();
            this.btnRejectDV = new ButtonAction();
            this.container.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblRejectDV);
            this.container.Controls.Add(this.btnRejectDV);
            this.container.Controls.Add(this.lblFeeder);
            this.container.Controls.Add(this.txtFeeder);
            this.container.Controls.Add(this.lblBoxCode);
            this.container.Controls.Add(this.txtBoxCode);
            this.container.Controls.Add(this.lblVatCodeCustomerCompany);
            this.container.Controls.Add(this.txtVatCodeCustomerCompany);
            this.container.Controls.Add(this.lblAddressRequest);
            this.container.Controls.Add(this.addAddressRequest);
            this.container.Controls.Add(this.txtTransformerPower);
            this.container.Controls.Add(this.lblTransformerPower);
            this.container.Controls.Add(this.lblTotalTransformerPower);
            this.container.Controls.Add(this.txtTotalTransformerPower);
            this.container.Controls.Add(this.btnTechnicalPlanForm_Customer);
            this.container.Controls.Add(this.btnTechnicalRoleForm_Customer);
            this.container.Controls.Add(this.btnBondSlipForm_Customer);
            this.container.Controls.Add(this.btnBondForm_Customer);
            this.container.Controls.Add(this.btnInvoiceTaxForm_Customer);
            this.container.Controls.Add(this.btnTechnicalPlanForm_SOLRAZO);
            this.container.Controls.Add(this.btnTechnicalRoleForm_SOLRAZO);
            this.container.Controls.Add(this.btnBondSlipForm_SOLRAZO);
            this.container.Controls.Add(this.btnBondForm_SOLRAZO);
            this.container.Controls.Add(this.btnInvoiceTaxForm_SOLRAZO);
            this.container.Controls.Add(this.txtTransformerPowerCustomer);
            this.container.Controls.Add(this.txtTransformerPowerSOLRAZO);
            this.container.Controls.Add(this.cboMVTypeCustomer);
            this.container.Controls.Add(this.lblTransformerPowerCustomer);
            this.container.Controls.Add(this.lblTotalTransformerPowerCustomer);
            this.container.Controls.Add(this.txtTotalTransformerPowerCustomer);
            this.container.Controls.Add(this.lblTransformerPowerSOLRAZO);
            this.container.Controls.Add(this.lblTotalTransformerPowerSOLRAZO);
            this.container.Controls.Add(this.txtTotalTransformerPowerSOLRAZO);
            this.container.Controls.Add(this.cboCompany);
            this.container.Controls.Add(this.cboSOLRAZOBranch);
            this.container.Controls.Add(this.cboTitleRequestMV);
            this.container.Controls.Add(this.lblCustomerBuyEquipmentFromSOLRAZO);
            this.container.Controls.Add(this.lblCustomerBuyEquipmentFromOther);
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.lblTransformerDTO);
            this.container.Controls.Add(this.txtTransformerDTO);
            this.container.Controls.Add(this.lblBulletinApprovalDate);
            this.container.Controls.Add(this.dtpBulletinApprovalDate);
            this.container.Controls.Add(this.lblMVTypeCustomer);
            this.container.Controls.Add(this.lblAddress);
            this.container.Controls.Add(this.addAddress);
            this.container.Controls.Add(this.cboInstallationTypeMV);
            this.container.Controls.Add(this.lblInstallationTypeMV);
            this.container.Controls.Add(this.lblSexRequest);
            this.container.Controls.Add(this.lblSOLRAZOBranch_Company);
            this.container.Controls.Add(this.lblRequestBy);
            this.container.Controls.Add(this.txtRequestBy);
            this.container.Controls.Add(this.lblNameLatinRequest);
            this.container.Controls.Add(this.txtNameLatinRequest);
            this.container.Controls.Add(this.lblNameRequest);
            this.container.Controls.Add(this.txtNameRequest);
            this.container.Controls.Add(this.cboSexRequest);
            this.container.Controls.Add(this.lblTitleRequestMV);
            this.container.Controls.Add(this.lblRequestNo);
            this.container.Controls.Add(this.txtRequestNo);
            this.container.Location = new System.Drawing.Point(0, 42);
            this.container.Size = new System.Drawing.Size(1140, 602);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(0, 644);
            this.bottomPanel.Size = new System.Drawing.Size(1140, 36);
            this.bottomPanel.TabIndex = 2;
            // 
            // pnlInformationHeader
            // 
            this.pnlInformationHeader.Size = new System.Drawing.Size(1140, 10);
            // 
            // pnlContainerTitle
            // 
            this.pnlContainerTitle.Size = new System.Drawing.Size(1140, 32);
            // 
            // lblRequestNo
            // 
            this.lblRequestNo.AutoSize = true;
            this.lblRequestNo.Location = new System.Drawing.Point(10, 14);
            this.lblRequestNo.Name = "lblRequestNo";
            this.lblRequestNo.Required = false;
            this.lblRequestNo.Size = new System.Drawing.Size(56, 19);
            this.lblRequestNo.TabIndex = 402;
            this.lblRequestNo.Text = "លេខរៀង";
            // 
            // txtRequestNo
            // 
            this.txtRequestNo.Location = new System.Drawing.Point(150, 10);
            this.txtRequestNo.Margin = new System.Windows.Forms.Padding(2);
            this.txtRequestNo.Name = "txtRequestNo";
            this.txtRequestNo.Size = new System.Drawing.Size(200, 27);
            this.txtRequestNo.TabIndex = 0;
            // 
            // cboSexRequest
            // 
            this.cboSexRequest.Choose = "";
            this.cboSexRequest.CustomSearchForm = null;
            this.cboSexRequest.DataSourceFn = null;
            this.cboSexRequest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSexRequest.ExtDataSourceFn = null;
            this.cboSexRequest.ExtSearchParamFn = null;
            this.cboSexRequest.FormattingEnabled = true;
            this.cboSexRequest.IsGirdViewColumn = false;
            this.cboSexRequest.LoadAll = true;
            this.cboSexRequest.Location = new System.Drawing.Point(150, 134);
            this.cboSexRequest.Margin = new System.Windows.Forms.Padding(2);
            this.cboSexRequest.Name = "cboSexRequest";
            this.cboSexRequest.SearchParamFn = null;
            this.cboSexRequest.SelectedItems = null;
            this.cboSexRequest.SelectedObject = null;
            this.cboSexRequest.ShowAll = false;
            this.cboSexRequest.Size = new System.Drawing.Size(200, 27);
            this.cboSexRequest.TabIndex = 3;
            this.cboSexRequest.TextAll = "";
            // 
            // lblTitleRequestMV
            // 
            this.lblTitleRequestMV.AutoSize = true;
            this.lblTitleRequestMV.Location = new System.Drawing.Point(10, 45);
            this.lblTitleRequestMV.Name = "lblTitleRequestMV";
            this.lblTitleRequestMV.Required = false;
            this.lblTitleRequestMV.Size = new System.Drawing.Size(76, 19);
            this.lblTitleRequestMV.TabIndex = 404;
            this.lblTitleRequestMV.Text = "ងារ-គោរមងារ";
            // 
            // lblNameRequest
            // 
            this.lblNameRequest.AutoSize = true;
            this.lblNameRequest.Location = new System.Drawing.Point(10, 76);
            this.lblNameRequest.Name = "lblNameRequest";
            this.lblNameRequest.Required = false;
            this.lblNameRequest.Size = new System.Drawing.Size(87, 19);
            this.lblNameRequest.TabIndex = 406;
            this.lblNameRequest.Text = "ឈ្មោះអ្នកស្នើសុំ";
            // 
            // txtNameRequest
            // 
            this.txtNameRequest.Location = new System.Drawing.Point(150, 72);
            this.txtNameRequest.Margin = new System.Windows.Forms.Padding(2);
            this.txtNameRequest.Name = "txtNameRequest";
            this.txtNameRequest.Size = new System.Drawing.Size(200, 27);
            this.txtNameRequest.TabIndex = 2;
            // 
            // lblNameLatinRequest
            // 
            this.lblNameLatinRequest.AutoSize = true;
            this.lblNameLatinRequest.Location = new System.Drawing.Point(10, 107);
            this.lblNameLatinRequest.Name = "lblNameLatinRequest";
            this.lblNameLatinRequest.Required = false;
            this.lblNameLatinRequest.Size = new System.Drawing.Size(116, 19);
            this.lblNameLatinRequest.TabIndex = 408;
            this.lblNameLatinRequest.Text = "ឈ្មោះជាអក្សរឡាតាំង";
            // 
            // txtNameLatinRequest
            // 
            this.txtNameLatinRequest.Location = new System.Drawing.Point(150, 103);
            this.txtNameLatinRequest.Margin = new System.Windows.Forms.Padding(2);
            this.txtNameLatinRequest.Name = "txtNameLatinRequest";
            this.txtNameLatinRequest.Size = new System.Drawing.Size(200, 27);
            this.txtNameLatinRequest.TabIndex = 4;
            // 
            // lblRequestBy
            // 
            this.lblRequestBy.AutoSize = true;
            this.lblRequestBy.Location = new System.Drawing.Point(10, 169);
            this.lblRequestBy.Name = "lblRequestBy";
            this.lblRequestBy.Required = false;
            this.lblRequestBy.Size = new System.Drawing.Size(99, 19);
            this.lblRequestBy.TabIndex = 410;
            this.lblRequestBy.Text = "ឈ្មោះទីតាំងស្នើសុំ";
            // 
            // txtRequestBy
            // 
            this.txtRequestBy.Location = new System.Drawing.Point(150, 165);
            this.txtRequestBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtRequestBy.Name = "txtRequestBy";
            this.txtRequestBy.Size = new System.Drawing.Size(200, 27);
            this.txtRequestBy.TabIndex = 5;
            // 
            // lblSOLRAZOBranch_Company
            // 
            this.lblSOLRAZOBranch_Company.AutoSize = true;
            this.lblSOLRAZOBranch_Company.Location = new System.Drawing.Point(770, 45);
            this.lblSOLRAZOBranch_Company.Name = "lblSOLRAZOBranch_Company";
            this.lblSOLRAZOBranch_Company.Required = false;
            this.lblSOLRAZOBranch_Company.Size = new System.Drawing.Size(148, 19);
            this.lblSOLRAZOBranch_Company.TabIndex = 412;
            this.lblSOLRAZOBranch_Company.Text = "សាខាអ.នី/ក្រុមហ៊ុនជ័យលាភី";
            // 
            // lblSexRequest
            // 
            this.lblSexRequest.AutoSize = true;
            this.lblSexRequest.Location = new System.Drawing.Point(10, 138);
            this.lblSexRequest.Name = "lblSexRequest";
            this.lblSexRequest.Required = false;
            this.lblSexRequest.Size = new System.Drawing.Size(32, 19);
            this.lblSexRequest.TabIndex = 414;
            this.lblSexRequest.Text = "ភេទ";
            // 
            // cboInstallationTypeMV
            // 
            this.cboInstallationTypeMV.Choose = "";
            this.cboInstallationTypeMV.CustomSearchForm = null;
            this.cboInstallationTypeMV.DataSourceFn = null;
            this.cboInstallationTypeMV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationTypeMV.ExtDataSourceFn = null;
            this.cboInstallationTypeMV.ExtSearchParamFn = null;
            this.cboInstallationTypeMV.FormattingEnabled = true;
            this.cboInstallationTypeMV.IsGirdViewColumn = false;
            this.cboInstallationTypeMV.LoadAll = true;
            this.cboInstallationTypeMV.Location = new System.Drawing.Point(530, 72);
            this.cboInstallationTypeMV.Margin = new System.Windows.Forms.Padding(2);
            this.cboInstallationTypeMV.Name = "cboInstallationTypeMV";
            this.cboInstallationTypeMV.SearchParamFn = null;
            this.cboInstallationTypeMV.SelectedItems = null;
            this.cboInstallationTypeMV.SelectedObject = null;
            this.cboInstallationTypeMV.ShowAll = false;
            this.cboInstallationTypeMV.Size = new System.Drawing.Size(200, 27);
            this.cboInstallationTypeMV.TabIndex = 8;
            this.cboInstallationTypeMV.TextAll = "";
            // 
            // lblInstallationTypeMV
            // 
            this.lblInstallationTypeMV.AutoSize = true;
            this.lblInstallationTypeMV.Location = new System.Drawing.Point(390, 76);
            this.lblInstallationTypeMV.Name = "lblInstallationTypeMV";
            this.lblInstallationTypeMV.Required = false;
            this.lblInstallationTypeMV.Size = new System.Drawing.Size(96, 19);
            this.lblInstallationTypeMV.TabIndex = 416;
            this.lblInstallationTypeMV.Text = "ប្រព័ន្ធនាឡិកាស្ទង់";
            // 
            // addAddress
            // 
            this.addAddress.Address = new Zentalia.Domain.Models.Address()
            {
                Building = "",
                Commune = null,
                CreatedBy = "",
                District = null,
                Floor = "",
                Group = "",
                Id = ((long)(0)),
                IsTextAuto = true,
                Latitute = 0M,
                LocationCode = "",
                LongText = "",
                Longtitute = 0M,
                PlotOfLand = "",
                Postal = "",
                Province = null,
                Room = "",
                RowDate = new System.DateTime(2019, 2, 22, 14, 44, 51, 502),
                ShortText = "",
                Street = "",
                Url = "",
                Village = null
            };
            this.addAddress.BackColor = System.Drawing.Color.White;
            this.addAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addAddress.Location = new System.Drawing.Point(150, 196);
            this.addAddress.LocationType = Zentalia.Component.LocationType.Location;
            this.addAddress.Margin = new System.Windows.Forms.Padding(2);
            this.addAddress.Name = "addAddress";
            this.addAddress.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.addAddress.ReadOnly = false;
            this.addAddress.Size = new System.Drawing.Size(960, 27);
            this.addAddress.TabIndex = 17;
            this.addAddress.TmpAddress = null;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(10, 200);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Required = false;
            this.lblAddress.Size = new System.Drawing.Size(124, 19);
            this.lblAddress.TabIndex = 420;
            this.lblAddress.Text = "អាសយដ្ឋានទីតាំងស្នើសុំ";
            // 
            // lblMVTypeCustomer
            // 
            this.lblMVTypeCustomer.AutoSize = true;
            this.lblMVTypeCustomer.Location = new System.Drawing.Point(390, 107);
            this.lblMVTypeCustomer.Name = "lblMVTypeCustomer";
            this.lblMVTypeCustomer.Required = false;
            this.lblMVTypeCustomer.Size = new System.Drawing.Size(88, 19);
            this.lblMVTypeCustomer.TabIndex = 422;
            this.lblMVTypeCustomer.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // dtpBulletinApprovalDate
            // 
            this.dtpBulletinApprovalDate.CustomFormat = "dd/MM/yyyy";
            this.dtpBulletinApprovalDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBulletinApprovalDate.Location = new System.Drawing.Point(910, 72);
            this.dtpBulletinApprovalDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpBulletinApprovalDate.Name = "dtpBulletinApprovalDate";
            this.dtpBulletinApprovalDate.Size = new System.Drawing.Size(200, 27);
            this.dtpBulletinApprovalDate.TabIndex = 16;
            // 
            // lblBulletinApprovalDate
            // 
            this.lblBulletinApprovalDate.AutoSize = true;
            this.lblBulletinApprovalDate.Location = new System.Drawing.Point(770, 76);
            this.lblBulletinApprovalDate.Name = "lblBulletinApprovalDate";
            this.lblBulletinApprovalDate.Required = false;
            this.lblBulletinApprovalDate.Size = new System.Drawing.Size(137, 19);
            this.lblBulletinApprovalDate.TabIndex = 425;
            this.lblBulletinApprovalDate.Text = "ថ្ងៃឯកភាពលើ Quote បឋម";
            // 
            // lblTransformerDTO
            // 
            this.lblTransformerDTO.AutoSize = true;
            this.lblTransformerDTO.Location = new System.Drawing.Point(390, 138);
            this.lblTransformerDTO.Name = "lblTransformerDTO";
            this.lblTransformerDTO.Required = false;
            this.lblTransformerDTO.Size = new System.Drawing.Size(140, 19);
            this.lblTransformerDTO.TabIndex = 427;
            this.lblTransformerDTO.Text = "បន្ដផ្ទាល់ចេញពីប៉ុស្ដិ៍ត្រង់ស្វូរ";
            // 
            // txtTransformerDTO
            // 
            this.txtTransformerDTO.Location = new System.Drawing.Point(530, 134);
            this.txtTransformerDTO.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerDTO.Name = "txtTransformerDTO";
            this.txtTransformerDTO.Size = new System.Drawing.Size(200, 27);
            this.txtTransformerDTO.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Location = new System.Drawing.Point(570, 304);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 280);
            this.panel1.TabIndex = 432;
            // 
            // lblCustomerBuyEquipmentFromOther
            // 
            this.lblCustomerBuyEquipmentFromOther.AutoSize = true;
            this.lblCustomerBuyEquipmentFromOther.Font = new System.Drawing.Font("Khmer Muol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerBuyEquipmentFromOther.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblCustomerBuyEquipmentFromOther.Location = new System.Drawing.Point(742, 299);
            this.lblCustomerBuyEquipmentFromOther.Name = "lblCustomerBuyEquipmentFromOther";
            this.lblCustomerBuyEquipmentFromOther.Required = false;
            this.lblCustomerBuyEquipmentFromOther.Size = new System.Drawing.Size(223, 27);
            this.lblCustomerBuyEquipmentFromOther.TabIndex = 434;
            this.lblCustomerBuyEquipmentFromOther.Text = "អតិថិជនយកសម្ភារ ខាងក្រៅ";
            // 
            // lblCustomerBuyEquipmentFromSOLRAZO
            // 
            this.lblCustomerBuyEquipmentFromSOLRAZO.AutoSize = true;
            this.lblCustomerBuyEquipmentFromSOLRAZO.Font = new System.Drawing.Font("Khmer Muol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerBuyEquipmentFromSOLRAZO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblCustomerBuyEquipmentFromSOLRAZO.Location = new System.Drawing.Point(145, 299);
            this.lblCustomerBuyEquipmentFromSOLRAZO.Name = "lblCustomerBuyEquipmentFromSOLRAZO";
            this.lblCustomerBuyEquipmentFromSOLRAZO.Required = false;
            this.lblCustomerBuyEquipmentFromSOLRAZO.Size = new System.Drawing.Size(260, 27);
            this.lblCustomerBuyEquipmentFromSOLRAZO.TabIndex = 435;
            this.lblCustomerBuyEquipmentFromSOLRAZO.Text = "អតិថិជនយកសម្ភារ brarotro";
            // 
            // cboTitleRequestMV
            // 
            this.cboTitleRequestMV.FormattingEnabled = true;
            this.cboTitleRequestMV.Location = new System.Drawing.Point(150, 41);
            this.cboTitleRequestMV.Margin = new System.Windows.Forms.Padding(2);
            this.cboTitleRequestMV.Name = "cboTitleRequestMV";
            this.cboTitleRequestMV.Size = new System.Drawing.Size(200, 27);
            this.cboTitleRequestMV.TabIndex = 1;
            // 
            // cboSOLRAZOBranch
            // 
            this.cboSOLRAZOBranch.Choose = "";
            this.cboSOLRAZOBranch.CustomSearchForm = null;
            this.cboSOLRAZOBranch.DataSourceFn = null;
            this.cboSOLRAZOBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSOLRAZOBranch.ExtDataSourceFn = null;
            this.cboSOLRAZOBranch.ExtSearchParamFn = null;
            this.cboSOLRAZOBranch.FormattingEnabled = true;
            this.cboSOLRAZOBranch.IsGirdViewColumn = false;
            this.cboSOLRAZOBranch.LoadAll = true;
            this.cboSOLRAZOBranch.Location = new System.Drawing.Point(910, 41);
            this.cboSOLRAZOBranch.Margin = new System.Windows.Forms.Padding(2);
            this.cboSOLRAZOBranch.Name = "cboSOLRAZOBranch";
            this.cboSOLRAZOBranch.SearchParamFn = null;
            this.cboSOLRAZOBranch.SelectedItems = null;
            this.cboSOLRAZOBranch.SelectedObject = null;
            this.cboSOLRAZOBranch.ShowAll = false;
            this.cboSOLRAZOBranch.Size = new System.Drawing.Size(98, 27);
            this.cboSOLRAZOBranch.TabIndex = 11;
            this.cboSOLRAZOBranch.TextAll = "";
            // 
            // cboCompany
            // 
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.Location = new System.Drawing.Point(1012, 41);
            this.cboCompany.Margin = new System.Windows.Forms.Padding(2);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(98, 27);
            this.cboCompany.TabIndex = 12;
            // 
            // lblTotalTransformerPowerSOLRAZO
            // 
            this.lblTotalTransformerPowerSOLRAZO.AutoSize = true;
            this.lblTotalTransformerPowerSOLRAZO.Location = new System.Drawing.Point(89, 377);
            this.lblTotalTransformerPowerSOLRAZO.Name = "lblTotalTransformerPowerSOLRAZO";
            this.lblTotalTransformerPowerSOLRAZO.Required = false;
            this.lblTotalTransformerPowerSOLRAZO.Size = new System.Drawing.Size(95, 19);
            this.lblTotalTransformerPowerSOLRAZO.TabIndex = 451;
            this.lblTotalTransformerPowerSOLRAZO.Text = "កម្លាំងសរុប (kVA)";
            // 
            // txtTotalTransformerPowerSOLRAZO
            // 
            this.txtTotalTransformerPowerSOLRAZO.Location = new System.Drawing.Point(229, 373);
            this.txtTotalTransformerPowerSOLRAZO.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalTransformerPowerSOLRAZO.Name = "txtTotalTransformerPowerSOLRAZO";
            this.txtTotalTransformerPowerSOLRAZO.Size = new System.Drawing.Size(200, 27);
            this.txtTotalTransformerPowerSOLRAZO.TabIndex = 21;
            // 
            // lblTransformerPowerSOLRAZO
            // 
            this.lblTransformerPowerSOLRAZO.AutoSize = true;
            this.lblTransformerPowerSOLRAZO.Location = new System.Drawing.Point(89, 346);
            this.lblTransformerPowerSOLRAZO.Name = "lblTransformerPowerSOLRAZO";
            this.lblTransformerPowerSOLRAZO.Required = false;
            this.lblTransformerPowerSOLRAZO.Size = new System.Drawing.Size(112, 19);
            this.lblTransformerPowerSOLRAZO.TabIndex = 453;
            this.lblTransformerPowerSOLRAZO.Text = "កម្លាំងស្នើសុំ (A/ kVA)";
            // 
            // lblTransformerPowerCustomer
            // 
            this.lblTransformerPowerCustomer.AutoSize = true;
            this.lblTransformerPowerCustomer.Location = new System.Drawing.Point(663, 346);
            this.lblTransformerPowerCustomer.Name = "lblTransformerPowerCustomer";
            this.lblTransformerPowerCustomer.Required = false;
            this.lblTransformerPowerCustomer.Size = new System.Drawing.Size(112, 19);
            this.lblTransformerPowerCustomer.TabIndex = 457;
            this.lblTransformerPowerCustomer.Text = "កម្លាំងស្នើសុំ (A/ kVA)";
            // 
            // lblTotalTransformerPowerCustomer
            // 
            this.lblTotalTransformerPowerCustomer.AutoSize = true;
            this.lblTotalTransformerPowerCustomer.Location = new System.Drawing.Point(663, 377);
            this.lblTotalTransformerPowerCustomer.Name = "lblTotalTransformerPowerCustomer";
            this.lblTotalTransformerPowerCustomer.Required = false;
            this.lblTotalTransformerPowerCustomer.Size = new System.Drawing.Size(95, 19);
            this.lblTotalTransformerPowerCustomer.TabIndex = 455;
            this.lblTotalTransformerPowerCustomer.Text = "កម្លាំងសរុប (kVA)";
            // 
            // txtTotalTransformerPowerCustomer
            // 
            this.txtTotalTransformerPowerCustomer.Location = new System.Drawing.Point(803, 373);
            this.txtTotalTransformerPowerCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalTransformerPowerCustomer.Name = "txtTotalTransformerPowerCustomer";
            this.txtTotalTransformerPowerCustomer.Size = new System.Drawing.Size(200, 27);
            this.txtTotalTransformerPowerCustomer.TabIndex = 23;
            // 
            // cboMVTypeCustomer
            // 
            this.cboMVTypeCustomer.FormattingEnabled = true;
            this.cboMVTypeCustomer.Location = new System.Drawing.Point(530, 103);
            this.cboMVTypeCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.cboMVTypeCustomer.Name = "cboMVTypeCustomer";
            this.cboMVTypeCustomer.Size = new System.Drawing.Size(200, 27);
            this.cboMVTypeCustomer.TabIndex = 9;
            // 
            // btnInvoiceTaxForm_SOLRAZO
            // 
            this.btnInvoiceTaxForm_SOLRAZO.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnInvoiceTaxForm_SOLRAZO.Location = new System.Drawing.Point(30, 422);
            this.btnInvoiceTaxForm_SOLRAZO.Margin = new System.Windows.Forms.Padding(10);
            this.btnInvoiceTaxForm_SOLRAZO.Name = "btnInvoiceTaxForm_SOLRAZO";
            this.btnInvoiceTaxForm_SOLRAZO.Size = new System.Drawing.Size(160, 60);
            this.btnInvoiceTaxForm_SOLRAZO.TabIndex = 24;
            this.btnInvoiceTaxForm_SOLRAZO.Text = "1. វិក្កយបត្រអាករ";
            this.btnInvoiceTaxForm_SOLRAZO.Value = false;
            // 
            // txtTransformerPowerCustomer
            // 
            this.txtTransformerPowerCustomer.BackColor = System.Drawing.SystemColors.Window;
            this.txtTransformerPowerCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransformerPowerCustomer.Executing = false;
            this.txtTransformerPowerCustomer.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtTransformerPowerCustomer.Location = new System.Drawing.Point(803, 342);
            this.txtTransformerPowerCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerPowerCustomer.Name = "txtTransformerPowerCustomer";
            this.txtTransformerPowerCustomer.ReadOnly = false;
            this.txtTransformerPowerCustomer.Size = new System.Drawing.Size(200, 27);
            this.txtTransformerPowerCustomer.TabIndex = 22;
            this.txtTransformerPowerCustomer.Values = null;
            // 
            // txtTransformerPowerSOLRAZO
            // 
            this.txtTransformerPowerSOLRAZO.BackColor = System.Drawing.SystemColors.Window;
            this.txtTransformerPowerSOLRAZO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransformerPowerSOLRAZO.Executing = false;
            this.txtTransformerPowerSOLRAZO.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtTransformerPowerSOLRAZO.Location = new System.Drawing.Point(229, 342);
            this.txtTransformerPowerSOLRAZO.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerPowerSOLRAZO.Name = "txtTransformerPowerSOLRAZO";
            this.txtTransformerPowerSOLRAZO.ReadOnly = false;
            this.txtTransformerPowerSOLRAZO.Size = new System.Drawing.Size(200, 27);
            this.txtTransformerPowerSOLRAZO.TabIndex = 20;
            this.txtTransformerPowerSOLRAZO.Values = null;
            // 
            // btnBondForm_SOLRAZO
            // 
            this.btnBondForm_SOLRAZO.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnBondForm_SOLRAZO.Location = new System.Drawing.Point(210, 422);
            this.btnBondForm_SOLRAZO.Margin = new System.Windows.Forms.Padding(10);
            this.btnBondForm_SOLRAZO.Name = "btnBondForm_SOLRAZO";
            this.btnBondForm_SOLRAZO.Size = new System.Drawing.Size(160, 60);
            this.btnBondForm_SOLRAZO.TabIndex = 25;
            this.btnBondForm_SOLRAZO.Text = "2. ប្រាក់កក់";
            this.btnBondForm_SOLRAZO.Value = false;
            // 
            // btnBondSlipForm_SOLRAZO
            // 
            this.btnBondSlipForm_SOLRAZO.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnBondSlipForm_SOLRAZO.Location = new System.Drawing.Point(390, 422);
            this.btnBondSlipForm_SOLRAZO.Margin = new System.Windows.Forms.Padding(10);
            this.btnBondSlipForm_SOLRAZO.Name = "btnBondSlipForm_SOLRAZO";
            this.btnBondSlipForm_SOLRAZO.Size = new System.Drawing.Size(160, 60);
            this.btnBondSlipForm_SOLRAZO.TabIndex = 26;
            this.btnBondSlipForm_SOLRAZO.Text = "3. ប័ណ្ណជាវចរន្ត\u200Bអគ្គិសនី";
            this.btnBondSlipForm_SOLRAZO.Value = false;
            // 
            // btnTechnicalRoleForm_SOLRAZO
            // 
            this.btnTechnicalRoleForm_SOLRAZO.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnTechnicalRoleForm_SOLRAZO.Location = new System.Drawing.Point(30, 502);
            this.btnTechnicalRoleForm_SOLRAZO.Margin = new System.Windows.Forms.Padding(10);
            this.btnTechnicalRoleForm_SOLRAZO.Name = "btnTechnicalRoleForm_SOLRAZO";
            this.btnTechnicalRoleForm_SOLRAZO.Size = new System.Drawing.Size(160, 60);
            this.btnTechnicalRoleForm_SOLRAZO.TabIndex = 27;
            this.btnTechnicalRoleForm_SOLRAZO.Text = "4. បទបញ្ញតិ បច្ចេកទេស";
            this.btnTechnicalRoleForm_SOLRAZO.Value = false;
            // 
            // btnTechnicalPlanForm_SOLRAZO
            // 
            this.btnTechnicalPlanForm_SOLRAZO.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnTechnicalPlanForm_SOLRAZO.Location = new System.Drawing.Point(210, 502);
            this.btnTechnicalPlanForm_SOLRAZO.Margin = new System.Windows.Forms.Padding(10);
            this.btnTechnicalPlanForm_SOLRAZO.Name = "btnTechnicalPlanForm_SOLRAZO";
            this.btnTechnicalPlanForm_SOLRAZO.Size = new System.Drawing.Size(160, 60);
            this.btnTechnicalPlanForm_SOLRAZO.TabIndex = 28;
            this.btnTechnicalPlanForm_SOLRAZO.Text = "5. ប្លង់បច្ចេកទេស";
            this.btnTechnicalPlanForm_SOLRAZO.Value = false;
            // 
            // btnTechnicalPlanForm_Customer
            // 
            this.btnTechnicalPlanForm_Customer.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnTechnicalPlanForm_Customer.Location = new System.Drawing.Point(775, 502);
            this.btnTechnicalPlanForm_Customer.Margin = new System.Windows.Forms.Padding(10);
            this.btnTechnicalPlanForm_Customer.Name = "btnTechnicalPlanForm_Customer";
            this.btnTechnicalPlanForm_Customer.Size = new System.Drawing.Size(160, 60);
            this.btnTechnicalPlanForm_Customer.TabIndex = 33;
            this.btnTechnicalPlanForm_Customer.Text = "5. ប្លង់បច្ចេកទេស";
            this.btnTechnicalPlanForm_Customer.Value = false;
            // 
            // btnTechnicalRoleForm_Customer
            // 
            this.btnTechnicalRoleForm_Customer.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnTechnicalRoleForm_Customer.Location = new System.Drawing.Point(595, 502);
            this.btnTechnicalRoleForm_Customer.Margin = new System.Windows.Forms.Padding(10);
            this.btnTechnicalRoleForm_Customer.Name = "btnTechnicalRoleForm_Customer";
            this.btnTechnicalRoleForm_Customer.Size = new System.Drawing.Size(160, 60);
            this.btnTechnicalRoleForm_Customer.TabIndex = 32;
            this.btnTechnicalRoleForm_Customer.Text = "4. បទបញ្ញតិ បច្ចេកទេស";
            this.btnTechnicalRoleForm_Customer.Value = false;
            // 
            // btnBondSlipForm_Customer
            // 
            this.btnBondSlipForm_Customer.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnBondSlipForm_Customer.Location = new System.Drawing.Point(955, 422);
            this.btnBondSlipForm_Customer.Margin = new System.Windows.Forms.Padding(10);
            this.btnBondSlipForm_Customer.Name = "btnBondSlipForm_Customer";
            this.btnBondSlipForm_Customer.Size = new System.Drawing.Size(160, 60);
            this.btnBondSlipForm_Customer.TabIndex = 31;
            this.btnBondSlipForm_Customer.Text = "3. ប័ណ្ណជាវចរន្ត\u200Bអគ្គិសនី";
            this.btnBondSlipForm_Customer.Value = false;
            // 
            // btnBondForm_Customer
            // 
            this.btnBondForm_Customer.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnBondForm_Customer.Location = new System.Drawing.Point(775, 422);
            this.btnBondForm_Customer.Margin = new System.Windows.Forms.Padding(10);
            this.btnBondForm_Customer.Name = "btnBondForm_Customer";
            this.btnBondForm_Customer.Size = new System.Drawing.Size(160, 60);
            this.btnBondForm_Customer.TabIndex = 30;
            this.btnBondForm_Customer.Text = "2. ប្រាក់កក់";
            this.btnBondForm_Customer.Value = false;
            // 
            // btnInvoiceTaxForm_Customer
            // 
            this.btnInvoiceTaxForm_Customer.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnInvoiceTaxForm_Customer.Location = new System.Drawing.Point(595, 422);
            this.btnInvoiceTaxForm_Customer.Margin = new System.Windows.Forms.Padding(10);
            this.btnInvoiceTaxForm_Customer.Name = "btnInvoiceTaxForm_Customer";
            this.btnInvoiceTaxForm_Customer.Size = new System.Drawing.Size(160, 60);
            this.btnInvoiceTaxForm_Customer.TabIndex = 29;
            this.btnInvoiceTaxForm_Customer.Text = "1. វិក្កយបត្រអាករ";
            this.btnInvoiceTaxForm_Customer.Value = false;
            // 
            // txtTransformerPower
            // 
            this.txtTransformerPower.BackColor = System.Drawing.SystemColors.Window;
            this.txtTransformerPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransformerPower.Executing = false;
            this.txtTransformerPower.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtTransformerPower.Location = new System.Drawing.Point(530, 10);
            this.txtTransformerPower.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerPower.Name = "txtTransformerPower";
            this.txtTransformerPower.ReadOnly = false;
            this.txtTransformerPower.Size = new System.Drawing.Size(200, 27);
            this.txtTransformerPower.TabIndex = 6;
            this.txtTransformerPower.Values = null;
            // 
            // lblTransformerPower
            // 
            this.lblTransformerPower.AutoSize = true;
            this.lblTransformerPower.Location = new System.Drawing.Point(390, 14);
            this.lblTransformerPower.Name = "lblTransformerPower";
            this.lblTransformerPower.Required = false;
            this.lblTransformerPower.Size = new System.Drawing.Size(112, 19);
            this.lblTransformerPower.TabIndex = 483;
            this.lblTransformerPower.Text = "កម្លាំងស្នើសុំ (A/ kVA)";
            // 
            // lblTotalTransformerPower
            // 
            this.lblTotalTransformerPower.AutoSize = true;
            this.lblTotalTransformerPower.Location = new System.Drawing.Point(390, 45);
            this.lblTotalTransformerPower.Name = "lblTotalTransformerPower";
            this.lblTotalTransformerPower.Required = false;
            this.lblTotalTransformerPower.Size = new System.Drawing.Size(95, 19);
            this.lblTotalTransformerPower.TabIndex = 482;
            this.lblTotalTransformerPower.Text = "កម្លាំងសរុប (kVA)";
            // 
            // txtTotalTransformerPower
            // 
            this.txtTotalTransformerPower.Location = new System.Drawing.Point(530, 41);
            this.txtTotalTransformerPower.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalTransformerPower.Name = "txtTotalTransformerPower";
            this.txtTotalTransformerPower.Size = new System.Drawing.Size(200, 27);
            this.txtTotalTransformerPower.TabIndex = 7;
            // 
            // lblAddressRequest
            // 
            this.lblAddressRequest.AutoSize = true;
            this.lblAddressRequest.Location = new System.Drawing.Point(10, 262);
            this.lblAddressRequest.Name = "lblAddressRequest";
            this.lblAddressRequest.Required = false;
            this.lblAddressRequest.Size = new System.Drawing.Size(108, 19);
            this.lblAddressRequest.TabIndex = 486;
            this.lblAddressRequest.Text = "អាសយដ្ឋានអតិថិជន";
            // 
            // addAddressRequest
            // 
            this.addAddressRequest.Address = new Zentalia.Domain.Models.Address()
            {
                Building = "",
                Commune = null,
                CreatedBy = "",
                District = null,
                Floor = "",
                Group = "",
                Id = ((long)(0)),
                IsTextAuto = true,
                Latitute = 0M,
                LocationCode = "",
                LongText = "",
                Longtitute = 0M,
                PlotOfLand = "",
                Postal = "",
                Province = null,
                Room = "",
                RowDate = new System.DateTime(2019, 2, 22, 14, 44, 51, 502),
                ShortText = "",
                Street = "",
                Url = "",
                Village = null
            };
            this.addAddressRequest.BackColor = System.Drawing.Color.White;
            this.addAddressRequest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addAddressRequest.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addAddressRequest.Location = new System.Drawing.Point(150, 258);
            this.addAddressRequest.LocationType = Zentalia.Component.LocationType.Location;
            this.addAddressRequest.Margin = new System.Windows.Forms.Padding(2);
            this.addAddressRequest.Name = "addAddressRequest";
            this.addAddressRequest.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.addAddressRequest.ReadOnly = false;
            this.addAddressRequest.Size = new System.Drawing.Size(960, 27);
            this.addAddressRequest.TabIndex = 19;
            this.addAddressRequest.TmpAddress = null;
            // 
            // lblVatCodeCustomerCompany
            // 
            this.lblVatCodeCustomerCompany.AutoSize = true;
            this.lblVatCodeCustomerCompany.Location = new System.Drawing.Point(10, 231);
            this.lblVatCodeCustomerCompany.Name = "lblVatCodeCustomerCompany";
            this.lblVatCodeCustomerCompany.Required = false;
            this.lblVatCodeCustomerCompany.Size = new System.Drawing.Size(84, 19);
            this.lblVatCodeCustomerCompany.TabIndex = 488;
            this.lblVatCodeCustomerCompany.Text = "VAT (អតិថិជន)";
            // 
            // txtVatCodeCustomerCompany
            // 
            this.txtVatCodeCustomerCompany.Location = new System.Drawing.Point(150, 227);
            this.txtVatCodeCustomerCompany.Margin = new System.Windows.Forms.Padding(2);
            this.txtVatCodeCustomerCompany.Name = "txtVatCodeCustomerCompany";
            this.txtVatCodeCustomerCompany.Size = new System.Drawing.Size(200, 27);
            this.txtVatCodeCustomerCompany.TabIndex = 18;
            // 
            // lblBoxCode
            // 
            this.lblBoxCode.AutoSize = true;
            this.lblBoxCode.Location = new System.Drawing.Point(390, 169);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Required = false;
            this.lblBoxCode.Size = new System.Drawing.Size(92, 19);
            this.lblBoxCode.TabIndex = 490;
            this.lblBoxCode.Text = "ចាប់ប្រអប់ថ្មីលេខ";
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Location = new System.Drawing.Point(530, 165);
            this.txtBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new System.Drawing.Size(200, 27);
            this.txtBoxCode.TabIndex = 489;
            // 
            // lblFeeder
            // 
            this.lblFeeder.AutoSize = true;
            this.lblFeeder.Location = new System.Drawing.Point(770, 14);
            this.lblFeeder.Name = "lblFeeder";
            this.lblFeeder.Required = false;
            this.lblFeeder.Size = new System.Drawing.Size(80, 19);
            this.lblFeeder.TabIndex = 492;
            this.lblFeeder.Text = "ទ្វារចរន្ដថ្មីលេខ";
            // 
            // txtFeeder
            // 
            this.txtFeeder.Location = new System.Drawing.Point(910, 10);
            this.txtFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.txtFeeder.Name = "txtFeeder";
            this.txtFeeder.Size = new System.Drawing.Size(200, 27);
            this.txtFeeder.TabIndex = 491;
            // 
            // lblRejectDV
            // 
            this.lblRejectDV.AutoSize = true;
            this.lblRejectDV.Location = new System.Drawing.Point(770, 106);
            this.lblRejectDV.Name = "lblRejectDV";
            this.lblRejectDV.Required = false;
            this.lblRejectDV.Size = new System.Drawing.Size(103, 19);
            this.lblRejectDV.TabIndex = 573;
            this.lblRejectDV.Text = "ច្រានចោលសំណើ?";
            this.lblRejectDV.Visible = false;
            // 
            // btnRejectDV
            // 
            this.btnRejectDV.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnRejectDV.Location = new System.Drawing.Point(910, 103);
            this.btnRejectDV.Margin = new System.Windows.Forms.Padding(9);
            this.btnRejectDV.Name = "btnRejectDV";
            this.btnRejectDV.Size = new System.Drawing.Size(200, 27);
            this.btnRejectDV.TabIndex = 17;
            this.btnRejectDV.Text = "ច្រានចោលសំណើ?";
            this.btnRejectDV.Value = false;
            // 
            // PrepareDV_MVForm_NSS_M1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 680);
            this.Name = "PrepareDV_MVForm_NSS_M1";
            this.Text = "ផ្ទាំងប្រើប្រាស់ DV សម្រាប់សេវាកម្មបន្ដចរន្ដថ្មី ដោយបន្ដផ្ទាល់ពីត្រង់ស្វូ SOLRAZO";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        private ExLabel lblRequestNo;
        private System.Windows.Forms.TextBox txtRequestNo;
        private ExSearchCombo cboSexRequest;
        private ExLabel lblTitleRequestMV;
        private ExLabel lblNameLatinRequest;
        private System.Windows.Forms.TextBox txtNameLatinRequest;
        private ExLabel lblNameRequest;
        private System.Windows.Forms.TextBox txtNameRequest;
        private ExLabel lblRequestBy;
        private System.Windows.Forms.TextBox txtRequestBy;
        private ExLabel lblSOLRAZOBranch_Company;
        private ExLabel lblSexRequest;
        private ExSearchCombo cboInstallationTypeMV;
        private ExLabel lblInstallationTypeMV;
        private ExAddressPicker addAddress;
        private ExLabel lblAddress;
        private ExLabel lblMVTypeCustomer;
        private ExLabel lblBulletinApprovalDate;
        private System.Windows.Forms.DateTimePicker dtpBulletinApprovalDate;
        private ExLabel lblTransformerDTO;
        private System.Windows.Forms.TextBox txtTransformerDTO;
        private System.Windows.Forms.Panel panel1;
        private ExLabel lblCustomerBuyEquipmentFromOther;
        private ExLabel lblCustomerBuyEquipmentFromSOLRAZO;
        private System.Windows.Forms.ComboBox cboTitleRequestMV;
        private ExSearchCombo cboSOLRAZOBranch;
        private System.Windows.Forms.ComboBox cboCompany;
        private ExLabel lblTransformerPowerSOLRAZO;
        private ExLabel lblTotalTransformerPowerSOLRAZO;
        private System.Windows.Forms.TextBox txtTotalTransformerPowerSOLRAZO;
        private ExLabel lblTransformerPowerCustomer;
        private ExLabel lblTotalTransformerPowerCustomer;
        private System.Windows.Forms.TextBox txtTotalTransformerPowerCustomer;
        private System.Windows.Forms.ComboBox cboMVTypeCustomer;
        private CustomCalculation txtTransformerPowerSOLRAZO;
        private CustomCalculation txtTransformerPowerCustomer;
        private ButtonAction btnInvoiceTaxForm_SOLRAZO;
        private ButtonAction btnBondForm_SOLRAZO;
        private ButtonAction btnBondSlipForm_SOLRAZO;
        private ButtonAction btnTechnicalRoleForm_SOLRAZO;
        private ButtonAction btnTechnicalPlanForm_SOLRAZO;
        private ButtonAction btnTechnicalPlanForm_Customer;
        private ButtonAction btnTechnicalRoleForm_Customer;
        private ButtonAction btnBondSlipForm_Customer;
        private ButtonAction btnBondForm_Customer;
        private ButtonAction btnInvoiceTaxForm_Customer;
        private ExLabel lblTransformerPower;
        private ExLabel lblTotalTransformerPower;
        private System.Windows.Forms.TextBox txtTotalTransformerPower;
        private CustomCalculation txtTransformerPower;
        private ExLabel lblAddressRequest;
        private ExAddressPicker addAddressRequest;
        private ExLabel lblVatCodeCustomerCompany;
        private System.Windows.Forms.TextBox txtVatCodeCustomerCompany;
        private ExLabel lblBoxCode;
        private System.Windows.Forms.TextBox txtBoxCode;
        private ExLabel lblFeeder;
        private System.Windows.Forms.TextBox txtFeeder;
        private ExLabel lblRejectDV;
        private ButtonAction btnRejectDV;
    }
}
