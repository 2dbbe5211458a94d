/*
 * Drives a data-entry form whose controls are created in the designer half of this partial class.
 * On Load it binds the combo data sources and control metadata, pairs each input with its caption
 * label, fills every listed control through Read, wires input handling, and finally copies the
 * requested capacity into the two capacity fields below it when those are still empty. The Bind,
 * Render and Read lists run over the same controls, so a new control usually has to be added to
 * each of them. Saving and validation are handed to base-class helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Component;
using MelneDor.Components;
using MelneDor.Components.Components;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Components.Interface;
using MelneDor.Domain.Enums;
using Action = System.Action;

namespace MelneDor.Interfaces
{
    public partial class PrepareDV_MVForm_NSS_M2 : ExDynamicForm, IDynamicForm
    {
        #region Fabric Fields
        /// <summary>
        /// Declared in this half of the partial class, yet the designer's InitializeComponent
        /// constructs these two, positions them and adds them to the container.
        /// </summary>
        private ExLabel lblRequestNo;
        private TextBox txtRequestNo;
        /// <summary>
        /// Takes no model; the load sequence is only subscribed here and runs later, when the form
        /// is first shown.
        /// </summary>
        public PrepareDV_MVForm_NSS_M2()
        {
            InitializeComponent();
            Load += PrepareDV_MVForm_NSS_M2_LoadAsync;
        }
        /// <summary>
        /// Chaining to this() means the controls exist and Load is subscribed before Model is
        /// assigned, so the model is in place by the time the load sequence reads it.
        /// </summary>
        public PrepareDV_MVForm_NSS_M2(PreviewFormModel previewFormModel) : this()
        {
            Model = previewFormModel;
        }
        /// <summary>
        /// Order matters: data sources and metadata are set before labels are paired and values
        /// filled, and InitEvent comes after Read, so if filling txtTransformerPowerSOLRAZO raises
        /// ValueChanged, this form's handler is not yet attached.
        /// </summary>
        private async void PrepareDV_MVForm_NSS_M2_LoadAsync(object sender, EventArgs e)
        {
            Bind();
            Render();
            ForceRendered();
            // Read awaits a task that is already complete, so this await does not yield and the
            // steps after it run straight on.
            await Read();
            ApplyControlSetupAfterFormLoaded();
            InitEvent();
            // This runs last, so the copied capacities are not replaced by Read. The copy into
            // txtTransformerPowerSOLRAZO happens with ValueChanged already attached.
            copyCapacityWhenEmpty();
        }
        /// <summary>
        /// Only the six combo boxes get a data source; the calculation boxes, the total-capacity
        /// box and the action buttons get metadata instead, and plain text boxes, the date picker
        /// and address pickers get neither.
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
            // This is the only event this form attaches, and it is the only one of the three
            // capacity calculation boxes with a handler.
            txtTransformerPowerSOLRAZO.ValueChanged += TxtTransformerPower_ValueChanged;
            // Box and feeder numbers are restricted to numeric input and right-aligned like
            // numbers; other text boxes accept any text.
            txtBoxCode.RegisterInputNumberOnly(true);
            txtBoxCode.TextAlign = HorizontalAlignment.Right;
            txtFeeder.RegisterInputNumberOnly(true);
            txtFeeder.TextAlign = HorizontalAlignment.Right;
        }
        /// <summary>
        /// The panel argument is not used; tags always come from this form's own controls.
        /// </summary>
        public void Render(Panel panel = null)
        {
            StaticFormAddControlTags(txtRequestNo, lblRequestNo);
            StaticFormAddControlTags(cboTitleRequestMV, lblTitleRequestMV);
            StaticFormAddControlTags(txtNameRequest, lblNameRequest);
            StaticFormAddControlTags(txtNameLatinRequest, lblNameLatinRequest);
            StaticFormAddControlTags(cboSexRequest, lblSexRequest);
            StaticFormAddControlTags(txtRequestBy, lblRequestBy);
            StaticFormAddControlTags(txtTransformerPower, lblTransformerPower);
            StaticFormAddControlTags(txtTotalTransformerPower, lblTotalTransformerPower);
            StaticFormAddControlTags(cboInstallationTypeMV, lblInstallationTypeMV);
            StaticFormAddControlTags(cboMVTypeCustomer, lblMVTypeCustomer);
            StaticFormAddControlTags(txtTransverseChannelNumber, lblTransverseChannelNumber);
            StaticFormAddControlTags(txtBoxCode, lblBoxCode);
            StaticFormAddControlTags(txtFeeder, lblFeeder);
            // The branch combo and company combo share one caption label, as they sit side by side
            // under a single heading.
            StaticFormAddControlTags(cboSOLRAZOBranch, lblSOLRAZOBranch_Company);
            StaticFormAddControlTags(cboCompany, lblSOLRAZOBranch_Company);
            StaticFormAddControlTags(txtSubstationCurrentDoor, lblSubstationCurrentDoor);
            StaticFormAddControlTags(txtBetweenConnectFrom, lblBetweenConnectFrom);
            StaticFormAddControlTags(dtpBulletinApprovalDate, lblBulletinApprovalDate);
            StaticFormAddControlTags(btnRejectDV, lblRejectDV);
            StaticFormAddControlTags(addAddress, lblAddress);
            StaticFormAddControlTags(txtVatCodeCustomerCompany, lblVatCodeCustomerCompany);
            StaticFormAddControlTags(addAddressRequest, lblAddressRequest);
            
            // This heading label is tagged with itself as its own caption, and each action button
            // below is likewise its own caption, while the other heading label and the divider
            // panel are not tagged at all.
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
        /// <summary>
        /// Both flags are ignored, so every listed control is filled in the same way whichever
        /// arguments a caller passes.
        /// </summary>
        public override async Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            await Task.FromResult(0);
            // Every call passes null, so the value each control shows comes from the helper and
            // not from anything chosen here.
            StaticFormSetControlValue(txtRequestNo, null);
            StaticFormSetControlValue(cboTitleRequestMV, null);
            StaticFormSetControlValue(txtNameRequest, null);
            StaticFormSetControlValue(txtNameLatinRequest, null);
            StaticFormSetControlValue(cboSexRequest, null);
            StaticFormSetControlValue(txtRequestBy, null);
            StaticFormSetControlValue(txtTransformerPower, null);
            StaticFormSetControlValue(txtTotalTransformerPower, null);
            StaticFormSetControlValue(cboInstallationTypeMV, null);
            StaticFormSetControlValue(cboMVTypeCustomer, null);
            StaticFormSetControlValue(txtTransverseChannelNumber, null);
            StaticFormSetControlValue(txtBoxCode, null);
            StaticFormSetControlValue(txtFeeder, null);
            StaticFormSetControlValue(cboSOLRAZOBranch, null);
            StaticFormSetControlValue(cboCompany, null);
            StaticFormSetControlValue(txtSubstationCurrentDoor, null);
            StaticFormSetControlValue(txtBetweenConnectFrom, null);
            StaticFormSetControlValue(dtpBulletinApprovalDate, null);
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
        /// Fills the customer-side and utility-side capacity boxes from the top capacity field's
        /// request value, but only where the request has no value of its own for them.
        /// </summary>
        private void copyCapacityWhenEmpty()
        {
            var topField = this.StaticFormGetField(txtTransformerPower);
            // The top field's property name picks the first matching entry in RequestDatas; a null
            // RequestDatas or no match leaves capacityParentValue null.
            var capacityParentValue = this.RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(topField.DefaultPropertyName));
            // Nothing is copied when the top capacity was never given, so the two lower boxes keep
            // whatever Read put into them.
            if (string.IsNullOrEmpty(capacityParentValue?.Value))
            {
                return;
            }
            {
                var powerSOLRAZOField = this.StaticFormGetField(txtTransformerPowerSOLRAZO);
                // The check looks at the stored request data, not at the control, so a value typed
                // into the box before this runs does not stop the copy.
                var powerSOLRAZOData = this.RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(powerSOLRAZOField.DefaultPropertyName));
                if (string.IsNullOrEmpty(powerSOLRAZOData?.Value))
                {
                    // Example: top value "250", no stored utility-side value and a stored customer
                    // value of "100" gives "250" here while the customer box keeps "100".
                    this.txtTransformerPowerSOLRAZO.SetControlValue(capacityParentValue.Value);
                }

                var powerCustomerField = this.StaticFormGetField(txtTransformerPowerCustomer);
                var powerCustomerData = this.RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(powerCustomerField.DefaultPropertyName));
                // Checked on its own, so one box can be filled from the top value while the other
                // keeps its stored value.
                if (string.IsNullOrEmpty(powerCustomerData?.Value))
                {
                    this.txtTransformerPowerCustomer.SetControlValue(capacityParentValue.Value);
                }
            }
        }
        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {
        }

        /// <summary>
        /// Request data is built entirely by the base form; this form adds or changes no entries.
        /// </summary>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            return BaseWriteRequestData();
        }
        /// <summary>
        /// Validation is handed wholesale to DynamicControlHelper over the base form's
        /// _controlTags; this form adds no checks of its own.
        /// </summary>
        public override bool Invalid()
        {
            return DynamicControlHelper.InvalidByControlTags(this._controlTags);
        }
        void TxtTransformerPower_ValueChanged(object sender, CustomCalculationArg e)
        {

        }
        #endregion
    }
}
