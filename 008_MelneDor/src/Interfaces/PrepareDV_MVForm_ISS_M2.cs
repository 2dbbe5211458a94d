/*
 * Builds a data-entry form around a fixed set of designer controls and drives it from the Load
 * event in one order: Bind gives the ten combo boxes their data sources and registers metadata for
 * the custom calculation fields and action buttons, Render pairs each input with its caption label
 * as a control tag, and Read hands every control to StaticFormSetControlValue with a null value.
 * Only after Read completes does the handler apply post-load setup, attach events and run
 * copyCapacityWhenEmpty. The tags built in Render are the shared state that Invalid checks. Stored
 * request values in RequestDatas feed the power-copy step, and BaseWriteRequestData produces the
 * submitted data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Component;
using MelneDor.Components.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.Enums;
using MelneDor.Helpers;
using MelneDor.Components;
using Action = System.Action;

namespace MelneDor.Interfaces
{
    public partial class PrepareDV_MVForm_ISS_M2 : ExDynamicForm, IDynamicForm
    {
        /// <summary>
        /// All work beyond creating the controls is deferred to Load, so Bind, Render and Read
        /// always find every designer control already constructed.
        /// </summary>
        public PrepareDV_MVForm_ISS_M2() : base()
        {
            InitializeComponent();
            this.Load += PrepareDV_MVForm_ISS_M2_LoadAsync;
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent and the Load subscription first, then stores
        /// the preview model so it is in place before Load fires.
        /// </summary>
        public PrepareDV_MVForm_ISS_M2(PreviewFormModel previewFormModel) : this()
        {
            this.Model = previewFormModel;
        }

        /// <summary>
        /// This is async void because it is an event handler, so nothing awaits it. The steps after
        /// the await resume on the UI thread only once Read has finished.
        /// </summary>
        private async void PrepareDV_MVForm_ISS_M2_LoadAsync(object sender, EventArgs e)
        {
            // Bind must precede Render and Read so that combo boxes have data sources and custom
            // controls have metadata before values or tags are applied to them.
            Bind();
            Render();
            ForceRendered();

            await Read();

            // These three calls come after Read on purpose. If copyCapacityWhenEmpty ran earlier,
            // Read's own writes to the same power fields would follow and replace the copied
            // value. Hooking events here also keeps Read's writes from reaching the handlers.
            ApplyControlSetupAfterFormLoaded();
            InitEvent();
            // This runs after InitEvent, so its write to txtTransformerPowerSOLRAZO happens with
            // that field's ValueChanged handler already attached.
            copyCapacityWhenEmpty();
        }

        /// <summary>
        /// Registers data sources for exactly ten combo boxes and metadata for the remaining
        /// value-bearing controls. A control missing from both lists would reach Read and Render
        /// without either.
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
            StaticFormBindDatasourceControl(cboTransformerPostType);
            StaticFormBindDatasourceControl(cboSOLRAZOBranch);
            StaticFormBindDatasourceControl(cboCompany);

            //ButtonAction
            StaticFormSetControlMetaData(btnRejectDV);

            //Custom
            StaticFormSetControlMetaData(this.txtTransformerPower);
            // txtTotalTransformerPower is a plain TextBox, unlike its CustomCalculation
            // neighbours, yet it is registered the same way.
            StaticFormSetControlMetaData(this.txtTotalTransformerPower);
            StaticFormSetControlMetaData(this.txtTransformerPowerSOLRAZO);
            StaticFormSetControlMetaData(this.txtTransformerPowerCustomer);
            StaticFormSetControlMetaData(this.txtSubstationCurrentDoor);
            StaticFormSetControlMetaData(this.txtBetweenConnectFrom);

            // Ten document buttons are registered, five for each equipment-source side. Their
            // names differ only by the _SOLRAZO or _Customer suffix, so both groups must be kept
            // in step.
            StaticFormSetControlMetaData(this.btnInvoiceTaxForm_SOLRAZO);
            StaticFormSetControlMetaData(this.btnBondForm_SOLRAZO);
            StaticFormSetControlMetaData(this.btnBondSlipForm_SOLRAZO);
            StaticFormSetControlMetaData(this.btnTechnicalRoleForm_SOLRAZO);
            StaticFormSetControlMetaData(this.btnTechnicalPlanForm_SOLRAZO);

            StaticFormSetControlMetaData(this.btnInvoiceTaxForm_Customer);
            StaticFormSetControlMetaData(this.btnBondForm_Customer);
            StaticFormSetControlMetaData(this.btnBondSlipForm_Customer);
            StaticFormSetControlMetaData(this.btnTechnicalRoleForm_Customer);
            StaticFormSetControlMetaData(this.btnTechnicalPlanForm_Customer);
        }

        public void InitEvent()
        {
            // Only the SOLRAZO-side power field is hooked; the customer-side and main power fields
            // get no ValueChanged handler here.
            this.txtTransformerPowerSOLRAZO.ValueChanged += TxtTransformerPower_ValueChanged;

            // The box and feeder numbers accept digits only and are right-aligned like numbers.
            // The second argument's meaning is not visible here.
            ControlExt.RegisterInputNumberOnly(txtBoxCode, true);
            txtBoxCode.TextAlign = HorizontalAlignment.Right;
            ControlExt.RegisterInputNumberOnly(txtFeeder, true);
            txtFeeder.TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>
        /// Every control registered here ends up in _controlTags, which Invalid checks. A new input
        /// left out of this list is not covered by that check.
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
            StaticFormAddControlTags(cboTransformerPostType, lblTransformerPostType);
            StaticFormAddControlTags(txtTransverseChannelNumber, lblTransverseChannelNumber);
            StaticFormAddControlTags(txtBoxCode, lblBoxCode);
            StaticFormAddControlTags(txtFeeder, lblFeeder);
            // The branch and company combo boxes share one label, so both are tagged with
            // lblSOLRAZOBranch_Company.
            StaticFormAddControlTags(cboSOLRAZOBranch, lblSOLRAZOBranch_Company);
            StaticFormAddControlTags(cboCompany, lblSOLRAZOBranch_Company);
            StaticFormAddControlTags(txtSubstationCurrentDoor, lblSubstationCurrentDoor);
            StaticFormAddControlTags(txtBetweenConnectFrom, lblBetweenConnectFrom);
            StaticFormAddControlTags(dtpBulletinApprovalDate, lblBulletinApprovalDate);
            StaticFormAddControlTags(dtpRequestDate, lblRequestDate);
            StaticFormAddControlTags(dtpCheckDate, lblCheckDate);
            StaticFormAddControlTags(dtpDistributionManagerDateNote, lblDistributionManagerDateNote);
            StaticFormAddControlTags(btnRejectDV, lblRejectDV);
            StaticFormAddControlTags(addAddress, lblAddress);
            StaticFormAddControlTags(txtVatCodeCustomerCompany, lblVatCodeCustomerCompany);
            StaticFormAddControlTags(addAddressRequest, lblAddressRequest);
            // This header label has no input of its own, so it is tagged with itself as both
            // control and caption. Read also passes it a value.
            StaticFormAddControlTags(lblCustomerBuyEquipmentFromSOLRAZO, lblCustomerBuyEquipmentFromSOLRAZO);
            StaticFormAddControlTags(txtTransformerPowerSOLRAZO, lblTransformerPowerSOLRAZO);
            StaticFormAddControlTags(txtTotalTransformerPowerSOLRAZO, lblTotalTransformerPowerSOLRAZO);
            StaticFormAddControlTags(txtTransformerPowerCustomer, lblTransformerPowerCustomer);
            StaticFormAddControlTags(txtTotalTransformerPowerCustomer, lblTotalTransformerPowerCustomer);


            // The action buttons carry their own caption text, so each is tagged with itself
            // rather than with a separate label.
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
        /// Both parameters are ignored. Awaiting an already completed task continues synchronously,
        /// so the whole method runs before the caller's await resumes. Every control receives null,
        /// and what it ends up showing depends on StaticFormSetControlValue.
        /// </summary>
        public override async Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            await Task.FromResult(0);

            StaticFormSetControlValue(this.txtRequestNo, null);
            StaticFormSetControlValue(this.txtRequestBy, null);
            StaticFormSetControlValue(this.txtExNameLatin, null);
            StaticFormSetControlValue(this.txtExInstallationType, null);
            StaticFormSetControlValue(this.cboExMVTypeCustomer, null);
            StaticFormSetControlValue(this.txtExTransformer, null);
            StaticFormSetControlValue(this.txtExBoxCode, null);
            StaticFormSetControlValue(this.txtExConsumerCode, null);
            StaticFormSetControlValue(this.cboExInstallationTypeMV, null);
            StaticFormSetControlValue(this.txtNameRequest, null);
            StaticFormSetControlValue(this.txtNameLatinRequest, null);
            StaticFormSetControlValue(this.cboTitleRequestMV, null);
            StaticFormSetControlValue(this.cboSexRequest, null);
            StaticFormSetControlValue(this.txtPhoneRequest, null);
            StaticFormSetControlValue(this.txtRequestByPlaceName, null);
            StaticFormSetControlValue(this.txtEnterpriseName, null);
            StaticFormSetControlValue(this.txtRepresentative, null);
            StaticFormSetControlValue(this.txtPhoneRepresentative, null);
            StaticFormSetControlValue(this.txtTransformerPower, null);
            StaticFormSetControlValue(this.txtTotalTransformerPower, null);
            StaticFormSetControlValue(this.cboInstallationTypeMV, null);
            StaticFormSetControlValue(this.cboMVTypeCustomer, null);
            StaticFormSetControlValue(this.cboCheckLocation, null);
            StaticFormSetControlValue(this.cboTransformerPostType, null);
            StaticFormSetControlValue(this.txtTransverseChannelNumber, null);
            StaticFormSetControlValue(this.txtBoxCode, null);
            StaticFormSetControlValue(this.txtFeeder, null);
            StaticFormSetControlValue(this.cboSOLRAZOBranch, null);
            StaticFormSetControlValue(this.cboCompany, null);
            StaticFormSetControlValue(this.txtSubstationCurrentDoor, null);
            StaticFormSetControlValue(this.txtBetweenConnectFrom, null);

            // dtpBulletinApprovalDate is a plain DateTimePicker. The three date pickers after it
            // are ExDateTimePicker controls with a check box, so they can show an unset date.
            StaticFormSetControlValue(this.dtpBulletinApprovalDate, null);
            //ExDateTime
            StaticFormSetControlValue(this.dtpRequestDate, null);
            StaticFormSetControlValue(this.dtpCheckDate, null);
            StaticFormSetControlValue(this.dtpDistributionManagerDateNote, null);

            //ButtonAction

            StaticFormSetControlValue(this.btnRejectDV, null);

            //AddressPicker
            StaticFormSetControlValue(this.addAddress, null);
            // The VAT code text box sits among the address pickers here but is set the same way as
            // the other text inputs.
            StaticFormSetControlValue(this.txtVatCodeCustomerCompany, null);
            StaticFormSetControlValue(this.addAddressRequest, null);


            // The header label goes through the same setter as the inputs, matching its self-tag
            // in Render.
            StaticFormSetControlValue(this.lblCustomerBuyEquipmentFromSOLRAZO, null);
            StaticFormSetControlValue(this.txtTransformerPowerSOLRAZO, null);
            StaticFormSetControlValue(this.txtTotalTransformerPowerSOLRAZO, null);
            StaticFormSetControlValue(this.txtTransformerPowerCustomer, null);
            StaticFormSetControlValue(this.txtTotalTransformerPowerCustomer, null);


            //ButtonAction SOLRAZO
            StaticFormSetControlValue(this.btnInvoiceTaxForm_SOLRAZO, null);
            // The SOLRAZO and customer button groups below mirror the registrations in Bind and
            // Render one for one.
            StaticFormSetControlValue(this.btnBondForm_SOLRAZO, null);
            StaticFormSetControlValue(this.btnBondSlipForm_SOLRAZO, null);
            StaticFormSetControlValue(this.btnTechnicalRoleForm_SOLRAZO, null);
            StaticFormSetControlValue(this.btnTechnicalPlanForm_SOLRAZO, null);

            //ButtonAction Customer
            StaticFormSetControlValue(this.btnInvoiceTaxForm_Customer, null);
            StaticFormSetControlValue(this.btnBondForm_Customer, null);
            StaticFormSetControlValue(this.btnBondSlipForm_Customer, null);
            StaticFormSetControlValue(this.btnTechnicalRoleForm_Customer, null);
            StaticFormSetControlValue(this.btnTechnicalPlanForm_Customer, null);
        }

        /// <summary>
        /// Fills the two per-side requested-power fields from the main requested-power field, but
        /// only where the stored request data has no value for that side. For example, if the main
        /// field is "100", the side with the fuller name SOLRAZO has nothing stored and the
        /// customer side has "50" stored, then SOLRAZO gets "100" and the customer side keeps "50".
        /// </summary>
        private void copyCapacityWhenEmpty()
        {
            var topField = StaticFormGetField(txtTransformerPower);
            // When RequestDatas is null, the ?. chain yields null. IsNullOrEmpty then returns true
            // and the method exits without touching either field.
            var topFieldProperty = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(topField.DefaultPropertyName));

            // The check reads the stored request value, not the text currently in
            // txtTransformerPower. A value typed into that field, or written there by Read, is
            // ignored if nothing is stored.
            if (string.IsNullOrEmpty(topFieldProperty?.Value)) return;
            else
            {
                // Each side is looked up and tested on its own. A stored value on one side does
                // not stop the copy to the other side.
                var powerSOLRAZOField = StaticFormGetField(txtTransformerPowerSOLRAZO);
                var powerSOLRAZOProperty = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(powerSOLRAZOField.DefaultPropertyName));

                if (string.IsNullOrEmpty(powerSOLRAZOProperty?.Value))
                {
                    // topFieldProperty cannot be null here, because the early return already
                    // excluded a null or empty Value.
                    DynamicControlHelper.SetControlValue(txtTransformerPowerSOLRAZO, topFieldProperty.Value);
                }
                
                var powerCustomerField = StaticFormGetField(txtTransformerPowerCustomer);
                var powerCustomerProperty = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(powerCustomerField.DefaultPropertyName));

                // A side counts as empty when it has no stored entry at all, or when its stored
                // Value is null or "". For example, a stored "" on the customer side still
                // receives the main value.
                if (string.IsNullOrEmpty(powerCustomerProperty?.Value))
                {
                    DynamicControlHelper.SetControlValue(txtTransformerPowerCustomer, topFieldProperty.Value);
                }
            }

        }

        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {

        }

        /// <summary>
        /// Submission is delegated entirely to the base writer, so this form adds no field mapping
        /// of its own.
        /// </summary>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            return BaseWriteRequestData();
        }

        /// <summary>
        /// The result comes only from the tags registered in Render. Controls that were bound in
        /// Bind but never tagged there do not take part.
        /// </summary>
        public override bool Invalid()
        {
            return DynamicControlHelper.InvalidByControlTags(this._controlTags);
        }

        private void TxtTransformerPower_ValueChanged(object sender, CustomCalculationArg e)
        {

        }
    }
}
