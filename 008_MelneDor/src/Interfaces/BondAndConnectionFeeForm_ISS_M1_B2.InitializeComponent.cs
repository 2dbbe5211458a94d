/*
 * Builds the form's layout: creates every control, places them into panels and a `container` that
 * this method does not create, and binds the grid columns to item properties by name.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MelneDor.Components.Interface;
using MelneDor.Domain;

using MelneDor.Helpers;
using MelneDor.Report;

using Zentalia.Component;
using Zentalia.Domain.Models;

#endregion
namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_ISS_M1_B2 : ExDynamicForm, IDynamicForm
    {
        /// <summary>
        /// Each control whose layout is suspended, and the grid's `BeginInit`, is resumed or ended
        /// at the bottom; keep that pairing when adding controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            Zentalia.Domain.Models.Address address1 = new Zentalia.Domain.Models.Address();
            this.cboConnectionType = new Zentalia.Component.ExSearchCombo();
            this.exPrinterPicker = new Zentalia.Component.Components.ExPrinterPicker();
            this.lblReadDigit_ = new System.Windows.Forms.Label();
            this.lblConnectionType = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblCurrency_ = new System.Windows.Forms.Label();
            this.dgvBond = new Zentalia.Component.ExDataGridView();
            this.colAccountItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalCapacity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyDecimalDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsBond = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsOld = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsAutoAdd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlAction = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBondAndConnectionFeeIncludeOldBond = new System.Windows.Forms.LinkLabel();
            this.btnBondAndConnectionFeeIgnoreOldBond = new System.Windows.Forms.LinkLabel();
            this.btnBondCertificate = new System.Windows.Forms.LinkLabel();
            this.lblInvoiceDetail = new Zentalia.Component.ExLabel();
            this.lblTotalInvoiceAmount = new Zentalia.Component.ExLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtBondToPay = new System.Windows.Forms.TextBox();
            this.lblCurrency_2_ = new System.Windows.Forms.Label();
            this.lblBondToPay = new Zentalia.Component.ExLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtConnectionFeeToPay = new System.Windows.Forms.TextBox();
            this.lblCurrency_1_ = new System.Windows.Forms.Label();
            this.lblConnectionFeeToPay = new Zentalia.Component.ExLabel();
            this.cmsIgnoreOldBond = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownloadAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsIncludeOldBond = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnDownloadIncludeOldBond = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownloadAllIncludeOldBond = new System.Windows.Forms.ToolStripMenuItem();
            this.lblValidityPaymentDay = new Zentalia.Component.ExLabel();
            this.cboValidityPaymentDay = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNameRequest = new Zentalia.Component.ExLabel();
            this.txtNameRequest = new System.Windows.Forms.TextBox();
            this.lblBondDescription_ = new Zentalia.Component.ExLabel();
            this.lblNoneBondFeeDescrtiption_ = new Zentalia.Component.ExLabel();
            this.lblAttachment_ = new Zentalia.Component.ExLabel();
            this.fileAttachments = new MelneDor.Components.CCExFile();
            this.cboSOLRAZOBranch = new Zentalia.Component.ExSearchCombo();
            this.lblTransformerDTO = new Zentalia.Component.ExLabel();
            this.txtTransformerDTO = new System.Windows.Forms.TextBox();
            this.cboConsumerType = new System.Windows.Forms.ComboBox();
            this.lblConsumerType = new Zentalia.Component.ExLabel();
            this.lblMaxUsage_ = new Zentalia.Component.ExLabel();
            this.lblUnitPrice_ = new Zentalia.Component.ExLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtTotalAsRiel = new System.Windows.Forms.TextBox();
            this._lblCurrencyForTotalAsOtherCurrency = new System.Windows.Forms.Label();
            this.lblTotalAsRiel = new Zentalia.Component.ExLabel();
            this.lblExchangeRate = new MelneDor.Components.Components.ExExchangeRateTextBox();
            this.txtTransformerPower = new MelneDor.Components.Components.CustomCalculation();
            this.lblTransformerPower = new Zentalia.Component.ExLabel();
            this.lblTotalTransformerPower = new Zentalia.Component.ExLabel();
            this.txtTotalTransformerPower = new System.Windows.Forms.TextBox();
            this.cboCompany = new System.Windows.Forms.ComboBox();
            this.cboTitleRequestMV = new System.Windows.Forms.ComboBox();
            this.lblAddress = new Zentalia.Component.ExLabel();
            this.addAddress = new Zentalia.Component.ExAddressPicker();
            this.lblInstallationTypeMV = new Zentalia.Component.ExLabel();
            this.lblSexRequest = new Zentalia.Component.ExLabel();
            this.lblSOLRAZOBranch = new Zentalia.Component.ExLabel();
            this.lblRequestBy = new Zentalia.Component.ExLabel();
            this.txtRequestBy = new System.Windows.Forms.TextBox();
            this.lblNameLatinRequest = new Zentalia.Component.ExLabel();
            this.txtNameLatinRequest = new System.Windows.Forms.TextBox();
            this.cboSexRequest = new Zentalia.Component.ExSearchCombo();
            this.lblTitleRequestMV = new Zentalia.Component.ExLabel();
            this.lblRequestNo = new Zentalia.Component.ExLabel();
            this.txtRequestNo = new System.Windows.Forms.TextBox();
            this.cboCheckLocation = new System.Windows.Forms.ComboBox();
            this.lblCheckLocation = new Zentalia.Component.ExLabel();
            this.cboInstallationTypeMV = new System.Windows.Forms.ComboBox();
            this.cboMVTypeCustomer = new System.Windows.Forms.ComboBox();
            this.lblMVTypeCustomer = new Zentalia.Component.ExLabel();
            this.lblEstimatedListNumber = new Zentalia.Component.ExLabel();
            this.seqEstimatedListNumber = new MelneDor.Components.SequenceControl();
            this.cboPaymentCustomer = new System.Windows.Forms.ComboBox();
            this.lblPaymentCustomer = new Zentalia.Component.ExLabel();
            this.grbDeleted = new System.Windows.Forms.GroupBox();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.lblBoxCode = new Zentalia.Component.ExLabel();
            this.txtFeeder = new System.Windows.Forms.TextBox();
            this.lblFeeder = new Zentalia.Component.ExLabel();
            this.lblExNameLatin = new Zentalia.Component.ExLabel();
            this.txtExNameLatin = new System.Windows.Forms.TextBox();
            this.txtExInstallationType = new System.Windows.Forms.TextBox();
            this.lblExInstallationType = new Zentalia.Component.ExLabel();
            this.cboExMVTypeCustomer = new System.Windows.Forms.ComboBox();
            this.lblExMVTypeCustomer = new Zentalia.Component.ExLabel();
            this.txtExTransformer = new System.Windows.Forms.TextBox();
            this.lblExTransformer = new Zentalia.Component.ExLabel();
            this.txtExBoxCode = new System.Windows.Forms.TextBox();
            this.lblExBoxCode = new Zentalia.Component.ExLabel();
            this.txtExConsumerCode = new System.Windows.Forms.TextBox();
            this.lblExConsumerCode = new Zentalia.Component.ExLabel();
            this.cboExInstallationTypeMV = new System.Windows.Forms.ComboBox();
            this.lblExInstallationTypeMV = new Zentalia.Component.ExLabel();
            this.lblPhoneRequest = new Zentalia.Component.ExLabel();
            this.txtPhoneRequest = new System.Windows.Forms.TextBox();
            this.lblRequestByPlaceName = new Zentalia.Component.ExLabel();
            this.txtRequestByPlaceName = new System.Windows.Forms.TextBox();
            this.lblEnterpriseName = new Zentalia.Component.ExLabel();
            this.txtEnterpriseName = new System.Windows.Forms.TextBox();
            this.lblRepresentative = new Zentalia.Component.ExLabel();
            this.txtRepresentative = new System.Windows.Forms.TextBox();
            this.lblPhoneRepresentative = new Zentalia.Component.ExLabel();
            this.txtPhoneRepresentative = new System.Windows.Forms.TextBox();
            this.lblCompany = new Zentalia.Component.ExLabel();
            this.dtpRequestDate = new Zentalia.Component.ExDateTimePicker();
            this.lblRequestDate = new Zentalia.Component.ExLabel();
            this.dtpCheckDate = new Zentalia.Component.ExDateTimePicker();
            this.lblCheckDate = new Zentalia.Component.ExLabel();
            this.cboDepositPower = new System.Windows.Forms.ComboBox();
            this.lblDepositPower = new Zentalia.Component.ExLabel();
            this.cboConnectBelowTransformer = new System.Windows.Forms.ComboBox();
            this.lblConnectBelowTransformer = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBond)).BeginInit();
            this.pnlAction.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.cmsIgnoreOldBond.SuspendLayout();
            this.cmsIncludeOldBond.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.grbDeleted.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.cboConnectBelowTransformer);
            this.container.Controls.Add(this.lblConnectBelowTransformer);
            this.container.Controls.Add(this.cboDepositPower);
            this.container.Controls.Add(this.lblDepositPower);
            this.container.Controls.Add(this.dtpCheckDate);
            this.container.Controls.Add(this.lblCheckDate);
            this.container.Controls.Add(this.dtpRequestDate);
            this.container.Controls.Add(this.lblRequestDate);
            this.container.Controls.Add(this.lblCompany);
            this.container.Controls.Add(this.lblPhoneRepresentative);
            this.container.Controls.Add(this.txtPhoneRepresentative);
            this.container.Controls.Add(this.lblRepresentative);
            this.container.Controls.Add(this.txtRepresentative);
            this.container.Controls.Add(this.lblEnterpriseName);
            this.container.Controls.Add(this.txtEnterpriseName);
            this.container.Controls.Add(this.lblRequestByPlaceName);
            this.container.Controls.Add(this.txtRequestByPlaceName);
            this.container.Controls.Add(this.lblPhoneRequest);
            this.container.Controls.Add(this.txtPhoneRequest);
            this.container.Controls.Add(this.cboExInstallationTypeMV);
            this.container.Controls.Add(this.lblExInstallationTypeMV);
            this.container.Controls.Add(this.txtExConsumerCode);
            this.container.Controls.Add(this.lblExConsumerCode);
            this.container.Controls.Add(this.txtExBoxCode);
            this.container.Controls.Add(this.lblExBoxCode);
            this.container.Controls.Add(this.txtExTransformer);
            this.container.Controls.Add(this.lblExTransformer);
            this.container.Controls.Add(this.cboExMVTypeCustomer);
            this.container.Controls.Add(this.lblExMVTypeCustomer);
            this.container.Controls.Add(this.txtExInstallationType);
            this.container.Controls.Add(this.lblExInstallationType);
            this.container.Controls.Add(this.txtExNameLatin);
            this.container.Controls.Add(this.txtFeeder);
            this.container.Controls.Add(this.lblFeeder);
            this.container.Controls.Add(this.txtBoxCode);
            this.container.Controls.Add(this.lblBoxCode);
            this.container.Controls.Add(this.grbDeleted);
            this.container.Controls.Add(this.cboPaymentCustomer);
            this.container.Controls.Add(this.lblPaymentCustomer);
            this.container.Controls.Add(this.seqEstimatedListNumber);
            this.container.Controls.Add(this.lblEstimatedListNumber);
            this.container.Controls.Add(this.cboMVTypeCustomer);
            this.container.Controls.Add(this.lblMVTypeCustomer);
            this.container.Controls.Add(this.cboInstallationTypeMV);
            this.container.Controls.Add(this.cboCheckLocation);
            this.container.Controls.Add(this.lblCheckLocation);
            this.container.Controls.Add(this.cboSOLRAZOBranch);
            this.container.Controls.Add(this.txtTransformerPower);
            this.container.Controls.Add(this.lblTransformerPower);
            this.container.Controls.Add(this.lblTotalTransformerPower);
            this.container.Controls.Add(this.txtTotalTransformerPower);
            this.container.Controls.Add(this.cboCompany);
            this.container.Controls.Add(this.cboTitleRequestMV);
            this.container.Controls.Add(this.lblAddress);
            this.container.Controls.Add(this.addAddress);
            this.container.Controls.Add(this.lblInstallationTypeMV);
            this.container.Controls.Add(this.lblSexRequest);
            this.container.Controls.Add(this.lblSOLRAZOBranch);
            this.container.Controls.Add(this.lblRequestBy);
            this.container.Controls.Add(this.txtRequestBy);
            this.container.Controls.Add(this.lblNameLatinRequest);
            this.container.Controls.Add(this.txtNameLatinRequest);
            this.container.Controls.Add(this.cboSexRequest);
            this.container.Controls.Add(this.lblTitleRequestMV);
            this.container.Controls.Add(this.lblRequestNo);
            this.container.Controls.Add(this.txtRequestNo);
            this.container.Controls.Add(this.lblExchangeRate);
            this.container.Controls.Add(this.panel4);
            this.container.Controls.Add(this.lblTotalAsRiel);
            this.container.Controls.Add(this.lblUnitPrice_);
            this.container.Controls.Add(this.lblMaxUsage_);
            this.container.Controls.Add(this.cboConsumerType);
            this.container.Controls.Add(this.lblConsumerType);
            this.container.Controls.Add(this.txtTransformerDTO);
            this.container.Controls.Add(this.lblTransformerDTO);
            this.container.Controls.Add(this.fileAttachments);
            this.container.Controls.Add(this.lblAttachment_);
            this.container.Controls.Add(this.lblBondDescription_);
            this.container.Controls.Add(this.lblNameRequest);
            this.container.Controls.Add(this.txtNameRequest);
            this.container.Controls.Add(this.cboValidityPaymentDay);
            this.container.Controls.Add(this.lblValidityPaymentDay);
            this.container.Controls.Add(this.flowLayoutPanel2);
            this.container.Controls.Add(this.panel2);
            this.container.Controls.Add(this.lblBondToPay);
            this.container.Controls.Add(this.cboConnectionType);
            this.container.Controls.Add(this.exPrinterPicker);
            this.container.Controls.Add(this.lblConnectionType);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.dgvBond);
            this.container.Controls.Add(this.lblInvoiceDetail);
            this.container.Controls.Add(this.lblExNameLatin);
            this.container.Location = new System.Drawing.Point(0, 42);
            this.container.Size = new System.Drawing.Size(1140, 972);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(0, 1014);
            this.bottomPanel.Size = new System.Drawing.Size(1140, 36);
            this.bottomPanel.TabIndex = 0;
            // 
            // pnlInformationHeader
            // 
            this.pnlInformationHeader.Size = new System.Drawing.Size(1140, 10);
            // 
            // pnlContainerTitle
            // 
            this.pnlContainerTitle.Size = new System.Drawing.Size(1140, 32);
            // 
            // cboConnectionType
            // 
            this.cboConnectionType.Choose = "";
            this.cboConnectionType.CustomSearchForm = null;
            this.cboConnectionType.DataSourceFn = null;
            this.cboConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnectionType.ExtDataSourceFn = null;
            this.cboConnectionType.ExtSearchParamFn = null;
            this.cboConnectionType.FormattingEnabled = true;
            this.cboConnectionType.IsGirdViewColumn = false;
            this.cboConnectionType.LoadAll = true;
            this.cboConnectionType.Location = new System.Drawing.Point(910, 103);
            this.cboConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.ShowAll = false;
            this.cboConnectionType.Size = new System.Drawing.Size(200, 27);
            this.cboConnectionType.TabIndex = 28;
            this.cboConnectionType.TextAll = "";
            // 
            // exPrinterPicker
            // 
            this.exPrinterPicker.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exPrinterPicker.FormName = "InvoiceDialog";
            this.exPrinterPicker.IsCheck = false;
            this.exPrinterPicker.Location = new System.Drawing.Point(22, 604);
            this.exPrinterPicker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.exPrinterPicker.Name = "exPrinterPicker";
            this.exPrinterPicker.SelectedPrinter = "";
            this.exPrinterPicker.Size = new System.Drawing.Size(0, 0);
            this.exPrinterPicker.TabIndex = 374;
            // 
            // lblReadDigit_
            // 
            this.lblReadDigit_.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadDigit_.Location = new System.Drawing.Point(-201, 85);
            this.lblReadDigit_.Name = "lblReadDigit_";
            this.lblReadDigit_.Size = new System.Drawing.Size(709, 32);
            this.lblReadDigit_.TabIndex = 28;
            this.lblReadDigit_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.ForeColor = System.Drawing.Color.Black;
            this.lblConnectionType.Location = new System.Drawing.Point(770, 107);
            this.lblConnectionType.Name = "lblConnectionType";
            this.lblConnectionType.Required = false;
            this.lblConnectionType.Size = new System.Drawing.Size(84, 19);
            this.lblConnectionType.TabIndex = 371;
            this.lblConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ត";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(10, 878);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(86, 19);
            this.lblNote.TabIndex = 19;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(150, 875);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(960, 100);
            this.txtNote.TabIndex = 45;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtTotalAmount);
            this.panel1.Controls.Add(this.lblCurrency_);
            this.panel1.Location = new System.Drawing.Point(288, 51);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel1.Size = new System.Drawing.Size(220, 28);
            this.panel1.TabIndex = 27;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAmount.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalAmount.Location = new System.Drawing.Point(2, 3);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(183, 20);
            this.txtTotalAmount.TabIndex = 0;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.AutoSize = true;
            this.lblCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_.Location = new System.Drawing.Point(185, 3);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Size = new System.Drawing.Size(31, 19);
            this.lblCurrency_.TabIndex = 1;
            this.lblCurrency_.Text = "KHR";
            // 
            // dgvBond
            // 
            this.dgvBond.AllowEnterToNextCell = false;
            this.dgvBond.AllowRowNotFound = false;
            this.dgvBond.AllowRowNumber = false;
            this.dgvBond.AllowUserToAddRows = false;
            this.dgvBond.AllowUserToDeleteRows = false;
            this.dgvBond.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBond.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBond.BackgroundColor = System.Drawing.Color.White;
            this.dgvBond.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBond.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvBond.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBond.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAccountItemId,
            this.colRowNo,
            this.colAccountItem,
            this.colDescription,
            this.colQuantity,
            this.colTotalCapacity,
            this.colMaxUsage,
            this.colUnit,
            this.colUnitPrice,
            this.colTotal,
            this.colOther,
            this.colCurrency,
            this.colCurrencyId,
            this.colCurrencyDecimalDigit,
            this.colIsBond,
            this.colIsOld,
            this.colIsAutoAdd});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBond.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBond.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBond.EnableHeadersVisualStyles = false;
            this.dgvBond.Executing = false;
            this.dgvBond.IgnoreDoubleClickView = false;
            this.dgvBond.Location = new System.Drawing.Point(14, 475);
            this.dgvBond.MultiSelect = false;
            this.dgvBond.Name = "dgvBond";
            this.dgvBond.Paging = null;
            this.dgvBond.ReadOnly = true;
            this.dgvBond.RowHeadersVisible = false;
            this.dgvBond.RowTemplate.Height = 28;
            this.dgvBond.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBond.Size = new System.Drawing.Size(1096, 197);
            this.dgvBond.TabIndex = 41;
            // 
            // colAccountItemId
            // 
            this.colAccountItemId.DataPropertyName = "AccountItemId";
            this.colAccountItemId.HeaderText = "AccountItemId";
            this.colAccountItemId.Name = "colAccountItemId";
            this.colAccountItemId.ReadOnly = true;
            this.colAccountItemId.Visible = false;
            // 
            // colRowNo
            // 
            this.colRowNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRowNo.HeaderText = "ល.រ";
            this.colRowNo.MinimumWidth = 50;
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.ReadOnly = true;
            this.colRowNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRowNo.Width = 50;
            // 
            // colAccountItem
            // 
            this.colAccountItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountItem.DataPropertyName = "ItemName";
            this.colAccountItem.FillWeight = 30F;
            this.colAccountItem.HeaderText = "រាយឈ្មោះសម្ភារ";
            this.colAccountItem.MinimumWidth = 50;
            this.colAccountItem.Name = "colAccountItem";
            this.colAccountItem.ReadOnly = true;
            this.colAccountItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.DataPropertyName = "ItemNote";
            this.colDescription.FillWeight = 50F;
            this.colDescription.HeaderText = "បរិយាយ";
            this.colDescription.MinimumWidth = 100;
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            this.colDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDescription.Visible = false;
            // 
            // colQuantity
            // 
            this.colQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle4;
            this.colQuantity.HeaderText = "ចំនួន";
            this.colQuantity.MinimumWidth = 60;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQuantity.Visible = false;
            this.colQuantity.Width = 60;
            // 
            // colTotalCapacity
            // 
            this.colTotalCapacity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalCapacity.DataPropertyName = "TotalCapacity";
            this.colTotalCapacity.HeaderText = "អានុភាពសរុប";
            this.colTotalCapacity.MinimumWidth = 50;
            this.colTotalCapacity.Name = "colTotalCapacity";
            this.colTotalCapacity.ReadOnly = true;
            this.colTotalCapacity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalCapacity.Width = 79;
            // 
            // colMaxUsage
            // 
            this.colMaxUsage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMaxUsage.DataPropertyName = "MaxUsage";
            this.colMaxUsage.HeaderText = "ថាមពលប្រើប្រាស់អប្បរមាក្នុង១ខែ";
            this.colMaxUsage.MinimumWidth = 80;
            this.colMaxUsage.Name = "colMaxUsage";
            this.colMaxUsage.ReadOnly = true;
            this.colMaxUsage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMaxUsage.Width = 171;
            // 
            // colUnit
            // 
            this.colUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUnit.DataPropertyName = "Unit";
            this.colUnit.HeaderText = "ឯកតា";
            this.colUnit.MinimumWidth = 80;
            this.colUnit.Name = "colUnit";
            this.colUnit.ReadOnly = true;
            this.colUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnit.Visible = false;
            this.colUnit.Width = 80;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUnitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colUnitPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.colUnitPrice.HeaderText = "តម្លៃរាយ";
            this.colUnitPrice.MinimumWidth = 120;
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.ReadOnly = true;
            this.colUnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnitPrice.Width = 120;
            // 
            // colTotal
            // 
            this.colTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotal.DataPropertyName = "Total";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.colTotal.HeaderText = "សរុប";
            this.colTotal.MinimumWidth = 120;
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotal.Width = 120;
            // 
            // colOther
            // 
            this.colOther.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOther.DataPropertyName = "Other";
            this.colOther.FillWeight = 15F;
            this.colOther.HeaderText = "ផ្សេងៗ";
            this.colOther.MinimumWidth = 50;
            this.colOther.Name = "colOther";
            this.colOther.ReadOnly = true;
            // 
            // colCurrency
            // 
            this.colCurrency.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrency.DataPropertyName = "Currency";
            this.colCurrency.HeaderText = "រូបិយប័ណ្ណ";
            this.colCurrency.MinimumWidth = 50;
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.Visible = false;
            this.colCurrency.Width = 77;
            // 
            // colCurrencyId
            // 
            this.colCurrencyId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrencyId.DataPropertyName = "CurrencyId";
            this.colCurrencyId.HeaderText = "CurrencyId";
            this.colCurrencyId.MinimumWidth = 50;
            this.colCurrencyId.Name = "colCurrencyId";
            this.colCurrencyId.ReadOnly = true;
            this.colCurrencyId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrencyId.Visible = false;
            this.colCurrencyId.Width = 64;
            // 
            // colCurrencyDecimalDigit
            // 
            this.colCurrencyDecimalDigit.DataPropertyName = "CurrencyDecimalDigit";
            this.colCurrencyDecimalDigit.HeaderText = "CurrencyDecimalDigit";
            this.colCurrencyDecimalDigit.Name = "colCurrencyDecimalDigit";
            this.colCurrencyDecimalDigit.ReadOnly = true;
            this.colCurrencyDecimalDigit.Visible = false;
            // 
            // colIsBond
            // 
            this.colIsBond.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIsBond.DataPropertyName = "IsBond";
            this.colIsBond.HeaderText = "IsBond";
            this.colIsBond.MinimumWidth = 30;
            this.colIsBond.Name = "colIsBond";
            this.colIsBond.ReadOnly = true;
            this.colIsBond.Visible = false;
            this.colIsBond.Width = 30;
            // 
            // colIsOld
            // 
            this.colIsOld.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIsOld.DataPropertyName = "IsOld";
            this.colIsOld.HeaderText = "IsOld";
            this.colIsOld.MinimumWidth = 30;
            this.colIsOld.Name = "colIsOld";
            this.colIsOld.ReadOnly = true;
            this.colIsOld.Visible = false;
            this.colIsOld.Width = 30;
            // 
            // colIsAutoAdd
            // 
            this.colIsAutoAdd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIsAutoAdd.DataPropertyName = "IsAutoAdd";
            this.colIsAutoAdd.HeaderText = "IsAuto";
            this.colIsAutoAdd.MinimumWidth = 30;
            this.colIsAutoAdd.Name = "colIsAutoAdd";
            this.colIsAutoAdd.ReadOnly = true;
            this.colIsAutoAdd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIsAutoAdd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colIsAutoAdd.Visible = false;
            this.colIsAutoAdd.Width = 30;
            // 
            // pnlAction
            // 
            this.pnlAction.Controls.Add(this.btnBondAndConnectionFeeIncludeOldBond);
            this.pnlAction.Controls.Add(this.btnBondAndConnectionFeeIgnoreOldBond);
            this.pnlAction.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlAction.Location = new System.Drawing.Point(345, 0);
            this.pnlAction.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new System.Drawing.Size(206, 24);
            this.pnlAction.TabIndex = 7;
            // 
            // btnBondAndConnectionFeeIncludeOldBond
            // 
            this.btnBondAndConnectionFeeIncludeOldBond.AutoSize = true;
            this.btnBondAndConnectionFeeIncludeOldBond.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBondAndConnectionFeeIncludeOldBond.Location = new System.Drawing.Point(101, 2);
            this.btnBondAndConnectionFeeIncludeOldBond.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.btnBondAndConnectionFeeIncludeOldBond.Name = "btnBondAndConnectionFeeIncludeOldBond";
            this.btnBondAndConnectionFeeIncludeOldBond.Size = new System.Drawing.Size(105, 19);
            this.btnBondAndConnectionFeeIncludeOldBond.TabIndex = 1;
            this.btnBondAndConnectionFeeIncludeOldBond.TabStop = true;
            this.btnBondAndConnectionFeeIncludeOldBond.Text = "ប្រាក់កក់តម្លើងកម្លាំង";
            // 
            // btnBondAndConnectionFeeIgnoreOldBond
            // 
            this.btnBondAndConnectionFeeIgnoreOldBond.AutoSize = true;
            this.btnBondAndConnectionFeeIgnoreOldBond.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBondAndConnectionFeeIgnoreOldBond.Location = new System.Drawing.Point(4, 2);
            this.btnBondAndConnectionFeeIgnoreOldBond.Margin = new System.Windows.Forms.Padding(2);
            this.btnBondAndConnectionFeeIgnoreOldBond.Name = "btnBondAndConnectionFeeIgnoreOldBond";
            this.btnBondAndConnectionFeeIgnoreOldBond.Size = new System.Drawing.Size(93, 19);
            this.btnBondAndConnectionFeeIgnoreOldBond.TabIndex = 0;
            this.btnBondAndConnectionFeeIgnoreOldBond.TabStop = true;
            this.btnBondAndConnectionFeeIgnoreOldBond.Text = "ប្រាក់កក់បន្តចរន្តថ្មី";
            this.btnBondAndConnectionFeeIgnoreOldBond.Visible = false;
            // 
            // btnBondCertificate
            // 
            this.btnBondCertificate.AutoSize = true;
            this.btnBondCertificate.Enabled = false;
            this.btnBondCertificate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBondCertificate.Location = new System.Drawing.Point(233, 2);
            this.btnBondCertificate.Margin = new System.Windows.Forms.Padding(2);
            this.btnBondCertificate.Name = "btnBondCertificate";
            this.btnBondCertificate.Size = new System.Drawing.Size(110, 19);
            this.btnBondCertificate.TabIndex = 0;
            this.btnBondCertificate.TabStop = true;
            this.btnBondCertificate.Text = "លិខិតបញ្ជាក់ប្រាក់កក់";
            this.btnBondCertificate.Visible = false;
            // 
            // lblInvoiceDetail
            // 
            this.lblInvoiceDetail.AutoSize = true;
            this.lblInvoiceDetail.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceDetail.Location = new System.Drawing.Point(10, 448);
            this.lblInvoiceDetail.Name = "lblInvoiceDetail";
            this.lblInvoiceDetail.Required = true;
            this.lblInvoiceDetail.Size = new System.Drawing.Size(93, 19);
            this.lblInvoiceDetail.TabIndex = 15;
            this.lblInvoiceDetail.Text = "វិក្កយបត្រលម្អិត";
            this.lblInvoiceDetail.Visible = false;
            // 
            // lblTotalInvoiceAmount
            // 
            this.lblTotalInvoiceAmount.AutoSize = true;
            this.lblTotalInvoiceAmount.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalInvoiceAmount.Location = new System.Drawing.Point(168, 56);
            this.lblTotalInvoiceAmount.Name = "lblTotalInvoiceAmount";
            this.lblTotalInvoiceAmount.Required = false;
            this.lblTotalInvoiceAmount.Size = new System.Drawing.Size(79, 19);
            this.lblTotalInvoiceAmount.TabIndex = 23;
            this.lblTotalInvoiceAmount.Text = "បំណុលសរុប";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtBondToPay);
            this.panel2.Controls.Add(this.lblCurrency_2_);
            this.panel2.Location = new System.Drawing.Point(890, 677);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel2.Size = new System.Drawing.Size(220, 28);
            this.panel2.TabIndex = 42;
            // 
            // txtBondToPay
            // 
            this.txtBondToPay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBondToPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBondToPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBondToPay.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBondToPay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBondToPay.Location = new System.Drawing.Point(2, 3);
            this.txtBondToPay.Name = "txtBondToPay";
            this.txtBondToPay.ReadOnly = true;
            this.txtBondToPay.Size = new System.Drawing.Size(183, 20);
            this.txtBondToPay.TabIndex = 0;
            this.txtBondToPay.TabStop = false;
            this.txtBondToPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrency_2_
            // 
            this.lblCurrency_2_.AutoSize = true;
            this.lblCurrency_2_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_2_.Location = new System.Drawing.Point(185, 3);
            this.lblCurrency_2_.Name = "lblCurrency_2_";
            this.lblCurrency_2_.Size = new System.Drawing.Size(31, 19);
            this.lblCurrency_2_.TabIndex = 1;
            this.lblCurrency_2_.Text = "KHR";
            // 
            // lblBondToPay
            // 
            this.lblBondToPay.AutoSize = true;
            this.lblBondToPay.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBondToPay.Location = new System.Drawing.Point(770, 682);
            this.lblBondToPay.Name = "lblBondToPay";
            this.lblBondToPay.Required = false;
            this.lblBondToPay.Size = new System.Drawing.Size(108, 19);
            this.lblBondToPay.TabIndex = 22;
            this.lblBondToPay.Text = "ថ្លៃប្រាក់កក់ត្រូវបង់";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtConnectionFeeToPay);
            this.panel3.Controls.Add(this.lblCurrency_1_);
            this.panel3.Location = new System.Drawing.Point(288, 19);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel3.Size = new System.Drawing.Size(220, 28);
            this.panel3.TabIndex = 25;
            // 
            // txtConnectionFeeToPay
            // 
            this.txtConnectionFeeToPay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtConnectionFeeToPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtConnectionFeeToPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConnectionFeeToPay.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConnectionFeeToPay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtConnectionFeeToPay.Location = new System.Drawing.Point(2, 3);
            this.txtConnectionFeeToPay.Name = "txtConnectionFeeToPay";
            this.txtConnectionFeeToPay.ReadOnly = true;
            this.txtConnectionFeeToPay.Size = new System.Drawing.Size(183, 20);
            this.txtConnectionFeeToPay.TabIndex = 0;
            this.txtConnectionFeeToPay.TabStop = false;
            this.txtConnectionFeeToPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrency_1_
            // 
            this.lblCurrency_1_.AutoSize = true;
            this.lblCurrency_1_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_1_.Location = new System.Drawing.Point(185, 3);
            this.lblCurrency_1_.Name = "lblCurrency_1_";
            this.lblCurrency_1_.Size = new System.Drawing.Size(31, 19);
            this.lblCurrency_1_.TabIndex = 1;
            this.lblCurrency_1_.Text = "KHR";
            // 
            // lblConnectionFeeToPay
            // 
            this.lblConnectionFeeToPay.AutoSize = true;
            this.lblConnectionFeeToPay.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectionFeeToPay.Location = new System.Drawing.Point(168, 24);
            this.lblConnectionFeeToPay.Name = "lblConnectionFeeToPay";
            this.lblConnectionFeeToPay.Required = false;
            this.lblConnectionFeeToPay.Size = new System.Drawing.Size(104, 19);
            this.lblConnectionFeeToPay.TabIndex = 21;
            this.lblConnectionFeeToPay.Text = "ថ្លៃបន្តចរន្តត្រូវបង់";
            // 
            // cmsIgnoreOldBond
            // 
            this.cmsIgnoreOldBond.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDownload,
            this.btnDownloadAll});
            this.cmsIgnoreOldBond.Name = "saveContextMenuStrip";
            this.cmsIgnoreOldBond.Size = new System.Drawing.Size(164, 52);
            // 
            // btnDownload
            // 
            this.btnDownload.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(163, 24);
            this.btnDownload.Text = "ទាញយក";
            // 
            // btnDownloadAll
            // 
            this.btnDownloadAll.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadAll.Name = "btnDownloadAll";
            this.btnDownloadAll.Size = new System.Drawing.Size(163, 24);
            this.btnDownloadAll.Text = "ទាញយក ទាំងអស់";
            // 
            // cmsIncludeOldBond
            // 
            this.cmsIncludeOldBond.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDownloadIncludeOldBond,
            this.btnDownloadAllIncludeOldBond});
            this.cmsIncludeOldBond.Name = "saveContextMenuStrip";
            this.cmsIncludeOldBond.Size = new System.Drawing.Size(164, 52);
            // 
            // btnDownloadIncludeOldBond
            // 
            this.btnDownloadIncludeOldBond.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadIncludeOldBond.Name = "btnDownloadIncludeOldBond";
            this.btnDownloadIncludeOldBond.Size = new System.Drawing.Size(163, 24);
            this.btnDownloadIncludeOldBond.Text = "ទាញយក";
            // 
            // btnDownloadAllIncludeOldBond
            // 
            this.btnDownloadAllIncludeOldBond.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadAllIncludeOldBond.Name = "btnDownloadAllIncludeOldBond";
            this.btnDownloadAllIncludeOldBond.Size = new System.Drawing.Size(163, 24);
            this.btnDownloadAllIncludeOldBond.Text = "ទាញយក ទាំងអស់";
            // 
            // lblValidityPaymentDay
            // 
            this.lblValidityPaymentDay.AutoSize = true;
            this.lblValidityPaymentDay.Location = new System.Drawing.Point(770, 231);
            this.lblValidityPaymentDay.Name = "lblValidityPaymentDay";
            this.lblValidityPaymentDay.Required = false;
            this.lblValidityPaymentDay.Size = new System.Drawing.Size(104, 19);
            this.lblValidityPaymentDay.TabIndex = 396;
            this.lblValidityPaymentDay.Text = "សុពលភាពបង់ប្រាក់";
            // 
            // cboValidityPaymentDay
            // 
            this.cboValidityPaymentDay.FormattingEnabled = true;
            this.cboValidityPaymentDay.Location = new System.Drawing.Point(910, 227);
            this.cboValidityPaymentDay.Margin = new System.Windows.Forms.Padding(2);
            this.cboValidityPaymentDay.Name = "cboValidityPaymentDay";
            this.cboValidityPaymentDay.Size = new System.Drawing.Size(200, 27);
            this.cboValidityPaymentDay.TabIndex = 32;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pnlAction);
            this.flowLayoutPanel2.Controls.Add(this.btnBondCertificate);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(565, 445);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(551, 24);
            this.flowLayoutPanel2.TabIndex = 40;
            // 
            // lblNameRequest
            // 
            this.lblNameRequest.AutoSize = true;
            this.lblNameRequest.ForeColor = System.Drawing.Color.Black;
            this.lblNameRequest.Location = new System.Drawing.Point(10, 293);
            this.lblNameRequest.Name = "lblNameRequest";
            this.lblNameRequest.Required = false;
            this.lblNameRequest.Size = new System.Drawing.Size(87, 19);
            this.lblNameRequest.TabIndex = 400;
            this.lblNameRequest.Text = "ឈ្មោះអ្នកស្នើសុំ";
            // 
            // txtNameRequest
            // 
            this.txtNameRequest.Location = new System.Drawing.Point(150, 289);
            this.txtNameRequest.Margin = new System.Windows.Forms.Padding(2);
            this.txtNameRequest.Name = "txtNameRequest";
            this.txtNameRequest.Size = new System.Drawing.Size(200, 27);
            this.txtNameRequest.TabIndex = 9;
            // 
            // lblBondDescription_
            // 
            this.lblBondDescription_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblBondDescription_.Location = new System.Drawing.Point(12, 675);
            this.lblBondDescription_.Name = "lblBondDescription_";
            this.lblBondDescription_.Required = false;
            this.lblBondDescription_.Size = new System.Drawing.Size(154, 19);
            this.lblBondDescription_.TabIndex = 20;
            this.lblBondDescription_.Visible = false;
            // 
            // lblNoneBondFeeDescrtiption_
            // 
            this.lblNoneBondFeeDescrtiption_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblNoneBondFeeDescrtiption_.Location = new System.Drawing.Point(6, 23);
            this.lblNoneBondFeeDescrtiption_.Name = "lblNoneBondFeeDescrtiption_";
            this.lblNoneBondFeeDescrtiption_.Required = false;
            this.lblNoneBondFeeDescrtiption_.Size = new System.Drawing.Size(154, 19);
            this.lblNoneBondFeeDescrtiption_.TabIndex = 19;
            this.lblNoneBondFeeDescrtiption_.Visible = false;
            // 
            // lblAttachment_
            // 
            this.lblAttachment_.AutoSize = true;
            this.lblAttachment_.Location = new System.Drawing.Point(10, 775);
            this.lblAttachment_.Name = "lblAttachment_";
            this.lblAttachment_.Required = false;
            this.lblAttachment_.Size = new System.Drawing.Size(69, 19);
            this.lblAttachment_.TabIndex = 27;
            this.lblAttachment_.Text = "ឯកសារភ្ជាប់";
            // 
            // fileAttachments
            // 
            this.fileAttachments.AllowDrop = true;
            this.fileAttachments.BackColor = System.Drawing.Color.Transparent;
            this.fileAttachments.CanAdd = true;
            this.fileAttachments.CanEdit = true;
            this.fileAttachments.CanRemove = true;
            this.fileAttachments.CanView = true;
            this.fileAttachments.Executing = false;
            this.fileAttachments.IsLoading = false;
            this.fileAttachments.Location = new System.Drawing.Point(126, 771);
            this.fileAttachments.Margin = new System.Windows.Forms.Padding(2);
            this.fileAttachments.MenuStyle = MelneDor.Components.CCExFile.MenuStyles.LeftPanel;
            this.fileAttachments.Name = "fileAttachments";
            this.fileAttachments.Request = null;
            this.fileAttachments.ShowContainerBorder = true;
            this.fileAttachments.Size = new System.Drawing.Size(984, 100);
            this.fileAttachments.TabIndex = 44;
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
            this.cboSOLRAZOBranch.Size = new System.Drawing.Size(200, 27);
            this.cboSOLRAZOBranch.TabIndex = 26;
            this.cboSOLRAZOBranch.TextAll = "";
            // 
            // lblTransformerDTO
            // 
            this.lblTransformerDTO.AutoSize = true;
            this.lblTransformerDTO.Location = new System.Drawing.Point(390, 355);
            this.lblTransformerDTO.Name = "lblTransformerDTO";
            this.lblTransformerDTO.Required = false;
            this.lblTransformerDTO.Size = new System.Drawing.Size(140, 19);
            this.lblTransformerDTO.TabIndex = 416;
            this.lblTransformerDTO.Text = "បន្ដផ្ទាល់ចេញពីប៉ុស្ដិ៍ត្រង់ស្វូរ";
            // 
            // txtTransformerDTO
            // 
            this.txtTransformerDTO.Location = new System.Drawing.Point(530, 351);
            this.txtTransformerDTO.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerDTO.Name = "txtTransformerDTO";
            this.txtTransformerDTO.Size = new System.Drawing.Size(200, 27);
            this.txtTransformerDTO.TabIndex = 23;
            // 
            // cboConsumerType
            // 
            this.cboConsumerType.FormattingEnabled = true;
            this.cboConsumerType.Location = new System.Drawing.Point(910, 134);
            this.cboConsumerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConsumerType.Name = "cboConsumerType";
            this.cboConsumerType.Size = new System.Drawing.Size(200, 27);
            this.cboConsumerType.TabIndex = 29;
            // 
            // lblConsumerType
            // 
            this.lblConsumerType.AutoSize = true;
            this.lblConsumerType.Location = new System.Drawing.Point(770, 138);
            this.lblConsumerType.Name = "lblConsumerType";
            this.lblConsumerType.Required = false;
            this.lblConsumerType.Size = new System.Drawing.Size(84, 19);
            this.lblConsumerType.TabIndex = 433;
            this.lblConsumerType.Text = "ប្រភេទអតិថិជន";
            // 
            // lblMaxUsage_
            // 
            this.lblMaxUsage_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblMaxUsage_.Location = new System.Drawing.Point(12, 700);
            this.lblMaxUsage_.Name = "lblMaxUsage_";
            this.lblMaxUsage_.Required = false;
            this.lblMaxUsage_.Size = new System.Drawing.Size(154, 19);
            this.lblMaxUsage_.TabIndex = 434;
            this.lblMaxUsage_.Visible = false;
            // 
            // lblUnitPrice_
            // 
            this.lblUnitPrice_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblUnitPrice_.Location = new System.Drawing.Point(12, 726);
            this.lblUnitPrice_.Name = "lblUnitPrice_";
            this.lblUnitPrice_.Required = false;
            this.lblUnitPrice_.Size = new System.Drawing.Size(154, 19);
            this.lblUnitPrice_.TabIndex = 435;
            this.lblUnitPrice_.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.txtTotalAsRiel);
            this.panel4.Controls.Add(this._lblCurrencyForTotalAsOtherCurrency);
            this.panel4.Location = new System.Drawing.Point(890, 709);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel4.Size = new System.Drawing.Size(220, 28);
            this.panel4.TabIndex = 43;
            // 
            // txtTotalAsRiel
            // 
            this.txtTotalAsRiel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTotalAsRiel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalAsRiel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAsRiel.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAsRiel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalAsRiel.Location = new System.Drawing.Point(2, 3);
            this.txtTotalAsRiel.Name = "txtTotalAsRiel";
            this.txtTotalAsRiel.ReadOnly = true;
            this.txtTotalAsRiel.Size = new System.Drawing.Size(183, 20);
            this.txtTotalAsRiel.TabIndex = 0;
            this.txtTotalAsRiel.TabStop = false;
            this.txtTotalAsRiel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _lblCurrencyForTotalAsOtherCurrency
            // 
            this._lblCurrencyForTotalAsOtherCurrency.AutoSize = true;
            this._lblCurrencyForTotalAsOtherCurrency.Dock = System.Windows.Forms.DockStyle.Right;
            this._lblCurrencyForTotalAsOtherCurrency.Location = new System.Drawing.Point(185, 3);
            this._lblCurrencyForTotalAsOtherCurrency.Name = "_lblCurrencyForTotalAsOtherCurrency";
            this._lblCurrencyForTotalAsOtherCurrency.Size = new System.Drawing.Size(31, 19);
            this._lblCurrencyForTotalAsOtherCurrency.TabIndex = 1;
            this._lblCurrencyForTotalAsOtherCurrency.Text = "KHR";
            // 
            // lblTotalAsRiel
            // 
            this.lblTotalAsRiel.AutoSize = true;
            this.lblTotalAsRiel.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAsRiel.Location = new System.Drawing.Point(770, 714);
            this.lblTotalAsRiel.Name = "lblTotalAsRiel";
            this.lblTotalAsRiel.Required = false;
            this.lblTotalAsRiel.Size = new System.Drawing.Size(121, 19);
            this.lblTotalAsRiel.TabIndex = 25;
            this.lblTotalAsRiel.Text = "សរុបរួមជាប្រាក់រៀល";
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.BackColor = System.Drawing.Color.Transparent;
            this.lblExchangeRate.Executing = false;
            this.lblExchangeRate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExchangeRate.Location = new System.Drawing.Point(722, 739);
            this.lblExchangeRate.Margin = new System.Windows.Forms.Padding(0);
            this.lblExchangeRate.MinimumSize = new System.Drawing.Size(368, 28);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Padding = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.lblExchangeRate.Size = new System.Drawing.Size(388, 28);
            this.lblExchangeRate.TabIndex = 29;
            this.lblExchangeRate.ToCurrencyId = 0;
            // 
            // txtTransformerPower
            // 
            this.txtTransformerPower.BackColor = System.Drawing.SystemColors.Window;
            this.txtTransformerPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransformerPower.Executing = false;
            this.txtTransformerPower.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtTransformerPower.Location = new System.Drawing.Point(530, 165);
            this.txtTransformerPower.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerPower.Name = "txtTransformerPower";
            this.txtTransformerPower.ReadOnly = false;
            this.txtTransformerPower.Size = new System.Drawing.Size(200, 27);
            this.txtTransformerPower.TabIndex = 18;
            this.txtTransformerPower.Values = null;
            // 
            // lblTransformerPower
            // 
            this.lblTransformerPower.AutoSize = true;
            this.lblTransformerPower.Location = new System.Drawing.Point(390, 169);
            this.lblTransformerPower.Name = "lblTransformerPower";
            this.lblTransformerPower.Required = false;
            this.lblTransformerPower.Size = new System.Drawing.Size(112, 19);
            this.lblTransformerPower.TabIndex = 513;
            this.lblTransformerPower.Text = "កម្លាំងស្នើសុំ (A/ kVA)";
            // 
            // lblTotalTransformerPower
            // 
            this.lblTotalTransformerPower.AutoSize = true;
            this.lblTotalTransformerPower.Location = new System.Drawing.Point(390, 200);
            this.lblTotalTransformerPower.Name = "lblTotalTransformerPower";
            this.lblTotalTransformerPower.Required = false;
            this.lblTotalTransformerPower.Size = new System.Drawing.Size(95, 19);
            this.lblTotalTransformerPower.TabIndex = 512;
            this.lblTotalTransformerPower.Text = "កម្លាំងសរុប (kVA)";
            // 
            // txtTotalTransformerPower
            // 
            this.txtTotalTransformerPower.Location = new System.Drawing.Point(530, 196);
            this.txtTotalTransformerPower.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalTransformerPower.Name = "txtTotalTransformerPower";
            this.txtTotalTransformerPower.Size = new System.Drawing.Size(200, 27);
            this.txtTotalTransformerPower.TabIndex = 19;
            // 
            // cboCompany
            // 
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.Location = new System.Drawing.Point(910, 72);
            this.cboCompany.Margin = new System.Windows.Forms.Padding(2);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(200, 27);
            this.cboCompany.TabIndex = 27;
            // 
            // cboTitleRequestMV
            // 
            this.cboTitleRequestMV.FormattingEnabled = true;
            this.cboTitleRequestMV.Location = new System.Drawing.Point(150, 351);
            this.cboTitleRequestMV.Margin = new System.Windows.Forms.Padding(2);
            this.cboTitleRequestMV.Name = "cboTitleRequestMV";
            this.cboTitleRequestMV.Size = new System.Drawing.Size(200, 27);
            this.cboTitleRequestMV.TabIndex = 11;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(10, 417);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Required = false;
            this.lblAddress.Size = new System.Drawing.Size(124, 19);
            this.lblAddress.TabIndex = 506;
            this.lblAddress.Text = "អាសយដ្ឋានទីតាំងស្នើសុំ";
            // 
            // addAddress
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
            address1.RowDate = new System.DateTime(2019, 2, 22, 14, 44, 51, 502);
            address1.ShortText = "";
            address1.Street = "";
            address1.Url = "";
            address1.Village = null;
            this.addAddress.Address = address1;
            this.addAddress.BackColor = System.Drawing.Color.White;
            this.addAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addAddress.Location = new System.Drawing.Point(150, 413);
            this.addAddress.LocationType = Zentalia.Component.LocationType.None;
            this.addAddress.Margin = new System.Windows.Forms.Padding(2);
            this.addAddress.Name = "addAddress";
            this.addAddress.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.addAddress.ReadOnly = false;
            this.addAddress.Size = new System.Drawing.Size(960, 27);
            this.addAddress.TabIndex = 36;
            this.addAddress.TmpAddress = null;
            // 
            // lblInstallationTypeMV
            // 
            this.lblInstallationTypeMV.AutoSize = true;
            this.lblInstallationTypeMV.Location = new System.Drawing.Point(390, 231);
            this.lblInstallationTypeMV.Name = "lblInstallationTypeMV";
            this.lblInstallationTypeMV.Required = false;
            this.lblInstallationTypeMV.Size = new System.Drawing.Size(96, 19);
            this.lblInstallationTypeMV.TabIndex = 505;
            this.lblInstallationTypeMV.Text = "ប្រព័ន្ធនាឡិកាស្ទង់";
            // 
            // lblSexRequest
            // 
            this.lblSexRequest.AutoSize = true;
            this.lblSexRequest.Location = new System.Drawing.Point(10, 386);
            this.lblSexRequest.Name = "lblSexRequest";
            this.lblSexRequest.Required = false;
            this.lblSexRequest.Size = new System.Drawing.Size(32, 19);
            this.lblSexRequest.TabIndex = 504;
            this.lblSexRequest.Text = "ភេទ";
            // 
            // lblSOLRAZOBranch
            // 
            this.lblSOLRAZOBranch.AutoSize = true;
            this.lblSOLRAZOBranch.Location = new System.Drawing.Point(770, 45);
            this.lblSOLRAZOBranch.Name = "lblSOLRAZOBranch";
            this.lblSOLRAZOBranch.Required = false;
            this.lblSOLRAZOBranch.Size = new System.Drawing.Size(77, 19);
            this.lblSOLRAZOBranch.TabIndex = 503;
            this.lblSOLRAZOBranch.Text = "សាខាអគ្គិសនី";
            // 
            // lblRequestBy
            // 
            this.lblRequestBy.AutoSize = true;
            this.lblRequestBy.Location = new System.Drawing.Point(10, 45);
            this.lblRequestBy.Name = "lblRequestBy";
            this.lblRequestBy.Required = false;
            this.lblRequestBy.Size = new System.Drawing.Size(111, 19);
            this.lblRequestBy.TabIndex = 502;
            this.lblRequestBy.Text = "ឈ្មោះអ្នកស្នើសុំចាស់";
            // 
            // txtRequestBy
            // 
            this.txtRequestBy.Location = new System.Drawing.Point(150, 41);
            this.txtRequestBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtRequestBy.Name = "txtRequestBy";
            this.txtRequestBy.Size = new System.Drawing.Size(200, 27);
            this.txtRequestBy.TabIndex = 1;
            // 
            // lblNameLatinRequest
            // 
            this.lblNameLatinRequest.AutoSize = true;
            this.lblNameLatinRequest.Location = new System.Drawing.Point(10, 324);
            this.lblNameLatinRequest.Name = "lblNameLatinRequest";
            this.lblNameLatinRequest.Required = false;
            this.lblNameLatinRequest.Size = new System.Drawing.Size(116, 19);
            this.lblNameLatinRequest.TabIndex = 501;
            this.lblNameLatinRequest.Text = "ឈ្មោះជាអក្សរឡាតាំង";
            // 
            // txtNameLatinRequest
            // 
            this.txtNameLatinRequest.Location = new System.Drawing.Point(150, 320);
            this.txtNameLatinRequest.Margin = new System.Windows.Forms.Padding(2);
            this.txtNameLatinRequest.Name = "txtNameLatinRequest";
            this.txtNameLatinRequest.Size = new System.Drawing.Size(200, 27);
            this.txtNameLatinRequest.TabIndex = 10;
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
            this.cboSexRequest.Location = new System.Drawing.Point(150, 382);
            this.cboSexRequest.Margin = new System.Windows.Forms.Padding(2);
            this.cboSexRequest.Name = "cboSexRequest";
            this.cboSexRequest.SearchParamFn = null;
            this.cboSexRequest.SelectedItems = null;
            this.cboSexRequest.SelectedObject = null;
            this.cboSexRequest.ShowAll = false;
            this.cboSexRequest.Size = new System.Drawing.Size(200, 27);
            this.cboSexRequest.TabIndex = 12;
            this.cboSexRequest.TextAll = "";
            // 
            // lblTitleRequestMV
            // 
            this.lblTitleRequestMV.AutoSize = true;
            this.lblTitleRequestMV.Location = new System.Drawing.Point(10, 355);
            this.lblTitleRequestMV.Name = "lblTitleRequestMV";
            this.lblTitleRequestMV.Required = false;
            this.lblTitleRequestMV.Size = new System.Drawing.Size(76, 19);
            this.lblTitleRequestMV.TabIndex = 500;
            this.lblTitleRequestMV.Text = "ងារ-គោរមងារ";
            // 
            // lblRequestNo
            // 
            this.lblRequestNo.AutoSize = true;
            this.lblRequestNo.Location = new System.Drawing.Point(10, 14);
            this.lblRequestNo.Name = "lblRequestNo";
            this.lblRequestNo.Required = false;
            this.lblRequestNo.Size = new System.Drawing.Size(56, 19);
            this.lblRequestNo.TabIndex = 499;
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
            // cboCheckLocation
            // 
            this.cboCheckLocation.FormattingEnabled = true;
            this.cboCheckLocation.Location = new System.Drawing.Point(530, 289);
            this.cboCheckLocation.Margin = new System.Windows.Forms.Padding(2);
            this.cboCheckLocation.Name = "cboCheckLocation";
            this.cboCheckLocation.Size = new System.Drawing.Size(200, 27);
            this.cboCheckLocation.TabIndex = 22;
            // 
            // lblCheckLocation
            // 
            this.lblCheckLocation.AutoSize = true;
            this.lblCheckLocation.Location = new System.Drawing.Point(390, 293);
            this.lblCheckLocation.Name = "lblCheckLocation";
            this.lblCheckLocation.Required = false;
            this.lblCheckLocation.Size = new System.Drawing.Size(123, 19);
            this.lblCheckLocation.TabIndex = 517;
            this.lblCheckLocation.Text = "ស្នើសុំ(ដំឡើង/បន្ដផ្ទាល់)\r\n";
            // 
            // cboInstallationTypeMV
            // 
            this.cboInstallationTypeMV.FormattingEnabled = true;
            this.cboInstallationTypeMV.Location = new System.Drawing.Point(530, 227);
            this.cboInstallationTypeMV.Margin = new System.Windows.Forms.Padding(2);
            this.cboInstallationTypeMV.Name = "cboInstallationTypeMV";
            this.cboInstallationTypeMV.Size = new System.Drawing.Size(200, 27);
            this.cboInstallationTypeMV.TabIndex = 20;
            // 
            // cboMVTypeCustomer
            // 
            this.cboMVTypeCustomer.FormattingEnabled = true;
            this.cboMVTypeCustomer.Location = new System.Drawing.Point(530, 258);
            this.cboMVTypeCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.cboMVTypeCustomer.Name = "cboMVTypeCustomer";
            this.cboMVTypeCustomer.Size = new System.Drawing.Size(200, 27);
            this.cboMVTypeCustomer.TabIndex = 21;
            // 
            // lblMVTypeCustomer
            // 
            this.lblMVTypeCustomer.AutoSize = true;
            this.lblMVTypeCustomer.Location = new System.Drawing.Point(390, 262);
            this.lblMVTypeCustomer.Name = "lblMVTypeCustomer";
            this.lblMVTypeCustomer.Required = false;
            this.lblMVTypeCustomer.Size = new System.Drawing.Size(88, 19);
            this.lblMVTypeCustomer.TabIndex = 519;
            this.lblMVTypeCustomer.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // lblEstimatedListNumber
            // 
            this.lblEstimatedListNumber.AutoSize = true;
            this.lblEstimatedListNumber.Location = new System.Drawing.Point(770, 324);
            this.lblEstimatedListNumber.Name = "lblEstimatedListNumber";
            this.lblEstimatedListNumber.Required = false;
            this.lblEstimatedListNumber.Size = new System.Drawing.Size(99, 19);
            this.lblEstimatedListNumber.TabIndex = 521;
            this.lblEstimatedListNumber.Text = "លេខរៀងការិ.បចច";
            // 
            // seqEstimatedListNumber
            // 
            this.seqEstimatedListNumber.BackColor = System.Drawing.SystemColors.Window;
            this.seqEstimatedListNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.seqEstimatedListNumber.Executing = false;
            this.seqEstimatedListNumber.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.seqEstimatedListNumber.GenerateSequenceCountFromStatusTransition = null;
            this.seqEstimatedListNumber.Location = new System.Drawing.Point(910, 320);
            this.seqEstimatedListNumber.Margin = new System.Windows.Forms.Padding(2);
            this.seqEstimatedListNumber.Name = "seqEstimatedListNumber";
            this.seqEstimatedListNumber.ReadOnly = false;
            this.seqEstimatedListNumber.Size = new System.Drawing.Size(200, 27);
            this.seqEstimatedListNumber.TabIndex = 35;
            this.seqEstimatedListNumber.Value = null;
            // 
            // cboPaymentCustomer
            // 
            this.cboPaymentCustomer.FormattingEnabled = true;
            this.cboPaymentCustomer.Location = new System.Drawing.Point(910, 196);
            this.cboPaymentCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.cboPaymentCustomer.Name = "cboPaymentCustomer";
            this.cboPaymentCustomer.Size = new System.Drawing.Size(200, 27);
            this.cboPaymentCustomer.TabIndex = 31;
            // 
            // lblPaymentCustomer
            // 
            this.lblPaymentCustomer.AutoSize = true;
            this.lblPaymentCustomer.Location = new System.Drawing.Point(770, 200);
            this.lblPaymentCustomer.Name = "lblPaymentCustomer";
            this.lblPaymentCustomer.Required = false;
            this.lblPaymentCustomer.Size = new System.Drawing.Size(137, 19);
            this.lblPaymentCustomer.TabIndex = 523;
            this.lblPaymentCustomer.Text = "លក្ខខណ្ឌអតិថិជនបង់ប្រាក់";
            // 
            // grbDeleted
            // 
            this.grbDeleted.Controls.Add(this.panel3);
            this.grbDeleted.Controls.Add(this.lblConnectionFeeToPay);
            this.grbDeleted.Controls.Add(this.lblNoneBondFeeDescrtiption_);
            this.grbDeleted.Controls.Add(this.panel1);
            this.grbDeleted.Controls.Add(this.lblTotalInvoiceAmount);
            this.grbDeleted.Controls.Add(this.lblReadDigit_);
            this.grbDeleted.Location = new System.Drawing.Point(172, 677);
            this.grbDeleted.Name = "grbDeleted";
            this.grbDeleted.Size = new System.Drawing.Size(518, 120);
            this.grbDeleted.TabIndex = 524;
            this.grbDeleted.TabStop = false;
            this.grbDeleted.Text = "Deleted";
            this.grbDeleted.Visible = false;
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Location = new System.Drawing.Point(530, 382);
            this.txtBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new System.Drawing.Size(200, 27);
            this.txtBoxCode.TabIndex = 24;
            // 
            // lblBoxCode
            // 
            this.lblBoxCode.AutoSize = true;
            this.lblBoxCode.Location = new System.Drawing.Point(390, 386);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Required = false;
            this.lblBoxCode.Size = new System.Drawing.Size(92, 19);
            this.lblBoxCode.TabIndex = 526;
            this.lblBoxCode.Text = "ចាប់ប្រអប់ថ្មីលេខ";
            // 
            // txtFeeder
            // 
            this.txtFeeder.Location = new System.Drawing.Point(910, 11);
            this.txtFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.txtFeeder.Name = "txtFeeder";
            this.txtFeeder.Size = new System.Drawing.Size(200, 27);
            this.txtFeeder.TabIndex = 25;
            // 
            // lblFeeder
            // 
            this.lblFeeder.AutoSize = true;
            this.lblFeeder.Location = new System.Drawing.Point(770, 15);
            this.lblFeeder.Name = "lblFeeder";
            this.lblFeeder.Required = false;
            this.lblFeeder.Size = new System.Drawing.Size(80, 19);
            this.lblFeeder.TabIndex = 528;
            this.lblFeeder.Text = "ទ្វារចរន្ដថ្មីលេខ";
            // 
            // lblExNameLatin
            // 
            this.lblExNameLatin.AutoSize = true;
            this.lblExNameLatin.Location = new System.Drawing.Point(10, 76);
            this.lblExNameLatin.Name = "lblExNameLatin";
            this.lblExNameLatin.Required = false;
            this.lblExNameLatin.Size = new System.Drawing.Size(140, 19);
            this.lblExNameLatin.TabIndex = 536;
            this.lblExNameLatin.Text = "ឈ្មោះជាអក្សរឡាតាំងចាស់";
            // 
            // txtExNameLatin
            // 
            this.txtExNameLatin.Location = new System.Drawing.Point(150, 72);
            this.txtExNameLatin.Margin = new System.Windows.Forms.Padding(2);
            this.txtExNameLatin.Name = "txtExNameLatin";
            this.txtExNameLatin.Size = new System.Drawing.Size(200, 27);
            this.txtExNameLatin.TabIndex = 2;
            // 
            // txtExInstallationType
            // 
            this.txtExInstallationType.Location = new System.Drawing.Point(150, 103);
            this.txtExInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtExInstallationType.Name = "txtExInstallationType";
            this.txtExInstallationType.Size = new System.Drawing.Size(200, 27);
            this.txtExInstallationType.TabIndex = 3;
            // 
            // lblExInstallationType
            // 
            this.lblExInstallationType.AutoSize = true;
            this.lblExInstallationType.Location = new System.Drawing.Point(10, 107);
            this.lblExInstallationType.Name = "lblExInstallationType";
            this.lblExInstallationType.Required = false;
            this.lblExInstallationType.Size = new System.Drawing.Size(110, 19);
            this.lblExInstallationType.TabIndex = 538;
            this.lblExInstallationType.Text = "កម្លាំងស្នើសុំចាស់ \u200B(A)";
            // 
            // cboExMVTypeCustomer
            // 
            this.cboExMVTypeCustomer.FormattingEnabled = true;
            this.cboExMVTypeCustomer.Location = new System.Drawing.Point(150, 134);
            this.cboExMVTypeCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.cboExMVTypeCustomer.Name = "cboExMVTypeCustomer";
            this.cboExMVTypeCustomer.Size = new System.Drawing.Size(200, 27);
            this.cboExMVTypeCustomer.TabIndex = 4;
            // 
            // lblExMVTypeCustomer
            // 
            this.lblExMVTypeCustomer.AutoSize = true;
            this.lblExMVTypeCustomer.Location = new System.Drawing.Point(10, 138);
            this.lblExMVTypeCustomer.Name = "lblExMVTypeCustomer";
            this.lblExMVTypeCustomer.Required = false;
            this.lblExMVTypeCustomer.Size = new System.Drawing.Size(112, 19);
            this.lblExMVTypeCustomer.TabIndex = 540;
            this.lblExMVTypeCustomer.Text = "ប្រភេទប្រើប្រាស់ចាស់";
            // 
            // txtExTransformer
            // 
            this.txtExTransformer.Location = new System.Drawing.Point(150, 165);
            this.txtExTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.txtExTransformer.Name = "txtExTransformer";
            this.txtExTransformer.Size = new System.Drawing.Size(200, 27);
            this.txtExTransformer.TabIndex = 5;
            // 
            // lblExTransformer
            // 
            this.lblExTransformer.AutoSize = true;
            this.lblExTransformer.Location = new System.Drawing.Point(10, 169);
            this.lblExTransformer.Name = "lblExTransformer";
            this.lblExTransformer.Required = false;
            this.lblExTransformer.Size = new System.Drawing.Size(116, 19);
            this.lblExTransformer.TabIndex = 542;
            this.lblExTransformer.Text = "ប៉ុស្ដិ៍ត្រង់ស្វូរចាស់លេខ";
            // 
            // txtExBoxCode
            // 
            this.txtExBoxCode.Location = new System.Drawing.Point(150, 196);
            this.txtExBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtExBoxCode.Name = "txtExBoxCode";
            this.txtExBoxCode.Size = new System.Drawing.Size(200, 27);
            this.txtExBoxCode.TabIndex = 6;
            // 
            // lblExBoxCode
            // 
            this.lblExBoxCode.AutoSize = true;
            this.lblExBoxCode.Location = new System.Drawing.Point(10, 200);
            this.lblExBoxCode.Name = "lblExBoxCode";
            this.lblExBoxCode.Required = false;
            this.lblExBoxCode.Size = new System.Drawing.Size(88, 19);
            this.lblExBoxCode.TabIndex = 544;
            this.lblExBoxCode.Text = "ប្រអប់ចាស់លេខ";
            // 
            // txtExConsumerCode
            // 
            this.txtExConsumerCode.Location = new System.Drawing.Point(150, 227);
            this.txtExConsumerCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtExConsumerCode.Name = "txtExConsumerCode";
            this.txtExConsumerCode.Size = new System.Drawing.Size(200, 27);
            this.txtExConsumerCode.TabIndex = 7;
            // 
            // lblExConsumerCode
            // 
            this.lblExConsumerCode.AutoSize = true;
            this.lblExConsumerCode.Location = new System.Drawing.Point(10, 231);
            this.lblExConsumerCode.Name = "lblExConsumerCode";
            this.lblExConsumerCode.Required = false;
            this.lblExConsumerCode.Size = new System.Drawing.Size(76, 19);
            this.lblExConsumerCode.TabIndex = 546;
            this.lblExConsumerCode.Text = "លេខ ID ចាស់";
            // 
            // cboExInstallationTypeMV
            // 
            this.cboExInstallationTypeMV.FormattingEnabled = true;
            this.cboExInstallationTypeMV.Location = new System.Drawing.Point(150, 258);
            this.cboExInstallationTypeMV.Margin = new System.Windows.Forms.Padding(2);
            this.cboExInstallationTypeMV.Name = "cboExInstallationTypeMV";
            this.cboExInstallationTypeMV.Size = new System.Drawing.Size(200, 27);
            this.cboExInstallationTypeMV.TabIndex = 8;
            // 
            // lblExInstallationTypeMV
            // 
            this.lblExInstallationTypeMV.AutoSize = true;
            this.lblExInstallationTypeMV.Location = new System.Drawing.Point(10, 262);
            this.lblExInstallationTypeMV.Name = "lblExInstallationTypeMV";
            this.lblExInstallationTypeMV.Required = false;
            this.lblExInstallationTypeMV.Size = new System.Drawing.Size(120, 19);
            this.lblExInstallationTypeMV.TabIndex = 548;
            this.lblExInstallationTypeMV.Text = "ប្រព័ន្ធនាឡិកាស្ទង់ចាស់";
            // 
            // lblPhoneRequest
            // 
            this.lblPhoneRequest.AutoSize = true;
            this.lblPhoneRequest.Location = new System.Drawing.Point(390, 14);
            this.lblPhoneRequest.Name = "lblPhoneRequest";
            this.lblPhoneRequest.Required = false;
            this.lblPhoneRequest.Size = new System.Drawing.Size(112, 19);
            this.lblPhoneRequest.TabIndex = 550;
            this.lblPhoneRequest.Text = "លេខទូរស័ព្ទអ្នកស្នើសុំ";
            // 
            // txtPhoneRequest
            // 
            this.txtPhoneRequest.Location = new System.Drawing.Point(530, 10);
            this.txtPhoneRequest.Margin = new System.Windows.Forms.Padding(2);
            this.txtPhoneRequest.Name = "txtPhoneRequest";
            this.txtPhoneRequest.Size = new System.Drawing.Size(200, 27);
            this.txtPhoneRequest.TabIndex = 13;
            // 
            // lblRequestByPlaceName
            // 
            this.lblRequestByPlaceName.AutoSize = true;
            this.lblRequestByPlaceName.Location = new System.Drawing.Point(390, 45);
            this.lblRequestByPlaceName.Name = "lblRequestByPlaceName";
            this.lblRequestByPlaceName.Required = false;
            this.lblRequestByPlaceName.Size = new System.Drawing.Size(99, 19);
            this.lblRequestByPlaceName.TabIndex = 552;
            this.lblRequestByPlaceName.Text = "ឈ្មោះទីតាំងស្នើសុំ";
            // 
            // txtRequestByPlaceName
            // 
            this.txtRequestByPlaceName.Location = new System.Drawing.Point(530, 41);
            this.txtRequestByPlaceName.Margin = new System.Windows.Forms.Padding(2);
            this.txtRequestByPlaceName.Name = "txtRequestByPlaceName";
            this.txtRequestByPlaceName.Size = new System.Drawing.Size(200, 27);
            this.txtRequestByPlaceName.TabIndex = 14;
            // 
            // lblEnterpriseName
            // 
            this.lblEnterpriseName.AutoSize = true;
            this.lblEnterpriseName.Location = new System.Drawing.Point(390, 76);
            this.lblEnterpriseName.Name = "lblEnterpriseName";
            this.lblEnterpriseName.Required = false;
            this.lblEnterpriseName.Size = new System.Drawing.Size(95, 19);
            this.lblEnterpriseName.TabIndex = 554;
            this.lblEnterpriseName.Text = "ឈ្មោះសហគ្រាស";
            // 
            // txtEnterpriseName
            // 
            this.txtEnterpriseName.Location = new System.Drawing.Point(530, 72);
            this.txtEnterpriseName.Margin = new System.Windows.Forms.Padding(2);
            this.txtEnterpriseName.Name = "txtEnterpriseName";
            this.txtEnterpriseName.Size = new System.Drawing.Size(200, 27);
            this.txtEnterpriseName.TabIndex = 15;
            // 
            // lblRepresentative
            // 
            this.lblRepresentative.AutoSize = true;
            this.lblRepresentative.Location = new System.Drawing.Point(390, 107);
            this.lblRepresentative.Name = "lblRepresentative";
            this.lblRepresentative.Required = false;
            this.lblRepresentative.Size = new System.Drawing.Size(96, 19);
            this.lblRepresentative.TabIndex = 556;
            this.lblRepresentative.Text = "ឈ្មោះអ្នកតំណាង";
            // 
            // txtRepresentative
            // 
            this.txtRepresentative.Location = new System.Drawing.Point(530, 103);
            this.txtRepresentative.Margin = new System.Windows.Forms.Padding(2);
            this.txtRepresentative.Name = "txtRepresentative";
            this.txtRepresentative.Size = new System.Drawing.Size(200, 27);
            this.txtRepresentative.TabIndex = 16;
            // 
            // lblPhoneRepresentative
            // 
            this.lblPhoneRepresentative.AutoSize = true;
            this.lblPhoneRepresentative.Location = new System.Drawing.Point(390, 138);
            this.lblPhoneRepresentative.Name = "lblPhoneRepresentative";
            this.lblPhoneRepresentative.Required = false;
            this.lblPhoneRepresentative.Size = new System.Drawing.Size(121, 19);
            this.lblPhoneRepresentative.TabIndex = 558;
            this.lblPhoneRepresentative.Text = "លេខទូរស័ព្ទអ្នកតំណាង";
            // 
            // txtPhoneRepresentative
            // 
            this.txtPhoneRepresentative.Location = new System.Drawing.Point(530, 134);
            this.txtPhoneRepresentative.Margin = new System.Windows.Forms.Padding(2);
            this.txtPhoneRepresentative.Name = "txtPhoneRepresentative";
            this.txtPhoneRepresentative.Size = new System.Drawing.Size(200, 27);
            this.txtPhoneRepresentative.TabIndex = 17;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(770, 76);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Required = false;
            this.lblCompany.Size = new System.Drawing.Size(97, 19);
            this.lblCompany.TabIndex = 559;
            this.lblCompany.Text = "ក្រុមហ៊ុនជ័យលាភី";
            // 
            // dtpRequestDate
            // 
            this.dtpRequestDate.CustomFormat = "dd/MM/yyyy";
            this.dtpRequestDate.Executing = false;
            this.dtpRequestDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRequestDate.Location = new System.Drawing.Point(910, 258);
            this.dtpRequestDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpRequestDate.Name = "dtpRequestDate";
            this.dtpRequestDate.ShowCheckBox = true;
            this.dtpRequestDate.Size = new System.Drawing.Size(200, 27);
            this.dtpRequestDate.TabIndex = 33;
            // 
            // lblRequestDate
            // 
            this.lblRequestDate.AutoSize = true;
            this.lblRequestDate.Location = new System.Drawing.Point(770, 262);
            this.lblRequestDate.Name = "lblRequestDate";
            this.lblRequestDate.Required = false;
            this.lblRequestDate.Size = new System.Drawing.Size(76, 19);
            this.lblRequestDate.TabIndex = 561;
            this.lblRequestDate.Text = "ថ្ងៃទទួលពាក្យ";
            // 
            // dtpCheckDate
            // 
            this.dtpCheckDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCheckDate.Executing = false;
            this.dtpCheckDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCheckDate.Location = new System.Drawing.Point(910, 289);
            this.dtpCheckDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpCheckDate.Name = "dtpCheckDate";
            this.dtpCheckDate.ShowCheckBox = true;
            this.dtpCheckDate.Size = new System.Drawing.Size(200, 27);
            this.dtpCheckDate.TabIndex = 34;
            // 
            // lblCheckDate
            // 
            this.lblCheckDate.AutoSize = true;
            this.lblCheckDate.Location = new System.Drawing.Point(770, 293);
            this.lblCheckDate.Name = "lblCheckDate";
            this.lblCheckDate.Required = false;
            this.lblCheckDate.Size = new System.Drawing.Size(122, 19);
            this.lblCheckDate.TabIndex = 563;
            this.lblCheckDate.Text = "ថ្ងៃចុះពិនិត្យទីតាំងស្នើសុំ";
            // 
            // cboDepositPower
            // 
            this.cboDepositPower.FormattingEnabled = true;
            this.cboDepositPower.Location = new System.Drawing.Point(910, 165);
            this.cboDepositPower.Margin = new System.Windows.Forms.Padding(2);
            this.cboDepositPower.Name = "cboDepositPower";
            this.cboDepositPower.Size = new System.Drawing.Size(200, 27);
            this.cboDepositPower.TabIndex = 30;
            // 
            // lblDepositPower
            // 
            this.lblDepositPower.AutoSize = true;
            this.lblDepositPower.Location = new System.Drawing.Point(770, 169);
            this.lblDepositPower.Name = "lblDepositPower";
            this.lblDepositPower.Required = false;
            this.lblDepositPower.Size = new System.Drawing.Size(92, 19);
            this.lblDepositPower.TabIndex = 565;
            this.lblDepositPower.Text = "ប្រាក់កក់ថាមពល";
            // 
            // cboConnectBelowTransformer
            // 
            this.cboConnectBelowTransformer.FormattingEnabled = true;
            this.cboConnectBelowTransformer.Location = new System.Drawing.Point(530, 320);
            this.cboConnectBelowTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.cboConnectBelowTransformer.Name = "cboConnectBelowTransformer";
            this.cboConnectBelowTransformer.Size = new System.Drawing.Size(200, 27);
            this.cboConnectBelowTransformer.TabIndex = 566;
            // 
            // lblConnectBelowTransformer
            // 
            this.lblConnectBelowTransformer.AutoSize = true;
            this.lblConnectBelowTransformer.Location = new System.Drawing.Point(390, 324);
            this.lblConnectBelowTransformer.Name = "lblConnectBelowTransformer";
            this.lblConnectBelowTransformer.Required = false;
            this.lblConnectBelowTransformer.Size = new System.Drawing.Size(104, 19);
            this.lblConnectBelowTransformer.TabIndex = 567;
            this.lblConnectBelowTransformer.Text = "ភ្ជាប់ពីក្រោមត្រង់ស្វូរ";
            // 
            // BondAndConnectionFeeForm_ISS_M1_B2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 1050);
            this.Name = "BondAndConnectionFeeForm_ISS_M1_B2";
            this.Text = "ផ្ទាំងបញ្ជីប៉ាន់តម្លៃ (MV)";
            this.Controls.SetChildIndex(this.bottomPanel, 0);
            this.Controls.SetChildIndex(this.pnlInformationHeader, 0);
            this.Controls.SetChildIndex(this.pnlContainerTitle, 0);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBond)).EndInit();
            this.pnlAction.ResumeLayout(false);
            this.pnlAction.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.cmsIgnoreOldBond.ResumeLayout(false);
            this.cmsIncludeOldBond.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.grbDeleted.ResumeLayout(false);
            this.grbDeleted.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
