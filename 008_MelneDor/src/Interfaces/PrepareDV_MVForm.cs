/*
 * Shows a data-entry form for one request and moves values between its fixed controls and the
 * request data held by the base form. Loading runs in a fixed order: Bind, Render, ForceRendered,
 * Read, ApplyControlSetupAfterFormLoaded, InitEvent, then copyCapacityWhenEmpty. Data sources and
 * label tags are therefore in place before any value is set, and the value-changed handler is
 * attached only after values are loaded. The controls form an upper section of shared fields and
 * two lower sections, each with its own power fields and five ButtonAction controls.
 * copyCapacityWhenEmpty seeds both lower power fields from the upper one, and WriteRequestData and
 * Invalid hand off to inherited helpers.
 */
using MelneDor.Components;
using MelneDor.Components.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using Zentalia.Component;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Action = System.Action;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Builds on ExDynamicForm, which supplies Model, RequestDatas, _controlTags, ForceRendered,
    /// ApplyControlSetupAfterFormLoaded and the StaticForm* helpers; none of these is declared in
    /// this class.
    /// </summary>
    public class PrepareDV_MVForm : ExDynamicForm, IDynamicForm
    {
        #region Form Generator
        private ExLabel lblRequestNo;
        private TextBox txtRequestNo;
        private ExSearchCombo cboSexRequest;
        private ExLabel lblTitleRequestMV;
        private ExLabel lblNameLatinRequest;
        private TextBox txtNameLatinRequest;
        private ExLabel lblNameRequest;
        private TextBox txtNameRequest;
        private ExLabel lblRequestBy;
        private TextBox txtRequestBy;
        /// <summary>
        /// Shared caption for both cboSOLRAZOBranch and cboCompany; Render tags both controls with
        /// this one label.
        /// </summary>
        private ExLabel lblSOLRAZOBranch_Company;
        private ExLabel lblSexRequest;
        private ExSearchCombo cboInstallationTypeMV;
        private ExLabel lblInstallationTypeMV;
        private ExAddressPicker addAddress;
        private ExLabel lblAddress;
        private ExLabel lblMVTypeCustomer;
        private ExLabel lblBulletinApprovalDate;
        private DateTimePicker dtpBulletinApprovalDate;
        private ExLabel lblTransverseChannelNumber;
        private TextBox txtTransverseChannelNumber;
        private ExLabel lblBetweenConnectFrom;
        private ExLabel lblSubstationCurrentDoor;
        private ExLabel lblLicenseArea;
        /// <summary>
        /// Drawn as a 2-pixel-wide silver strip at x 570 that separates the two lower sections.
        /// </summary>
        private Panel panel1;
        private ExLabel lblCustomerBuyEquipmentFromOther;
        /// <summary>
        /// Tagged with itself in Render and also passed to Read, so its value comes from the
        /// request data like an input. Its counterpart lblCustomerBuyEquipmentFromOther is never
        /// tagged.
        /// </summary>
        private ExLabel lblCustomerBuyEquipmentFromSOLRAZO;
        private ComboBox cboTitleRequestMV;
        private ExSearchCombo cboSOLRAZOBranch;
        private ComboBox cboCompany;
        private ComboBox cboLicenseArea;
        private ExLabel lblTransformerPowerSOLRAZOMaterial;
        private ExLabel lblTotalTransformerPowerSOLRAZOMaterial;
        private TextBox txtTotalTransformerPowerSOLRAZOMaterial;
        private ExLabel lblTransformerPowerCustomer;
        private ExLabel lblTotalTransformerPowerCustomer;
        private TextBox txtTotalTransformerPowerCustomer;
        private ComboBox cboMVTypeCustomer;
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
        private TextBox txtTotalTransformerPower;
        private ExLabel lblAddressRequest;
        private ExAddressPicker addAddressRequest;
        private ExLabel lblVatCodeCustomerCompany;
        private TextBox txtVatCodeCustomerCompany;
        /// <summary>
        /// Value source for copyCapacityWhenEmpty: its stored value is copied into both per-section
        /// power fields when they have none.
        /// </summary>
        private CustomCalculation txtTransformerPower;
        private CustomCalculation txtTransformerPowerCustomer;
        private CustomCalculation txtTransformerPowerSOLRAZOMaterial;
        private CustomCalculation txtSubstationCurrentDoor;
        private CustomCalculation txtBetweenConnectFrom;
        /// <summary>
        /// Stays null unless something assigns it; Dispose checks for null before using it.
        /// </summary>
        private IContainer components = null;
        #endregion

        /// <summary>
        /// Subscribes to Load rather than loading here, so the form finishes construction and any
        /// Model assignment before data is read.
        /// </summary>
        public PrepareDV_MVForm()
        {
            InitializeComponent();

            Load += PrepareDV_MVForm_LoadAsync;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the controls and the Load subscription
        /// exist before Model is stored; Load fires only when the form is shown, by which time
        /// Model is set.
        /// </summary>
        public PrepareDV_MVForm(PreviewFormModel previewFormModel) : this()
        {
            Model = previewFormModel;
        }

        /// <summary>
        /// Async void because it is an event handler. Read awaits an already completed task, so
        /// every step after the await continues on the UI thread with the controls set up.
        /// </summary>
        private async void PrepareDV_MVForm_LoadAsync(object sender, EventArgs e)
        {
            Bind();
            Render();
            ForceRendered();

            await Read();

            ApplyControlSetupAfterFormLoaded();
            InitEvent();

            // Must run after Read and ApplyControlSetupAfterFormLoaded, otherwise the copied
            // values could be overwritten when the stored values are loaded into the controls.
            copyCapacityWhenEmpty();
        }

        #region Event
        /// <summary>
        /// Only the combo boxes get data sources. The CustomCalculation fields and the buttons get
        /// control metadata instead. This must run before Read so the combos have items to select
        /// from.
        /// </summary>
        public void Bind()
        {
            StaticFormBindDatasourceControl(cboTitleRequestMV);
            StaticFormBindDatasourceControl(cboSexRequest);
            StaticFormBindDatasourceControl(cboInstallationTypeMV);
            StaticFormBindDatasourceControl(cboMVTypeCustomer);
            StaticFormBindDatasourceControl(cboSOLRAZOBranch);
            StaticFormBindDatasourceControl(cboCompany);
            StaticFormBindDatasourceControl(cboLicenseArea);

            StaticFormSetControlMetaData(txtTransformerPower);
            StaticFormSetControlMetaData(txtTotalTransformerPower);
            StaticFormSetControlMetaData(txtTransformerPowerSOLRAZOMaterial);
            StaticFormSetControlMetaData(txtTransformerPowerCustomer);
            StaticFormSetControlMetaData(txtSubstationCurrentDoor);
            StaticFormSetControlMetaData(txtBetweenConnectFrom);

            StaticFormSetControlMetaData(btnInvoiceTaxForm_SOLRAZO);
            StaticFormSetControlMetaData(btnBondForm_SOLRAZO);
            StaticFormSetControlMetaData(btnBondSlipForm_SOLRAZO);
            StaticFormSetControlMetaData(btnTechnicalRoleForm_SOLRAZO);
            StaticFormSetControlMetaData(btnTechnicalPlanForm_SOLRAZO);
            StaticFormSetControlMetaData(btnInvoiceTaxForm_Customer);
            StaticFormSetControlMetaData(btnBondForm_Customer);
            StaticFormSetControlMetaData(btnBondSlipForm_Customer);
            StaticFormSetControlMetaData(btnTechnicalRoleForm_Customer);
            StaticFormSetControlMetaData(btnTechnicalPlanForm_Customer);
        }

        public void InitEvent()
        {
            // Attached after Read, so values loaded into this control are set before the handler
            // is listening. The other CustomCalculation controls get no handler.
            txtTransformerPowerSOLRAZOMaterial.ValueChanged += TxtTransformerPower_ValueChanged;
        }

        /// <summary>
        /// Pairs each control with its caption label. The buttons and
        /// lblCustomerBuyEquipmentFromSOLRAZO pass themselves as their own label. A control left
        /// out here is also missing from _controlTags, which Invalid checks.
        /// </summary>
        public void Render(Panel panel = null)
        {
            StaticFormAddControlTags(txtRequestNo, lblRequestNo);
            StaticFormAddControlTags(cboTitleRequestMV, lblTitleRequestMV);
            StaticFormAddControlTags(txtNameRequest, lblNameRequest);
            StaticFormAddControlTags(cboSexRequest, lblSexRequest);
            StaticFormAddControlTags(txtNameLatinRequest, lblNameLatinRequest);
            StaticFormAddControlTags(txtRequestBy, lblRequestBy);

            StaticFormAddControlTags(txtTransformerPower, lblTransformerPower);
            StaticFormAddControlTags(txtTotalTransformerPower, lblTotalTransformerPower);
            StaticFormAddControlTags(cboInstallationTypeMV, lblInstallationTypeMV);
            StaticFormAddControlTags(cboMVTypeCustomer, lblMVTypeCustomer);
            StaticFormAddControlTags(txtTransverseChannelNumber, lblTransverseChannelNumber);
            StaticFormAddControlTags(cboSOLRAZOBranch, lblSOLRAZOBranch_Company);
            StaticFormAddControlTags(cboCompany, lblSOLRAZOBranch_Company);
            StaticFormAddControlTags(cboLicenseArea, lblLicenseArea);
            StaticFormAddControlTags(txtSubstationCurrentDoor, lblSubstationCurrentDoor);
            StaticFormAddControlTags(txtBetweenConnectFrom, lblBetweenConnectFrom);
            StaticFormAddControlTags(dtpBulletinApprovalDate, lblBulletinApprovalDate);
            StaticFormAddControlTags(addAddress, lblAddress);
            StaticFormAddControlTags(txtVatCodeCustomerCompany, lblVatCodeCustomerCompany);
            StaticFormAddControlTags(addAddressRequest, lblAddressRequest);
            StaticFormAddControlTags(lblCustomerBuyEquipmentFromSOLRAZO, lblCustomerBuyEquipmentFromSOLRAZO);
            StaticFormAddControlTags(txtTransformerPowerSOLRAZOMaterial, lblTransformerPowerSOLRAZOMaterial);
            StaticFormAddControlTags(txtTotalTransformerPowerSOLRAZOMaterial, lblTotalTransformerPowerSOLRAZOMaterial);
            StaticFormAddControlTags(txtTransformerPowerCustomer, lblTransformerPowerCustomer);
            StaticFormAddControlTags(txtTotalTransformerPowerCustomer, lblTotalTransformerPowerCustomer);

            StaticFormAddControlTags(btnInvoiceTaxForm_SOLRAZO, btnInvoiceTaxForm_SOLRAZO);
            StaticFormAddControlTags(btnBondForm_SOLRAZO, btnBondForm_SOLRAZO);
            StaticFormAddControlTags(btnBondSlipForm_SOLRAZO, btnBondSlipForm_SOLRAZO);
            StaticFormAddControlTags(btnTechnicalRoleForm_SOLRAZO, btnTechnicalRoleForm_SOLRAZO);
            StaticFormAddControlTags(btnTechnicalPlanForm_SOLRAZO, btnTechnicalPlanForm_SOLRAZO);
            StaticFormAddControlTags(btnInvoiceTaxForm_Customer, btnInvoiceTaxForm_Customer);
            StaticFormAddControlTags(btnBondForm_Customer, btnBondForm_Customer);
            StaticFormAddControlTags(btnBondSlipForm_Customer, btnBondSlipForm_Customer);
            StaticFormAddControlTags(btnTechnicalRoleForm_Customer, btnTechnicalRoleForm_Customer);
            StaticFormAddControlTags(btnTechnicalPlanForm_Customer, btnTechnicalPlanForm_Customer);
        }

        /// <summary>
        /// Loads each control from the request data in the same order Render tags them. Nothing in
        /// the body awaits real work, so the returned task is already complete when the method
        /// returns.
        /// </summary>
        public async override Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            await Task.FromResult(0);

            StaticFormSetControlValue(txtRequestNo);
            StaticFormSetControlValue(cboTitleRequestMV);
            StaticFormSetControlValue(txtNameRequest);
            StaticFormSetControlValue(cboSexRequest);
            StaticFormSetControlValue(txtNameLatinRequest);
            StaticFormSetControlValue(txtRequestBy);

            StaticFormSetControlValue(txtTransformerPower);
            StaticFormSetControlValue(txtTotalTransformerPower);
            StaticFormSetControlValue(cboInstallationTypeMV);
            StaticFormSetControlValue(cboMVTypeCustomer);
            StaticFormSetControlValue(txtTransverseChannelNumber);
            StaticFormSetControlValue(cboSOLRAZOBranch);
            StaticFormSetControlValue(cboCompany);
            StaticFormSetControlValue(cboLicenseArea);
            StaticFormSetControlValue(txtSubstationCurrentDoor);
            StaticFormSetControlValue(txtBetweenConnectFrom);
            StaticFormSetControlValue(dtpBulletinApprovalDate);
            StaticFormSetControlValue(addAddress);
            StaticFormSetControlValue(txtVatCodeCustomerCompany);
            StaticFormSetControlValue(addAddressRequest);
            StaticFormSetControlValue(lblCustomerBuyEquipmentFromSOLRAZO);
            StaticFormSetControlValue(txtTransformerPowerSOLRAZOMaterial);
            StaticFormSetControlValue(txtTotalTransformerPowerSOLRAZOMaterial);
            StaticFormSetControlValue(txtTransformerPowerCustomer);
            StaticFormSetControlValue(txtTotalTransformerPowerCustomer);

            StaticFormSetControlValue(btnInvoiceTaxForm_SOLRAZO);
            StaticFormSetControlValue(btnBondForm_SOLRAZO);
            StaticFormSetControlValue(btnBondSlipForm_SOLRAZO);
            StaticFormSetControlValue(btnTechnicalRoleForm_SOLRAZO);
            StaticFormSetControlValue(btnTechnicalPlanForm_SOLRAZO);
            StaticFormSetControlValue(btnInvoiceTaxForm_Customer);
            StaticFormSetControlValue(btnBondForm_Customer);
            StaticFormSetControlValue(btnBondSlipForm_Customer);
            StaticFormSetControlValue(btnTechnicalRoleForm_Customer);
            StaticFormSetControlValue(btnTechnicalPlanForm_Customer);
        }

        /// <summary>
        /// Takes the stored value for txtTransformerPower from RequestDatas, not the control's
        /// current text. If that value is null or empty, nothing changes. Otherwise it fills each
        /// per-section power field whose own stored value is missing or empty. Example: stored top
        /// "250", SOLRAZO material entry absent, customer entry "160":
        /// txtTransformerPowerSOLRAZOMaterial becomes "250" and txtTransformerPowerCustomer keeps
        /// "160".
        /// </summary>
        private void copyCapacityWhenEmpty()
        {
            var topField = StaticFormGetField(txtTransformerPower);
            // Null-conditional on RequestDatas, so a missing list gives a null topValue and the
            // method returns at the next check.
            var topValue = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(topField.DefaultPropertyName));

            if (string.IsNullOrEmpty(topValue?.Value))
                return;

            var powerSOLRAZOField = StaticFormGetField(txtTransformerPowerSOLRAZOMaterial);
            var powerSOLRAZOValue = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(powerSOLRAZOField.DefaultPropertyName));
            // Each section is checked on its own, so one filled section does not stop the other
            // from being seeded.
            if (string.IsNullOrEmpty(powerSOLRAZOValue?.Value))
                DynamicControlHelper.SetControlValue(txtTransformerPowerSOLRAZOMaterial, topValue.Value);

            var powerCustomerField = StaticFormGetField(txtTransformerPowerCustomer);
            var powerCustomerValue = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(powerCustomerField.DefaultPropertyName));
            if (string.IsNullOrEmpty(powerCustomerValue?.Value))
                DynamicControlHelper.SetControlValue(txtTransformerPowerCustomer, topValue.Value);
        }

        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {

        }

        /// <summary>
        /// Builds the submission entirely through the inherited BaseWriteRequestData; this form
        /// adds no per-field conversion of its own.
        /// </summary>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            return BaseWriteRequestData();
        }

        /// <summary>
        /// Valid or invalid is decided only by DynamicControlHelper.InvalidByControlTags over the
        /// tags built in Render; this form adds no field-specific rules.
        /// </summary>
        public override bool Invalid()
        {
            return DynamicControlHelper.InvalidByControlTags(_controlTags);
        }
        #endregion

        private void TxtTransformerPower_ValueChanged(object sender, CustomCalculationArg e)
        {
        }

        /// <summary>
        /// Standard WinForms disposal: owned components are released only on an explicit dispose,
        /// then the base form releases its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            Zentalia.Domain.Models.Address address1 = new Zentalia.Domain.Models.Address();
            Zentalia.Domain.Models.Address address2 = new Zentalia.Domain.Models.Address();
            this.lblRequestNo = new ExLabel();
            this.txtRequestNo = new TextBox();
            this.cboSexRequest = new ExSearchCombo();
            this.lblTitleRequestMV = new ExLabel();
            this.lblNameRequest = new ExLabel();
            this.txtNameRequest = new TextBox();
            this.lblNameLatinRequest = new ExLabel();
            this.txtNameLatinRequest = new TextBox();
            this.lblRequestBy = new ExLabel();
            this.txtRequestBy = new TextBox();
            this.lblSOLRAZOBranch_Company = new ExLabel();
            this.lblSexRequest = new ExLabel();
            this.cboInstallationTypeMV = new ExSearchCombo();
            this.lblInstallationTypeMV = new ExLabel();
            this.addAddress = new ExAddressPicker();
            this.lblAddress = new ExLabel();
            this.lblMVTypeCustomer = new ExLabel();
            this.dtpBulletinApprovalDate = new DateTimePicker();
            this.lblBulletinApprovalDate = new ExLabel();
            this.lblTransverseChannelNumber = new ExLabel();
            this.txtTransverseChannelNumber = new TextBox();
            this.lblLicenseArea = new ExLabel();
            this.lblSubstationCurrentDoor = new ExLabel();
            this.lblBetweenConnectFrom = new ExLabel();
            this.panel1 = new Panel();
            this.lblCustomerBuyEquipmentFromOther = new ExLabel();
            this.lblCustomerBuyEquipmentFromSOLRAZO = new ExLabel();
            this.cboTitleRequestMV = new ComboBox();
            this.cboSOLRAZOBranch = new ExSearchCombo();
            this.cboCompany = new ComboBox();
            this.cboLicenseArea = new ComboBox();
            this.lblTotalTransformerPowerSOLRAZOMaterial = new ExLabel();
            this.txtTotalTransformerPowerSOLRAZOMaterial = new TextBox();
            this.lblTransformerPowerSOLRAZOMaterial = new ExLabel();
            this.lblTransformerPowerCustomer = new ExLabel();
            this.lblTotalTransformerPowerCustomer = new ExLabel();
            this.txtTotalTransformerPowerCustomer = new TextBox();
            this.cboMVTypeCustomer = new ComboBox();
            this.btnInvoiceTaxForm_SOLRAZO = new ButtonAction();
            this.txtTransformerPowerCustomer = new CustomCalculation();
            this.txtTransformerPowerSOLRAZOMaterial = new CustomCalculation();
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
            this.txtTotalTransformerPower = new TextBox();
            this.lblAddressRequest = new ExLabel();
            this.addAddressRequest = new ExAddressPicker();
            this.lblVatCodeCustomerCompany = new ExLabel();
            this.txtVatCodeCustomerCompany = new TextBox();
            this.txtSubstationCurrentDoor = new CustomCalculation();
            this.txtBetweenConnectFrom = new CustomCalculation();
            this.container.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtBetweenConnectFrom);
            this.container.Controls.Add(this.txtSubstationCurrentDoor);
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
            this.container.Controls.Add(this.txtTransformerPowerSOLRAZOMaterial);
            this.container.Controls.Add(this.cboMVTypeCustomer);
            this.container.Controls.Add(this.lblTransformerPowerCustomer);
            this.container.Controls.Add(this.lblTotalTransformerPowerCustomer);
            this.container.Controls.Add(this.txtTotalTransformerPowerCustomer);
            this.container.Controls.Add(this.lblTransformerPowerSOLRAZOMaterial);
            this.container.Controls.Add(this.lblTotalTransformerPowerSOLRAZOMaterial);
            this.container.Controls.Add(this.txtTotalTransformerPowerSOLRAZOMaterial);
            this.container.Controls.Add(this.cboLicenseArea);
            this.container.Controls.Add(this.cboCompany);
            this.container.Controls.Add(this.cboSOLRAZOBranch);
            this.container.Controls.Add(this.cboTitleRequestMV);
            this.container.Controls.Add(this.lblCustomerBuyEquipmentFromSOLRAZO);
            this.container.Controls.Add(this.lblCustomerBuyEquipmentFromOther);
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.lblBetweenConnectFrom);
            this.container.Controls.Add(this.lblSubstationCurrentDoor);
            this.container.Controls.Add(this.lblLicenseArea);
            this.container.Controls.Add(this.lblTransverseChannelNumber);
            this.container.Controls.Add(this.txtTransverseChannelNumber);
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
            this.container.Location = new Point(0, 42);
            this.container.Size = new Size(1140, 617);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new Point(0, 659);
            this.bottomPanel.Size = new Size(1140, 36);
            this.bottomPanel.TabIndex = 2;
            // 
            // pnlInformationHeader
            // 
            this.pnlInformationHeader.Size = new Size(1140, 10);
            // 
            // pnlContainerTitle
            // 
            this.pnlContainerTitle.Size = new Size(1140, 32);
            // 
            // lblRequestNo
            // 
            this.lblRequestNo.AutoSize = true;
            this.lblRequestNo.Location = new Point(10, 14);
            this.lblRequestNo.Name = "lblRequestNo";
            this.lblRequestNo.Required = false;
            this.lblRequestNo.Size = new Size(56, 19);
            this.lblRequestNo.TabIndex = 402;
            this.lblRequestNo.Text = "លេខរៀង";
            // 
            // txtRequestNo
            // 
            this.txtRequestNo.Location = new Point(150, 10);
            this.txtRequestNo.Margin = new Padding(2);
            this.txtRequestNo.Name = "txtRequestNo";
            this.txtRequestNo.Size = new Size(200, 27);
            this.txtRequestNo.TabIndex = 0;
            // 
            // cboSexRequest
            // 
            this.cboSexRequest.Choose = "";
            this.cboSexRequest.CustomSearchForm = null;
            this.cboSexRequest.DataSourceFn = null;
            this.cboSexRequest.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSexRequest.ExtDataSourceFn = null;
            this.cboSexRequest.ExtSearchParamFn = null;
            this.cboSexRequest.FormattingEnabled = true;
            this.cboSexRequest.IsGirdViewColumn = false;
            this.cboSexRequest.LoadAll = true;
            this.cboSexRequest.Location = new Point(150, 103);
            this.cboSexRequest.Margin = new Padding(2);
            this.cboSexRequest.Name = "cboSexRequest";
            this.cboSexRequest.SearchParamFn = null;
            this.cboSexRequest.SelectedItems = null;
            this.cboSexRequest.SelectedObject = null;
            this.cboSexRequest.ShowAll = false;
            this.cboSexRequest.Size = new Size(200, 27);
            this.cboSexRequest.TabIndex = 3;
            this.cboSexRequest.TextAll = "";
            // 
            // lblTitleRequestMV
            // 
            this.lblTitleRequestMV.AutoSize = true;
            this.lblTitleRequestMV.Location = new Point(10, 45);
            this.lblTitleRequestMV.Name = "lblTitleRequestMV";
            this.lblTitleRequestMV.Required = false;
            this.lblTitleRequestMV.Size = new Size(76, 19);
            this.lblTitleRequestMV.TabIndex = 404;
            this.lblTitleRequestMV.Text = "ងារ-គោរមងារ";
            // 
            // lblNameRequest
            // 
            this.lblNameRequest.AutoSize = true;
            this.lblNameRequest.Location = new Point(10, 76);
            this.lblNameRequest.Name = "lblNameRequest";
            this.lblNameRequest.Required = false;
            this.lblNameRequest.Size = new Size(87, 19);
            this.lblNameRequest.TabIndex = 406;
            this.lblNameRequest.Text = "ឈ្មោះអ្នកស្នើសុំ";
            // 
            // txtNameRequest
            // 
            this.txtNameRequest.Location = new Point(150, 72);
            this.txtNameRequest.Margin = new Padding(2);
            this.txtNameRequest.Name = "txtNameRequest";
            this.txtNameRequest.Size = new Size(200, 27);
            this.txtNameRequest.TabIndex = 2;
            // 
            // lblNameLatinRequest
            // 
            this.lblNameLatinRequest.AutoSize = true;
            this.lblNameLatinRequest.Location = new Point(10, 137);
            this.lblNameLatinRequest.Name = "lblNameLatinRequest";
            this.lblNameLatinRequest.Required = false;
            this.lblNameLatinRequest.Size = new Size(116, 19);
            this.lblNameLatinRequest.TabIndex = 408;
            this.lblNameLatinRequest.Text = "ឈ្មោះជាអក្សរឡាតាំង";
            // 
            // txtNameLatinRequest
            // 
            this.txtNameLatinRequest.Location = new Point(150, 134);
            this.txtNameLatinRequest.Margin = new Padding(2);
            this.txtNameLatinRequest.Name = "txtNameLatinRequest";
            this.txtNameLatinRequest.Size = new Size(200, 27);
            this.txtNameLatinRequest.TabIndex = 4;
            // 
            // lblRequestBy
            // 
            this.lblRequestBy.AutoSize = true;
            this.lblRequestBy.Location = new Point(10, 169);
            this.lblRequestBy.Name = "lblRequestBy";
            this.lblRequestBy.Required = false;
            this.lblRequestBy.Size = new Size(115, 19);
            this.lblRequestBy.TabIndex = 410;
            this.lblRequestBy.Text = "ឈ្មោះទីតាំងប្រើប្រាស់";
            // 
            // txtRequestBy
            // 
            this.txtRequestBy.Location = new Point(150, 165);
            this.txtRequestBy.Margin = new Padding(2);
            this.txtRequestBy.Name = "txtRequestBy";
            this.txtRequestBy.Size = new Size(200, 27);
            this.txtRequestBy.TabIndex = 5;
            // 
            // lblSOLRAZOBranch_Company
            // 
            this.lblSOLRAZOBranch_Company.AutoSize = true;
            this.lblSOLRAZOBranch_Company.Location = new Point(770, 14);
            this.lblSOLRAZOBranch_Company.Name = "lblSOLRAZOBranch_Company";
            this.lblSOLRAZOBranch_Company.Required = false;
            this.lblSOLRAZOBranch_Company.Size = new Size(165, 19);
            this.lblSOLRAZOBranch_Company.TabIndex = 412;
            this.lblSOLRAZOBranch_Company.Text = "សាខាអគ្គិសនី/ក្រុមហ៊ុនជ័យលាភី";
            // 
            // lblSexRequest
            // 
            this.lblSexRequest.AutoSize = true;
            this.lblSexRequest.Location = new Point(10, 107);
            this.lblSexRequest.Name = "lblSexRequest";
            this.lblSexRequest.Required = false;
            this.lblSexRequest.Size = new Size(32, 19);
            this.lblSexRequest.TabIndex = 414;
            this.lblSexRequest.Text = "ភេទ";
            // 
            // cboInstallationTypeMV
            // 
            this.cboInstallationTypeMV.Choose = "";
            this.cboInstallationTypeMV.CustomSearchForm = null;
            this.cboInstallationTypeMV.DataSourceFn = null;
            this.cboInstallationTypeMV.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboInstallationTypeMV.ExtDataSourceFn = null;
            this.cboInstallationTypeMV.ExtSearchParamFn = null;
            this.cboInstallationTypeMV.FormattingEnabled = true;
            this.cboInstallationTypeMV.IsGirdViewColumn = false;
            this.cboInstallationTypeMV.LoadAll = true;
            this.cboInstallationTypeMV.Location = new Point(530, 72);
            this.cboInstallationTypeMV.Margin = new Padding(2);
            this.cboInstallationTypeMV.Name = "cboInstallationTypeMV";
            this.cboInstallationTypeMV.SearchParamFn = null;
            this.cboInstallationTypeMV.SelectedItems = null;
            this.cboInstallationTypeMV.SelectedObject = null;
            this.cboInstallationTypeMV.ShowAll = false;
            this.cboInstallationTypeMV.Size = new Size(200, 27);
            this.cboInstallationTypeMV.TabIndex = 8;
            this.cboInstallationTypeMV.TextAll = "";
            // 
            // lblInstallationTypeMV
            // 
            this.lblInstallationTypeMV.AutoSize = true;
            this.lblInstallationTypeMV.Location = new Point(390, 76);
            this.lblInstallationTypeMV.Name = "lblInstallationTypeMV";
            this.lblInstallationTypeMV.Required = false;
            this.lblInstallationTypeMV.Size = new Size(96, 19);
            this.lblInstallationTypeMV.TabIndex = 416;
            this.lblInstallationTypeMV.Text = "ប្រព័ន្ធនាឡិកាស្ទង់";
            // 
            // addAddress
            // 
            address1.Building = "";
            address1.Commune = null;
            address1.CreatedBy = "";
            address1.District = null;
            address1.Floor = "";
            address1.Group = "";
            address1.Id = 0L;
            address1.IsTextAuto = true;
            address1.Latitute = 0M;
            address1.LocationCode = "";
            address1.LongText = "";
            address1.Longtitute = 0M;
            address1.PlotOfLand = "";
            address1.Postal = "";
            address1.Province = null;
            address1.Room = "";
            address1.RowDate = new DateTime(2019, 2, 22, 14, 44, 51, 502);
            address1.ShortText = "";
            address1.Street = "";
            address1.Url = "";
            address1.Village = null;
            this.addAddress.Address = address1;
            this.addAddress.BackColor = Color.White;
            this.addAddress.BorderStyle = BorderStyle.FixedSingle;
            this.addAddress.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.addAddress.Location = new Point(150, 196);
            this.addAddress.LocationType = default(Zentalia.Component.LocationType);
            this.addAddress.Margin = new Padding(2);
            this.addAddress.Name = "addAddress";
            this.addAddress.Padding = new Padding(2, 3, 0, 3);
            this.addAddress.ReadOnly = false;
            this.addAddress.Size = new Size(960, 27);
            this.addAddress.TabIndex = 17;
            this.addAddress.TmpAddress = null;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new Point(10, 200);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Required = false;
            this.lblAddress.Size = new Size(124, 19);
            this.lblAddress.TabIndex = 420;
            this.lblAddress.Text = "អាសយដ្ឋានទីតាំងស្នើសុំ";
            // 
            // lblMVTypeCustomer
            // 
            this.lblMVTypeCustomer.AutoSize = true;
            this.lblMVTypeCustomer.Location = new Point(390, 107);
            this.lblMVTypeCustomer.Name = "lblMVTypeCustomer";
            this.lblMVTypeCustomer.Required = false;
            this.lblMVTypeCustomer.Size = new Size(88, 19);
            this.lblMVTypeCustomer.TabIndex = 422;
            this.lblMVTypeCustomer.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // dtpBulletinApprovalDate
            // 
            this.dtpBulletinApprovalDate.CustomFormat = "dd/MM/yyyy";
            this.dtpBulletinApprovalDate.Format = DateTimePickerFormat.Custom;
            this.dtpBulletinApprovalDate.Location = new Point(910, 134);
            this.dtpBulletinApprovalDate.Margin = new Padding(2);
            this.dtpBulletinApprovalDate.Name = "dtpBulletinApprovalDate";
            this.dtpBulletinApprovalDate.Size = new Size(200, 27);
            this.dtpBulletinApprovalDate.TabIndex = 16;
            // 
            // lblBulletinApprovalDate
            // 
            this.lblBulletinApprovalDate.AutoSize = true;
            this.lblBulletinApprovalDate.Location = new Point(770, 138);
            this.lblBulletinApprovalDate.Name = "lblBulletinApprovalDate";
            this.lblBulletinApprovalDate.Required = false;
            this.lblBulletinApprovalDate.Size = new Size(137, 19);
            this.lblBulletinApprovalDate.TabIndex = 425;
            this.lblBulletinApprovalDate.Text = "ថ្ងៃឯកភាពលើ Quote បឋម";
            // 
            // lblTransverseChannelNumber
            // 
            this.lblTransverseChannelNumber.AutoSize = true;
            this.lblTransverseChannelNumber.Location = new Point(390, 138);
            this.lblTransverseChannelNumber.Name = "lblTransverseChannelNumber";
            this.lblTransverseChannelNumber.Required = false;
            this.lblTransverseChannelNumber.Size = new Size(92, 19);
            this.lblTransverseChannelNumber.TabIndex = 427;
            this.lblTransverseChannelNumber.Text = "លេខប៉ុស្តិ៍ត្រង់ស្វូរ";
            // 
            // txtTransverseChannelNumber
            // 
            this.txtTransverseChannelNumber.Location = new Point(530, 134);
            this.txtTransverseChannelNumber.Margin = new Padding(2);
            this.txtTransverseChannelNumber.Name = "txtTransverseChannelNumber";
            this.txtTransverseChannelNumber.Size = new Size(200, 27);
            this.txtTransverseChannelNumber.TabIndex = 10;
            // 
            // lblLicenseArea
            // 
            this.lblLicenseArea.AutoSize = true;
            this.lblLicenseArea.Location = new Point(770, 45);
            this.lblLicenseArea.Name = "lblLicenseArea";
            this.lblLicenseArea.Required = false;
            this.lblLicenseArea.Size = new Size(85, 19);
            this.lblLicenseArea.TabIndex = 429;
            this.lblLicenseArea.Text = "តំបន់អាជ្ញាបណ្ណ";
            // 
            // lblSubstationCurrentDoor
            // 
            this.lblSubstationCurrentDoor.AutoSize = true;
            this.lblSubstationCurrentDoor.Location = new Point(770, 76);
            this.lblSubstationCurrentDoor.Name = "lblSubstationCurrentDoor";
            this.lblSubstationCurrentDoor.Required = false;
            this.lblSubstationCurrentDoor.Size = new Size(164, 19);
            this.lblSubstationCurrentDoor.TabIndex = 430;
            this.lblSubstationCurrentDoor.Text = "លេខអនុស្ថានីយ៍អគ្គិសនី/ទ្វារចរន្ត";
            // 
            // lblBetweenConnectFrom
            // 
            this.lblBetweenConnectFrom.AutoSize = true;
            this.lblBetweenConnectFrom.Location = new Point(770, 107);
            this.lblBetweenConnectFrom.Name = "lblBetweenConnectFrom";
            this.lblBetweenConnectFrom.Required = false;
            this.lblBetweenConnectFrom.Size = new Size(129, 19);
            this.lblBetweenConnectFrom.TabIndex = 431;
            this.lblBetweenConnectFrom.Text = "ស្ថិតនៅចន្លោះប៉ុស្តិ៍/ភ្ជាប់ពី";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Silver;
            this.panel1.Location = new Point(570, 304);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(2, 280);
            this.panel1.TabIndex = 432;
            // 
            // lblCustomerBuyEquipmentFromOther
            // 
            this.lblCustomerBuyEquipmentFromOther.AutoSize = true;
            this.lblCustomerBuyEquipmentFromOther.Font = new Font("Khmer Muol", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCustomerBuyEquipmentFromOther.ForeColor = Color.FromArgb(135, 90, 123);
            this.lblCustomerBuyEquipmentFromOther.Location = new Point(742, 299);
            this.lblCustomerBuyEquipmentFromOther.Name = "lblCustomerBuyEquipmentFromOther";
            this.lblCustomerBuyEquipmentFromOther.Required = false;
            this.lblCustomerBuyEquipmentFromOther.Size = new Size(228, 27);
            this.lblCustomerBuyEquipmentFromOther.TabIndex = 434;
            this.lblCustomerBuyEquipmentFromOther.Text = "អតិថិជនយកសម្ភារៈ ខាងក្រៅ";
            // 
            // lblCustomerBuyEquipmentFromSOLRAZO
            // 
            this.lblCustomerBuyEquipmentFromSOLRAZO.AutoSize = true;
            this.lblCustomerBuyEquipmentFromSOLRAZO.Font = new Font("Khmer Muol", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCustomerBuyEquipmentFromSOLRAZO.ForeColor = Color.FromArgb(135, 90, 123);
            this.lblCustomerBuyEquipmentFromSOLRAZO.Location = new Point(145, 299);
            this.lblCustomerBuyEquipmentFromSOLRAZO.Name = "lblCustomerBuyEquipmentFromSOLRAZO";
            this.lblCustomerBuyEquipmentFromSOLRAZO.Required = false;
            this.lblCustomerBuyEquipmentFromSOLRAZO.Size = new Size(265, 27);
            this.lblCustomerBuyEquipmentFromSOLRAZO.TabIndex = 435;
            this.lblCustomerBuyEquipmentFromSOLRAZO.Text = "អតិថិជនយកសម្ភារៈ Contoso";
            // 
            // cboTitleRequestMV
            // 
            this.cboTitleRequestMV.FormattingEnabled = true;
            this.cboTitleRequestMV.Location = new Point(150, 41);
            this.cboTitleRequestMV.Margin = new Padding(2);
            this.cboTitleRequestMV.Name = "cboTitleRequestMV";
            this.cboTitleRequestMV.Size = new Size(200, 27);
            this.cboTitleRequestMV.TabIndex = 1;
            // 
            // cboSOLRAZOBranch
            // 
            this.cboSOLRAZOBranch.Choose = "";
            this.cboSOLRAZOBranch.CustomSearchForm = null;
            this.cboSOLRAZOBranch.DataSourceFn = null;
            this.cboSOLRAZOBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSOLRAZOBranch.ExtDataSourceFn = null;
            this.cboSOLRAZOBranch.ExtSearchParamFn = null;
            this.cboSOLRAZOBranch.FormattingEnabled = true;
            this.cboSOLRAZOBranch.IsGirdViewColumn = false;
            this.cboSOLRAZOBranch.LoadAll = true;
            this.cboSOLRAZOBranch.Location = new Point(910, 10);
            this.cboSOLRAZOBranch.Margin = new Padding(2);
            this.cboSOLRAZOBranch.Name = "cboSOLRAZOBranch";
            this.cboSOLRAZOBranch.SearchParamFn = null;
            this.cboSOLRAZOBranch.SelectedItems = null;
            this.cboSOLRAZOBranch.SelectedObject = null;
            this.cboSOLRAZOBranch.ShowAll = false;
            this.cboSOLRAZOBranch.Size = new Size(98, 27);
            this.cboSOLRAZOBranch.TabIndex = 11;
            this.cboSOLRAZOBranch.TextAll = "";
            // 
            // cboCompany
            // 
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.Location = new Point(1012, 10);
            this.cboCompany.Margin = new Padding(2);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new Size(98, 27);
            this.cboCompany.TabIndex = 12;
            // 
            // cboLicenseArea
            // 
            this.cboLicenseArea.FormattingEnabled = true;
            this.cboLicenseArea.Location = new Point(910, 41);
            this.cboLicenseArea.Margin = new Padding(2);
            this.cboLicenseArea.Name = "cboLicenseArea";
            this.cboLicenseArea.Size = new Size(200, 27);
            this.cboLicenseArea.TabIndex = 13;
            // 
            // lblTotalTransformerPowerSOLRAZOMaterial
            // 
            this.lblTotalTransformerPowerSOLRAZOMaterial.AutoSize = true;
            this.lblTotalTransformerPowerSOLRAZOMaterial.Location = new Point(89, 377);
            this.lblTotalTransformerPowerSOLRAZOMaterial.Name = "lblTotalTransformerPowerSOLRAZOMaterial";
            this.lblTotalTransformerPowerSOLRAZOMaterial.Required = false;
            this.lblTotalTransformerPowerSOLRAZOMaterial.Size = new Size(76, 19);
            this.lblTotalTransformerPowerSOLRAZOMaterial.TabIndex = 451;
            this.lblTotalTransformerPowerSOLRAZOMaterial.Text = "អានុភាពសរុប";
            // 
            // txtTotalTransformerPowerSOLRAZOMaterial
            // 
            this.txtTotalTransformerPowerSOLRAZOMaterial.Location = new Point(229, 373);
            this.txtTotalTransformerPowerSOLRAZOMaterial.Margin = new Padding(2);
            this.txtTotalTransformerPowerSOLRAZOMaterial.Name = "txtTotalTransformerPowerSOLRAZOMaterial";
            this.txtTotalTransformerPowerSOLRAZOMaterial.Size = new Size(200, 27);
            this.txtTotalTransformerPowerSOLRAZOMaterial.TabIndex = 21;
            // 
            // lblTransformerPowerSOLRAZOMaterial
            // 
            this.lblTransformerPowerSOLRAZOMaterial.AutoSize = true;
            this.lblTransformerPowerSOLRAZOMaterial.Location = new Point(89, 346);
            this.lblTransformerPowerSOLRAZOMaterial.Name = "lblTransformerPowerSOLRAZOMaterial";
            this.lblTransformerPowerSOLRAZOMaterial.Required = false;
            this.lblTransformerPowerSOLRAZOMaterial.Size = new Size(88, 19);
            this.lblTransformerPowerSOLRAZOMaterial.TabIndex = 453;
            this.lblTransformerPowerSOLRAZOMaterial.Text = "អានុភាពត្រង់ស្វូរ";
            // 
            // lblTransformerPowerCustomer
            // 
            this.lblTransformerPowerCustomer.AutoSize = true;
            this.lblTransformerPowerCustomer.Location = new Point(663, 346);
            this.lblTransformerPowerCustomer.Name = "lblTransformerPowerCustomer";
            this.lblTransformerPowerCustomer.Required = false;
            this.lblTransformerPowerCustomer.Size = new Size(68, 19);
            this.lblTransformerPowerCustomer.TabIndex = 457;
            this.lblTransformerPowerCustomer.Text = "កម្លាំងស្នើសុំ";
            // 
            // lblTotalTransformerPowerCustomer
            // 
            this.lblTotalTransformerPowerCustomer.AutoSize = true;
            this.lblTotalTransformerPowerCustomer.Location = new Point(663, 377);
            this.lblTotalTransformerPowerCustomer.Name = "lblTotalTransformerPowerCustomer";
            this.lblTotalTransformerPowerCustomer.Required = false;
            this.lblTotalTransformerPowerCustomer.Size = new Size(64, 19);
            this.lblTotalTransformerPowerCustomer.TabIndex = 455;
            this.lblTotalTransformerPowerCustomer.Text = "កម្លាំងសរុប";
            // 
            // txtTotalTransformerPowerCustomer
            // 
            this.txtTotalTransformerPowerCustomer.Location = new Point(803, 373);
            this.txtTotalTransformerPowerCustomer.Margin = new Padding(2);
            this.txtTotalTransformerPowerCustomer.Name = "txtTotalTransformerPowerCustomer";
            this.txtTotalTransformerPowerCustomer.Size = new Size(200, 27);
            this.txtTotalTransformerPowerCustomer.TabIndex = 23;
            // 
            // cboMVTypeCustomer
            // 
            this.cboMVTypeCustomer.FormattingEnabled = true;
            this.cboMVTypeCustomer.Location = new Point(530, 103);
            this.cboMVTypeCustomer.Margin = new Padding(2);
            this.cboMVTypeCustomer.Name = "cboMVTypeCustomer";
            this.cboMVTypeCustomer.Size = new Size(200, 27);
            this.cboMVTypeCustomer.TabIndex = 9;
            // 
            // btnInvoiceTaxForm_SOLRAZO
            // 
            this.btnInvoiceTaxForm_SOLRAZO.Font = new Font("Khmer Muol", 9F);
            this.btnInvoiceTaxForm_SOLRAZO.Location = new Point(30, 422);
            this.btnInvoiceTaxForm_SOLRAZO.Margin = new Padding(10);
            this.btnInvoiceTaxForm_SOLRAZO.Name = "btnInvoiceTaxForm_SOLRAZO";
            this.btnInvoiceTaxForm_SOLRAZO.Size = new Size(160, 60);
            this.btnInvoiceTaxForm_SOLRAZO.TabIndex = 24;
            this.btnInvoiceTaxForm_SOLRAZO.Text = "1. វិក្កយបត្រអាករ";
            this.btnInvoiceTaxForm_SOLRAZO.Value = false;
            // 
            // txtTransformerPowerCustomer
            // 
            this.txtTransformerPowerCustomer.BackColor = SystemColors.Window;
            this.txtTransformerPowerCustomer.BorderStyle = BorderStyle.FixedSingle;
            this.txtTransformerPowerCustomer.Executing = false;
            this.txtTransformerPowerCustomer.Font = new Font("Khmer OS System", 8.25F);
            this.txtTransformerPowerCustomer.Location = new Point(803, 342);
            this.txtTransformerPowerCustomer.Margin = new Padding(2);
            this.txtTransformerPowerCustomer.Name = "txtTransformerPowerCustomer";
            this.txtTransformerPowerCustomer.ReadOnly = false;
            this.txtTransformerPowerCustomer.Size = new Size(200, 27);
            this.txtTransformerPowerCustomer.TabIndex = 22;
            this.txtTransformerPowerCustomer.Values = null;
            // 
            // txtTransformerPowerSOLRAZOMaterial
            // 
            this.txtTransformerPowerSOLRAZOMaterial.BackColor = SystemColors.Window;
            this.txtTransformerPowerSOLRAZOMaterial.BorderStyle = BorderStyle.FixedSingle;
            this.txtTransformerPowerSOLRAZOMaterial.Executing = false;
            this.txtTransformerPowerSOLRAZOMaterial.Font = new Font("Khmer OS System", 8.25F);
            this.txtTransformerPowerSOLRAZOMaterial.Location = new Point(229, 342);
            this.txtTransformerPowerSOLRAZOMaterial.Margin = new Padding(2);
            this.txtTransformerPowerSOLRAZOMaterial.Name = "txtTransformerPowerSOLRAZOMaterial";
            this.txtTransformerPowerSOLRAZOMaterial.ReadOnly = false;
            this.txtTransformerPowerSOLRAZOMaterial.Size = new Size(200, 27);
            this.txtTransformerPowerSOLRAZOMaterial.TabIndex = 20;
            this.txtTransformerPowerSOLRAZOMaterial.Values = null;
            // 
            // btnBondForm_SOLRAZO
            // 
            this.btnBondForm_SOLRAZO.Font = new Font("Khmer Muol", 9F);
            this.btnBondForm_SOLRAZO.Location = new Point(210, 422);
            this.btnBondForm_SOLRAZO.Margin = new Padding(10);
            this.btnBondForm_SOLRAZO.Name = "btnBondForm_SOLRAZO";
            this.btnBondForm_SOLRAZO.Size = new Size(160, 60);
            this.btnBondForm_SOLRAZO.TabIndex = 25;
            this.btnBondForm_SOLRAZO.Text = "2. ប្រាក់កក់";
            this.btnBondForm_SOLRAZO.Value = false;
            // 
            // btnBondSlipForm_SOLRAZO
            // 
            this.btnBondSlipForm_SOLRAZO.Font = new Font("Khmer Muol", 9F);
            this.btnBondSlipForm_SOLRAZO.Location = new Point(390, 422);
            this.btnBondSlipForm_SOLRAZO.Margin = new Padding(10);
            this.btnBondSlipForm_SOLRAZO.Name = "btnBondSlipForm_SOLRAZO";
            this.btnBondSlipForm_SOLRAZO.Size = new Size(160, 60);
            this.btnBondSlipForm_SOLRAZO.TabIndex = 26;
            this.btnBondSlipForm_SOLRAZO.Text = "3. ប័ណ្ណជាវចរន្ត\u200Bអគ្គិសនី";
            this.btnBondSlipForm_SOLRAZO.Value = false;
            // 
            // btnTechnicalRoleForm_SOLRAZO
            // 
            this.btnTechnicalRoleForm_SOLRAZO.Font = new Font("Khmer Muol", 9F);
            this.btnTechnicalRoleForm_SOLRAZO.Location = new Point(30, 502);
            this.btnTechnicalRoleForm_SOLRAZO.Margin = new Padding(10);
            this.btnTechnicalRoleForm_SOLRAZO.Name = "btnTechnicalRoleForm_SOLRAZO";
            this.btnTechnicalRoleForm_SOLRAZO.Size = new Size(160, 60);
            this.btnTechnicalRoleForm_SOLRAZO.TabIndex = 27;
            this.btnTechnicalRoleForm_SOLRAZO.Text = "4. បទបញ្ញាត បច្ចេកទេស";
            this.btnTechnicalRoleForm_SOLRAZO.Value = false;
            // 
            // btnTechnicalPlanForm_SOLRAZO
            // 
            this.btnTechnicalPlanForm_SOLRAZO.Font = new Font("Khmer Muol", 9F);
            this.btnTechnicalPlanForm_SOLRAZO.Location = new Point(210, 502);
            this.btnTechnicalPlanForm_SOLRAZO.Margin = new Padding(10);
            this.btnTechnicalPlanForm_SOLRAZO.Name = "btnTechnicalPlanForm_SOLRAZO";
            this.btnTechnicalPlanForm_SOLRAZO.Size = new Size(160, 60);
            this.btnTechnicalPlanForm_SOLRAZO.TabIndex = 28;
            this.btnTechnicalPlanForm_SOLRAZO.Text = "5. ប្លង់បច្ចេកទេស";
            this.btnTechnicalPlanForm_SOLRAZO.Value = false;
            // 
            // btnTechnicalPlanForm_Customer
            // 
            this.btnTechnicalPlanForm_Customer.Font = new Font("Khmer Muol", 9F);
            this.btnTechnicalPlanForm_Customer.Location = new Point(775, 502);
            this.btnTechnicalPlanForm_Customer.Margin = new Padding(10);
            this.btnTechnicalPlanForm_Customer.Name = "btnTechnicalPlanForm_Customer";
            this.btnTechnicalPlanForm_Customer.Size = new Size(160, 60);
            this.btnTechnicalPlanForm_Customer.TabIndex = 33;
            this.btnTechnicalPlanForm_Customer.Text = "5. ប្លង់បច្ចេកទេស";
            this.btnTechnicalPlanForm_Customer.Value = false;
            // 
            // btnTechnicalRoleForm_Customer
            // 
            this.btnTechnicalRoleForm_Customer.Font = new Font("Khmer Muol", 9F);
            this.btnTechnicalRoleForm_Customer.Location = new Point(595, 502);
            this.btnTechnicalRoleForm_Customer.Margin = new Padding(10);
            this.btnTechnicalRoleForm_Customer.Name = "btnTechnicalRoleForm_Customer";
            this.btnTechnicalRoleForm_Customer.Size = new Size(160, 60);
            this.btnTechnicalRoleForm_Customer.TabIndex = 32;
            this.btnTechnicalRoleForm_Customer.Text = "4. បទបញ្ញាត បច្ចេកទេស";
            this.btnTechnicalRoleForm_Customer.Value = false;
            // 
            // btnBondSlipForm_Customer
            // 
            this.btnBondSlipForm_Customer.Font = new Font("Khmer Muol", 9F);
            this.btnBondSlipForm_Customer.Location = new Point(955, 422);
            this.btnBondSlipForm_Customer.Margin = new Padding(10);
            this.btnBondSlipForm_Customer.Name = "btnBondSlipForm_Customer";
            this.btnBondSlipForm_Customer.Size = new Size(160, 60);
            this.btnBondSlipForm_Customer.TabIndex = 31;
            this.btnBondSlipForm_Customer.Text = "3. ប័ណ្ណជាវចរន្ត\u200Bអគ្គិសនី";
            this.btnBondSlipForm_Customer.Value = false;
            // 
            // btnBondForm_Customer
            // 
            this.btnBondForm_Customer.Font = new Font("Khmer Muol", 9F);
            this.btnBondForm_Customer.Location = new Point(775, 422);
            this.btnBondForm_Customer.Margin = new Padding(10);
            this.btnBondForm_Customer.Name = "btnBondForm_Customer";
            this.btnBondForm_Customer.Size = new Size(160, 60);
            this.btnBondForm_Customer.TabIndex = 30;
            this.btnBondForm_Customer.Text = "2. ប្រាក់កក់";
            this.btnBondForm_Customer.Value = false;
            // 
            // btnInvoiceTaxForm_Customer
            // 
            this.btnInvoiceTaxForm_Customer.Font = new Font("Khmer Muol", 9F);
            this.btnInvoiceTaxForm_Customer.Location = new Point(595, 422);
            this.btnInvoiceTaxForm_Customer.Margin = new Padding(10);
            this.btnInvoiceTaxForm_Customer.Name = "btnInvoiceTaxForm_Customer";
            this.btnInvoiceTaxForm_Customer.Size = new Size(160, 60);
            this.btnInvoiceTaxForm_Customer.TabIndex = 29;
            this.btnInvoiceTaxForm_Customer.Text = "1. វិក្កយបត្រអាករ";
            this.btnInvoiceTaxForm_Customer.Value = false;
            // 
            // txtTransformerPower
            // 
            this.txtTransformerPower.BackColor = SystemColors.Window;
            this.txtTransformerPower.BorderStyle = BorderStyle.FixedSingle;
            this.txtTransformerPower.Executing = false;
            this.txtTransformerPower.Font = new Font("Khmer OS System", 8.25F);
            this.txtTransformerPower.Location = new Point(530, 10);
            this.txtTransformerPower.Margin = new Padding(2);
            this.txtTransformerPower.Name = "txtTransformerPower";
            this.txtTransformerPower.ReadOnly = false;
            this.txtTransformerPower.Size = new Size(200, 27);
            this.txtTransformerPower.TabIndex = 6;
            this.txtTransformerPower.Values = null;
            // 
            // lblTransformerPower
            // 
            this.lblTransformerPower.AutoSize = true;
            this.lblTransformerPower.Location = new Point(390, 14);
            this.lblTransformerPower.Name = "lblTransformerPower";
            this.lblTransformerPower.Required = false;
            this.lblTransformerPower.Size = new Size(68, 19);
            this.lblTransformerPower.TabIndex = 483;
            this.lblTransformerPower.Text = "កម្លាំងស្នើសុំ";
            // 
            // lblTotalTransformerPower
            // 
            this.lblTotalTransformerPower.AutoSize = true;
            this.lblTotalTransformerPower.Location = new Point(390, 45);
            this.lblTotalTransformerPower.Name = "lblTotalTransformerPower";
            this.lblTotalTransformerPower.Required = false;
            this.lblTotalTransformerPower.Size = new Size(64, 19);
            this.lblTotalTransformerPower.TabIndex = 482;
            this.lblTotalTransformerPower.Text = "កម្លាំងសរុប";
            // 
            // txtTotalTransformerPower
            // 
            this.txtTotalTransformerPower.Location = new Point(530, 41);
            this.txtTotalTransformerPower.Margin = new Padding(2);
            this.txtTotalTransformerPower.Name = "txtTotalTransformerPower";
            this.txtTotalTransformerPower.Size = new Size(200, 27);
            this.txtTotalTransformerPower.TabIndex = 7;
            // 
            // lblAddressRequest
            // 
            this.lblAddressRequest.AutoSize = true;
            this.lblAddressRequest.Location = new Point(10, 262);
            this.lblAddressRequest.Name = "lblAddressRequest";
            this.lblAddressRequest.Required = false;
            this.lblAddressRequest.Size = new Size(108, 19);
            this.lblAddressRequest.TabIndex = 486;
            this.lblAddressRequest.Text = "អាសយដ្ឋានអតិថិជន";
            // 
            // addAddressRequest
            // 
            address2.Building = "";
            address2.Commune = null;
            address2.CreatedBy = "";
            address2.District = null;
            address2.Floor = "";
            address2.Group = "";
            address2.Id = 0L;
            address2.IsTextAuto = true;
            address2.Latitute = 0M;
            address2.LocationCode = "";
            address2.LongText = "";
            address2.Longtitute = 0M;
            address2.PlotOfLand = "";
            address2.Postal = "";
            address2.Province = null;
            address2.Room = "";
            address2.RowDate = new DateTime(2019, 2, 22, 14, 44, 51, 502);
            address2.ShortText = "";
            address2.Street = "";
            address2.Url = "";
            address2.Village = null;
            this.addAddressRequest.Address = address2;
            this.addAddressRequest.BackColor = Color.White;
            this.addAddressRequest.BorderStyle = BorderStyle.FixedSingle;
            this.addAddressRequest.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.addAddressRequest.Location = new Point(150, 258);
            this.addAddressRequest.LocationType = default(Zentalia.Component.LocationType);
            this.addAddressRequest.Margin = new Padding(2);
            this.addAddressRequest.Name = "addAddressRequest";
            this.addAddressRequest.Padding = new Padding(2, 3, 0, 3);
            this.addAddressRequest.ReadOnly = false;
            this.addAddressRequest.Size = new Size(960, 27);
            this.addAddressRequest.TabIndex = 19;
            this.addAddressRequest.TmpAddress = null;
            // 
            // lblVatCodeCustomerCompany
            // 
            this.lblVatCodeCustomerCompany.AutoSize = true;
            this.lblVatCodeCustomerCompany.Location = new Point(10, 231);
            this.lblVatCodeCustomerCompany.Name = "lblVatCodeCustomerCompany";
            this.lblVatCodeCustomerCompany.Required = false;
            this.lblVatCodeCustomerCompany.Size = new Size(84, 19);
            this.lblVatCodeCustomerCompany.TabIndex = 488;
            this.lblVatCodeCustomerCompany.Text = "VAT (អតិថិជន)";
            // 
            // txtVatCodeCustomerCompany
            // 
            this.txtVatCodeCustomerCompany.Location = new Point(150, 227);
            this.txtVatCodeCustomerCompany.Margin = new Padding(2);
            this.txtVatCodeCustomerCompany.Name = "txtVatCodeCustomerCompany";
            this.txtVatCodeCustomerCompany.Size = new Size(200, 27);
            this.txtVatCodeCustomerCompany.TabIndex = 18;
            // 
            // txtSubstationCurrentDoor
            // 
            this.txtSubstationCurrentDoor.BackColor = SystemColors.Window;
            this.txtSubstationCurrentDoor.BorderStyle = BorderStyle.FixedSingle;
            this.txtSubstationCurrentDoor.Executing = false;
            this.txtSubstationCurrentDoor.Font = new Font("Khmer OS System", 8.25F);
            this.txtSubstationCurrentDoor.Location = new Point(910, 72);
            this.txtSubstationCurrentDoor.Margin = new Padding(2);
            this.txtSubstationCurrentDoor.Name = "txtSubstationCurrentDoor";
            this.txtSubstationCurrentDoor.ReadOnly = false;
            this.txtSubstationCurrentDoor.Size = new Size(200, 27);
            this.txtSubstationCurrentDoor.TabIndex = 14;
            this.txtSubstationCurrentDoor.Values = null;
            // 
            // txtBetweenConnectFrom
            // 
            this.txtBetweenConnectFrom.BackColor = SystemColors.Window;
            this.txtBetweenConnectFrom.BorderStyle = BorderStyle.FixedSingle;
            this.txtBetweenConnectFrom.Executing = false;
            this.txtBetweenConnectFrom.Font = new Font("Khmer OS System", 8.25F);
            this.txtBetweenConnectFrom.Location = new Point(910, 103);
            this.txtBetweenConnectFrom.Margin = new Padding(2);
            this.txtBetweenConnectFrom.Name = "txtBetweenConnectFrom";
            this.txtBetweenConnectFrom.ReadOnly = false;
            this.txtBetweenConnectFrom.Size = new Size(200, 27);
            this.txtBetweenConnectFrom.TabIndex = 15;
            this.txtBetweenConnectFrom.Values = null;
            // 
            // PrepareDV_MVForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1140, 695);
            this.Name = "PrepareDV_MVForm";
            this.Text = "ផ្ទាំងប្រើប្រាស់ រៀបចំឯកសារ DV (MV)";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
