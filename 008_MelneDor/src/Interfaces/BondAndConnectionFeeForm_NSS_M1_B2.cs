/*
 * Shows one MV bond and connection-fee estimate for a request, and keeps its fee lines grid, the
 * totals derived from it and the request's own fields in step. On Load the form binds combo
 * sources, registers each input with its caption label as a control tag, and reads saved values.
 * It then fills the grid either from the serialized cells stored for the request or, when nothing
 * is stored, from the billing API, and hooks the grid and button events only once. Each time the
 * grid rebinds, the handler picks the currency, locks auto-added cells, refreshes the description
 * labels and has the shared helper recompute the totals. Saving turns every tagged control back
 * into request data. When several requests are previewed together, the batch path fetches lines
 * for all of them and writes the grid cells and totals straight into each request's data.
 */
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using MelneDor.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Components.Interface;
using MelneDor.Interfaces.SystemForm;
using MelneDor.Logics;
using MelneDor.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Helpers;
using MelneDor.Components.Components;
using Zentalia.Domain.Models;
using MelneDor.Domain.Models;
using MelneDor.Domain;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Action = System.Action;
using Resources = MelneDor.Properties.Resources;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// A dynamic request form whose grid, totals and validation are driven jointly by this class
    /// and the shared bondAndConnectionFeeMVHelper, which gets the controls' tags in InitEvent.
    /// </summary>
    public class BondAndConnectionFeeForm_NSS_M1_B2 : ExDynamicForm, IDynamicForm
    {
        #region Property
        ExSearchCombo cboConnectionType;
        ExPrinterPicker exPrinterPicker;
        Label lblReadDigit_;
        ExLabel lblConnectionType;
        ExLabel lblNote;
        TextBox txtNote;
        Panel panel1;
        TextBox txtTotalAmount;
        Label lblCurrency_;
        ExDataGridView dgvBond;
        FlowLayoutPanel pnlAction;
        ExLabel lblInvoiceDetail;
        ExLabel lblTotalInvoiceAmount;
        LinkLabel btnBondAndConnectionFeeIncludeOldBond;
        Panel panel3;
        TextBox txtConnectionFeeToPay;
        Label lblCurrency_1_;
        ExLabel lblConnectionFeeToPay;
        Panel panel2;
        TextBox txtBondToPay;
        Label lblCurrency_2_;
        ExLabel lblBondToPay;
        LinkLabel btnBondAndConnectionFeeIgnoreOldBond;
        ContextMenuStrip cmsIgnoreOldBond;
        ToolStripMenuItem btnDownload;
        ToolStripMenuItem btnDownloadAll;
        ContextMenuStrip cmsIncludeOldBond;
        ToolStripMenuItem btnDownloadIncludeOldBond;
        ToolStripMenuItem btnDownloadAllIncludeOldBond;
        ExLabel lblValidityPaymentDay;
        ComboBox cboValidityPaymentDay;
        LinkLabel btnBondCertificate;
        FlowLayoutPanel flowLayoutPanel2;
        ExLabel lblNameRequest;
        TextBox txtNameRequest;
        ExLabel lblBondDescription_;
        ExLabel lblNoneBondFeeDescrtiption_;
        ExLabel lblAttachment_;
        ExSearchCombo cboSOLRAZOBranch;
        ExLabel lblTransformerDTO;
        TextBox txtTransformerDTO;
        ComboBox cboConsumerType;
        ExLabel lblConsumerType;
        ExLabel lblMaxUsage_;
        ExLabel lblUnitPrice_;
        Panel panel4;
        TextBox txtTotalAsRiel;
        /// <summary>
        /// Passed to the helper in InitEvent next to lblTotalAsRiel, so the helper can set this
        /// caption for the converted total.
        /// </summary>
        Label _lblCurrencyForTotalAsOtherCurrency;
        ExLabel lblTotalAsRiel;
        ExLabel lblTransformerPower;
        ExLabel lblTotalTransformerPower;
        TextBox txtTotalTransformerPower;
        ComboBox cboCompany;
        ComboBox cboTitleRequestMV;
        ExLabel lblAddress;
        ExAddressPicker addAddress;
        ExLabel lblInstallationTypeMV;
        ExLabel lblSexRequest;
        ExLabel lblSOLRAZOBranch_Company;
        ExLabel lblRequestBy;
        TextBox txtRequestBy;
        ExLabel lblNameLatinRequest;
        TextBox txtNameLatinRequest;
        ExSearchCombo cboSexRequest;
        ExLabel lblTitleRequestMV;
        ExLabel lblRequestNo;
        TextBox txtRequestNo;
        ComboBox cboCheckLocation;
        ExLabel lblCheckLocation;
        ComboBox cboInstallationTypeMV;
        ComboBox cboMVTypeCustomer;
        ExLabel lblMVTypeCustomer;
        ExLabel lblEstimatedListNumber;
        ComboBox cboPaymentCustomer;
        ExLabel lblPaymentCustomer;
        /// <summary>
        /// Hidden at design time. It still holds panel1, panel3, lblReadDigit_ and
        /// lblNoneBondFeeDescrtiption_, so the totals and read-digit controls inside it are filled
        /// and saved but not shown.
        /// </summary>
        GroupBox grbDeleted;
        TextBox txtBoxCode;
        ExLabel lblBoxCode;
        TextBox txtFeeder;
        ExLabel lblFeeder;
        ComboBox cboConnectBelowTransformer;
        ExLabel lblConnectBelowTransformer;
        DataGridViewTextBoxColumn colAccountItemId;
        DataGridViewTextBoxColumn colRowNo;
        DataGridViewTextBoxColumn colAccountItem;
        DataGridViewTextBoxColumn colDescription;
        DataGridViewTextBoxColumn colQuantity;
        DataGridViewTextBoxColumn colTotalCapacity;
        DataGridViewTextBoxColumn colMaxUsage;
        DataGridViewTextBoxColumn colUnit;
        DataGridViewTextBoxColumn colUnitPrice;
        DataGridViewTextBoxColumn colTotal;
        DataGridViewTextBoxColumn colOther;
        DataGridViewTextBoxColumn colCurrency;
        DataGridViewTextBoxColumn colCurrencyId;
        DataGridViewTextBoxColumn colCurrencyDecimalDigit;
        DataGridViewCheckBoxColumn colIsBond;
        DataGridViewCheckBoxColumn colIsOld;
        DataGridViewCheckBoxColumn colIsAutoAdd;
        CCExFile fileAttachments;
        ExExchangeRateTextBox lblExchangeRate;
        CustomCalculation txtTransformerPower;
        SequenceControl seqEstimatedListNumber;
        /// <summary>
        /// One helper per form. It holds references to this form's controls and grid columns once
        /// InitEvent has run, and does the validation and total calculations.
        /// </summary>
        BondAndConnectionFeeMVHelper bondAndConnectionFeeMVHelper = new BondAndConnectionFeeMVHelper();
        private IContainer components = null;
        /// <summary>
        /// Currency of the first new, non-auto-added bond row. It is reset on every grid rebind, is
        /// null when no such row or currency exists, and drives the total format and the currency
        /// captions.
        /// </summary>
        Zentalia.Domain.Models.Currency _currency { get; set; }
        /// <summary>
        /// Falls back to the Amount decimal format whenever _currency is null or has no Format of
        /// its own.
        /// </summary>
        string _format => _currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Amount];
        #endregion

        #region Metadata
        /// <summary>
        /// Only the Load handler is attached here. The rest of the wiring waits for InitEvent,
        /// which Read calls on its first run.
        /// </summary>
        public BondAndConnectionFeeForm_NSS_M1_B2()
        {
            InitializeComponent();

            this.Load += BondAndConnectionFeeForm_Load;
        }

        /// <summary>
        /// Used when the caller already has a preview model; it sets Model after the base
        /// constructor has subscribed Load, which runs Read against this model.
        /// </summary>
        public BondAndConnectionFeeForm_NSS_M1_B2(PreviewFormModel previewFormModel) : this()
        {
            this.Model = previewFormModel;
        }
        #endregion

        #region Bind & Init Event & Render

        /// <summary>
        /// Guards InitEvent, because Read runs again on every template selection and repeated
        /// subscriptions would fire each handler more than once.
        /// </summary>
        bool _isInitEvent = false;

        /// <summary>
        /// Loads the data sources of the combo boxes and applies metadata to the numeric and
        /// sequence inputs; Load calls it before Render and Read.
        /// </summary>
        public void Bind()
        {
            StaticFormBindDatasourceControl(this.cboTitleRequestMV);
            StaticFormBindDatasourceControl(this.cboSexRequest);
            StaticFormBindDatasourceControl(this.cboConnectionType);
            StaticFormBindDatasourceControl(this.cboInstallationTypeMV);
            StaticFormBindDatasourceControl(this.cboMVTypeCustomer);
            StaticFormBindDatasourceControl(this.cboCheckLocation);
            StaticFormBindDatasourceControl(this.cboConnectBelowTransformer);
            StaticFormBindDatasourceControl(this.cboSOLRAZOBranch);
            StaticFormBindDatasourceControl(this.cboCompany);
            StaticFormBindDatasourceControl(this.cboConsumerType);
            StaticFormBindDatasourceControl(this.cboValidityPaymentDay);
            StaticFormBindDatasourceControl(this.cboPaymentCustomer);

            // Model.Form is dereferenced here before the null checks on the next condition, so
            // Model must already be set when Bind runs.
            if (this.Model.Form.FormStyle == FormStyle.Tab)
            {
                btnClose.Visible = false;
            }

            // The certificate link stays disabled, as set in the designer, unless the request
            // already has both an installation and a consumer.
            if (this.Model != null && this.Model.Request != null && this.Model.Request.InstallationId != 0 && this.Model.Request.ConsumerId != 0)
            {
                btnBondCertificate.Enabled = true;
            }

            this.StaticFormSetControlMetaData(txtTransformerPower);
            this.StaticFormSetControlMetaData(txtTotalTransformerPower);
            this.StaticFormSetControlMetaData(txtBoxCode);
            this.StaticFormSetControlMetaData(txtFeeder);
            this.StaticFormSetControlMetaData(seqEstimatedListNumber);
        }

        /// <summary>
        /// Hands the helper the control tags it needs for totals and validation, sets up grid
        /// formatting and subscribes every event. Read calls it once, after the first grid fill, so
        /// the tags from Render already exist.
        /// </summary>
        public void InitEvent()
        {
            bondAndConnectionFeeMVHelper.SetRequireProperties(this, lblTotalAsRiel, _lblCurrencyForTotalAsOtherCurrency,
                 GetControlTagByControl(cboConsumerType),
                 GetControlTagByControl(lblMaxUsage_),
                 GetControlTagByControl(lblUnitPrice_),
                 GetControlTagByControl(lblExchangeRate),
                 GetControlTagByControl(txtTotalAmount),
                 GetControlTagByControl(txtTotalAsRiel),
                 GetControlTagByControl(cboInstallationTypeMV),
                 GetControlTagByControl(cboMVTypeCustomer),
                 GetControlTagByControl(cboCheckLocation),
                 GetControlTagByControl(txtTotalTransformerPower),
                 GetControlTagByControl(cboConnectionType),
                 GetControlTagByControl(cboValidityPaymentDay),
                 GetControlTagByControl(dgvBond),
                 GetControlTagByControl(txtConnectionFeeToPay),
                 GetControlTagByControl(txtBondToPay),
                 GetControlTagByControl(lblReadDigit_),
                 GetControlTagByControl(cboConnectBelowTransformer));

            // These columns are the ones the helper reads when it checks and totals the grid
            // lines.
            bondAndConnectionFeeMVHelper.SetRequireDataGridViewColumn(colUnitPrice, colTotalCapacity, colCurrencyId, colIsBond, colIsOld, colIsAutoAdd, colTotal);
            colQuantity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvBond.IgnoreDoubleClickView = true;
            dgvBond.AllowRowNumber = false;
            // The row-number column shows whole numbers only; Dgv_DataBindingComplete fills it in.
            dgvBond.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.NoDecimal], DataGridViewContentAlignment.MiddleCenter, new DataGridViewColumn[] { colRowNo });
            // Edit icons are added only when the grid is editable, and
            // loadSavedBondAndConnectionFee has already applied the field's ReadOnly setting
            // before this runs.
            if (!dgvBond.ReadOnly)
            {
                dgvBond.EditColumnIcon(new DataGridViewColumn[] { colDescription, colOther, colMaxUsage, colUnit, colUnitPrice, colQuantity, colTotal });
            }

            // Selecting a template re-runs Read, which reloads every control value and may
            // download fresh fee lines.
            this.SelectedTemplate += BondAndConnectionFeeForm_SelectedTemplate;

            this.btnBondCertificate.Click += (s, e) => bondAndConnectionFeeMVHelper.OpenBondCertificateReportDialog();
            this.btnBondAndConnectionFeeIgnoreOldBond.Click += btnBondAndConnectionFeeIgnoreOldBond_Click;
            this.btnBondAndConnectionFeeIncludeOldBond.Click += btnBondAndConnectionFeeIncludeOldBond_Click;
            // The grid was already filled once during the first Read, before this subscription, so
            // Read calls Dgv_DataBindingComplete by hand after InitEvent.
            this.dgvBond.DataBindingComplete += Dgv_DataBindingComplete;
            this.dgvBond.CellValueChanged += Dgv_CellValueChanged;
            // Each menu item maps to one of four download variants: single or batch, with or
            // without old bonds.
            this.btnDownload.Click += (s, e) => download();
            this.btnDownloadAll.Click += (s, e) => downloadAll();
            this.btnDownloadIncludeOldBond.Click += (s, e) => downloadIncludeOldBond();
            this.btnDownloadAllIncludeOldBond.Click += (s, e) => downloadAllInclucdeOldBond();
            lblInvoiceDetail.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);

            UIHelper.RegisterMessageTemplate(txtNote);

            // Applied to the whole container, so it covers every combo box placed on the form.
            ApplyToolTipCombobox(this.container);
        }

        /// <summary>
        /// In batch mode the link opens a menu offering this request or all requests; otherwise it
        /// downloads straight away for the current request only, without old bonds.
        /// </summary>
        private void btnBondAndConnectionFeeIgnoreOldBond_Click(object sender, EventArgs e)
        {
            if (IsBatchOperation)
            {
                UIHelper.ShowMenuStrip(cmsIgnoreOldBond, btnBondAndConnectionFeeIgnoreOldBond);
            }
            else
            {
                download();
            }
        }

        /// <summary>
        /// Same split as the ignore-old link, but both paths ask the API to include the
        /// installation's old bond lines.
        /// </summary>
        private void btnBondAndConnectionFeeIncludeOldBond_Click(object sender, EventArgs e)
        {
            if (IsBatchOperation)
            {
                UIHelper.ShowMenuStrip(cmsIncludeOldBond, btnBondAndConnectionFeeIncludeOldBond);
            }
            else
            {
                downloadIncludeOldBond();
            }
        }

        /// <summary>
        /// The exchange-rate box is refreshed only after the grid has been replaced, so it shows
        /// the form's CurrencyId as it stands after the download.
        /// </summary>
        async void download()
        {
            await downloadBondAndConnectionFee(false, false);
            await lblExchangeRate.SetCurrencyId(this.CurrencyId);
        }
        async void downloadIncludeOldBond()
        {
            await downloadBondAndConnectionFee(false, true);
            await lblExchangeRate.SetCurrencyId(this.CurrencyId);
        }

        /// <summary>
        /// The batch variants write into each preview request's data instead of this grid, then
        /// refresh the navigator so the current request shows the new values.
        /// </summary>
        async void downloadAll()
        {
            await GetBatchBondChargeAndConnectionFees(onlyGetForEmpty: false, getOnlyNewBond: true);
            await RefreshCurrentRequestNavigator();
        }

        async void downloadAllInclucdeOldBond()
        {
            await GetBatchBondChargeAndConnectionFees(onlyGetForEmpty: false, getOnlyNewBond: false);
            await RefreshCurrentRequestNavigator();
        }

        /// <summary>
        /// The order matters: binding and tags first, then the values, which also fills the grid
        /// and wires events, then control setup. In batch preview mode, fee lines are then fetched
        /// for requests that still lack them.
        /// </summary>
        async void BondAndConnectionFeeForm_Load(object sender, EventArgs e)
        {

            this.Bind();
            this.Render();
            this.ForceRendered();
            await this.Read();
            ApplyControlSetupAfterFormLoaded();

            // Runs after Read so that values copied into empty controls see the grid and totals
            // already filled.
            this.bondAndConnectionFeeMVHelper.CopyValueIfEmpty();
            if (this.RequestsPreviewForms?.Any() == true)
            {
                // These lookups depend on the tags Render registered. Each result's PropertyName
                // is read directly, so a missing tag would throw here.
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);
                // Ties the grid's property to the bond, connection-fee, total and read-digit
                // properties, so copying the grid to other requests brings along the values
                // derived from it.
                CopyReferencePropertyName.Add(dgvBondControlTag.PropertyName, new List<string>() { txtBondToPayTag.PropertyName, connectionFeeToPayTag.PropertyName, txtTotalAmountTag.PropertyName, lblReadDigitTag.PropertyName });


                // With isAutoDownload and onlyGetForEmpty left true, only requests that have no
                // saved grid value are fetched, and old bonds are included just for requests with
                // an installation.
                await GetBatchBondChargeAndConnectionFees(isAutoDownload: true);
            }

        }

        /// <summary>
        /// Reloads all controls from the request, then the grid. Saved grid cells win; with none
        /// saved, lines are downloaded automatically, including old bonds only when the request has
        /// an installation.
        /// </summary>
        public async override Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {

            // The currency is set before any control value is read, so the currency-dependent
            // controls below are formatted with it; a missing request gives 0.
            await SetCurrencyId(this.Model.Request?.CurrencyId ?? 0);


            this.StaticFormSetControlValue(txtRequestNo, null);
            this.StaticFormSetControlValue(cboTitleRequestMV, null);
            this.StaticFormSetControlValue(txtNameRequest, null);
            this.StaticFormSetControlValue(cboSexRequest, null);
            this.StaticFormSetControlValue(txtNameLatinRequest, null);
            this.StaticFormSetControlValue(txtRequestBy, null);
            this.StaticFormSetControlValue(txtTransformerPower, null);
            this.StaticFormSetControlValue(txtTotalTransformerPower, null);
            this.StaticFormSetControlValue(cboConnectionType, null);
            this.StaticFormSetControlValue(cboInstallationTypeMV, null);
            this.StaticFormSetControlValue(cboMVTypeCustomer, null);
            this.StaticFormSetControlValue(cboCheckLocation, null);
            this.StaticFormSetControlValue(cboConnectBelowTransformer, null);
            this.StaticFormSetControlValue(txtTransformerDTO, null);
            this.StaticFormSetControlValue(txtBoxCode, null);
            this.StaticFormSetControlValue(txtFeeder, null);
            this.StaticFormSetControlValue(cboPaymentCustomer, null);
            this.StaticFormSetControlValue(cboSOLRAZOBranch, null);
            this.StaticFormSetControlValue(cboCompany, null);
            this.StaticFormSetControlValue(seqEstimatedListNumber, null);
            this.StaticFormSetControlValue(cboConsumerType, null);
            this.StaticFormSetControlValue(cboValidityPaymentDay, null);
            this.StaticFormSetControlValue(addAddress, null);
            this.StaticFormSetControlValue(txtTotalAsRiel, null);
            this.StaticFormSetControlValue(lblExchangeRate, null);
            this.StaticFormSetControlValue(fileAttachments, null);
            this.StaticFormSetControlValue(txtNote, null);
            this.StaticFormSetControlValue(lblMaxUsage_, null);
            this.StaticFormSetControlValue(lblUnitPrice_, null);

            // True only when saved cells produced at least one row. An empty saved list still
            // falls through to a download.
            bool hasData = this.loadSavedBondAndConnectionFee();
            if (!hasData)
            {
                int installationId = this.Model?.Request?.InstallationId ?? 0;
                // Passing isAutoDownload true makes the validity check run in its non-interactive
                // mode, and a request with InstallationId 0 skips old bonds.
                await downloadBondAndConnectionFee(true, installationId != 0);
            }
            if (!_isInitEvent)
            {
                InitEvent();
                _isInitEvent = true;
            }

            // Forces the rebind logic to run even when binding finished before the handler was
            // attached, so totals, captions and row numbers are always refreshed after a read.
            Dgv_DataBindingComplete(dgvBond, new DataGridViewBindingCompleteEventArgs(ListChangedType.ItemAdded));
        }

        /// <summary>
        /// Pairs each control with its caption label, creating the control tags that Bind, Read,
        /// InitEvent and WriteRequestData all look up. It must run before them.
        /// </summary>
        public new void Render(Panel parentPanel = null)
        {
            this.StaticFormAddControlTags(txtRequestNo, lblRequestNo);
            this.StaticFormAddControlTags(cboTitleRequestMV, lblTitleRequestMV);
            this.StaticFormAddControlTags(txtNameRequest, lblNameRequest);
            this.StaticFormAddControlTags(txtNameLatinRequest, lblNameLatinRequest);
            this.StaticFormAddControlTags(cboSexRequest, lblSexRequest);
            this.StaticFormAddControlTags(txtRequestBy, lblRequestBy);
            this.StaticFormAddControlTags(txtTransformerPower, lblTransformerPower);
            this.StaticFormAddControlTags(txtTotalTransformerPower, lblTotalTransformerPower);
            this.StaticFormAddControlTags(cboConnectionType, lblConnectionType);
            this.StaticFormAddControlTags(cboInstallationTypeMV, lblInstallationTypeMV);
            this.StaticFormAddControlTags(cboMVTypeCustomer, lblMVTypeCustomer);
            this.StaticFormAddControlTags(cboCheckLocation, lblCheckLocation);
            this.StaticFormAddControlTags(cboConnectBelowTransformer, lblConnectBelowTransformer);
            this.StaticFormAddControlTags(txtTransformerDTO, lblTransformerDTO);
            this.StaticFormAddControlTags(txtBoxCode, lblBoxCode);
            this.StaticFormAddControlTags(txtFeeder, lblFeeder);
            this.StaticFormAddControlTags(cboPaymentCustomer, lblPaymentCustomer);
            // Branch and company share one caption label, so both tags point at the same label.
            this.StaticFormAddControlTags(cboSOLRAZOBranch, lblSOLRAZOBranch_Company);
            this.StaticFormAddControlTags(cboCompany, lblSOLRAZOBranch_Company);
            this.StaticFormAddControlTags(seqEstimatedListNumber, lblEstimatedListNumber);
            this.StaticFormAddControlTags(cboConsumerType, lblConsumerType);
            this.StaticFormAddControlTags(cboValidityPaymentDay, lblValidityPaymentDay);
            this.StaticFormAddControlTags(addAddress, lblAddress);
            this.StaticFormAddControlTags(dgvBond, lblInvoiceDetail);
            this.StaticFormAddControlTags(txtNote, lblNote);
            this.StaticFormAddControlTags(txtConnectionFeeToPay, lblConnectionFeeToPay);
            this.StaticFormAddControlTags(txtBondToPay, lblBondToPay);
            this.StaticFormAddControlTags(txtTotalAmount, lblTotalInvoiceAmount);
            // Hidden labels that hold derived text are registered as their own caption so that
            // they are read and saved like inputs.
            this.StaticFormAddControlTags(lblBondDescription_, lblBondDescription_);
            this.StaticFormAddControlTags(lblNoneBondFeeDescrtiption_, lblNoneBondFeeDescrtiption_);
            this.StaticFormAddControlTags(lblReadDigit_, lblReadDigit_);
            this.StaticFormAddControlTags(fileAttachments, lblAttachment_);
            this.StaticFormAddControlTags(lblMaxUsage_, lblMaxUsage_);
            this.StaticFormAddControlTags(lblUnitPrice_, lblUnitPrice_);
            this.StaticFormAddControlTags(lblExchangeRate, lblExchangeRate);
            this.StaticFormAddControlTags(txtTotalAsRiel, lblTotalAsRiel);
        }

        #endregion

        #region Save

        /// <summary>
        /// Produces one request-data entry per tagged control, including the hidden derived labels
        /// and totals. Any control added in Render must also be listed here to be saved.
        /// </summary>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            return new List<SubmitRequestDataOutface>
            {
                 WriteRequestDataByControl(txtRequestNo)
                ,WriteRequestDataByControl(cboTitleRequestMV)
                ,WriteRequestDataByControl(txtNameRequest)
                ,WriteRequestDataByControl(cboSexRequest)
                ,WriteRequestDataByControl(txtNameLatinRequest)
                ,WriteRequestDataByControl(txtTransformerPower)
                ,WriteRequestDataByControl(txtTotalTransformerPower)
                ,WriteRequestDataByControl(cboConnectionType)
                ,WriteRequestDataByControl(cboInstallationTypeMV)
                ,WriteRequestDataByControl(cboMVTypeCustomer)
                ,WriteRequestDataByControl(cboCheckLocation)
                ,WriteRequestDataByControl(cboConnectBelowTransformer)
                ,WriteRequestDataByControl(txtTransformerDTO)
                ,WriteRequestDataByControl(txtBoxCode)
                ,WriteRequestDataByControl(txtFeeder)
                ,WriteRequestDataByControl(cboPaymentCustomer)
                ,WriteRequestDataByControl(cboSOLRAZOBranch)
                ,WriteRequestDataByControl(cboCompany)
                ,WriteRequestDataByControl(seqEstimatedListNumber)
                ,WriteRequestDataByControl(cboConsumerType)
                ,WriteRequestDataByControl(cboValidityPaymentDay)
                ,WriteRequestDataByControl(addAddress)
                ,WriteRequestDataByControl(dgvBond)
                ,WriteRequestDataByControl(txtNote)
                ,WriteRequestDataByControl(txtConnectionFeeToPay)
                ,WriteRequestDataByControl(txtBondToPay)
                ,WriteRequestDataByControl(txtTotalAmount)
                ,WriteRequestDataByControl(lblBondDescription_)
                ,WriteRequestDataByControl(lblNoneBondFeeDescrtiption_)
                ,WriteRequestDataByControl(lblReadDigit_)
                ,WriteRequestDataByControl(fileAttachments)
                ,WriteRequestDataByControl(lblMaxUsage_)
                ,WriteRequestDataByControl(lblUnitPrice_)
                ,WriteRequestDataByControl(lblExchangeRate)
                ,WriteRequestDataByControl(txtTotalAsRiel)
            };
        }

        #endregion

        #region Some Function

        /// <summary>
        /// Rebuilds the grid from the serialized cell list stored for the grid's field and applies
        /// the field's read-only setting. It returns true only when at least one row was restored.
        /// </summary>
        private bool loadSavedBondAndConnectionFee()
        {
            // The field is matched by the grid's control name, and the request data by that
            // field's DefaultPropertyName; a null field makes the second lookup compare against
            // null.
            var field = this.Form.Fields?.FirstOrDefault(x => x.Name == dgvBond.Name);
            var dgvRequestData = this.RequestDatas?.FirstOrDefault(x => x.PropertyName == field?.DefaultPropertyName);

            bool returnValue = false;

            if (dgvRequestData != null)
            {
                // The stored value is a flat list of cells, each holding a RowIndex, a KeyName
                // (the column name) and DisplayText, in the shape generateDgvRowValue writes.
                var gridViewValueObjs = JsonHelper.DeserializeObject<List<ValueObject>>(dgvRequestData.Value);
                var savedMVBondCharegeAndConnectionFees = new List<MVCCBondCharegeAndConnectionFee>();

                if (gridViewValueObjs != null)
                {
                    // Grouping by RowIndex puts back one row per index. For example, cells with
                    // RowIndex 0,0,1 become two rows, and a column with no cell in a group gets an
                    // empty or parsed-empty value.
                    var rows = gridViewValueObjs.GroupBy(x => x.RowIndex);
                    foreach (var row in rows)
                    {
                        var bondCharegeAndConnectionFee = new MVCCBondCharegeAndConnectionFee
                        {
                            AccountItemId = Parse.ToInt(row.FirstOrDefault(x => x.KeyName == colAccountItemId.Name)?.DisplayText?.ToString() ?? string.Empty)
                            ,
                            ItemName = row.FirstOrDefault(x => x.KeyName == colAccountItem.Name)?.DisplayText
                            ,
                            ItemNote = row.FirstOrDefault(x => x.KeyName == colDescription.Name)?.DisplayText
                            ,
                            Other = row.FirstOrDefault(x => x.KeyName == colOther.Name)?.DisplayText
                            ,
                            Quantity = row.FirstOrDefault(x => x.KeyName == colQuantity.Name)?.DisplayText?.ToString() ?? string.Empty
                            ,
                            Unit = row.FirstOrDefault(x => x.KeyName == colUnit.Name)?.DisplayText
                            ,
                            UnitPrice = row.FirstOrDefault(x => x.KeyName == colUnitPrice.Name)?.DisplayText?.ToString() ?? string.Empty
                            ,
                            Total = Parse.ToDecimal(row.FirstOrDefault(x => x.KeyName == colTotal.Name)?.DisplayText?.ToString() ?? string.Empty)
                            ,
                            CurrencyId = Parse.ToInt(row.FirstOrDefault(x => x.KeyName == colCurrencyId.Name)?.DisplayText?.ToString() ?? string.Empty)
                            ,
                            IsBond = Parse.ToBoolean(row.FirstOrDefault(x => x.KeyName == colIsBond.Name)?.DisplayText?.ToString() ?? string.Empty)
                            ,
                            IsOld = Parse.ToBoolean(row.FirstOrDefault(x => x.KeyName == colIsOld.Name)?.DisplayText?.ToString() ?? string.Empty)
                            ,
                            IsAutoAdd = Parse.ToBoolean(row.FirstOrDefault(x => x.KeyName == colIsAutoAdd.Name)?.DisplayText?.ToString() ?? string.Empty)
                            ,
                            Currency = row.FirstOrDefault(x => x.KeyName == colCurrency.Name)?.DisplayText?.ToString() ?? string.Empty
                            ,
                            CurrencyDecimalDigit = Parse.ToInt(row.FirstOrDefault(x => x.KeyName == colCurrencyDecimalDigit.Name)?.DisplayText?.ToString() ?? string.Empty)
                            ,
                            MaxUsage = row.FirstOrDefault(x => x.KeyName == colMaxUsage.Name)?.DisplayText?.ToString() ?? string.Empty
                            ,
                            TotalCapacity = row.FirstOrDefault(x => x.KeyName == colTotalCapacity.Name)?.DisplayText?.ToString() ?? string.Empty,
                        };
                        savedMVBondCharegeAndConnectionFees.Add(bondCharegeAndConnectionFee);
                    }
                }
                // Assigned whenever saved data exists, even an empty list, so a stored empty grid
                // clears any earlier rows.
                dgvBond.DataSource = savedMVBondCharegeAndConnectionFees;
                if (savedMVBondCharegeAndConnectionFees?.Any() == true)
                {

                    returnValue = true;
                }

            }
            // Without a field the grid keeps its current ReadOnly state, which the designer sets
            // to true.
            dgvBond.ReadOnly = field?.ReadOnly ?? dgvBond.ReadOnly;
            // A read-only field also disables the download links; SetEnabled leaves the panel
            // alone later because the grid stays read-only.
            if (field?.ReadOnly == true)
            {
                pnlAction.Enabled = false;
            }
            return returnValue;
        }

        /// <summary>
        /// When a copy action targets the grid, the copied JSON replaces the matching request data
        /// and the grid is rebuilt from it; every other control type is ignored here.
        /// </summary>
        protected override void ApplyButtonActionShowFormCopyValue(Control control, ControlType controlType, string value)
        {
            if (controlType?.StaticControlType == StaticControlType.DataGridView && control != null)
            {
                var field = StaticFormGetField(control);
                var requestData = this?.Model?.RequestDataOutfaces?.FirstOrDefault(x => x.IsCurrectProperty(field?.DefaultPropertyName));

                if (requestData != null)
                {
                    requestData.Value = value;
                    loadSavedBondAndConnectionFee();
                }
            }
        }

        /// <summary>
        /// Fetches fee lines for the current request from the billing API and binds them to the
        /// grid. It is skipped when the helper reports invalid input or the grid is already busy.
        /// </summary>
        private async Task downloadBondAndConnectionFee(bool isAutoDownload, bool includeOld = true)
        {
            // The argument is true for user-triggered downloads and false for the automatic one
            // from Read, so the helper can tell the two apart.
            if (bondAndConnectionFeeMVHelper.InValidGetBond(!isAutoDownload) || dgvBond.Executing)
            {
                return;
            }

            // With no connection type selected, the id parses from "0". When includeOld is false,
            // InstallationId is sent as 0 along with IncludeOldBond false.
            var bondSearch = new GetBondAndConnectionFeeOutfaceModel
            {
                ConnectionTypeId = Parse.ToInt(cboConnectionType.SelectedValue?.ToString() ?? "0")
                                    ,
                InstallationId = includeOld ? Model.Request?.InstallationId ?? 0 : 0
                                    ,
                BranchId = CCShareValue.Instance.Branch.Id
                                    ,
                CompanyId = CCShareValue.Instance.Company.Id
                                    ,
                IncludeOldBond = includeOld
            };


            // Both values are read from the textbox before the await. An empty box gives an empty
            // display text, while "630" becomes "630" plus a space and the KVADisplay text.
            decimal savedKVA = txtTotalTransformerPower.Text.ToDecimal();
            string formatKVA = string.IsNullOrEmpty(txtTotalTransformerPower.Text) ? string.Empty : txtTotalTransformerPower.Text + " " + CustomCalculationExtension.KVADisplay;
            var data = await dgvBond.RunAsync(() =>
            {
                // Sorting by IsOld, then IsBond, puts new fee lines first, then new bond lines,
                // old fee lines and old bond lines.
                var returnValue = BrideriaBillingAPI.Instance.GetBondCharegeAndConnectionFees(bondSearch)
                .OrderBy(x => x.IsOld).ThenBy(x => x.IsBond).Select(x => new MVCCBondCharegeAndConnectionFee(x)).ToList();

                return returnValue;
            });
            var savedMVBondCharegeAndConnectionFees = data;

            // The helper gets the list in place before binding; its return value is not used here,
            // so the grid shows this same list.
            bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(savedMVBondCharegeAndConnectionFees, includeOld, formatKVA, savedKVA);
            dgvBond.DataSource = savedMVBondCharegeAndConnectionFees;

        }

        /// <summary>
        /// Reacts only to real cells, reformatting a changed total in its row's currency and
        /// recomputing the totals, or refreshing the description labels.
        /// </summary>
        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and have no row to read.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            var row = dgvBond.Rows[e.RowIndex];
            if (e.ColumnIndex == colTotal.Index)
            {
                // The format comes from the row's own currency, not _currency, so each line keeps
                // its own decimals, while the form totals use _currency.
                var currencyId = Parse.ToInt(row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty);
                var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
                var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Amount];
                row.Cells[e.ColumnIndex].Style.Format = format;
                bondAndConnectionFeeMVHelper.CalculatTotalAmount(_currency, _format);
            }
            else if (e.ColumnIndex == colDescription.Index)
            {
                changeBondAndConnectionFeeDescription();
            }
        }

        /// <summary>
        /// Runs after every rebind and once by hand from Read. It sets _currency, locks cells,
        /// formats totals, refreshes the descriptions and totals, sets the currency captions and
        /// numbers the rows.
        /// </summary>
        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            // The currency source is the first row that is a bond, not old and not auto-added;
            // with none, bond is null and the lookup uses the parse of an empty string.
            var bond = dgvBond.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty)
                        && !Parse.ToBoolean(x.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty)
                        && !Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));

            _currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == Parse.ToInt(bond?.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty));

            foreach (DataGridViewRow row in dgvBond.Rows)
            {
                var isOldBond = Parse.ToBoolean(row.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty);
                var isAutoAdd = Parse.ToBoolean(row.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty);
                // Auto-added rows get their quantity, unit price and total locked; all other rows
                // are unlocked again on each rebind.
                row.Cells[colQuantity.Name].ReadOnly = row.Cells[colUnitPrice.Name].ReadOnly = isAutoAdd;
                row.Cells[colTotal.Name].ReadOnly = isAutoAdd;

                // Old bond rows only have their unit price centred; their editability still
                // follows isAutoAdd.
                if (isOldBond)
                {
                    row.Cells[colUnitPrice.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                changeRowTotalFormat(row);
            }
            // The descriptions and totals are refreshed after every row's format is set, so the
            // helper reads cells that are already formatted.
            changeBondAndConnectionFeeDescription();
            bondAndConnectionFeeMVHelper.CalculatTotalAmount(_currency, _format);
            // All three currency captions show the same code, and become empty when no bond
            // currency was found.
            lblCurrency_.Text = lblCurrency_1_.Text = lblCurrency_2_.Text = _currency?.Code ?? string.Empty;

            // Row numbers are 1-based and rewritten on each rebind, so they follow the current
            // order.
            foreach (DataGridViewRow row in dgvBond.Rows)
            {
                row.Cells[colRowNo.Name].Value = row.Index + 1;
            }
        }


        /// <summary>
        /// Copies the description of one non-bond row and one bond row into the two hidden labels
        /// that are saved with the request. Old rows are never used.
        /// </summary>
        void changeBondAndConnectionFeeDescription()
        {
            var actualRows = dgvBond.Rows.OfType<DataGridViewRow>().Where(x => !Parse.ToBoolean(x.Cells[colIsOld.Name].Value?.ToString()));
            string noBondDescription = string.Empty, bondDescription = string.Empty;
            // When any current row is auto-added, only auto-added rows are candidates. For
            // example, a manual fee row and an auto-added bond row give an empty fee description
            // and the bond row's description.
            if (actualRows?.Any(x => Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty)) == true)
            {
                var noBondRow = actualRows.FirstOrDefault(x => !Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty) && Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (noBondRow != null)
                {
                    noBondDescription = noBondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
                var bondRow = actualRows.FirstOrDefault(x => Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty) && Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (bondRow != null)
                {
                    bondDescription = bondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }
            else
            {

                // Without auto-added rows, the first non-bond row and the first bond row supply
                // the descriptions.
                var noBondRow = actualRows.FirstOrDefault(x => !Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty));
                if (noBondRow != null)
                {
                    noBondDescription = noBondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
                var bondRow = actualRows.FirstOrDefault(x => Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty));
                if (bondRow != null)
                {
                    bondDescription = bondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }

            // The labels are always overwritten, so they are cleared when no matching row exists.
            lblNoneBondFeeDescrtiption_.Text = noBondDescription;
            lblBondDescription_.Text = bondDescription;
        }


        /// <summary>
        /// Sets a row's total format from its own currency, or from the Amount format when the
        /// currency is unknown.
        /// </summary>
        void changeRowTotalFormat(DataGridViewRow row)
        {
            var currencyId = Parse.ToInt(row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty);
            var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Amount];
            row.Cells[colTotal.Name].Style.Format = format;
        }

        #endregion

        #region On More

        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {
            if (string.IsNullOrEmpty(code))
            {
                return;
            }
        }

        /// <summary>
        /// Clears the validation marks on the three inputs that drive the download, then reloads
        /// the form. Read is not awaited, so the handler returns before it finishes.
        /// </summary>
        private void BondAndConnectionFeeForm_SelectedTemplate(object sender, EventArgs e)
        {

            cboConsumerType.HideValidation();
            txtTotalTransformerPower.HideValidation();
            cboConnectionType.HideValidation();
            this.Read();
        }

        /// <summary>
        /// The download links follow the enabled state only while the grid is editable, so a
        /// read-only field keeps them disabled.
        /// </summary>
        public override void SetEnabled(bool enabled, bool showSaveButton = false)
        {
            base.SetEnabled(enabled, showSaveButton);
            if (!dgvBond.ReadOnly)
            {
                pnlAction.Enabled = enabled;
            }
        }

        /// <summary>
        /// Reads the Id out of a stored combo value in JSON form. Any exception, including
        /// dereferencing a null result from the deserializer, yields 0.
        /// </summary>
        private int getIdByValue(string value)
        {
            try
            {
                var valueObj = JsonHelper.DeserializeObject<ValueObject>(value);
                return Parse.ToInt(valueObj.Id);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Serializes one fee line into per-column cells under the given row index, in the shape
        /// loadSavedBondAndConnectionFee reads back. Quantity, unit price and capacity stay text,
        /// and the total is formatted in the line's currency.
        /// </summary>
        List<ValueObject> generateDgvRowValue(int index, MVCCBondCharegeAndConnectionFee model)
        {
            var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == model.CurrencyId);
            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Amount];

            var returnValue = new List<ValueObject>
            {
                new ValueObject
                {
                    // Column names serve as the keys, so renaming a column would stop saved rows
                    // from loading into it. No cell is written for colCurrencyDecimalDigit.
                    RowIndex = index, KeyName = colAccountItemId.Name, ValueType = ValueType.Text, DisplayText = model.AccountItemId.ToString()
                }
                ,new ValueObject { RowIndex = index, KeyName = colAccountItem.Name, ValueType = ValueType.Text, DisplayText = model.ItemName }
                ,new ValueObject { RowIndex = index, KeyName = colDescription.Name, ValueType = ValueType.Text, DisplayText = model.ItemNote }
                ,new ValueObject { RowIndex = index, KeyName = colOther.Name, ValueType = ValueType.Text, DisplayText = model.Other }
                ,new ValueObject { RowIndex = index, KeyName = colQuantity.Name, ValueType = ValueType.Text, DisplayText = model.Quantity }
                ,new ValueObject { RowIndex = index, KeyName = colTotalCapacity.Name, ValueType = ValueType.Text, DisplayText = model.TotalCapacity }
                ,new ValueObject { RowIndex = index, KeyName = colMaxUsage.Name, ValueType = ValueType.Text, DisplayText = model.MaxUsage }
                ,new ValueObject { RowIndex = index, KeyName = colUnit.Name, ValueType = ValueType.Text, DisplayText = model.Unit }
                ,new ValueObject { RowIndex = index, KeyName = colUnitPrice.Name, ValueType = ValueType.Text, DisplayText = model.UnitPrice }
                ,new ValueObject { RowIndex = index, KeyName = colTotal.Name, ValueType = ValueType.Text, DisplayText = model.Total.ToString(format) }
                ,new ValueObject { RowIndex = index, KeyName = colCurrencyId.Name, ValueType = ValueType.Text, DisplayText = $"{model.CurrencyId}" }
                ,new ValueObject { RowIndex = index, KeyName = colIsBond.Name, ValueType = ValueType.Text, DisplayText = model.IsBond.ToString() }
                ,new ValueObject { RowIndex = index, KeyName = colIsOld.Name, ValueType = ValueType.Text, DisplayText = model.IsOld.ToString() }
                ,new ValueObject { RowIndex = index, KeyName = colIsAutoAdd.Name, ValueType = ValueType.Text, DisplayText = model.IsAutoAdd.ToString() }
                ,new ValueObject
                {
                    RowIndex = index, KeyName = colCurrency.Name, ValueType = ValueType.Text, DisplayText = string.IsNullOrEmpty(model.Currency) ? (currency?.Name ?? model.Currency) : model.Currency
                }
            };

            // The currency cell keeps the line's own text when present and otherwise falls back to
            // the currency's Name.
            return returnValue;
        }

        /// <summary>
        /// For every previewed request, or only those with no saved grid value, fetches fee lines
        /// in one batch call and writes the grid cells and the bond, connection-fee, total and
        /// read-digit values into that request's data. This form's own grid is not rebound.
        /// </summary>
        public async Task GetBatchBondChargeAndConnectionFees(bool onlyGetForEmpty = true, bool getOnlyNewBond = false, bool isAutoDownload = false)
        {
            // Skipped while the form or the grid is busy, so overlapping batch and single
            // downloads do not run at the same time.
            if (Executing || dgvBond.Executing)
            {
                return;
            }
            if (this.RequestsPreviewForms?.Any() == true)
            {
                // These two calls run before any request data is read below, so the filter and the
                // connection-type ids use the request data they leave in place.
                CollectCurrentRequestDatas();
                await GetRequestDataForRequests();

                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var cboConnectionTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboConnectionType.Name);
                var cboInstallationTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboInstallationTypeMV.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);

                // With onlyGetForEmpty, a request is kept only if it has no non-empty value under
                // the grid's property; otherwise every previewed request is fetched again.
                var needBondRequests = !onlyGetForEmpty
                                        ? RequestsPreviewForms.AsEnumerable()
                                        : RequestsPreviewForms.Where(x => !(x.Value.RequestDataOutfaces?.Any(o => o.PropertyName == dgvBondControlTag.PropertyName && !string.IsNullOrEmpty(o.Value)) ?? false));
                if (needBondRequests.Any())
                {

                    // Each request's connection type comes from its own saved combo value through
                    // getIdByValue, and CurrencyId is sent as 0.
                    var searchParams = needBondRequests.Select(x => new GetBondChargeAndConnectionFeeForRequest
                    {
                        RequestNo = x.Key.RequestNo,
                        InstallationId = x.Key.InstallationId,
                        CompanyId = x.Key.CompanyId,
                        BranchId = x.Key.BranchId,
                        CurrencyId = 0,
                        ConnectionTypeId = getIdByValue(x.Value.RequestDataOutfaces?.FirstOrDefault(o => o.PropertyName == cboConnectionTypeTag.PropertyName)?.Value ?? string.Empty),
                        IncludeOldBond = isAutoDownload ? x.Key.InstallationId != 0 : !getOnlyNewBond
                    }).ToList();

                    var batchBonds = await this.RunAsync(() => BrideriaBillingAPI.Instance.GetBondChargeAndConnectionFeeBatchAsync(searchParams));

                    batchBonds.ForEach(b =>
                    {
                        // Results are matched back to requests by RequestNo. A number with no
                        // match gives a default pair whose Key is null, so that result is skipped.
                        var request = RequestsPreviewForms.FirstOrDefault(r => r.Key.RequestNo == b.RequestNo);
                        if (request.Key != null)
                        {
                            // Uses the same ordering as the single download, so new fee lines come
                            // first and old bond lines last.
                            b.Lines = b.Lines.OrderBy(x => x.IsOld).ThenBy(x => x.IsBond).ToList();
                            // Prepared with includeOld true, an empty capacity text and zero kVA,
                            // and the returned list is the one serialized below.
                            var finalLines = bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(b.Lines.Select(x => new MVCCBondCharegeAndConnectionFee(x)).ToList(), true, string.Empty, decimal.Zero, false);
                            // A request without data gets a new list, so the entries below always
                            // have somewhere to go.
                            request.Value.RequestDataOutfaces = request.Value.RequestDataOutfaces ?? new List<RequestDataOutface>();
                            List<ValueObject> values = new List<ValueObject>();
                            int index = 0;
                            foreach (var line in finalLines)
                            {
                                var gridValue = generateDgvRowValue(index, line);
                                values.AddRange(gridValue);
                                index++;
                            }
                            var gridViewRequestData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = dgvBondControlTag.PropertyName,
                                Value = JsonHelper.SerializeObject(values),
                                ValueType = dgvBondControlTag.ValueType
                            };
                            // Removing before adding keeps exactly one entry per property,
                            // replacing any earlier value, including one saved by the user.
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == gridViewRequestData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(gridViewRequestData);


                            // The totals use the currency of the first line with a non-zero
                            // CurrencyId. With none, the lookup for id 0 falls back to the Amount
                            // format when no currency matches.
                            var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == (finalLines.FirstOrDefault(l => l.CurrencyId != 0)?.CurrencyId ?? 0));
                            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Amount];
                            // The tuple's first three items become the bond, connection-fee and
                            // total amounts, and the fourth the read-digit text; each is formatted
                            // before it is stored.
                            var returnValueObject = bondAndConnectionFeeMVHelper.CalculateAmountByLines(finalLines);
                            var bondToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtBondToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(returnValueObject.Item1.ToString(format), txtBondToPayTag.ValueType),
                                ValueType = txtBondToPayTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == bondToPayData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(bondToPayData);
                            var connectionFeeToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = connectionFeeToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat((returnValueObject.Item2.ToString(format) ?? ""), connectionFeeToPayTag.ValueType),
                                ValueType = connectionFeeToPayTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == connectionFeeToPayData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(connectionFeeToPayData);
                            var totalAmountData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtTotalAmountTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat((returnValueObject.Item3.ToString(format) ?? ""), txtTotalAmountTag.ValueType),
                                ValueType = txtTotalAmountTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == totalAmountData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(totalAmountData);
                            // The read-digit text is stored as it is, or as an empty string when
                            // the helper returns null.
                            var readDigitData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = lblReadDigitTag.PropertyName,
                                Value = returnValueObject.Item4 ?? "",
                                ValueType = lblReadDigitTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == readDigitData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(readDigitData);
                        }

                    });
                }
            }
        }

        #endregion

        /// <summary>
        /// Checks run in order: pending grid edits, control tags, the helper's bond rules, then a
        /// capacity comparison that can ask the user before allowing the save. True means the save
        /// is blocked.
        /// </summary>
        public override bool Invalid()
        {
            if (InvalidInputControl())
            {
                return true;
            }

            if (DynamicControlHelper.InvalidByControlTags(_controlTags))
            {
                return true;
            }

            if (bondAndConnectionFeeMVHelper.InvalidBondBeforeSave())
            {
                return true;
            }

            // Only the first row's capacity is compared with the total transformer power field,
            // and an empty grid skips the check.
            if (dgvBond.RowCount > 0)
            {
                var kvAText = CustomCalculationExtension.KVADisplay;
                string totalCapacityReplacedText = dgvBond.Rows[0].Cells[colTotalCapacity.Name].Value?.ToString() ?? string.Empty;
                // Spaces are removed and the KVADisplay suffix is stripped without regard to case.
                // For example, "250", a space and the suffix becomes "250" before it is parsed as
                // an integer.
                totalCapacityReplacedText = totalCapacityReplacedText.Replace(" ", string.Empty);
                if (totalCapacityReplacedText.ToUpper().Contains(kvAText.ToUpper()))
                {
                    totalCapacityReplacedText = totalCapacityReplacedText.ToUpper().Replace(kvAText.ToUpper(), string.Empty);
                }
                // Both sides are rebuilt as integer-formatted text plus the suffix, so values that
                // differ only in spacing or suffix case compare equal.
                string totalCapacity = totalCapacityReplacedText.ToInt().ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Integer]) + " " + kvAText;
                string totalTransformerPower = txtTotalTransformerPower.Text.ToInt().ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Integer]) + " " + kvAText;
                if (totalCapacity != totalTransformerPower)
                {
                    DialogResult dr = MsgBox.ShowQuestion(string.Format(Resources.MsgIncorrectBetween__And__AreYouSureToSave, lblTotalTransformerPower.Text, totalTransformerPower, colTotalCapacity.HeaderText, totalCapacity), Zentalia.Domain.Resources.NotAllow, false);
                    // Answering Yes lets the save go ahead despite the mismatch; any other answer
                    // blocks it.
                    if (dr == DialogResult.Yes)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Commits the pending grid edit, and blocks the save when the current cell is a total that
        /// is still being edited after focus has moved away.
        /// </summary>
        protected override bool InvalidInputControl()
        {
            dgvBond.EndEdit();
            DataGridViewCell currentcell = dgvBond.CurrentCell;
            if (currentcell != null && currentcell.ColumnIndex == colTotal.Index)
            {
                // Moving focus off the grid makes it leave the total cell, so the edit-mode check
                // after it only fails when that cell will not give up editing.
                btnSave.Focus();
                if (dgvBond.IsCurrentCellInEditMode)
                {
                    MsgBox.ShowWarning(string.Format(Zentalia.Domain.Resources.MsgPleaseVerifyDataInTable_, lblInvoiceDetail.Text), Zentalia.Domain.Resources.NotAllow);
                    return true;

                }
            }
            return false;

        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every grid column starts read-only and several start hidden; at runtime
        /// the grid's ReadOnly comes from the field, and only row-level cell locks change
        /// afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            Zentalia.Domain.Models.Address address1 = new Zentalia.Domain.Models.Address();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.cboConnectionType = new ExSearchCombo();
            this.exPrinterPicker = new ExPrinterPicker();
            this.lblReadDigit_ = new Label();
            this.lblConnectionType = new ExLabel();
            this.lblNote = new ExLabel();
            this.txtNote = new TextBox();
            this.panel1 = new Panel();
            this.txtTotalAmount = new TextBox();
            this.lblCurrency_ = new Label();
            this.dgvBond = new ExDataGridView();
            this.pnlAction = new FlowLayoutPanel();
            this.btnBondAndConnectionFeeIncludeOldBond = new LinkLabel();
            this.btnBondAndConnectionFeeIgnoreOldBond = new LinkLabel();
            this.btnBondCertificate = new LinkLabel();
            this.lblInvoiceDetail = new ExLabel();
            this.lblTotalInvoiceAmount = new ExLabel();
            this.panel2 = new Panel();
            this.txtBondToPay = new TextBox();
            this.lblCurrency_2_ = new Label();
            this.lblBondToPay = new ExLabel();
            this.panel3 = new Panel();
            this.txtConnectionFeeToPay = new TextBox();
            this.lblCurrency_1_ = new Label();
            this.lblConnectionFeeToPay = new ExLabel();
            this.cmsIgnoreOldBond = new ContextMenuStrip(this.components);
            this.btnDownload = new ToolStripMenuItem();
            this.btnDownloadAll = new ToolStripMenuItem();
            this.cmsIncludeOldBond = new ContextMenuStrip(this.components);
            this.btnDownloadIncludeOldBond = new ToolStripMenuItem();
            this.btnDownloadAllIncludeOldBond = new ToolStripMenuItem();
            this.lblValidityPaymentDay = new ExLabel();
            this.cboValidityPaymentDay = new ComboBox();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.lblNameRequest = new ExLabel();
            this.txtNameRequest = new TextBox();
            this.lblBondDescription_ = new ExLabel();
            this.lblNoneBondFeeDescrtiption_ = new ExLabel();
            this.lblAttachment_ = new ExLabel();
            this.fileAttachments = new CCExFile();
            this.cboSOLRAZOBranch = new ExSearchCombo();
            this.lblTransformerDTO = new ExLabel();
            this.txtTransformerDTO = new TextBox();
            this.cboConsumerType = new ComboBox();
            this.lblConsumerType = new ExLabel();
            this.lblMaxUsage_ = new ExLabel();
            this.lblUnitPrice_ = new ExLabel();
            this.panel4 = new Panel();
            this.txtTotalAsRiel = new TextBox();
            this._lblCurrencyForTotalAsOtherCurrency = new Label();
            this.lblTotalAsRiel = new ExLabel();
            this.lblExchangeRate = new ExExchangeRateTextBox();
            this.txtTransformerPower = new CustomCalculation();
            this.lblTransformerPower = new ExLabel();
            this.lblTotalTransformerPower = new ExLabel();
            this.txtTotalTransformerPower = new TextBox();
            this.cboCompany = new ComboBox();
            this.cboTitleRequestMV = new ComboBox();
            this.lblAddress = new ExLabel();
            this.addAddress = new ExAddressPicker();
            this.lblInstallationTypeMV = new ExLabel();
            this.lblSexRequest = new ExLabel();
            this.lblSOLRAZOBranch_Company = new ExLabel();
            this.lblRequestBy = new ExLabel();
            this.txtRequestBy = new TextBox();
            this.lblNameLatinRequest = new ExLabel();
            this.txtNameLatinRequest = new TextBox();
            this.cboSexRequest = new ExSearchCombo();
            this.lblTitleRequestMV = new ExLabel();
            this.lblRequestNo = new ExLabel();
            this.txtRequestNo = new TextBox();
            this.cboCheckLocation = new ComboBox();
            this.lblCheckLocation = new ExLabel();
            this.cboInstallationTypeMV = new ComboBox();
            this.cboMVTypeCustomer = new ComboBox();
            this.lblMVTypeCustomer = new ExLabel();
            this.lblEstimatedListNumber = new ExLabel();
            this.seqEstimatedListNumber = new SequenceControl();
            this.cboPaymentCustomer = new ComboBox();
            this.lblPaymentCustomer = new ExLabel();
            this.grbDeleted = new GroupBox();
            this.txtBoxCode = new TextBox();
            this.lblBoxCode = new ExLabel();
            this.txtFeeder = new TextBox();
            this.lblFeeder = new ExLabel();
            this.cboConnectBelowTransformer = new ComboBox();
            this.lblConnectBelowTransformer = new ExLabel();
            this.colAccountItemId = new DataGridViewTextBoxColumn();
            this.colRowNo = new DataGridViewTextBoxColumn();
            this.colAccountItem = new DataGridViewTextBoxColumn();
            this.colDescription = new DataGridViewTextBoxColumn();
            this.colQuantity = new DataGridViewTextBoxColumn();
            this.colTotalCapacity = new DataGridViewTextBoxColumn();
            this.colMaxUsage = new DataGridViewTextBoxColumn();
            this.colUnit = new DataGridViewTextBoxColumn();
            this.colUnitPrice = new DataGridViewTextBoxColumn();
            this.colTotal = new DataGridViewTextBoxColumn();
            this.colOther = new DataGridViewTextBoxColumn();
            this.colCurrency = new DataGridViewTextBoxColumn();
            this.colCurrencyId = new DataGridViewTextBoxColumn();
            this.colCurrencyDecimalDigit = new DataGridViewTextBoxColumn();
            this.colIsBond = new DataGridViewCheckBoxColumn();
            this.colIsOld = new DataGridViewCheckBoxColumn();
            this.colIsAutoAdd = new DataGridViewCheckBoxColumn();
            this.container.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvBond)).BeginInit();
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
            this.container.Controls.Add(this.lblSOLRAZOBranch_Company);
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
            this.container.Location = new Point(0, 42);
            this.container.Size = new Size(1140, 812);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new Point(0, 854);
            this.bottomPanel.Size = new Size(1140, 36);
            this.bottomPanel.TabIndex = 0;
            // 
            // pnlInformationHeader
            // 
            this.pnlInformationHeader.Size = new Size(1140, 10);
            // 
            // pnlContainerTitle
            // 
            this.pnlContainerTitle.Size = new Size(1140, 32);
            // 
            // cboConnectionType
            // 
            this.cboConnectionType.Choose = "";
            this.cboConnectionType.CustomSearchForm = null;
            this.cboConnectionType.DataSourceFn = null;
            this.cboConnectionType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboConnectionType.ExtDataSourceFn = null;
            this.cboConnectionType.ExtSearchParamFn = null;
            this.cboConnectionType.FormattingEnabled = true;
            this.cboConnectionType.IsGirdViewColumn = false;
            this.cboConnectionType.LoadAll = true;
            this.cboConnectionType.Location = new Point(530, 41);
            this.cboConnectionType.Margin = new Padding(2);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.ShowAll = false;
            this.cboConnectionType.Size = new Size(200, 27);
            this.cboConnectionType.TabIndex = 8;
            this.cboConnectionType.TextAll = "";
            // 
            // exPrinterPicker
            // 
            this.exPrinterPicker.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.exPrinterPicker.FormName = "InvoiceDialog";
            this.exPrinterPicker.IsCheck = false;
            this.exPrinterPicker.Location = new Point(22, 609);
            this.exPrinterPicker.Margin = new Padding(3, 4, 3, 4);
            this.exPrinterPicker.Name = "exPrinterPicker";
            this.exPrinterPicker.SelectedPrinter = "";
            this.exPrinterPicker.Size = new Size(0, 0);
            this.exPrinterPicker.TabIndex = 374;
            // 
            // lblReadDigit_
            // 
            this.lblReadDigit_.Font = new Font("Khmer OS System", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblReadDigit_.Location = new Point(-201, 85);
            this.lblReadDigit_.Name = "lblReadDigit_";
            this.lblReadDigit_.Size = new Size(709, 32);
            this.lblReadDigit_.TabIndex = 28;
            this.lblReadDigit_.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.ForeColor = Color.Black;
            this.lblConnectionType.Location = new Point(390, 45);
            this.lblConnectionType.Name = "lblConnectionType";
            this.lblConnectionType.Required = false;
            this.lblConnectionType.Size = new Size(84, 19);
            this.lblConnectionType.TabIndex = 371;
            this.lblConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ត";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new Point(10, 692);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new Size(86, 19);
            this.lblNote.TabIndex = 19;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new Point(150, 689);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(960, 100);
            this.txtNote.TabIndex = 27;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtTotalAmount);
            this.panel1.Controls.Add(this.lblCurrency_);
            this.panel1.Location = new Point(288, 51);
            this.panel1.Margin = new Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(2, 3, 2, 2);
            this.panel1.Size = new Size(220, 28);
            this.panel1.TabIndex = 27;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BackColor = Color.WhiteSmoke;
            this.txtTotalAmount.BorderStyle = BorderStyle.None;
            this.txtTotalAmount.Dock = DockStyle.Fill;
            this.txtTotalAmount.Font = new Font("Arial", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmount.ForeColor = SystemColors.WindowText;
            this.txtTotalAmount.Location = new Point(2, 3);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new Size(183, 20);
            this.txtTotalAmount.TabIndex = 0;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.TextAlign = HorizontalAlignment.Right;
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.AutoSize = true;
            this.lblCurrency_.Dock = DockStyle.Right;
            this.lblCurrency_.Location = new Point(185, 3);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Size = new Size(31, 19);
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
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgvBond.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBond.BackgroundColor = Color.White;
            this.dgvBond.BorderStyle = BorderStyle.Fixed3D;
            this.dgvBond.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvBond.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBond.Columns.AddRange(new DataGridViewColumn[] {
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
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvBond.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBond.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvBond.EnableHeadersVisualStyles = false;
            this.dgvBond.Executing = false;
            this.dgvBond.IgnoreDoubleClickView = false;
            this.dgvBond.Location = new Point(14, 289);
            this.dgvBond.MultiSelect = false;
            this.dgvBond.Name = "dgvBond";
            this.dgvBond.Paging = null;
            this.dgvBond.ReadOnly = true;
            this.dgvBond.RowHeadersVisible = false;
            this.dgvBond.RowTemplate.Height = 28;
            this.dgvBond.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBond.Size = new Size(1096, 197);
            this.dgvBond.TabIndex = 23;
            // 
            // pnlAction
            // 
            this.pnlAction.Controls.Add(this.btnBondAndConnectionFeeIncludeOldBond);
            this.pnlAction.Controls.Add(this.btnBondAndConnectionFeeIgnoreOldBond);
            this.pnlAction.FlowDirection = FlowDirection.RightToLeft;
            this.pnlAction.Location = new Point(345, 0);
            this.pnlAction.Margin = new Padding(0);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new Size(206, 24);
            this.pnlAction.TabIndex = 7;
            // 
            // btnBondAndConnectionFeeIncludeOldBond
            // 
            this.btnBondAndConnectionFeeIncludeOldBond.AutoSize = true;
            this.btnBondAndConnectionFeeIncludeOldBond.LinkBehavior = LinkBehavior.HoverUnderline;
            this.btnBondAndConnectionFeeIncludeOldBond.Location = new Point(101, 2);
            this.btnBondAndConnectionFeeIncludeOldBond.Margin = new Padding(2, 2, 0, 2);
            this.btnBondAndConnectionFeeIncludeOldBond.Name = "btnBondAndConnectionFeeIncludeOldBond";
            this.btnBondAndConnectionFeeIncludeOldBond.Size = new Size(105, 19);
            this.btnBondAndConnectionFeeIncludeOldBond.TabIndex = 1;
            this.btnBondAndConnectionFeeIncludeOldBond.TabStop = true;
            this.btnBondAndConnectionFeeIncludeOldBond.Text = "ប្រាក់កក់តម្លើងកម្លាំង";
            this.btnBondAndConnectionFeeIncludeOldBond.Visible = false;
            // 
            // btnBondAndConnectionFeeIgnoreOldBond
            // 
            this.btnBondAndConnectionFeeIgnoreOldBond.AutoSize = true;
            this.btnBondAndConnectionFeeIgnoreOldBond.LinkBehavior = LinkBehavior.HoverUnderline;
            this.btnBondAndConnectionFeeIgnoreOldBond.Location = new Point(4, 2);
            this.btnBondAndConnectionFeeIgnoreOldBond.Margin = new Padding(2);
            this.btnBondAndConnectionFeeIgnoreOldBond.Name = "btnBondAndConnectionFeeIgnoreOldBond";
            this.btnBondAndConnectionFeeIgnoreOldBond.Size = new Size(93, 19);
            this.btnBondAndConnectionFeeIgnoreOldBond.TabIndex = 0;
            this.btnBondAndConnectionFeeIgnoreOldBond.TabStop = true;
            this.btnBondAndConnectionFeeIgnoreOldBond.Text = "ប្រាក់កក់បន្តចរន្តថ្មី";
            // 
            // btnBondCertificate
            // 
            this.btnBondCertificate.AutoSize = true;
            this.btnBondCertificate.Enabled = false;
            this.btnBondCertificate.LinkBehavior = LinkBehavior.HoverUnderline;
            this.btnBondCertificate.Location = new Point(233, 2);
            this.btnBondCertificate.Margin = new Padding(2);
            this.btnBondCertificate.Name = "btnBondCertificate";
            this.btnBondCertificate.Size = new Size(110, 19);
            this.btnBondCertificate.TabIndex = 0;
            this.btnBondCertificate.TabStop = true;
            this.btnBondCertificate.Text = "លិខិតបញ្ជាក់ប្រាក់កក់";
            this.btnBondCertificate.Visible = false;
            // 
            // lblInvoiceDetail
            // 
            this.lblInvoiceDetail.AutoSize = true;
            this.lblInvoiceDetail.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceDetail.Location = new Point(10, 262);
            this.lblInvoiceDetail.Name = "lblInvoiceDetail";
            this.lblInvoiceDetail.Required = true;
            this.lblInvoiceDetail.Size = new Size(93, 19);
            this.lblInvoiceDetail.TabIndex = 15;
            this.lblInvoiceDetail.Text = "វិក្កយបត្រលម្អិត";
            this.lblInvoiceDetail.Visible = false;
            // 
            // lblTotalInvoiceAmount
            // 
            this.lblTotalInvoiceAmount.AutoSize = true;
            this.lblTotalInvoiceAmount.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalInvoiceAmount.Location = new Point(168, 56);
            this.lblTotalInvoiceAmount.Name = "lblTotalInvoiceAmount";
            this.lblTotalInvoiceAmount.Required = false;
            this.lblTotalInvoiceAmount.Size = new Size(79, 19);
            this.lblTotalInvoiceAmount.TabIndex = 23;
            this.lblTotalInvoiceAmount.Text = "បំណុលសរុប";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.WhiteSmoke;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtBondToPay);
            this.panel2.Controls.Add(this.lblCurrency_2_);
            this.panel2.Location = new Point(890, 491);
            this.panel2.Margin = new Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(2, 3, 2, 2);
            this.panel2.Size = new Size(220, 28);
            this.panel2.TabIndex = 24;
            // 
            // txtBondToPay
            // 
            this.txtBondToPay.BackColor = Color.WhiteSmoke;
            this.txtBondToPay.BorderStyle = BorderStyle.None;
            this.txtBondToPay.Dock = DockStyle.Fill;
            this.txtBondToPay.Font = new Font("Arial", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtBondToPay.ForeColor = SystemColors.WindowText;
            this.txtBondToPay.Location = new Point(2, 3);
            this.txtBondToPay.Name = "txtBondToPay";
            this.txtBondToPay.ReadOnly = true;
            this.txtBondToPay.Size = new Size(183, 20);
            this.txtBondToPay.TabIndex = 0;
            this.txtBondToPay.TabStop = false;
            this.txtBondToPay.TextAlign = HorizontalAlignment.Right;
            // 
            // lblCurrency_2_
            // 
            this.lblCurrency_2_.AutoSize = true;
            this.lblCurrency_2_.Dock = DockStyle.Right;
            this.lblCurrency_2_.Location = new Point(185, 3);
            this.lblCurrency_2_.Name = "lblCurrency_2_";
            this.lblCurrency_2_.Size = new Size(31, 19);
            this.lblCurrency_2_.TabIndex = 1;
            this.lblCurrency_2_.Text = "KHR";
            // 
            // lblBondToPay
            // 
            this.lblBondToPay.AutoSize = true;
            this.lblBondToPay.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblBondToPay.Location = new Point(770, 496);
            this.lblBondToPay.Name = "lblBondToPay";
            this.lblBondToPay.Required = false;
            this.lblBondToPay.Size = new Size(108, 19);
            this.lblBondToPay.TabIndex = 22;
            this.lblBondToPay.Text = "ថ្លៃប្រាក់កក់ត្រូវបង់";
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.WhiteSmoke;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtConnectionFeeToPay);
            this.panel3.Controls.Add(this.lblCurrency_1_);
            this.panel3.Location = new Point(288, 19);
            this.panel3.Margin = new Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(2, 3, 2, 2);
            this.panel3.Size = new Size(220, 28);
            this.panel3.TabIndex = 25;
            // 
            // txtConnectionFeeToPay
            // 
            this.txtConnectionFeeToPay.BackColor = Color.WhiteSmoke;
            this.txtConnectionFeeToPay.BorderStyle = BorderStyle.None;
            this.txtConnectionFeeToPay.Dock = DockStyle.Fill;
            this.txtConnectionFeeToPay.Font = new Font("Arial", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtConnectionFeeToPay.ForeColor = SystemColors.WindowText;
            this.txtConnectionFeeToPay.Location = new Point(2, 3);
            this.txtConnectionFeeToPay.Name = "txtConnectionFeeToPay";
            this.txtConnectionFeeToPay.ReadOnly = true;
            this.txtConnectionFeeToPay.Size = new Size(183, 20);
            this.txtConnectionFeeToPay.TabIndex = 0;
            this.txtConnectionFeeToPay.TabStop = false;
            this.txtConnectionFeeToPay.TextAlign = HorizontalAlignment.Right;
            // 
            // lblCurrency_1_
            // 
            this.lblCurrency_1_.AutoSize = true;
            this.lblCurrency_1_.Dock = DockStyle.Right;
            this.lblCurrency_1_.Location = new Point(185, 3);
            this.lblCurrency_1_.Name = "lblCurrency_1_";
            this.lblCurrency_1_.Size = new Size(31, 19);
            this.lblCurrency_1_.TabIndex = 1;
            this.lblCurrency_1_.Text = "KHR";
            // 
            // lblConnectionFeeToPay
            // 
            this.lblConnectionFeeToPay.AutoSize = true;
            this.lblConnectionFeeToPay.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectionFeeToPay.Location = new Point(168, 24);
            this.lblConnectionFeeToPay.Name = "lblConnectionFeeToPay";
            this.lblConnectionFeeToPay.Required = false;
            this.lblConnectionFeeToPay.Size = new Size(104, 19);
            this.lblConnectionFeeToPay.TabIndex = 21;
            this.lblConnectionFeeToPay.Text = "ថ្លៃបន្តចរន្តត្រូវបង់";
            // 
            // cmsIgnoreOldBond
            // 
            this.cmsIgnoreOldBond.Items.AddRange(new ToolStripItem[] {
            this.btnDownload,
            this.btnDownloadAll});
            this.cmsIgnoreOldBond.Name = "saveContextMenuStrip";
            this.cmsIgnoreOldBond.Size = new Size(164, 52);
            // 
            // btnDownload
            // 
            this.btnDownload.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new Size(163, 24);
            this.btnDownload.Text = "ទាញយក";
            // 
            // btnDownloadAll
            // 
            this.btnDownloadAll.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadAll.Name = "btnDownloadAll";
            this.btnDownloadAll.Size = new Size(163, 24);
            this.btnDownloadAll.Text = "ទាញយក ទាំងអស់";
            // 
            // cmsIncludeOldBond
            // 
            this.cmsIncludeOldBond.Items.AddRange(new ToolStripItem[] {
            this.btnDownloadIncludeOldBond,
            this.btnDownloadAllIncludeOldBond});
            this.cmsIncludeOldBond.Name = "saveContextMenuStrip";
            this.cmsIncludeOldBond.Size = new Size(164, 52);
            // 
            // btnDownloadIncludeOldBond
            // 
            this.btnDownloadIncludeOldBond.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadIncludeOldBond.Name = "btnDownloadIncludeOldBond";
            this.btnDownloadIncludeOldBond.Size = new Size(163, 24);
            this.btnDownloadIncludeOldBond.Text = "ទាញយក";
            // 
            // btnDownloadAllIncludeOldBond
            // 
            this.btnDownloadAllIncludeOldBond.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadAllIncludeOldBond.Name = "btnDownloadAllIncludeOldBond";
            this.btnDownloadAllIncludeOldBond.Size = new Size(163, 24);
            this.btnDownloadAllIncludeOldBond.Text = "ទាញយក ទាំងអស់";
            // 
            // lblValidityPaymentDay
            // 
            this.lblValidityPaymentDay.AutoSize = true;
            this.lblValidityPaymentDay.Location = new Point(770, 169);
            this.lblValidityPaymentDay.Name = "lblValidityPaymentDay";
            this.lblValidityPaymentDay.Required = false;
            this.lblValidityPaymentDay.Size = new Size(104, 19);
            this.lblValidityPaymentDay.TabIndex = 396;
            this.lblValidityPaymentDay.Text = "សុពលភាពបង់ប្រាក់";
            // 
            // cboValidityPaymentDay
            // 
            this.cboValidityPaymentDay.FormattingEnabled = true;
            this.cboValidityPaymentDay.Location = new Point(910, 165);
            this.cboValidityPaymentDay.Margin = new Padding(2);
            this.cboValidityPaymentDay.Name = "cboValidityPaymentDay";
            this.cboValidityPaymentDay.Size = new Size(200, 27);
            this.cboValidityPaymentDay.TabIndex = 19;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pnlAction);
            this.flowLayoutPanel2.Controls.Add(this.btnBondCertificate);
            this.flowLayoutPanel2.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new Point(565, 259);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(551, 24);
            this.flowLayoutPanel2.TabIndex = 22;
            // 
            // lblNameRequest
            // 
            this.lblNameRequest.AutoSize = true;
            this.lblNameRequest.ForeColor = Color.Black;
            this.lblNameRequest.Location = new Point(10, 76);
            this.lblNameRequest.Name = "lblNameRequest";
            this.lblNameRequest.Required = false;
            this.lblNameRequest.Size = new Size(87, 19);
            this.lblNameRequest.TabIndex = 400;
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
            // lblBondDescription_
            // 
            this.lblBondDescription_.BackColor = SystemColors.ActiveCaption;
            this.lblBondDescription_.Location = new Point(12, 489);
            this.lblBondDescription_.Name = "lblBondDescription_";
            this.lblBondDescription_.Required = false;
            this.lblBondDescription_.Size = new Size(154, 19);
            this.lblBondDescription_.TabIndex = 20;
            this.lblBondDescription_.Visible = false;
            // 
            // lblNoneBondFeeDescrtiption_
            // 
            this.lblNoneBondFeeDescrtiption_.BackColor = SystemColors.ActiveCaption;
            this.lblNoneBondFeeDescrtiption_.Location = new Point(6, 23);
            this.lblNoneBondFeeDescrtiption_.Name = "lblNoneBondFeeDescrtiption_";
            this.lblNoneBondFeeDescrtiption_.Required = false;
            this.lblNoneBondFeeDescrtiption_.Size = new Size(154, 19);
            this.lblNoneBondFeeDescrtiption_.TabIndex = 19;
            this.lblNoneBondFeeDescrtiption_.Visible = false;
            // 
            // lblAttachment_
            // 
            this.lblAttachment_.AutoSize = true;
            this.lblAttachment_.Location = new Point(10, 586);
            this.lblAttachment_.Name = "lblAttachment_";
            this.lblAttachment_.Required = false;
            this.lblAttachment_.Size = new Size(69, 19);
            this.lblAttachment_.TabIndex = 27;
            this.lblAttachment_.Text = "ឯកសារភ្ជាប់";
            // 
            // fileAttachments
            // 
            this.fileAttachments.AllowDrop = true;
            this.fileAttachments.BackColor = Color.Transparent;
            this.fileAttachments.CanAdd = true;
            this.fileAttachments.CanEdit = true;
            this.fileAttachments.CanRemove = true;
            this.fileAttachments.CanView = true;
            this.fileAttachments.Executing = false;
            this.fileAttachments.IsLoading = false;
            this.fileAttachments.Location = new Point(126, 585);
            this.fileAttachments.Margin = new Padding(2);
            this.fileAttachments.MenuStyle = CCExFile.MenuStyles.LeftPanel;
            this.fileAttachments.Name = "fileAttachments";
            this.fileAttachments.Request = null;
            this.fileAttachments.ShowContainerBorder = true;
            this.fileAttachments.Size = new Size(984, 100);
            this.fileAttachments.TabIndex = 28;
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
            this.cboSOLRAZOBranch.Location = new Point(910, 103);
            this.cboSOLRAZOBranch.Margin = new Padding(2);
            this.cboSOLRAZOBranch.Name = "cboSOLRAZOBranch";
            this.cboSOLRAZOBranch.SearchParamFn = null;
            this.cboSOLRAZOBranch.SelectedItems = null;
            this.cboSOLRAZOBranch.SelectedObject = null;
            this.cboSOLRAZOBranch.ShowAll = false;
            this.cboSOLRAZOBranch.Size = new Size(98, 27);
            this.cboSOLRAZOBranch.TabIndex = 16;
            this.cboSOLRAZOBranch.TextAll = "";
            // 
            // lblTransformerDTO
            // 
            this.lblTransformerDTO.AutoSize = true;
            this.lblTransformerDTO.Location = new Point(390, 200);
            this.lblTransformerDTO.Name = "lblTransformerDTO";
            this.lblTransformerDTO.Required = false;
            this.lblTransformerDTO.Size = new Size(140, 19);
            this.lblTransformerDTO.TabIndex = 416;
            this.lblTransformerDTO.Text = "បន្ដផ្ទាល់ចេញពីប៉ុស្ដិ៍ត្រង់ស្វូរ";
            // 
            // txtTransformerDTO
            // 
            this.txtTransformerDTO.Location = new Point(530, 196);
            this.txtTransformerDTO.Margin = new Padding(2);
            this.txtTransformerDTO.Name = "txtTransformerDTO";
            this.txtTransformerDTO.Size = new Size(200, 27);
            this.txtTransformerDTO.TabIndex = 12;
            // 
            // cboConsumerType
            // 
            this.cboConsumerType.FormattingEnabled = true;
            this.cboConsumerType.Location = new Point(910, 134);
            this.cboConsumerType.Margin = new Padding(2);
            this.cboConsumerType.Name = "cboConsumerType";
            this.cboConsumerType.Size = new Size(200, 27);
            this.cboConsumerType.TabIndex = 18;
            // 
            // lblConsumerType
            // 
            this.lblConsumerType.AutoSize = true;
            this.lblConsumerType.Location = new Point(770, 138);
            this.lblConsumerType.Name = "lblConsumerType";
            this.lblConsumerType.Required = false;
            this.lblConsumerType.Size = new Size(84, 19);
            this.lblConsumerType.TabIndex = 433;
            this.lblConsumerType.Text = "ប្រភេទអតិថិជន";
            // 
            // lblMaxUsage_
            // 
            this.lblMaxUsage_.BackColor = SystemColors.ActiveCaption;
            this.lblMaxUsage_.Location = new Point(12, 514);
            this.lblMaxUsage_.Name = "lblMaxUsage_";
            this.lblMaxUsage_.Required = false;
            this.lblMaxUsage_.Size = new Size(154, 19);
            this.lblMaxUsage_.TabIndex = 434;
            this.lblMaxUsage_.Visible = false;
            // 
            // lblUnitPrice_
            // 
            this.lblUnitPrice_.BackColor = SystemColors.ActiveCaption;
            this.lblUnitPrice_.Location = new Point(12, 540);
            this.lblUnitPrice_.Name = "lblUnitPrice_";
            this.lblUnitPrice_.Required = false;
            this.lblUnitPrice_.Size = new Size(154, 19);
            this.lblUnitPrice_.TabIndex = 435;
            this.lblUnitPrice_.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.WhiteSmoke;
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.txtTotalAsRiel);
            this.panel4.Controls.Add(this._lblCurrencyForTotalAsOtherCurrency);
            this.panel4.Location = new Point(890, 523);
            this.panel4.Margin = new Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new Padding(2, 3, 2, 2);
            this.panel4.Size = new Size(220, 28);
            this.panel4.TabIndex = 25;
            // 
            // txtTotalAsRiel
            // 
            this.txtTotalAsRiel.BackColor = Color.WhiteSmoke;
            this.txtTotalAsRiel.BorderStyle = BorderStyle.None;
            this.txtTotalAsRiel.Dock = DockStyle.Fill;
            this.txtTotalAsRiel.Font = new Font("Arial", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAsRiel.ForeColor = SystemColors.WindowText;
            this.txtTotalAsRiel.Location = new Point(2, 3);
            this.txtTotalAsRiel.Name = "txtTotalAsRiel";
            this.txtTotalAsRiel.ReadOnly = true;
            this.txtTotalAsRiel.Size = new Size(183, 20);
            this.txtTotalAsRiel.TabIndex = 0;
            this.txtTotalAsRiel.TabStop = false;
            this.txtTotalAsRiel.TextAlign = HorizontalAlignment.Right;
            // 
            // _lblCurrencyForTotalAsOtherCurrency
            // 
            this._lblCurrencyForTotalAsOtherCurrency.AutoSize = true;
            this._lblCurrencyForTotalAsOtherCurrency.Dock = DockStyle.Right;
            this._lblCurrencyForTotalAsOtherCurrency.Location = new Point(185, 3);
            this._lblCurrencyForTotalAsOtherCurrency.Name = "_lblCurrencyForTotalAsOtherCurrency";
            this._lblCurrencyForTotalAsOtherCurrency.Size = new Size(31, 19);
            this._lblCurrencyForTotalAsOtherCurrency.TabIndex = 1;
            this._lblCurrencyForTotalAsOtherCurrency.Text = "KHR";
            // 
            // lblTotalAsRiel
            // 
            this.lblTotalAsRiel.AutoSize = true;
            this.lblTotalAsRiel.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAsRiel.Location = new Point(770, 528);
            this.lblTotalAsRiel.Name = "lblTotalAsRiel";
            this.lblTotalAsRiel.Required = false;
            this.lblTotalAsRiel.Size = new Size(121, 19);
            this.lblTotalAsRiel.TabIndex = 25;
            this.lblTotalAsRiel.Text = "សរុបរួមជាប្រាក់រៀល";
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.BackColor = Color.Transparent;
            this.lblExchangeRate.Executing = false;
            this.lblExchangeRate.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblExchangeRate.Location = new Point(722, 553);
            this.lblExchangeRate.Margin = new Padding(0);
            this.lblExchangeRate.MinimumSize = new Size(368, 28);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Padding = new Padding(0, 3, 0, 2);
            this.lblExchangeRate.Size = new Size(388, 28);
            this.lblExchangeRate.TabIndex = 26;
            this.lblExchangeRate.ToCurrencyId = 0;
            // 
            // txtTransformerPower
            // 
            this.txtTransformerPower.BackColor = SystemColors.Window;
            this.txtTransformerPower.BorderStyle = BorderStyle.FixedSingle;
            this.txtTransformerPower.Executing = false;
            this.txtTransformerPower.Font = new Font("Khmer OS System", 8.25F);
            this.txtTransformerPower.Location = new Point(150, 196);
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
            this.lblTransformerPower.Location = new Point(10, 200);
            this.lblTransformerPower.Name = "lblTransformerPower";
            this.lblTransformerPower.Required = false;
            this.lblTransformerPower.Size = new Size(112, 19);
            this.lblTransformerPower.TabIndex = 513;
            this.lblTransformerPower.Text = "កម្លាំងស្នើសុំ (A/ kVA)";
            // 
            // lblTotalTransformerPower
            // 
            this.lblTotalTransformerPower.AutoSize = true;
            this.lblTotalTransformerPower.Location = new Point(390, 14);
            this.lblTotalTransformerPower.Name = "lblTotalTransformerPower";
            this.lblTotalTransformerPower.Required = false;
            this.lblTotalTransformerPower.Size = new Size(95, 19);
            this.lblTotalTransformerPower.TabIndex = 512;
            this.lblTotalTransformerPower.Text = "កម្លាំងសរុប (kVA)";
            // 
            // txtTotalTransformerPower
            // 
            this.txtTotalTransformerPower.Location = new Point(530, 10);
            this.txtTotalTransformerPower.Margin = new Padding(2);
            this.txtTotalTransformerPower.Name = "txtTotalTransformerPower";
            this.txtTotalTransformerPower.Size = new Size(200, 27);
            this.txtTotalTransformerPower.TabIndex = 7;
            // 
            // cboCompany
            // 
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.Location = new Point(1012, 103);
            this.cboCompany.Margin = new Padding(2);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new Size(98, 27);
            this.cboCompany.TabIndex = 17;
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
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new Point(10, 231);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Required = false;
            this.lblAddress.Size = new Size(124, 19);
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
            this.addAddress.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.addAddress.Location = new Point(150, 227);
            this.addAddress.LocationType = default(LocationType);
            this.addAddress.Margin = new Padding(2);
            this.addAddress.Name = "addAddress";
            this.addAddress.Padding = new Padding(2, 3, 0, 3);
            this.addAddress.ReadOnly = false;
            this.addAddress.Size = new Size(960, 27);
            this.addAddress.TabIndex = 21;
            this.addAddress.TmpAddress = null;
            // 
            // lblInstallationTypeMV
            // 
            this.lblInstallationTypeMV.AutoSize = true;
            this.lblInstallationTypeMV.Location = new Point(390, 76);
            this.lblInstallationTypeMV.Name = "lblInstallationTypeMV";
            this.lblInstallationTypeMV.Required = false;
            this.lblInstallationTypeMV.Size = new Size(96, 19);
            this.lblInstallationTypeMV.TabIndex = 505;
            this.lblInstallationTypeMV.Text = "ប្រព័ន្ធនាឡិកាស្ទង់";
            // 
            // lblSexRequest
            // 
            this.lblSexRequest.AutoSize = true;
            this.lblSexRequest.Location = new Point(10, 138);
            this.lblSexRequest.Name = "lblSexRequest";
            this.lblSexRequest.Required = false;
            this.lblSexRequest.Size = new Size(32, 19);
            this.lblSexRequest.TabIndex = 504;
            this.lblSexRequest.Text = "ភេទ";
            // 
            // lblSOLRAZOBranch_Company
            // 
            this.lblSOLRAZOBranch_Company.AutoSize = true;
            this.lblSOLRAZOBranch_Company.Location = new Point(770, 107);
            this.lblSOLRAZOBranch_Company.Name = "lblSOLRAZOBranch_Company";
            this.lblSOLRAZOBranch_Company.Required = false;
            this.lblSOLRAZOBranch_Company.Size = new Size(148, 19);
            this.lblSOLRAZOBranch_Company.TabIndex = 503;
            this.lblSOLRAZOBranch_Company.Text = "សាខាអ.នី/ក្រុមហ៊ុនជ័យលាភី";
            // 
            // lblRequestBy
            // 
            this.lblRequestBy.AutoSize = true;
            this.lblRequestBy.Location = new Point(10, 169);
            this.lblRequestBy.Name = "lblRequestBy";
            this.lblRequestBy.Required = false;
            this.lblRequestBy.Size = new Size(99, 19);
            this.lblRequestBy.TabIndex = 502;
            this.lblRequestBy.Text = "ឈ្មោះទីតាំងស្នើសុំ";
            // 
            // txtRequestBy
            // 
            this.txtRequestBy.Location = new Point(150, 165);
            this.txtRequestBy.Margin = new Padding(2);
            this.txtRequestBy.Name = "txtRequestBy";
            this.txtRequestBy.Size = new Size(200, 27);
            this.txtRequestBy.TabIndex = 5;
            // 
            // lblNameLatinRequest
            // 
            this.lblNameLatinRequest.AutoSize = true;
            this.lblNameLatinRequest.Location = new Point(10, 107);
            this.lblNameLatinRequest.Name = "lblNameLatinRequest";
            this.lblNameLatinRequest.Required = false;
            this.lblNameLatinRequest.Size = new Size(116, 19);
            this.lblNameLatinRequest.TabIndex = 501;
            this.lblNameLatinRequest.Text = "ឈ្មោះជាអក្សរឡាតាំង";
            // 
            // txtNameLatinRequest
            // 
            this.txtNameLatinRequest.Location = new Point(150, 103);
            this.txtNameLatinRequest.Margin = new Padding(2);
            this.txtNameLatinRequest.Name = "txtNameLatinRequest";
            this.txtNameLatinRequest.Size = new Size(200, 27);
            this.txtNameLatinRequest.TabIndex = 3;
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
            this.cboSexRequest.Location = new Point(150, 134);
            this.cboSexRequest.Margin = new Padding(2);
            this.cboSexRequest.Name = "cboSexRequest";
            this.cboSexRequest.SearchParamFn = null;
            this.cboSexRequest.SelectedItems = null;
            this.cboSexRequest.SelectedObject = null;
            this.cboSexRequest.ShowAll = false;
            this.cboSexRequest.Size = new Size(200, 27);
            this.cboSexRequest.TabIndex = 4;
            this.cboSexRequest.TextAll = "";
            // 
            // lblTitleRequestMV
            // 
            this.lblTitleRequestMV.AutoSize = true;
            this.lblTitleRequestMV.Location = new Point(10, 45);
            this.lblTitleRequestMV.Name = "lblTitleRequestMV";
            this.lblTitleRequestMV.Required = false;
            this.lblTitleRequestMV.Size = new Size(76, 19);
            this.lblTitleRequestMV.TabIndex = 500;
            this.lblTitleRequestMV.Text = "ងារ-គោរមងារ";
            // 
            // lblRequestNo
            // 
            this.lblRequestNo.AutoSize = true;
            this.lblRequestNo.Location = new Point(10, 14);
            this.lblRequestNo.Name = "lblRequestNo";
            this.lblRequestNo.Required = false;
            this.lblRequestNo.Size = new Size(56, 19);
            this.lblRequestNo.TabIndex = 499;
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
            // cboCheckLocation
            // 
            this.cboCheckLocation.FormattingEnabled = true;
            this.cboCheckLocation.Location = new Point(530, 134);
            this.cboCheckLocation.Margin = new Padding(2);
            this.cboCheckLocation.Name = "cboCheckLocation";
            this.cboCheckLocation.Size = new Size(200, 27);
            this.cboCheckLocation.TabIndex = 11;
            // 
            // lblCheckLocation
            // 
            this.lblCheckLocation.AutoSize = true;
            this.lblCheckLocation.Location = new Point(390, 138);
            this.lblCheckLocation.Name = "lblCheckLocation";
            this.lblCheckLocation.Required = false;
            this.lblCheckLocation.Size = new Size(123, 19);
            this.lblCheckLocation.TabIndex = 517;
            this.lblCheckLocation.Text = "ស្នើសុំ(ដំឡើង/បន្ដផ្ទាល់)\r\n";
            // 
            // cboInstallationTypeMV
            // 
            this.cboInstallationTypeMV.FormattingEnabled = true;
            this.cboInstallationTypeMV.Location = new Point(530, 72);
            this.cboInstallationTypeMV.Margin = new Padding(2);
            this.cboInstallationTypeMV.Name = "cboInstallationTypeMV";
            this.cboInstallationTypeMV.Size = new Size(200, 27);
            this.cboInstallationTypeMV.TabIndex = 9;
            // 
            // cboMVTypeCustomer
            // 
            this.cboMVTypeCustomer.FormattingEnabled = true;
            this.cboMVTypeCustomer.Location = new Point(530, 103);
            this.cboMVTypeCustomer.Margin = new Padding(2);
            this.cboMVTypeCustomer.Name = "cboMVTypeCustomer";
            this.cboMVTypeCustomer.Size = new Size(200, 27);
            this.cboMVTypeCustomer.TabIndex = 10;
            // 
            // lblMVTypeCustomer
            // 
            this.lblMVTypeCustomer.AutoSize = true;
            this.lblMVTypeCustomer.Location = new Point(390, 107);
            this.lblMVTypeCustomer.Name = "lblMVTypeCustomer";
            this.lblMVTypeCustomer.Required = false;
            this.lblMVTypeCustomer.Size = new Size(88, 19);
            this.lblMVTypeCustomer.TabIndex = 519;
            this.lblMVTypeCustomer.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // lblEstimatedListNumber
            // 
            this.lblEstimatedListNumber.AutoSize = true;
            this.lblEstimatedListNumber.Location = new Point(770, 200);
            this.lblEstimatedListNumber.Name = "lblEstimatedListNumber";
            this.lblEstimatedListNumber.Required = false;
            this.lblEstimatedListNumber.Size = new Size(99, 19);
            this.lblEstimatedListNumber.TabIndex = 521;
            this.lblEstimatedListNumber.Text = "លេខរៀងការិ.បចច";
            // 
            // seqEstimatedListNumber
            // 
            this.seqEstimatedListNumber.BackColor = SystemColors.Window;
            this.seqEstimatedListNumber.BorderStyle = BorderStyle.FixedSingle;
            this.seqEstimatedListNumber.Executing = false;
            this.seqEstimatedListNumber.Font = new Font("Khmer OS System", 8.25F);
            this.seqEstimatedListNumber.GenerateSequenceCountFromStatusTransition = null;
            this.seqEstimatedListNumber.Location = new Point(910, 196);
            this.seqEstimatedListNumber.Margin = new Padding(3, 4, 3, 4);
            this.seqEstimatedListNumber.Name = "seqEstimatedListNumber";
            this.seqEstimatedListNumber.ReadOnly = false;
            this.seqEstimatedListNumber.Size = new Size(200, 27);
            this.seqEstimatedListNumber.TabIndex = 20;
            this.seqEstimatedListNumber.Value = null;
            // 
            // cboPaymentCustomer
            // 
            this.cboPaymentCustomer.FormattingEnabled = true;
            this.cboPaymentCustomer.Location = new Point(910, 72);
            this.cboPaymentCustomer.Margin = new Padding(2);
            this.cboPaymentCustomer.Name = "cboPaymentCustomer";
            this.cboPaymentCustomer.Size = new Size(200, 27);
            this.cboPaymentCustomer.TabIndex = 15;
            // 
            // lblPaymentCustomer
            // 
            this.lblPaymentCustomer.AutoSize = true;
            this.lblPaymentCustomer.Location = new Point(770, 76);
            this.lblPaymentCustomer.Name = "lblPaymentCustomer";
            this.lblPaymentCustomer.Required = false;
            this.lblPaymentCustomer.Size = new Size(137, 19);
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
            this.grbDeleted.Location = new Point(6, 750);
            this.grbDeleted.Name = "grbDeleted";
            this.grbDeleted.Size = new Size(73, 58);
            this.grbDeleted.TabIndex = 524;
            this.grbDeleted.TabStop = false;
            this.grbDeleted.Text = "Deleted";
            this.grbDeleted.Visible = false;
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Location = new Point(910, 10);
            this.txtBoxCode.Margin = new Padding(2);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new Size(200, 27);
            this.txtBoxCode.TabIndex = 13;
            // 
            // lblBoxCode
            // 
            this.lblBoxCode.AutoSize = true;
            this.lblBoxCode.Location = new Point(770, 14);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Required = false;
            this.lblBoxCode.Size = new Size(92, 19);
            this.lblBoxCode.TabIndex = 526;
            this.lblBoxCode.Text = "ចាប់ប្រអប់ថ្មីលេខ";
            // 
            // txtFeeder
            // 
            this.txtFeeder.Location = new Point(910, 41);
            this.txtFeeder.Margin = new Padding(2);
            this.txtFeeder.Name = "txtFeeder";
            this.txtFeeder.Size = new Size(200, 27);
            this.txtFeeder.TabIndex = 14;
            // 
            // lblFeeder
            // 
            this.lblFeeder.AutoSize = true;
            this.lblFeeder.Location = new Point(770, 45);
            this.lblFeeder.Name = "lblFeeder";
            this.lblFeeder.Required = false;
            this.lblFeeder.Size = new Size(80, 19);
            this.lblFeeder.TabIndex = 528;
            this.lblFeeder.Text = "ទ្វារចរន្ដថ្មីលេខ";
            // 
            // cboConnectBelowTransformer
            // 
            this.cboConnectBelowTransformer.FormattingEnabled = true;
            this.cboConnectBelowTransformer.Location = new Point(530, 165);
            this.cboConnectBelowTransformer.Margin = new Padding(2);
            this.cboConnectBelowTransformer.Name = "cboConnectBelowTransformer";
            this.cboConnectBelowTransformer.Size = new Size(200, 27);
            this.cboConnectBelowTransformer.TabIndex = 529;
            // 
            // lblConnectBelowTransformer
            // 
            this.lblConnectBelowTransformer.AutoSize = true;
            this.lblConnectBelowTransformer.Location = new Point(390, 169);
            this.lblConnectBelowTransformer.Name = "lblConnectBelowTransformer";
            this.lblConnectBelowTransformer.Required = false;
            this.lblConnectBelowTransformer.Size = new Size(104, 19);
            this.lblConnectBelowTransformer.TabIndex = 530;
            this.lblConnectBelowTransformer.Text = "ភ្ជាប់ពីក្រោមត្រង់ស្វូរ";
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
            this.colRowNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRowNo.HeaderText = "ល.រ";
            this.colRowNo.MinimumWidth = 50;
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.ReadOnly = true;
            this.colRowNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRowNo.Width = 50;
            // 
            // colAccountItem
            // 
            this.colAccountItem.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountItem.DataPropertyName = "ItemName";
            this.colAccountItem.FillWeight = 30F;
            this.colAccountItem.HeaderText = "រាយឈ្មោះសម្ភារ";
            this.colAccountItem.MinimumWidth = 50;
            this.colAccountItem.Name = "colAccountItem";
            this.colAccountItem.ReadOnly = true;
            this.colAccountItem.Resizable = DataGridViewTriState.True;
            this.colAccountItem.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.DataPropertyName = "ItemNote";
            this.colDescription.FillWeight = 50F;
            this.colDescription.HeaderText = "បរិយាយ";
            this.colDescription.MinimumWidth = 100;
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            this.colDescription.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDescription.Visible = false;
            // 
            // colQuantity
            // 
            this.colQuantity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.colQuantity.HeaderText = "ចំនួន";
            this.colQuantity.MinimumWidth = 60;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colQuantity.Visible = false;
            this.colQuantity.Width = 60;
            // 
            // colTotalCapacity
            // 
            this.colTotalCapacity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalCapacity.DataPropertyName = "TotalCapacity";
            this.colTotalCapacity.HeaderText = "អានុភាពសរុប";
            this.colTotalCapacity.MinimumWidth = 50;
            this.colTotalCapacity.Name = "colTotalCapacity";
            this.colTotalCapacity.ReadOnly = true;
            this.colTotalCapacity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTotalCapacity.Width = 79;
            // 
            // colMaxUsage
            // 
            this.colMaxUsage.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMaxUsage.DataPropertyName = "MaxUsage";
            this.colMaxUsage.HeaderText = "ថាមពលប្រើប្រាស់អប្បរមាក្នុង១ខែ";
            this.colMaxUsage.MinimumWidth = 80;
            this.colMaxUsage.Name = "colMaxUsage";
            this.colMaxUsage.ReadOnly = true;
            this.colMaxUsage.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMaxUsage.Width = 171;
            // 
            // colUnit
            // 
            this.colUnit.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUnit.DataPropertyName = "Unit";
            this.colUnit.HeaderText = "ឯកតា";
            this.colUnit.MinimumWidth = 80;
            this.colUnit.Name = "colUnit";
            this.colUnit.ReadOnly = true;
            this.colUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colUnit.Visible = false;
            this.colUnit.Width = 80;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUnitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colUnitPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.colUnitPrice.HeaderText = "តម្លៃរាយ";
            this.colUnitPrice.MinimumWidth = 120;
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.ReadOnly = true;
            this.colUnitPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colUnitPrice.Width = 120;
            // 
            // colTotal
            // 
            this.colTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotal.DataPropertyName = "Total";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle5;
            this.colTotal.HeaderText = "សរុប";
            this.colTotal.MinimumWidth = 120;
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTotal.Width = 120;
            // 
            // colOther
            // 
            this.colOther.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colOther.DataPropertyName = "Other";
            this.colOther.FillWeight = 15F;
            this.colOther.HeaderText = "ផ្សេងៗ";
            this.colOther.MinimumWidth = 50;
            this.colOther.Name = "colOther";
            this.colOther.ReadOnly = true;
            // 
            // colCurrency
            // 
            this.colCurrency.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrency.DataPropertyName = "Currency";
            this.colCurrency.HeaderText = "រូបិយប័ណ្ណ";
            this.colCurrency.MinimumWidth = 50;
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.Visible = false;
            this.colCurrency.Width = 83;
            // 
            // colCurrencyId
            // 
            this.colCurrencyId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrencyId.DataPropertyName = "CurrencyId";
            this.colCurrencyId.HeaderText = "CurrencyId";
            this.colCurrencyId.MinimumWidth = 50;
            this.colCurrencyId.Name = "colCurrencyId";
            this.colCurrencyId.ReadOnly = true;
            this.colCurrencyId.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colCurrencyId.Visible = false;
            this.colCurrencyId.Width = 69;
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
            this.colIsBond.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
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
            this.colIsOld.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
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
            this.colIsAutoAdd.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colIsAutoAdd.DataPropertyName = "IsAutoAdd";
            this.colIsAutoAdd.HeaderText = "IsAuto";
            this.colIsAutoAdd.MinimumWidth = 30;
            this.colIsAutoAdd.Name = "colIsAutoAdd";
            this.colIsAutoAdd.ReadOnly = true;
            this.colIsAutoAdd.Resizable = DataGridViewTriState.True;
            this.colIsAutoAdd.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colIsAutoAdd.Visible = false;
            this.colIsAutoAdd.Width = 30;
            // 
            // BondAndConnectionFeeForm_NSS_M1_B2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1140, 890);
            this.Name = "BondAndConnectionFeeForm_NSS_M1_B2";
            this.Text = "ផ្ទាំងបញ្ជីប៉ាន់តម្លៃ (MV)";
            this.Controls.SetChildIndex(this.bottomPanel, 0);
            this.Controls.SetChildIndex(this.pnlInformationHeader, 0);
            this.Controls.SetChildIndex(this.pnlContainerTitle, 0);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.dgvBond)).EndInit();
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

        #endregion
    }
}
