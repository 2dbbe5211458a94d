/*
 * Runs a dynamic request form whose controls are filled from, checked against and written back to
 * the request's data through the base form's static helpers. On load it binds data sources and
 * metadata, pairs each control with its label, reads stored values into the controls, then
 * attaches input rules and fills any empty per-route capacity field from the requested capacity.
 * The steps run in a fixed order inside the load handler, so each step finds the controls already
 * prepared by the one before. The lower area splits capacity fields and action buttons into a
 * SOLRAZO column and a customer column.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using MelneDor.Components.Interface;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.Models;

namespace MelneDor.Interfaces
{
    public partial class PrepareDV_MVForm_NSS_M1 : ExDynamicForm, Helpers.IDynamicForm
    {
        /// <summary>
        /// Builds the controls and defers all data work to the Load event, so nothing is read
        /// before the form's handle and layout exist.
        /// </summary>
        public PrepareDV_MVForm_NSS_M1()
        {
            InitializeComponent();
            Load += PrepareDV_MVForm_NSS_M1_LoadAsync;
        }

        /// <summary>
        /// Chains to the default constructor first, so the Load handler is already attached when
        /// the preview model is assigned.
        /// </summary>
        public PrepareDV_MVForm_NSS_M1(PreviewFormModel previewFormModel)
            : this()
        {
            Model = previewFormModel;
        }

        /// <summary>
        /// Order matters here: Bind before Read, so the combos have their data sources when their
        /// values are set; Render before Read, so every control is paired with its label; InitEvent
        /// after Read, so handlers are not attached while stored values are being loaded. Because
        /// the handler is async void, exceptions from Read are not returned to any caller.
        /// </summary>
        private async void PrepareDV_MVForm_NSS_M1_LoadAsync(object sender, EventArgs e)
        {
            Bind();
            Render();
            ForceRendered();
            await Read();
            ApplyControlSetupAfterFormLoaded();
            InitEvent();
            // Runs last, after Read, so a capacity value it copies is not overwritten by the
            // stored empty value.
            copyCapacityWhenEmpty();
        }

        /// <summary>
        /// Only the six combos get data sources; the capacity fields and action buttons get
        /// metadata only.
        /// </summary>
        public void Bind()
        {
            StaticFormBindDatasourceControl(cboTitleRequestMV);
            StaticFormBindDatasourceControl(cboSexRequest);
            StaticFormBindDatasourceControl(cboInstallationTypeMV);
            StaticFormBindDatasourceControl(cboMVTypeCustomer);
            StaticFormBindDatasourceControl(cboSOLRAZOBranch);
            StaticFormBindDatasourceControl(cboCompany);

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
        /// Only the SOLRAZO capacity field gets a ValueChanged handler; the customer and top
        /// capacity fields get none here.
        /// </summary>
        public void InitEvent()
        {
            txtTransformerPowerSOLRAZO.ValueChanged += TxtTransformerPower_ValueChanged;

            // The box code and feeder fields are restricted to numeric input and right-aligned
            // like numbers.
            txtBoxCode.RegisterInputNumberOnly(true);
            txtBoxCode.TextAlign = HorizontalAlignment.Right;
            txtFeeder.RegisterInputNumberOnly(true);
            txtFeeder.TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>
        /// Each call pairs an input with the label that names it. The heading label and the action
        /// buttons have no separate label, so they are paired with themselves.
        /// </summary>
        public void Render(Panel panel = null)
        {
            this.StaticFormAddControlTags(txtRequestNo, lblRequestNo);
            this.StaticFormAddControlTags(cboTitleRequestMV, lblTitleRequestMV);
            this.StaticFormAddControlTags(txtNameRequest, lblNameRequest);
            this.StaticFormAddControlTags(txtNameLatinRequest, lblNameLatinRequest);
            this.StaticFormAddControlTags(cboSexRequest, lblSexRequest);
            this.StaticFormAddControlTags(txtRequestBy, lblRequestBy);
            this.StaticFormAddControlTags(txtTransformerPower, lblTransformerPower);
            this.StaticFormAddControlTags(txtTotalTransformerPower, lblTotalTransformerPower);
            this.StaticFormAddControlTags(cboInstallationTypeMV, lblInstallationTypeMV);
            this.StaticFormAddControlTags(cboMVTypeCustomer, lblMVTypeCustomer);
            this.StaticFormAddControlTags(txtTransformerDTO, lblTransformerDTO);
            this.StaticFormAddControlTags(txtBoxCode, lblBoxCode);
            this.StaticFormAddControlTags(txtFeeder, lblFeeder);
            // The branch combo and the company combo share one label, so both are tagged with
            // lblSOLRAZOBranch_Company.
            this.StaticFormAddControlTags(cboSOLRAZOBranch, lblSOLRAZOBranch_Company);
            this.StaticFormAddControlTags(cboCompany, lblSOLRAZOBranch_Company);
            this.StaticFormAddControlTags(dtpBulletinApprovalDate, lblBulletinApprovalDate);
            this.StaticFormAddControlTags(btnRejectDV, lblRejectDV);
            this.StaticFormAddControlTags(addAddress, lblAddress);
            this.StaticFormAddControlTags(txtVatCodeCustomerCompany, lblVatCodeCustomerCompany);
            this.StaticFormAddControlTags(addAddressRequest, lblAddressRequest);

            this.StaticFormAddControlTags(lblCustomerBuyEquipmentFromSOLRAZO, lblCustomerBuyEquipmentFromSOLRAZO);
            this.StaticFormAddControlTags(txtTransformerPowerSOLRAZO, lblTransformerPowerSOLRAZO);
            this.StaticFormAddControlTags(txtTotalTransformerPowerSOLRAZO, lblTotalTransformerPowerSOLRAZO);
            this.StaticFormAddControlTags(txtTransformerPowerCustomer, lblTransformerPowerCustomer);
            this.StaticFormAddControlTags(txtTotalTransformerPowerCustomer, lblTotalTransformerPowerCustomer);
            // The five SOLRAZO buttons and the five customer buttons are tagged in the same order
            // as their numbered captions, one to five.
            this.StaticFormAddControlTags(btnInvoiceTaxForm_SOLRAZO, btnInvoiceTaxForm_SOLRAZO);
            this.StaticFormAddControlTags(btnBondForm_SOLRAZO, btnBondForm_SOLRAZO);
            this.StaticFormAddControlTags(btnBondSlipForm_SOLRAZO, btnBondSlipForm_SOLRAZO);
            this.StaticFormAddControlTags(btnTechnicalRoleForm_SOLRAZO, btnTechnicalRoleForm_SOLRAZO);
            this.StaticFormAddControlTags(btnTechnicalPlanForm_SOLRAZO, btnTechnicalPlanForm_SOLRAZO);


            this.StaticFormAddControlTags(btnInvoiceTaxForm_Customer, btnInvoiceTaxForm_Customer);
            this.StaticFormAddControlTags(btnBondForm_Customer, btnBondForm_Customer);
            this.StaticFormAddControlTags(btnBondSlipForm_Customer, btnBondSlipForm_Customer);
            this.StaticFormAddControlTags(btnTechnicalRoleForm_Customer, btnTechnicalRoleForm_Customer);
            this.StaticFormAddControlTags(btnTechnicalPlanForm_Customer, btnTechnicalPlanForm_Customer);
        }

        /// <summary>
        /// The method has no real awaited work; awaiting a completed task lets it satisfy the async
        /// override while all control updates run synchronously on the UI thread.
        /// </summary>
        public override async Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            await Task.FromResult(0);

            StaticFormSetControlValue(txtRequestNo);
            StaticFormSetControlValue(cboTitleRequestMV);
            StaticFormSetControlValue(txtNameRequest);
            StaticFormSetControlValue(txtNameLatinRequest);
            StaticFormSetControlValue(cboSexRequest);
            StaticFormSetControlValue(txtRequestBy);
            StaticFormSetControlValue(txtTransformerPower);
            StaticFormSetControlValue(txtTotalTransformerPower);
            StaticFormSetControlValue(cboInstallationTypeMV);
            StaticFormSetControlValue(cboMVTypeCustomer);
            StaticFormSetControlValue(txtTransformerDTO);
            StaticFormSetControlValue(txtBoxCode);
            StaticFormSetControlValue(txtFeeder);
            StaticFormSetControlValue(cboSOLRAZOBranch);
            StaticFormSetControlValue(cboCompany);
            StaticFormSetControlValue(dtpBulletinApprovalDate);
            // The reject button is the only control read with an explicit second argument.
            StaticFormSetControlValue(btnRejectDV, null);
            StaticFormSetControlValue(addAddress);
            StaticFormSetControlValue(txtVatCodeCustomerCompany);
            StaticFormSetControlValue(addAddressRequest);
            StaticFormSetControlValue(lblCustomerBuyEquipmentFromSOLRAZO);
            StaticFormSetControlValue(txtTransformerPowerSOLRAZO);
            StaticFormSetControlValue(txtTotalTransformerPowerSOLRAZO);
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
        /// default capaccity
        /// </summary>
        private void copyCapacityWhenEmpty()
        {
            // Requested capacity fills the two per-route capacity fields only when their own
            // stored values are missing. For example, if the top value is "250", the SOLRAZO value
            // is "" and the customer value is "160", SOLRAZO becomes "250" and customer stays
            // "160".
            var topRequestDataField = StaticFormGetField(txtTransformerPower);
            // Looks up the stored request data entry for the top capacity field by its default
            // property name; a null RequestDatas collection yields null here instead of throwing.
            var topRequestData = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(topRequestDataField.DefaultPropertyName));
            // With no requested capacity there is nothing to copy, so neither per-route field is
            // touched.
            if (string.IsNullOrEmpty(topRequestData?.Value))
            {
                return;
            }

            var powerSOLRAZOField = StaticFormGetField(txtTransformerPowerSOLRAZO);
            var powerSOLRAZORequestData = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(powerSOLRAZOField.DefaultPropertyName));
            // The test is on the stored request data, not on the control text, so a field whose
            // stored value is empty is replaced even if its control shows something.
            if (string.IsNullOrEmpty(powerSOLRAZORequestData?.Value))
            {
                Components.DynamicControlHelper.SetControlValue(txtTransformerPowerSOLRAZO, topRequestData.Value);
            }

            var powerCustomerField = StaticFormGetField(txtTransformerPowerCustomer);
            var powerCustomerRequestData = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(powerCustomerField.DefaultPropertyName));
            if (string.IsNullOrEmpty(powerCustomerRequestData?.Value))
            {
                Components.DynamicControlHelper.SetControlValue(txtTransformerPowerCustomer, topRequestData.Value);
            }
        }

        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {
        }

        /// <summary>
        /// Collects the request data entirely through the base form and returns it unchanged; this
        /// form adds no fields of its own.
        /// </summary>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            var reuslt = BaseWriteRequestData();
            return reuslt;
        }

        public override bool Invalid()
        {
            // Validation covers only the controls registered in _controlTags, so a control left
            // out of Render is not checked here.
            var resultResult = Components.DynamicControlHelper.InvalidByControlTags(_controlTags);
            return resultResult;
        }

        private void TxtTransformerPower_ValueChanged(object sender, Components.Components.CustomCalculationArg e)
        {
        }
    }
}
