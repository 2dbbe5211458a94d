/*
 * Builds a WinForms request form whose Load handler runs a fixed sequence. Bind attaches data
 * sources and metadata, Render pairs each data control with its label, ForceRendered runs, and
 * Read passes a null value for every paired control. The handler then applies the post-load setup,
 * wires events, and back-fills the two capacity fields. State is shared through members of the
 * ExDynamicForm base: RequestDatas feeds the capacity copy, and _controlTags feeds Invalid.
 * WriteRequestData hands submission to the base form's writer, so this class adds no per-field
 * write logic.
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
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Action = System.Action;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Supplies the control set and the IDynamicForm steps (Bind, Render, Read, InitEvent, Invalid,
    /// WriteRequestData) on top of ExDynamicForm, which owns the container panel, RequestDatas and
    /// _controlTags used here.
    /// </summary>
    public class PrepareDV_MVForm_ISS_M1 : ExDynamicForm, IDynamicForm
    {
        #region Ctor
        /// <summary>
        /// Creates all designer controls before hooking Load, so every control field is non-null by
        /// the time the load handler touches it.
        /// </summary>
        public PrepareDV_MVForm_ISS_M1()
        {
            InitializeComponent();
            this.Load += PrepareDV_MVForm_ISS_M1_LoadAsync;
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so the controls exist and the Load
        /// handler is attached before Model is assigned.
        /// </summary>
        public PrepareDV_MVForm_ISS_M1(PreviewFormModel previewFormModel) : this()
        {
            this.Model = previewFormModel;
        }

        /// <summary>
        /// The handler is async void because it is an event handler. Read only awaits an already
        /// completed task, so the whole sequence finishes before the handler returns to the message
        /// loop.
        /// </summary>
        private async void PrepareDV_MVForm_ISS_M1_LoadAsync(object sender, EventArgs e)
        {
            // Bind must run before Render and Read so that combos already have their data sources
            // and buttons their metadata when controls are tagged and values are applied.
            Bind();
            Render();
            ForceRendered();
            await Read();
            ApplyControlSetupAfterFormLoaded();
            // InitEvent runs after Read, so values set while reading reach ValueChanged before the
            // handler is attached. The capacity copy below runs after InitEvent, so any
            // ValueChanged it raises on txtTransformerPowerSOLRAZO reaches the handler.
            InitEvent();
            copyCapacityWhenEmpty();
        }

        #endregion Ctor

        #region Method

        /// <summary>
        /// Nine combo boxes get their data sources bound. The power fields and all checklist
        /// buttons, including the reject button, get their control metadata. Text boxes with no
        /// special behaviour are left to Render and Read.
        /// </summary>
        public void Bind()
        {
            StaticFormBindDatasourceControl(cboExMVTypeCustomer);
            StaticFormBindDatasourceControl(cboExInstallationTypeMV);
            StaticFormBindDatasourceControl(cboTitleRequestMV);
            StaticFormBindDatasourceControl(cboSexRequest);
            StaticFormBindDatasourceControl(cboInstallationTypeMV);
            StaticFormBindDatasourceControl(cboMVTypeCustomer);
            StaticFormBindDatasourceControl(cboCheckLocation);
            StaticFormBindDatasourceControl(cboSOLRAZOBranch);
            StaticFormBindDatasourceControl(cboCompany);
            StaticFormSetControlMetaData(btnRejectDV);
            StaticFormSetControlMetaData(btnRejectDV);
            StaticFormSetControlMetaData(txtTransformerPower);
            StaticFormSetControlMetaData(txtTotalTransformerPower);
            StaticFormSetControlMetaData(txtTransformerPowerSOLRAZO);
            StaticFormSetControlMetaData(txtTransformerPowerCustomer);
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

        /// <summary>
        /// txtBoxCode and txtFeeder are restricted to numeric input and right-aligned. Only
        /// txtTransformerPowerSOLRAZO is wired to TxtTransformerPower_ValueChanged.
        /// </summary>
        public void InitEvent()
        {
            txtTransformerPowerSOLRAZO.ValueChanged += TxtTransformerPower_ValueChanged;
            // The numeric-only restriction is registered here, after Read, so the values applied
            // during Read are not filtered by it.
            txtBoxCode.RegisterInputNumberOnly(true);
            txtBoxCode.TextAlign = HorizontalAlignment.Right;
            txtFeeder.RegisterInputNumberOnly(true);
            txtFeeder.TextAlign = HorizontalAlignment.Right;
        } 

        /// <summary>
        /// Each data control is paired with the label that describes it. cboSOLRAZOBranch and
        /// cboCompany share one label, and the checklist buttons and
        /// lblCustomerBuyEquipmentFromSOLRAZO are paired with themselves.
        /// </summary>
        public void Render(Panel panel = null)
        {
            StaticFormAddControlTags(txtRequestNo, lblRequestNo);
            StaticFormAddControlTags(txtRequestBy, lblRequestBy);
            StaticFormAddControlTags(txtExNameLatin, lblExNameLatin);
            StaticFormAddControlTags(txtExInstallationType, lblExInstallationType);
            StaticFormAddControlTags(cboExMVTypeCustomer, lblExMVTypeCustomer);
            StaticFormAddControlTags(txtExTransformer, lblExTransformer);
            StaticFormAddControlTags(txtExBoxCode, lblExBoxCode);
            StaticFormAddControlTags(txtExConsumerCode, lblExConsumerCode);
            StaticFormAddControlTags(cboExInstallationTypeMV, lblExInstallationTypeMV);
            StaticFormAddControlTags(txtNameRequest, lblNameRequest);
            StaticFormAddControlTags(txtNameLatinRequest, lblNameLatinRequest);
            StaticFormAddControlTags(cboTitleRequestMV, lblTitleRequestMV);
            StaticFormAddControlTags(cboSexRequest, lblSexRequest);
            StaticFormAddControlTags(txtPhoneRequest, lblPhoneRequest);
            StaticFormAddControlTags(txtRequestByPlaceName, lblRequestByPlaceName);
            StaticFormAddControlTags(txtEnterpriseName, lblEnterpriseName);
            StaticFormAddControlTags(txtRepresentative, lblRepresentative);
            StaticFormAddControlTags(txtPhoneRepresentative, lblPhoneRepresentative);
            StaticFormAddControlTags(txtTransformerPower, lblTransformerPower);
            StaticFormAddControlTags(txtTotalTransformerPower, lblTotalTransformerPower);
            StaticFormAddControlTags(cboInstallationTypeMV, lblInstallationTypeMV);
            StaticFormAddControlTags(cboMVTypeCustomer, lblMVTypeCustomer);
            StaticFormAddControlTags(cboCheckLocation, lblCheckLocation);
            StaticFormAddControlTags(txtTransformerDTO, lblTransformerDTO);
            StaticFormAddControlTags(txtBoxCode, lblBoxCode);
            StaticFormAddControlTags(txtFeeder, lblFeeder);
            StaticFormAddControlTags(cboSOLRAZOBranch, lblSOLRAZOBranch_Company);
            StaticFormAddControlTags(cboCompany, lblSOLRAZOBranch_Company);
            StaticFormAddControlTags(dtpBulletinApprovalDate, lblBulletinApprovalDate);
            StaticFormAddControlTags(dtpRequestDate, lblRequestDate);
            StaticFormAddControlTags(dtpCheckDate, lblCheckDate);
            StaticFormAddControlTags(dtpDistributionManagerDateNote, lblDistributionManagerDateNote);
            StaticFormAddControlTags(btnRejectDV, lblRejectDV);
            StaticFormAddControlTags(addAddress, lblAddress);
            StaticFormAddControlTags(txtVatCodeCustomerCompany, lblVatCodeCustomerCompany);
            StaticFormAddControlTags(addAddressRequest, lblAddressRequest);
            StaticFormAddControlTags(lblCustomerBuyEquipmentFromSOLRAZO, lblCustomerBuyEquipmentFromSOLRAZO);
            StaticFormAddControlTags(txtTransformerPowerSOLRAZO, lblTransformerPowerSOLRAZO);
            StaticFormAddControlTags(txtTotalTransformerPowerSOLRAZO, lblTotalTransformerPowerSOLRAZO);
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

        public override async Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            // Awaiting a completed task gives the override an await without yielding, so the value
            // calls below run synchronously on the UI thread.
            await Task.FromResult(0);// MAKE IT ASYNC

            // Covers the same controls, in the same order, that Render tags, one call per control,
            // each with a null value argument.
            StaticFormSetControlValue(txtRequestNo, null);
            StaticFormSetControlValue(txtRequestBy, null);
            StaticFormSetControlValue(txtExNameLatin, null);
            StaticFormSetControlValue(txtExInstallationType, null);
            StaticFormSetControlValue(cboExMVTypeCustomer, null);
            StaticFormSetControlValue(txtExTransformer, null);
            StaticFormSetControlValue(txtExBoxCode, null);
            StaticFormSetControlValue(txtExConsumerCode, null);
            StaticFormSetControlValue(cboExInstallationTypeMV, null);
            StaticFormSetControlValue(txtNameRequest, null);
            StaticFormSetControlValue(txtNameLatinRequest, null);
            StaticFormSetControlValue(cboTitleRequestMV, null);
            StaticFormSetControlValue(cboSexRequest, null);
            StaticFormSetControlValue(txtPhoneRequest, null);
            StaticFormSetControlValue(txtRequestByPlaceName, null);
            StaticFormSetControlValue(txtEnterpriseName, null);
            StaticFormSetControlValue(txtRepresentative, null);
            StaticFormSetControlValue(txtPhoneRepresentative, null);
            StaticFormSetControlValue(txtTransformerPower, null);
            StaticFormSetControlValue(txtTotalTransformerPower, null);
            StaticFormSetControlValue(cboInstallationTypeMV, null);
            StaticFormSetControlValue(cboMVTypeCustomer, null);
            StaticFormSetControlValue(cboCheckLocation, null);
            StaticFormSetControlValue(txtTransformerDTO, null);
            StaticFormSetControlValue(txtBoxCode, null);
            StaticFormSetControlValue(txtFeeder, null);
            StaticFormSetControlValue(cboSOLRAZOBranch, null);
            StaticFormSetControlValue(cboCompany, null);
            StaticFormSetControlValue(dtpBulletinApprovalDate, null);
            StaticFormSetControlValue(dtpRequestDate, null);
            StaticFormSetControlValue(dtpCheckDate, null);
            StaticFormSetControlValue(dtpDistributionManagerDateNote, null);
            StaticFormSetControlValue(btnRejectDV, null);
            StaticFormSetControlValue(addAddress, null);
            StaticFormSetControlValue(txtVatCodeCustomerCompany, null);
            StaticFormSetControlValue(addAddressRequest, null);
            StaticFormSetControlValue(lblCustomerBuyEquipmentFromSOLRAZO, null);
            StaticFormSetControlValue(txtTransformerPowerSOLRAZO, null);
            StaticFormSetControlValue(txtTotalTransformerPowerSOLRAZO, null);
            StaticFormSetControlValue(txtTransformerPowerCustomer, null);
            StaticFormSetControlValue(txtTotalTransformerPowerCustomer, null);
            StaticFormSetControlValue(btnInvoiceTaxForm_SOLRAZO, null);
            StaticFormSetControlValue(btnBondForm_SOLRAZO, null);
            StaticFormSetControlValue(btnBondSlipForm_SOLRAZO, null);
            StaticFormSetControlValue(btnTechnicalRoleForm_SOLRAZO, null);
            StaticFormSetControlValue(btnTechnicalPlanForm_SOLRAZO, null);
            StaticFormSetControlValue(btnInvoiceTaxForm_Customer, null);
            StaticFormSetControlValue(btnBondForm_Customer, null);
            StaticFormSetControlValue(btnBondSlipForm_Customer, null);
            StaticFormSetControlValue(btnTechnicalRoleForm_Customer, null);
            StaticFormSetControlValue(btnTechnicalPlanForm_Customer, null);

        }

        /// <summary>
        /// Works from RequestDatas, not from what the controls currently show. The
        /// txtTransformerPower entry is the source. Each of the SOLRAZO and customer power entries
        /// that is null or empty is filled from that source, and one that already has a value is
        /// kept. Example: the transformer power entry is "250", the SOLRAZO entry is "" and the
        /// customer entry is "100". The SOLRAZO control becomes "250" and the customer control
        /// stays "100".
        /// </summary>
        private void copyCapacityWhenEmpty()
        {
            var topField = StaticFormGetField(txtTransformerPower);
            // If RequestDatas is null, or no entry matches the field's DefaultPropertyName, the ?.
            // chain yields null, IsNullOrEmpty is true, and nothing is copied. FirstOrDefault
            // takes the first match when several entries match.
            if (string.IsNullOrEmpty(RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(topField.DefaultPropertyName))?.Value))
            {
                return;
            }

            var powerSOLRAZOField = StaticFormGetField(txtTransformerPowerSOLRAZO);
            // The SOLRAZO entry is checked independently of the customer entry, so either one can
            // be filled while the other is kept.
            if (string.IsNullOrEmpty(RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(powerSOLRAZOField.DefaultPropertyName))?.Value))
            {
                DynamicControlHelper.SetControlValue(txtTransformerPowerSOLRAZO, RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(topField.DefaultPropertyName))?.Value);
            }

            var powerCustomerField = StaticFormGetField(txtTransformerPowerCustomer);
            // Unlike the SOLRAZO field, txtTransformerPowerCustomer has no ValueChanged handler
            // wired in InitEvent, so this assignment triggers no handler in this class.
            if (string.IsNullOrEmpty(RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(powerCustomerField.DefaultPropertyName))?.Value))
            {
                DynamicControlHelper.SetControlValue(txtTransformerPowerCustomer, RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(topField.DefaultPropertyName))?.Value);
            }
        }

        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {

        }

        /// <summary>
        /// Submission data comes entirely from the base form's writer. A control's value is
        /// included only insofar as that base method covers it.
        /// </summary>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            return BaseWriteRequestData();
        }

        /// <summary>
        /// Validity is decided by DynamicControlHelper over the base form's _controlTags
        /// collection. This override adds no field-specific rule.
        /// </summary>
        public override bool Invalid()
        {
            return DynamicControlHelper.InvalidByControlTags(_controlTags);
        }
        #endregion Method

        #region Event
        private void TxtTransformerPower_ValueChanged(object sender, CustomCalculationArg e)
        {
        }
        #endregion Event

        #region Dispose
        /// <summary>
        /// components is only ever null in this class, because InitializeComponent never assigns
        /// it. The null check keeps disposal from throwing. Base disposal still runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Designer generated code
        /// <summary>
        /// Creates every control and places it inside the inherited container panel, while layout
        /// is suspended so that adding controls does not trigger repeated re-layout. It also
        /// resizes the inherited bottomPanel, header and title panels. The Load handler's Bind,
        /// Render and Read depend on these fields already being assigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRequestNo = new Zentalia.Component.ExLabel();
            this.txtRequestNo = new System.Windows.Forms.TextBox();
            this.cboSexRequest = new Zentalia.Component.ExSearchCombo();
            this.lblTitleRequestMV = new Zentalia.Component.ExLabel();
            this.lblNameRequest = new Zentalia.Component.ExLabel();
            this.txtNameRequest = new System.Windows.Forms.TextBox();
            this.lblNameLatinRequest = new Zentalia.Component.ExLabel();
            this.txtNameLatinRequest = new System.Windows.Forms.TextBox();
            this.lblRequestBy = new Zentalia.Component.ExLabel();
            this.txtRequestBy = new System.Windows.Forms.TextBox();
            this.lblSOLRAZOBranch_Company = new Zentalia.Component.ExLabel();
            this.lblSexRequest = new Zentalia.Component.ExLabel();
            this.cboInstallationTypeMV = new Zentalia.Component.ExSearchCombo();
            this.lblInstallationTypeMV = new Zentalia.Component.ExLabel();
            this.addAddress = new Zentalia.Component.ExAddressPicker();
            this.lblAddress = new Zentalia.Component.ExLabel();
            this.lblMVTypeCustomer = new Zentalia.Component.ExLabel();
            this.dtpBulletinApprovalDate = new System.Windows.Forms.DateTimePicker();
            this.lblBulletinApprovalDate = new Zentalia.Component.ExLabel();
            this.lblTransformerDTO = new Zentalia.Component.ExLabel();
            this.txtTransformerDTO = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCustomerBuyEquipmentFromOther = new Zentalia.Component.ExLabel();
            this.lblCustomerBuyEquipmentFromSOLRAZO = new Zentalia.Component.ExLabel();
            this.cboTitleRequestMV = new System.Windows.Forms.ComboBox();
            this.cboSOLRAZOBranch = new Zentalia.Component.ExSearchCombo();
            this.cboCompany = new System.Windows.Forms.ComboBox();
            this.lblTotalTransformerPowerSOLRAZO = new Zentalia.Component.ExLabel();
            this.txtTotalTransformerPowerSOLRAZO = new System.Windows.Forms.TextBox();
            this.lblTransformerPowerSOLRAZO = new Zentalia.Component.ExLabel();
            this.lblTransformerPowerCustomer = new Zentalia.Component.ExLabel();
            this.lblTotalTransformerPowerCustomer = new Zentalia.Component.ExLabel();
            this.txtTotalTransformerPowerCustomer = new System.Windows.Forms.TextBox();
            this.cboMVTypeCustomer = new System.Windows.Forms.ComboBox();
            this.btnInvoiceTaxForm_SOLRAZO = new MelneDor.Components.Components.ButtonAction();
            this.txtTransformerPowerCustomer = new MelneDor.Components.Components.CustomCalculation();
            this.txtTransformerPowerSOLRAZO = new MelneDor.Components.Components.CustomCalculation();
            this.btnBondForm_SOLRAZO = new MelneDor.Components.Components.ButtonAction();
            this.btnBondSlipForm_SOLRAZO = new MelneDor.Components.Components.ButtonAction();
            this.btnTechnicalRoleForm_SOLRAZO = new MelneDor.Components.Components.ButtonAction();
            this.btnTechnicalPlanForm_SOLRAZO = new MelneDor.Components.Components.ButtonAction();
            this.btnTechnicalPlanForm_Customer = new MelneDor.Components.Components.ButtonAction();
            this.btnTechnicalRoleForm_Customer = new MelneDor.Components.Components.ButtonAction();
            this.btnBondSlipForm_Customer = new MelneDor.Components.Components.ButtonAction();
            this.btnBondForm_Customer = new MelneDor.Components.Components.ButtonAction();
            this.btnInvoiceTaxForm_Customer = new MelneDor.Components.Components.ButtonAction();
            this.txtTransformerPower = new MelneDor.Components.Components.CustomCalculation();
            this.lblTransformerPower = new Zentalia.Component.ExLabel();
            this.lblTotalTransformerPower = new Zentalia.Component.ExLabel();
            this.txtTotalTransformerPower = new System.Windows.Forms.TextBox();
            this.lblAddressRequest = new Zentalia.Component.ExLabel();
            this.addAddressRequest = new Zentalia.Component.ExAddressPicker();
            this.lblVatCodeCustomerCompany = new Zentalia.Component.ExLabel();
            this.txtVatCodeCustomerCompany = new System.Windows.Forms.TextBox();
            this.lblBoxCode = new Zentalia.Component.ExLabel();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.lblFeeder = new Zentalia.Component.ExLabel();
            this.txtFeeder = new System.Windows.Forms.TextBox();
            this.lblExInstallationType = new Zentalia.Component.ExLabel();
            this.txtExInstallationType = new System.Windows.Forms.TextBox();
            this.lblExNameLatin = new Zentalia.Component.ExLabel();
            this.txtExNameLatin = new System.Windows.Forms.TextBox();
            this.cboExMVTypeCustomer = new System.Windows.Forms.ComboBox();
            this.lblExMVTypeCustomer = new Zentalia.Component.ExLabel();
            this.lblExTransformer = new Zentalia.Component.ExLabel();
            this.txtExTransformer = new System.Windows.Forms.TextBox();
            this.lblExBoxCode = new Zentalia.Component.ExLabel();
            this.txtExBoxCode = new System.Windows.Forms.TextBox();
            this.lblExConsumerCode = new Zentalia.Component.ExLabel();
            this.txtExConsumerCode = new System.Windows.Forms.TextBox();
            this.cboExInstallationTypeMV = new System.Windows.Forms.ComboBox();
            this.lblExInstallationTypeMV = new Zentalia.Component.ExLabel();
            this.lblPhoneRequest = new Zentalia.Component.ExLabel();
            this.txtPhoneRequest = new System.Windows.Forms.TextBox();
            this.lblEnterpriseName = new Zentalia.Component.ExLabel();
            this.txtEnterpriseName = new System.Windows.Forms.TextBox();
            this.lblRepresentative = new Zentalia.Component.ExLabel();
            this.txtRepresentative = new System.Windows.Forms.TextBox();
            this.lblPhoneRepresentative = new Zentalia.Component.ExLabel();
            this.txtPhoneRepresentative = new System.Windows.Forms.TextBox();
            this.cboCheckLocation = new System.Windows.Forms.ComboBox();
            this.lblCheckLocation = new Zentalia.Component.ExLabel();
            this.lblRequestByPlaceName = new Zentalia.Component.ExLabel();
            this.txtRequestByPlaceName = new System.Windows.Forms.TextBox();
            this.dtpCheckDate = new Zentalia.Component.ExDateTimePicker();
            this.lblCheckDate = new Zentalia.Component.ExLabel();
            this.dtpRequestDate = new Zentalia.Component.ExDateTimePicker();
            this.lblRequestDate = new Zentalia.Component.ExLabel();
            this.dtpDistributionManagerDateNote = new Zentalia.Component.ExDateTimePicker();
            this.lblDistributionManagerDateNote = new Zentalia.Component.ExLabel();
            this.btnRejectDV = new MelneDor.Components.Components.ButtonAction();
            this.lblRejectDV = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblRejectDV);
            this.container.Controls.Add(this.btnRejectDV);
            this.container.Controls.Add(this.dtpDistributionManagerDateNote);
            this.container.Controls.Add(this.lblDistributionManagerDateNote);
            this.container.Controls.Add(this.dtpCheckDate);
            this.container.Controls.Add(this.lblCheckDate);
            this.container.Controls.Add(this.dtpRequestDate);
            this.container.Controls.Add(this.lblRequestDate);
            this.container.Controls.Add(this.lblRequestByPlaceName);
            this.container.Controls.Add(this.txtRequestByPlaceName);
            this.container.Controls.Add(this.cboCheckLocation);
            this.container.Controls.Add(this.lblCheckLocation);
            this.container.Controls.Add(this.lblPhoneRepresentative);
            this.container.Controls.Add(this.txtPhoneRepresentative);
            this.container.Controls.Add(this.lblRepresentative);
            this.container.Controls.Add(this.txtRepresentative);
            this.container.Controls.Add(this.lblEnterpriseName);
            this.container.Controls.Add(this.txtEnterpriseName);
            this.container.Controls.Add(this.lblPhoneRequest);
            this.container.Controls.Add(this.txtPhoneRequest);
            this.container.Controls.Add(this.cboExInstallationTypeMV);
            this.container.Controls.Add(this.lblExInstallationTypeMV);
            this.container.Controls.Add(this.lblExConsumerCode);
            this.container.Controls.Add(this.txtExConsumerCode);
            this.container.Controls.Add(this.lblExBoxCode);
            this.container.Controls.Add(this.txtExBoxCode);
            this.container.Controls.Add(this.lblExTransformer);
            this.container.Controls.Add(this.txtExTransformer);
            this.container.Controls.Add(this.cboExMVTypeCustomer);
            this.container.Controls.Add(this.lblExMVTypeCustomer);
            this.container.Controls.Add(this.lblExNameLatin);
            this.container.Controls.Add(this.txtExNameLatin);
            this.container.Controls.Add(this.lblExInstallationType);
            this.container.Controls.Add(this.txtExInstallationType);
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
            this.container.Size = new System.Drawing.Size(1140, 782);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(0, 824);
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
            this.lblTitleRequestMV.TabIndex = 404;
            this.lblTitleRequestMV.Text = "ងារ-គោរមងារ";
            // 
            // lblNameRequest
            // 
            this.lblNameRequest.AutoSize = true;
            this.lblNameRequest.Location = new System.Drawing.Point(10, 293);
            this.lblNameRequest.Name = "lblNameRequest";
            this.lblNameRequest.Required = false;
            this.lblNameRequest.Size = new System.Drawing.Size(87, 19);
            this.lblNameRequest.TabIndex = 406;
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
            // lblNameLatinRequest
            // 
            this.lblNameLatinRequest.AutoSize = true;
            this.lblNameLatinRequest.Location = new System.Drawing.Point(10, 324);
            this.lblNameLatinRequest.Name = "lblNameLatinRequest";
            this.lblNameLatinRequest.Required = false;
            this.lblNameLatinRequest.Size = new System.Drawing.Size(116, 19);
            this.lblNameLatinRequest.TabIndex = 408;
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
            // lblRequestBy
            // 
            this.lblRequestBy.AutoSize = true;
            this.lblRequestBy.Location = new System.Drawing.Point(10, 45);
            this.lblRequestBy.Name = "lblRequestBy";
            this.lblRequestBy.Required = false;
            this.lblRequestBy.Size = new System.Drawing.Size(111, 19);
            this.lblRequestBy.TabIndex = 410;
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
            // lblSOLRAZOBranch_Company
            // 
            this.lblSOLRAZOBranch_Company.AutoSize = true;
            this.lblSOLRAZOBranch_Company.Location = new System.Drawing.Point(770, 14);
            this.lblSOLRAZOBranch_Company.Name = "lblSOLRAZOBranch_Company";
            this.lblSOLRAZOBranch_Company.Required = false;
            this.lblSOLRAZOBranch_Company.Size = new System.Drawing.Size(148, 19);
            this.lblSOLRAZOBranch_Company.TabIndex = 412;
            this.lblSOLRAZOBranch_Company.Text = "សាខាអ.នី/ក្រុមហ៊ុនជ័យលាភី";
            // 
            // lblSexRequest
            // 
            this.lblSexRequest.AutoSize = true;
            this.lblSexRequest.Location = new System.Drawing.Point(10, 386);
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
            this.cboInstallationTypeMV.Location = new System.Drawing.Point(530, 227);
            this.cboInstallationTypeMV.Margin = new System.Windows.Forms.Padding(2);
            this.cboInstallationTypeMV.Name = "cboInstallationTypeMV";
            this.cboInstallationTypeMV.SearchParamFn = null;
            this.cboInstallationTypeMV.SelectedItems = null;
            this.cboInstallationTypeMV.SelectedObject = null;
            this.cboInstallationTypeMV.ShowAll = false;
            this.cboInstallationTypeMV.Size = new System.Drawing.Size(200, 27);
            this.cboInstallationTypeMV.TabIndex = 20;
            this.cboInstallationTypeMV.TextAll = "";
            // 
            // lblInstallationTypeMV
            // 
            this.lblInstallationTypeMV.AutoSize = true;
            this.lblInstallationTypeMV.Location = new System.Drawing.Point(390, 231);
            this.lblInstallationTypeMV.Name = "lblInstallationTypeMV";
            this.lblInstallationTypeMV.Required = false;
            this.lblInstallationTypeMV.Size = new System.Drawing.Size(96, 19);
            this.lblInstallationTypeMV.TabIndex = 416;
            this.lblInstallationTypeMV.Text = "ប្រព័ន្ធនាឡិកាស្ទង់";
            // 
            // addAddress
            // 
            this.addAddress.Address = new Zentalia.Domain.Models.Address() {Building = "", Commune = null, CreatedBy = "", District = null, Floor = "", Group = "", Id = 0L, IsTextAuto = true, Latitute = new decimal(new int[] {
            0,
            0,
            0,
            0}), LocationCode = "", LongText = "", Longtitute = new decimal(new int[] {
            0,
            0,
            0,
            0}), PlotOfLand = "", Postal = "", Province = null, Room = "", RowDate = new System.DateTime(2019, 2, 22, 14, 44, 51, 502), ShortText = "", Street = "", Url = "", Village = null};
            this.addAddress.BackColor = System.Drawing.Color.White;
            this.addAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addAddress.Location = new System.Drawing.Point(150, 413);
            this.addAddress.LocationType = Zentalia.Component.LocationType.Address;
            this.addAddress.Margin = new System.Windows.Forms.Padding(2);
            this.addAddress.Name = "addAddress";
            this.addAddress.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.addAddress.ReadOnly = false;
            this.addAddress.Size = new System.Drawing.Size(960, 27);
            this.addAddress.TabIndex = 36;
            this.addAddress.TmpAddress = null;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(10, 417);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Required = false;
            this.lblAddress.Size = new System.Drawing.Size(124, 19);
            this.lblAddress.TabIndex = 420;
            this.lblAddress.Text = "អាសយដ្ឋានទីតាំងស្នើសុំ";
            // 
            // lblMVTypeCustomer
            // 
            this.lblMVTypeCustomer.AutoSize = true;
            this.lblMVTypeCustomer.Location = new System.Drawing.Point(390, 262);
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
            this.dtpBulletinApprovalDate.Location = new System.Drawing.Point(910, 41);
            this.dtpBulletinApprovalDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpBulletinApprovalDate.Name = "dtpBulletinApprovalDate";
            this.dtpBulletinApprovalDate.Size = new System.Drawing.Size(200, 27);
            this.dtpBulletinApprovalDate.TabIndex = 31;
            // 
            // lblBulletinApprovalDate
            // 
            this.lblBulletinApprovalDate.AutoSize = true;
            this.lblBulletinApprovalDate.Location = new System.Drawing.Point(770, 45);
            this.lblBulletinApprovalDate.Name = "lblBulletinApprovalDate";
            this.lblBulletinApprovalDate.Required = false;
            this.lblBulletinApprovalDate.Size = new System.Drawing.Size(137, 19);
            this.lblBulletinApprovalDate.TabIndex = 425;
            this.lblBulletinApprovalDate.Text = "ថ្ងៃឯកភាពលើ Quote បឋម";
            // 
            // lblTransformerDTO
            // 
            this.lblTransformerDTO.AutoSize = true;
            this.lblTransformerDTO.Location = new System.Drawing.Point(390, 324);
            this.lblTransformerDTO.Name = "lblTransformerDTO";
            this.lblTransformerDTO.Required = false;
            this.lblTransformerDTO.Size = new System.Drawing.Size(140, 19);
            this.lblTransformerDTO.TabIndex = 427;
            this.lblTransformerDTO.Text = "បន្ដផ្ទាល់ចេញពីប៉ុស្ដិ៍ត្រង់ស្វូរ";
            // 
            // txtTransformerDTO
            // 
            this.txtTransformerDTO.Location = new System.Drawing.Point(530, 320);
            this.txtTransformerDTO.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerDTO.Name = "txtTransformerDTO";
            this.txtTransformerDTO.Size = new System.Drawing.Size(200, 27);
            this.txtTransformerDTO.TabIndex = 24;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Location = new System.Drawing.Point(570, 521);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 280);
            this.panel1.TabIndex = 432;
            // 
            // lblCustomerBuyEquipmentFromOther
            // 
            this.lblCustomerBuyEquipmentFromOther.AutoSize = true;
            this.lblCustomerBuyEquipmentFromOther.Font = new System.Drawing.Font("Khmer Muol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerBuyEquipmentFromOther.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblCustomerBuyEquipmentFromOther.Location = new System.Drawing.Point(742, 516);
            this.lblCustomerBuyEquipmentFromOther.Name = "lblCustomerBuyEquipmentFromOther";
            this.lblCustomerBuyEquipmentFromOther.Required = false;
            this.lblCustomerBuyEquipmentFromOther.Size = new System.Drawing.Size(223, 27);
            this.lblCustomerBuyEquipmentFromOther.TabIndex = 47;
            this.lblCustomerBuyEquipmentFromOther.Text = "អតិថិជនយកសម្ភារ ខាងក្រៅ";
            // 
            // lblCustomerBuyEquipmentFromSOLRAZO
            // 
            this.lblCustomerBuyEquipmentFromSOLRAZO.AutoSize = true;
            this.lblCustomerBuyEquipmentFromSOLRAZO.Font = new System.Drawing.Font("Khmer Muol", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerBuyEquipmentFromSOLRAZO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this.lblCustomerBuyEquipmentFromSOLRAZO.Location = new System.Drawing.Point(145, 516);
            this.lblCustomerBuyEquipmentFromSOLRAZO.Name = "lblCustomerBuyEquipmentFromSOLRAZO";
            this.lblCustomerBuyEquipmentFromSOLRAZO.Required = false;
            this.lblCustomerBuyEquipmentFromSOLRAZO.Size = new System.Drawing.Size(260, 27);
            this.lblCustomerBuyEquipmentFromSOLRAZO.TabIndex = 39;
            this.lblCustomerBuyEquipmentFromSOLRAZO.Text = "អតិថិជនយកសម្ភារ ក្រុមហ៊ុនផ្គត់ផ្គង់";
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
            this.cboSOLRAZOBranch.Location = new System.Drawing.Point(910, 10);
            this.cboSOLRAZOBranch.Margin = new System.Windows.Forms.Padding(2);
            this.cboSOLRAZOBranch.Name = "cboSOLRAZOBranch";
            this.cboSOLRAZOBranch.SearchParamFn = null;
            this.cboSOLRAZOBranch.SelectedItems = null;
            this.cboSOLRAZOBranch.SelectedObject = null;
            this.cboSOLRAZOBranch.ShowAll = false;
            this.cboSOLRAZOBranch.Size = new System.Drawing.Size(98, 27);
            this.cboSOLRAZOBranch.TabIndex = 27;
            this.cboSOLRAZOBranch.TextAll = "";
            // 
            // cboCompany
            // 
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.Location = new System.Drawing.Point(1012, 10);
            this.cboCompany.Margin = new System.Windows.Forms.Padding(2);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(98, 27);
            this.cboCompany.TabIndex = 28;
            // 
            // lblTotalTransformerPowerSOLRAZO
            // 
            this.lblTotalTransformerPowerSOLRAZO.AutoSize = true;
            this.lblTotalTransformerPowerSOLRAZO.Location = new System.Drawing.Point(89, 594);
            this.lblTotalTransformerPowerSOLRAZO.Name = "lblTotalTransformerPowerSOLRAZO";
            this.lblTotalTransformerPowerSOLRAZO.Required = false;
            this.lblTotalTransformerPowerSOLRAZO.Size = new System.Drawing.Size(95, 19);
            this.lblTotalTransformerPowerSOLRAZO.TabIndex = 451;
            this.lblTotalTransformerPowerSOLRAZO.Text = "កម្លាំងសរុប (kVA)";
            // 
            // txtTotalTransformerPowerSOLRAZO
            // 
            this.txtTotalTransformerPowerSOLRAZO.Location = new System.Drawing.Point(229, 590);
            this.txtTotalTransformerPowerSOLRAZO.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalTransformerPowerSOLRAZO.Name = "txtTotalTransformerPowerSOLRAZO";
            this.txtTotalTransformerPowerSOLRAZO.Size = new System.Drawing.Size(200, 27);
            this.txtTotalTransformerPowerSOLRAZO.TabIndex = 41;
            // 
            // lblTransformerPowerSOLRAZO
            // 
            this.lblTransformerPowerSOLRAZO.AutoSize = true;
            this.lblTransformerPowerSOLRAZO.Location = new System.Drawing.Point(89, 563);
            this.lblTransformerPowerSOLRAZO.Name = "lblTransformerPowerSOLRAZO";
            this.lblTransformerPowerSOLRAZO.Required = false;
            this.lblTransformerPowerSOLRAZO.Size = new System.Drawing.Size(112, 19);
            this.lblTransformerPowerSOLRAZO.TabIndex = 453;
            this.lblTransformerPowerSOLRAZO.Text = "កម្លាំងស្នើសុំ (A/ kVA)";
            // 
            // lblTransformerPowerCustomer
            // 
            this.lblTransformerPowerCustomer.AutoSize = true;
            this.lblTransformerPowerCustomer.Location = new System.Drawing.Point(663, 563);
            this.lblTransformerPowerCustomer.Name = "lblTransformerPowerCustomer";
            this.lblTransformerPowerCustomer.Required = false;
            this.lblTransformerPowerCustomer.Size = new System.Drawing.Size(112, 19);
            this.lblTransformerPowerCustomer.TabIndex = 457;
            this.lblTransformerPowerCustomer.Text = "កម្លាំងស្នើសុំ (A/ kVA)";
            // 
            // lblTotalTransformerPowerCustomer
            // 
            this.lblTotalTransformerPowerCustomer.AutoSize = true;
            this.lblTotalTransformerPowerCustomer.Location = new System.Drawing.Point(663, 594);
            this.lblTotalTransformerPowerCustomer.Name = "lblTotalTransformerPowerCustomer";
            this.lblTotalTransformerPowerCustomer.Required = false;
            this.lblTotalTransformerPowerCustomer.Size = new System.Drawing.Size(95, 19);
            this.lblTotalTransformerPowerCustomer.TabIndex = 455;
            this.lblTotalTransformerPowerCustomer.Text = "កម្លាំងសរុប (kVA)";
            // 
            // txtTotalTransformerPowerCustomer
            // 
            this.txtTotalTransformerPowerCustomer.Location = new System.Drawing.Point(803, 590);
            this.txtTotalTransformerPowerCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalTransformerPowerCustomer.Name = "txtTotalTransformerPowerCustomer";
            this.txtTotalTransformerPowerCustomer.Size = new System.Drawing.Size(200, 27);
            this.txtTotalTransformerPowerCustomer.TabIndex = 49;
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
            // btnInvoiceTaxForm_SOLRAZO
            // 
            this.btnInvoiceTaxForm_SOLRAZO.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnInvoiceTaxForm_SOLRAZO.Location = new System.Drawing.Point(30, 639);
            this.btnInvoiceTaxForm_SOLRAZO.Margin = new System.Windows.Forms.Padding(10);
            this.btnInvoiceTaxForm_SOLRAZO.Name = "btnInvoiceTaxForm_SOLRAZO";
            this.btnInvoiceTaxForm_SOLRAZO.Size = new System.Drawing.Size(160, 60);
            this.btnInvoiceTaxForm_SOLRAZO.TabIndex = 42;
            this.btnInvoiceTaxForm_SOLRAZO.Text = "1. វិក្កយបត្រអាករ";
            this.btnInvoiceTaxForm_SOLRAZO.Value = false;
            // 
            // txtTransformerPowerCustomer
            // 
            this.txtTransformerPowerCustomer.BackColor = System.Drawing.SystemColors.Window;
            this.txtTransformerPowerCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransformerPowerCustomer.Executing = false;
            this.txtTransformerPowerCustomer.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtTransformerPowerCustomer.Location = new System.Drawing.Point(803, 559);
            this.txtTransformerPowerCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerPowerCustomer.Name = "txtTransformerPowerCustomer";
            this.txtTransformerPowerCustomer.ReadOnly = false;
            this.txtTransformerPowerCustomer.Size = new System.Drawing.Size(200, 27);
            this.txtTransformerPowerCustomer.TabIndex = 48;
            this.txtTransformerPowerCustomer.Values = null;
            // 
            // txtTransformerPowerSOLRAZO
            // 
            this.txtTransformerPowerSOLRAZO.BackColor = System.Drawing.SystemColors.Window;
            this.txtTransformerPowerSOLRAZO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransformerPowerSOLRAZO.Executing = false;
            this.txtTransformerPowerSOLRAZO.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtTransformerPowerSOLRAZO.Location = new System.Drawing.Point(229, 559);
            this.txtTransformerPowerSOLRAZO.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerPowerSOLRAZO.Name = "txtTransformerPowerSOLRAZO";
            this.txtTransformerPowerSOLRAZO.ReadOnly = false;
            this.txtTransformerPowerSOLRAZO.Size = new System.Drawing.Size(200, 27);
            this.txtTransformerPowerSOLRAZO.TabIndex = 40;
            this.txtTransformerPowerSOLRAZO.Values = null;
            // 
            // btnBondForm_SOLRAZO
            // 
            this.btnBondForm_SOLRAZO.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnBondForm_SOLRAZO.Location = new System.Drawing.Point(210, 639);
            this.btnBondForm_SOLRAZO.Margin = new System.Windows.Forms.Padding(10);
            this.btnBondForm_SOLRAZO.Name = "btnBondForm_SOLRAZO";
            this.btnBondForm_SOLRAZO.Size = new System.Drawing.Size(160, 60);
            this.btnBondForm_SOLRAZO.TabIndex = 43;
            this.btnBondForm_SOLRAZO.Text = "2. ប្រាក់កក់";
            this.btnBondForm_SOLRAZO.Value = false;
            // 
            // btnBondSlipForm_SOLRAZO
            // 
            this.btnBondSlipForm_SOLRAZO.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnBondSlipForm_SOLRAZO.Location = new System.Drawing.Point(390, 639);
            this.btnBondSlipForm_SOLRAZO.Margin = new System.Windows.Forms.Padding(10);
            this.btnBondSlipForm_SOLRAZO.Name = "btnBondSlipForm_SOLRAZO";
            this.btnBondSlipForm_SOLRAZO.Size = new System.Drawing.Size(160, 60);
            this.btnBondSlipForm_SOLRAZO.TabIndex = 44;
            this.btnBondSlipForm_SOLRAZO.Text = "3. ប័ណ្ណជាវចរន្ត\u200Bអគ្គិសនី";
            this.btnBondSlipForm_SOLRAZO.Value = false;
            // 
            // btnTechnicalRoleForm_SOLRAZO
            // 
            this.btnTechnicalRoleForm_SOLRAZO.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnTechnicalRoleForm_SOLRAZO.Location = new System.Drawing.Point(30, 719);
            this.btnTechnicalRoleForm_SOLRAZO.Margin = new System.Windows.Forms.Padding(10);
            this.btnTechnicalRoleForm_SOLRAZO.Name = "btnTechnicalRoleForm_SOLRAZO";
            this.btnTechnicalRoleForm_SOLRAZO.Size = new System.Drawing.Size(160, 60);
            this.btnTechnicalRoleForm_SOLRAZO.TabIndex = 45;
            this.btnTechnicalRoleForm_SOLRAZO.Text = "4. បទបញ្ញតិ បច្ចេកទេស";
            this.btnTechnicalRoleForm_SOLRAZO.Value = false;
            // 
            // btnTechnicalPlanForm_SOLRAZO
            // 
            this.btnTechnicalPlanForm_SOLRAZO.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnTechnicalPlanForm_SOLRAZO.Location = new System.Drawing.Point(210, 719);
            this.btnTechnicalPlanForm_SOLRAZO.Margin = new System.Windows.Forms.Padding(10);
            this.btnTechnicalPlanForm_SOLRAZO.Name = "btnTechnicalPlanForm_SOLRAZO";
            this.btnTechnicalPlanForm_SOLRAZO.Size = new System.Drawing.Size(160, 60);
            this.btnTechnicalPlanForm_SOLRAZO.TabIndex = 46;
            this.btnTechnicalPlanForm_SOLRAZO.Text = "5. ប្លង់បច្ចេកទេស";
            this.btnTechnicalPlanForm_SOLRAZO.Value = false;
            // 
            // btnTechnicalPlanForm_Customer
            // 
            this.btnTechnicalPlanForm_Customer.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnTechnicalPlanForm_Customer.Location = new System.Drawing.Point(775, 719);
            this.btnTechnicalPlanForm_Customer.Margin = new System.Windows.Forms.Padding(10);
            this.btnTechnicalPlanForm_Customer.Name = "btnTechnicalPlanForm_Customer";
            this.btnTechnicalPlanForm_Customer.Size = new System.Drawing.Size(160, 60);
            this.btnTechnicalPlanForm_Customer.TabIndex = 54;
            this.btnTechnicalPlanForm_Customer.Text = "5. ប្លង់បច្ចេកទេស";
            this.btnTechnicalPlanForm_Customer.Value = false;
            // 
            // btnTechnicalRoleForm_Customer
            // 
            this.btnTechnicalRoleForm_Customer.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnTechnicalRoleForm_Customer.Location = new System.Drawing.Point(595, 719);
            this.btnTechnicalRoleForm_Customer.Margin = new System.Windows.Forms.Padding(10);
            this.btnTechnicalRoleForm_Customer.Name = "btnTechnicalRoleForm_Customer";
            this.btnTechnicalRoleForm_Customer.Size = new System.Drawing.Size(160, 60);
            this.btnTechnicalRoleForm_Customer.TabIndex = 53;
            this.btnTechnicalRoleForm_Customer.Text = "4. បទបញ្ញតិ បច្ចេកទេស";
            this.btnTechnicalRoleForm_Customer.Value = false;
            // 
            // btnBondSlipForm_Customer
            // 
            this.btnBondSlipForm_Customer.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnBondSlipForm_Customer.Location = new System.Drawing.Point(955, 639);
            this.btnBondSlipForm_Customer.Margin = new System.Windows.Forms.Padding(10);
            this.btnBondSlipForm_Customer.Name = "btnBondSlipForm_Customer";
            this.btnBondSlipForm_Customer.Size = new System.Drawing.Size(160, 60);
            this.btnBondSlipForm_Customer.TabIndex = 52;
            this.btnBondSlipForm_Customer.Text = "3. ប័ណ្ណជាវចរន្ត\u200Bអគ្គិសនី";
            this.btnBondSlipForm_Customer.Value = false;
            // 
            // btnBondForm_Customer
            // 
            this.btnBondForm_Customer.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnBondForm_Customer.Location = new System.Drawing.Point(775, 639);
            this.btnBondForm_Customer.Margin = new System.Windows.Forms.Padding(10);
            this.btnBondForm_Customer.Name = "btnBondForm_Customer";
            this.btnBondForm_Customer.Size = new System.Drawing.Size(160, 60);
            this.btnBondForm_Customer.TabIndex = 51;
            this.btnBondForm_Customer.Text = "2. ប្រាក់កក់";
            this.btnBondForm_Customer.Value = false;
            // 
            // btnInvoiceTaxForm_Customer
            // 
            this.btnInvoiceTaxForm_Customer.Font = new System.Drawing.Font("Khmer Muol", 9F);
            this.btnInvoiceTaxForm_Customer.Location = new System.Drawing.Point(595, 639);
            this.btnInvoiceTaxForm_Customer.Margin = new System.Windows.Forms.Padding(10);
            this.btnInvoiceTaxForm_Customer.Name = "btnInvoiceTaxForm_Customer";
            this.btnInvoiceTaxForm_Customer.Size = new System.Drawing.Size(160, 60);
            this.btnInvoiceTaxForm_Customer.TabIndex = 50;
            this.btnInvoiceTaxForm_Customer.Text = "1. វិក្កយបត្រអាករ";
            this.btnInvoiceTaxForm_Customer.Value = false;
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
            this.lblTransformerPower.TabIndex = 483;
            this.lblTransformerPower.Text = "កម្លាំងស្នើសុំ (A/ kVA)";
            // 
            // lblTotalTransformerPower
            // 
            this.lblTotalTransformerPower.AutoSize = true;
            this.lblTotalTransformerPower.Location = new System.Drawing.Point(390, 200);
            this.lblTotalTransformerPower.Name = "lblTotalTransformerPower";
            this.lblTotalTransformerPower.Required = false;
            this.lblTotalTransformerPower.Size = new System.Drawing.Size(95, 19);
            this.lblTotalTransformerPower.TabIndex = 482;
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
            // lblAddressRequest
            // 
            this.lblAddressRequest.AutoSize = true;
            this.lblAddressRequest.Location = new System.Drawing.Point(10, 479);
            this.lblAddressRequest.Name = "lblAddressRequest";
            this.lblAddressRequest.Required = false;
            this.lblAddressRequest.Size = new System.Drawing.Size(108, 19);
            this.lblAddressRequest.TabIndex = 486;
            this.lblAddressRequest.Text = "អាសយដ្ឋានអតិថិជន";
            // 
            // addAddressRequest
            // 
            this.addAddressRequest.Address = new Zentalia.Domain.Models.Address() {Building = "", Commune = null, CreatedBy = "", District = null, Floor = "", Group = "", Id = 0L, IsTextAuto = true, Latitute = new decimal(new int[] {
            0,
            0,
            0,
            0}), LocationCode = "", LongText = "", Longtitute = new decimal(new int[] {
            0,
            0,
            0,
            0}), PlotOfLand = "", Postal = "", Province = null, Room = "", RowDate = new System.DateTime(2019, 2, 22, 14, 44, 51, 502), ShortText = "", Street = "", Url = "", Village = null};
            this.addAddressRequest.BackColor = System.Drawing.Color.White;
            this.addAddressRequest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addAddressRequest.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addAddressRequest.Location = new System.Drawing.Point(150, 475);
            this.addAddressRequest.LocationType = Zentalia.Component.LocationType.Address;
            this.addAddressRequest.Margin = new System.Windows.Forms.Padding(2);
            this.addAddressRequest.Name = "addAddressRequest";
            this.addAddressRequest.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.addAddressRequest.ReadOnly = false;
            this.addAddressRequest.Size = new System.Drawing.Size(960, 27);
            this.addAddressRequest.TabIndex = 38;
            this.addAddressRequest.TmpAddress = null;
            // 
            // lblVatCodeCustomerCompany
            // 
            this.lblVatCodeCustomerCompany.AutoSize = true;
            this.lblVatCodeCustomerCompany.Location = new System.Drawing.Point(10, 448);
            this.lblVatCodeCustomerCompany.Name = "lblVatCodeCustomerCompany";
            this.lblVatCodeCustomerCompany.Required = false;
            this.lblVatCodeCustomerCompany.Size = new System.Drawing.Size(84, 19);
            this.lblVatCodeCustomerCompany.TabIndex = 488;
            this.lblVatCodeCustomerCompany.Text = "VAT (អតិថិជន)";
            // 
            // txtVatCodeCustomerCompany
            // 
            this.txtVatCodeCustomerCompany.Location = new System.Drawing.Point(150, 444);
            this.txtVatCodeCustomerCompany.Margin = new System.Windows.Forms.Padding(2);
            this.txtVatCodeCustomerCompany.Name = "txtVatCodeCustomerCompany";
            this.txtVatCodeCustomerCompany.Size = new System.Drawing.Size(200, 27);
            this.txtVatCodeCustomerCompany.TabIndex = 37;
            // 
            // lblBoxCode
            // 
            this.lblBoxCode.AutoSize = true;
            this.lblBoxCode.Location = new System.Drawing.Point(390, 355);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Required = false;
            this.lblBoxCode.Size = new System.Drawing.Size(92, 19);
            this.lblBoxCode.TabIndex = 490;
            this.lblBoxCode.Text = "ចាប់ប្រអប់ថ្មីលេខ";
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Location = new System.Drawing.Point(530, 351);
            this.txtBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new System.Drawing.Size(200, 27);
            this.txtBoxCode.TabIndex = 25;
            // 
            // lblFeeder
            // 
            this.lblFeeder.AutoSize = true;
            this.lblFeeder.Location = new System.Drawing.Point(390, 386);
            this.lblFeeder.Name = "lblFeeder";
            this.lblFeeder.Required = false;
            this.lblFeeder.Size = new System.Drawing.Size(80, 19);
            this.lblFeeder.TabIndex = 492;
            this.lblFeeder.Text = "ទ្វារចរន្ដថ្មីលេខ";
            // 
            // txtFeeder
            // 
            this.txtFeeder.Location = new System.Drawing.Point(530, 382);
            this.txtFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.txtFeeder.Name = "txtFeeder";
            this.txtFeeder.Size = new System.Drawing.Size(200, 27);
            this.txtFeeder.TabIndex = 26;
            // 
            // lblExInstallationType
            // 
            this.lblExInstallationType.AutoSize = true;
            this.lblExInstallationType.Location = new System.Drawing.Point(10, 107);
            this.lblExInstallationType.Name = "lblExInstallationType";
            this.lblExInstallationType.Required = false;
            this.lblExInstallationType.Size = new System.Drawing.Size(110, 19);
            this.lblExInstallationType.TabIndex = 494;
            this.lblExInstallationType.Text = "កម្លាំងស្នើសុំចាស់ \u200B(A)";
            // 
            // txtExInstallationType
            // 
            this.txtExInstallationType.Location = new System.Drawing.Point(150, 103);
            this.txtExInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtExInstallationType.Name = "txtExInstallationType";
            this.txtExInstallationType.Size = new System.Drawing.Size(200, 27);
            this.txtExInstallationType.TabIndex = 3;
            // 
            // lblExNameLatin
            // 
            this.lblExNameLatin.AutoSize = true;
            this.lblExNameLatin.Location = new System.Drawing.Point(10, 76);
            this.lblExNameLatin.Name = "lblExNameLatin";
            this.lblExNameLatin.Required = false;
            this.lblExNameLatin.Size = new System.Drawing.Size(140, 19);
            this.lblExNameLatin.TabIndex = 496;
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
            this.lblExMVTypeCustomer.Size = new System.Drawing.Size(88, 19);
            this.lblExMVTypeCustomer.TabIndex = 500;
            this.lblExMVTypeCustomer.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // lblExTransformer
            // 
            this.lblExTransformer.AutoSize = true;
            this.lblExTransformer.Location = new System.Drawing.Point(10, 169);
            this.lblExTransformer.Name = "lblExTransformer";
            this.lblExTransformer.Required = false;
            this.lblExTransformer.Size = new System.Drawing.Size(116, 19);
            this.lblExTransformer.TabIndex = 502;
            this.lblExTransformer.Text = "ប៉ុស្ដិ៍ត្រង់ស្វូរចាស់លេខ";
            // 
            // txtExTransformer
            // 
            this.txtExTransformer.Location = new System.Drawing.Point(150, 165);
            this.txtExTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.txtExTransformer.Name = "txtExTransformer";
            this.txtExTransformer.Size = new System.Drawing.Size(200, 27);
            this.txtExTransformer.TabIndex = 5;
            // 
            // lblExBoxCode
            // 
            this.lblExBoxCode.AutoSize = true;
            this.lblExBoxCode.Location = new System.Drawing.Point(10, 200);
            this.lblExBoxCode.Name = "lblExBoxCode";
            this.lblExBoxCode.Required = false;
            this.lblExBoxCode.Size = new System.Drawing.Size(88, 19);
            this.lblExBoxCode.TabIndex = 504;
            this.lblExBoxCode.Text = "ប្រអប់ចាស់លេខ";
            // 
            // txtExBoxCode
            // 
            this.txtExBoxCode.Location = new System.Drawing.Point(150, 196);
            this.txtExBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtExBoxCode.Name = "txtExBoxCode";
            this.txtExBoxCode.Size = new System.Drawing.Size(200, 27);
            this.txtExBoxCode.TabIndex = 6;
            // 
            // lblExConsumerCode
            // 
            this.lblExConsumerCode.AutoSize = true;
            this.lblExConsumerCode.Location = new System.Drawing.Point(10, 231);
            this.lblExConsumerCode.Name = "lblExConsumerCode";
            this.lblExConsumerCode.Required = false;
            this.lblExConsumerCode.Size = new System.Drawing.Size(76, 19);
            this.lblExConsumerCode.TabIndex = 506;
            this.lblExConsumerCode.Text = "លេខ ID ចាស់";
            // 
            // txtExConsumerCode
            // 
            this.txtExConsumerCode.Location = new System.Drawing.Point(150, 227);
            this.txtExConsumerCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtExConsumerCode.Name = "txtExConsumerCode";
            this.txtExConsumerCode.Size = new System.Drawing.Size(200, 27);
            this.txtExConsumerCode.TabIndex = 7;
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
            this.lblExInstallationTypeMV.TabIndex = 508;
            this.lblExInstallationTypeMV.Text = "ប្រព័ន្ធនាឡិកាស្ទង់ចាស់";
            // 
            // lblPhoneRequest
            // 
            this.lblPhoneRequest.AutoSize = true;
            this.lblPhoneRequest.Location = new System.Drawing.Point(390, 14);
            this.lblPhoneRequest.Name = "lblPhoneRequest";
            this.lblPhoneRequest.Required = false;
            this.lblPhoneRequest.Size = new System.Drawing.Size(112, 19);
            this.lblPhoneRequest.TabIndex = 510;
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
            // lblEnterpriseName
            // 
            this.lblEnterpriseName.AutoSize = true;
            this.lblEnterpriseName.Location = new System.Drawing.Point(390, 76);
            this.lblEnterpriseName.Name = "lblEnterpriseName";
            this.lblEnterpriseName.Required = false;
            this.lblEnterpriseName.Size = new System.Drawing.Size(95, 19);
            this.lblEnterpriseName.TabIndex = 512;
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
            this.lblRepresentative.TabIndex = 514;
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
            this.lblPhoneRepresentative.Size = new System.Drawing.Size(124, 19);
            this.lblPhoneRepresentative.TabIndex = 516;
            this.lblPhoneRepresentative.Text = "លេខទូរស័ព្ទអ្នកតំណាង ";
            // 
            // txtPhoneRepresentative
            // 
            this.txtPhoneRepresentative.Location = new System.Drawing.Point(530, 134);
            this.txtPhoneRepresentative.Margin = new System.Windows.Forms.Padding(2);
            this.txtPhoneRepresentative.Name = "txtPhoneRepresentative";
            this.txtPhoneRepresentative.Size = new System.Drawing.Size(200, 27);
            this.txtPhoneRepresentative.TabIndex = 17;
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
            this.lblCheckLocation.TabIndex = 519;
            this.lblCheckLocation.Text = "ស្នើសុំ(ដំឡើង/បន្ដផ្ទាល់)\r\n";
            // 
            // lblRequestByPlaceName
            // 
            this.lblRequestByPlaceName.AutoSize = true;
            this.lblRequestByPlaceName.Location = new System.Drawing.Point(390, 45);
            this.lblRequestByPlaceName.Name = "lblRequestByPlaceName";
            this.lblRequestByPlaceName.Required = false;
            this.lblRequestByPlaceName.Size = new System.Drawing.Size(99, 19);
            this.lblRequestByPlaceName.TabIndex = 538;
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
            // dtpCheckDate
            // 
            this.dtpCheckDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCheckDate.Executing = false;
            this.dtpCheckDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCheckDate.Location = new System.Drawing.Point(910, 103);
            this.dtpCheckDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpCheckDate.Name = "dtpCheckDate";
            this.dtpCheckDate.ShowCheckBox = true;
            this.dtpCheckDate.Size = new System.Drawing.Size(200, 27);
            this.dtpCheckDate.TabIndex = 33;
            // 
            // lblCheckDate
            // 
            this.lblCheckDate.AutoSize = true;
            this.lblCheckDate.Location = new System.Drawing.Point(770, 107);
            this.lblCheckDate.Name = "lblCheckDate";
            this.lblCheckDate.Required = false;
            this.lblCheckDate.Size = new System.Drawing.Size(122, 19);
            this.lblCheckDate.TabIndex = 567;
            this.lblCheckDate.Text = "ថ្ងៃចុះពិនិត្យទីតាំងស្នើសុំ";
            // 
            // dtpRequestDate
            // 
            this.dtpRequestDate.CustomFormat = "dd/MM/yyyy";
            this.dtpRequestDate.Executing = false;
            this.dtpRequestDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRequestDate.Location = new System.Drawing.Point(910, 72);
            this.dtpRequestDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpRequestDate.Name = "dtpRequestDate";
            this.dtpRequestDate.ShowCheckBox = true;
            this.dtpRequestDate.Size = new System.Drawing.Size(200, 27);
            this.dtpRequestDate.TabIndex = 32;
            // 
            // lblRequestDate
            // 
            this.lblRequestDate.AutoSize = true;
            this.lblRequestDate.Location = new System.Drawing.Point(770, 76);
            this.lblRequestDate.Name = "lblRequestDate";
            this.lblRequestDate.Required = false;
            this.lblRequestDate.Size = new System.Drawing.Size(76, 19);
            this.lblRequestDate.TabIndex = 566;
            this.lblRequestDate.Text = "ថ្ងៃទទួលពាក្យ";
            // 
            // dtpDistributionManagerDateNote
            // 
            this.dtpDistributionManagerDateNote.CustomFormat = "dd/MM/yyyy";
            this.dtpDistributionManagerDateNote.Executing = false;
            this.dtpDistributionManagerDateNote.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDistributionManagerDateNote.Location = new System.Drawing.Point(910, 134);
            this.dtpDistributionManagerDateNote.Margin = new System.Windows.Forms.Padding(2);
            this.dtpDistributionManagerDateNote.Name = "dtpDistributionManagerDateNote";
            this.dtpDistributionManagerDateNote.ShowCheckBox = true;
            this.dtpDistributionManagerDateNote.Size = new System.Drawing.Size(200, 27);
            this.dtpDistributionManagerDateNote.TabIndex = 34;
            // 
            // lblDistributionManagerDateNote
            // 
            this.lblDistributionManagerDateNote.AutoSize = true;
            this.lblDistributionManagerDateNote.Location = new System.Drawing.Point(770, 138);
            this.lblDistributionManagerDateNote.Name = "lblDistributionManagerDateNote";
            this.lblDistributionManagerDateNote.Required = false;
            this.lblDistributionManagerDateNote.Size = new System.Drawing.Size(120, 19);
            this.lblDistributionManagerDateNote.TabIndex = 569;
            this.lblDistributionManagerDateNote.Text = "ចំណារប្រធានការិ.បចច";
            // 
            // btnRejectDV
            // 
            this.btnRejectDV.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnRejectDV.Location = new System.Drawing.Point(910, 165);
            this.btnRejectDV.Margin = new System.Windows.Forms.Padding(9);
            this.btnRejectDV.Name = "btnRejectDV";
            this.btnRejectDV.Size = new System.Drawing.Size(200, 27);
            this.btnRejectDV.TabIndex = 35;
            this.btnRejectDV.Text = "ច្រានចោលសំណើ?";
            this.btnRejectDV.Value = false;
            // 
            // lblRejectDV
            // 
            this.lblRejectDV.AutoSize = true;
            this.lblRejectDV.Location = new System.Drawing.Point(770, 168);
            this.lblRejectDV.Name = "lblRejectDV";
            this.lblRejectDV.Required = false;
            this.lblRejectDV.Size = new System.Drawing.Size(103, 19);
            this.lblRejectDV.TabIndex = 571;
            this.lblRejectDV.Text = "ច្រានចោលសំណើ?";
            this.lblRejectDV.Visible = false;
            // 
            // PrepareDV_MVForm_ISS_M1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 860);
            this.Name = "PrepareDV_MVForm_ISS_M1";
            this.Text = "ផ្ទាំងប្រើប្រាស់ DV សម្រាប់សេវាកម្មដំឡើងកម្លាំងប្រើប្រាស់ ដោយបន្ដផ្ទាល់ពីត្រង់ស្វូរ SOLRAZO";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Define control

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
        /// <summary>
        /// Starts from a designer-built Address with zero coordinates and empty text parts. That
        /// value remains until something later in the load sequence changes it.
        /// </summary>
        private ExAddressPicker addAddress;
        private ExLabel lblAddress;
        private ExLabel lblMVTypeCustomer;
        private ExLabel lblBulletinApprovalDate;
        private System.Windows.Forms.DateTimePicker dtpBulletinApprovalDate;
        private ExLabel lblTransformerDTO;
        private System.Windows.Forms.TextBox txtTransformerDTO;
        /// <summary>
        /// A 2-pixel-wide silver panel at x 570 that visually separates the SOLRAZO checklist
        /// column, at x 30 to 550, from the customer column, at x 595 and beyond.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Used only as a section heading. No Bind, Render or Read call references it, so it
        /// carries no value.
        /// </summary>
        private ExLabel lblCustomerBuyEquipmentFromOther;
        /// <summary>
        /// Registered in Render and Read as its own pair, so it takes part in the dynamic-form
        /// value flow even though it is a label.
        /// </summary>
        private ExLabel lblCustomerBuyEquipmentFromSOLRAZO;
        private System.Windows.Forms.ComboBox cboTitleRequestMV;
        /// <summary>
        /// A search combo, unlike cboCompany, which is a plain ComboBox. The two sit side by side
        /// at half width and share lblSOLRAZOBranch_Company.
        /// </summary>
        private ExSearchCombo cboSOLRAZOBranch;
        private System.Windows.Forms.ComboBox cboCompany;
        private ExLabel lblTransformerPowerSOLRAZO;
        private ExLabel lblTotalTransformerPowerSOLRAZO;
        private System.Windows.Forms.TextBox txtTotalTransformerPowerSOLRAZO;
        private ExLabel lblTransformerPowerCustomer;
        private ExLabel lblTotalTransformerPowerCustomer;
        private System.Windows.Forms.TextBox txtTotalTransformerPowerCustomer;
        private System.Windows.Forms.ComboBox cboMVTypeCustomer;
        private ButtonAction btnInvoiceTaxForm_SOLRAZO;
        private CustomCalculation txtTransformerPowerCustomer;
        /// <summary>
        /// The only control whose ValueChanged is subscribed, in InitEvent. It is also one of the
        /// two targets that copyCapacityWhenEmpty fills from the transformer power entry.
        /// </summary>
        private CustomCalculation txtTransformerPowerSOLRAZO;
        private ButtonAction btnBondForm_SOLRAZO;
        private ButtonAction btnBondSlipForm_SOLRAZO;
        private ButtonAction btnTechnicalRoleForm_SOLRAZO;
        private ButtonAction btnTechnicalPlanForm_SOLRAZO;
        private ButtonAction btnTechnicalPlanForm_Customer;
        private ButtonAction btnTechnicalRoleForm_Customer;
        private ButtonAction btnBondSlipForm_Customer;
        private ButtonAction btnBondForm_Customer;
        private ButtonAction btnInvoiceTaxForm_Customer;
        /// <summary>
        /// Acts as the source field for copyCapacityWhenEmpty. Its DefaultPropertyName selects the
        /// RequestDatas entry that is copied into the SOLRAZO and customer power fields.
        /// </summary>
        private CustomCalculation txtTransformerPower;
        private ExLabel lblTransformerPower;
        private ExLabel lblTotalTransformerPower;
        private System.Windows.Forms.TextBox txtTotalTransformerPower;
        private ExLabel lblAddressRequest;
        private ExAddressPicker addAddressRequest;
        private ExLabel lblVatCodeCustomerCompany;
        private System.Windows.Forms.TextBox txtVatCodeCustomerCompany;
        private ExLabel lblBoxCode;
        /// <summary>
        /// Restricted to numeric input and right-aligned by InitEvent, as is txtFeeder. Neither
        /// restriction is in the designer settings.
        /// </summary>
        private System.Windows.Forms.TextBox txtBoxCode;
        private ExLabel lblFeeder;
        private System.Windows.Forms.TextBox txtFeeder;
        private ExLabel lblExBoxCode;
        private System.Windows.Forms.TextBox txtExBoxCode;
        private ExLabel lblExTransformer;
        private System.Windows.Forms.TextBox txtExTransformer;
        private System.Windows.Forms.ComboBox cboExMVTypeCustomer;
        private ExLabel lblExMVTypeCustomer;
        private ExLabel lblExNameLatin;
        private System.Windows.Forms.TextBox txtExNameLatin;
        private ExLabel lblExInstallationType;
        private System.Windows.Forms.TextBox txtExInstallationType;
        private System.Windows.Forms.ComboBox cboExInstallationTypeMV;
        private ExLabel lblExInstallationTypeMV;
        private ExLabel lblExConsumerCode;
        private System.Windows.Forms.TextBox txtExConsumerCode;
        private ExLabel lblPhoneRequest;
        private System.Windows.Forms.TextBox txtPhoneRequest;
        private ExLabel lblRepresentative;
        private System.Windows.Forms.TextBox txtRepresentative;
        private ExLabel lblEnterpriseName;
        private System.Windows.Forms.TextBox txtEnterpriseName;
        private ExLabel lblPhoneRepresentative;
        private System.Windows.Forms.TextBox txtPhoneRepresentative;
        private System.Windows.Forms.ComboBox cboCheckLocation;
        private ExLabel lblCheckLocation;
        private ExLabel lblRequestByPlaceName;
        private System.Windows.Forms.TextBox txtRequestByPlaceName;
        private ExDateTimePicker dtpDistributionManagerDateNote;
        private ExLabel lblDistributionManagerDateNote;
        private ExDateTimePicker dtpCheckDate;
        private ExLabel lblCheckDate;
        private ExDateTimePicker dtpRequestDate;
        private ExLabel lblRequestDate;
        /// <summary>
        /// Tagged with lblRejectDV in Render, while that label is created with Visible set to
        /// false. The button's own text therefore serves as the visible caption.
        /// </summary>
        private ButtonAction btnRejectDV;
        private ExLabel lblRejectDV;
        /// <summary>
        /// Never assigned in this class, so Dispose skips disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion Define control

    }
}
