/*
 * Runs a WinForms request form that collects connection request details, lists bond and connection
 * fee lines in a grid, and fetches those charges from a REST service. On Load it fills the combo
 * boxes, pairs each control with its label, and reads stored values. It then copies values into
 * controls that are still empty and, when other request preview forms are present, runs a batch
 * fee fetch. The shared bondAndConnectionFeeMVHelper receives the amount, currency and grid column
 * tags in InitEvent. The download actions refresh the current request, fetch fees, bind them and
 * re-read the form. WriteRequestData returns one entry for each registered control.
 */
using RestSharp;
using MelneDor.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces.SystemForm;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Currency = Zentalia.Domain.Models.Currency;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_ISS_M1_B2 : ExDynamicForm, IDynamicForm
    {
        #region Controls

        private ExSearchCombo cboConnectionType;
        private Zentalia.Component.Components.ExPrinterPicker exPrinterPicker;
        private System.Windows.Forms.Label lblReadDigit_;
        private Zentalia.Component.ExLabel lblConnectionType;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblCurrency_;
        /// <summary>
        /// Fee line grid. Its price, capacity, currency, flag and total columns are handed to the
        /// helper in InitEvent, and Render registers it with lblInvoiceDetail as its caption.
        /// </summary>
        private Zentalia.Component.ExDataGridView dgvBond;
        private System.Windows.Forms.FlowLayoutPanel pnlAction;
        private Zentalia.Component.ExLabel lblInvoiceDetail;
        private Zentalia.Component.ExLabel lblTotalInvoiceAmount;
        private System.Windows.Forms.LinkLabel btnBondAndConnectionFeeIncludeOldBond;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtConnectionFeeToPay;
        private System.Windows.Forms.Label lblCurrency_1_;
        private Zentalia.Component.ExLabel lblConnectionFeeToPay;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtBondToPay;
        private System.Windows.Forms.Label lblCurrency_2_;
        private Zentalia.Component.ExLabel lblBondToPay;
        private System.Windows.Forms.LinkLabel btnBondAndConnectionFeeIgnoreOldBond;
        private System.Windows.Forms.ContextMenuStrip cmsIgnoreOldBond;
        private System.Windows.Forms.ToolStripMenuItem btnDownload;
        private System.Windows.Forms.ToolStripMenuItem btnDownloadAll;
        private System.Windows.Forms.ContextMenuStrip cmsIncludeOldBond;
        private System.Windows.Forms.ToolStripMenuItem btnDownloadIncludeOldBond;
        private System.Windows.Forms.ToolStripMenuItem btnDownloadAllIncludeOldBond;
        private Zentalia.Component.ExLabel lblValidityPaymentDay;
        private System.Windows.Forms.ComboBox cboValidityPaymentDay;
        private System.Windows.Forms.LinkLabel btnBondCertificate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExLabel lblNameRequest;
        private System.Windows.Forms.TextBox txtNameRequest;
        private ExLabel lblBondDescription_;
        private ExLabel lblNoneBondFeeDescrtiption_;
        private ExLabel lblAttachment_;
        private ExSearchCombo cboSOLRAZOBranch;
        private ExLabel lblTransformerDTO;
        private TextBox txtTransformerDTO;
        private ComboBox cboConsumerType;
        private ExLabel lblConsumerType;
        private ExLabel lblMaxUsage_;
        private ExLabel lblUnitPrice_;
        private Panel panel4;
        private TextBox txtTotalAsRiel;
        /// <summary>
        /// Passed to the helper next to lblTotalAsRiel in InitEvent, together with the other amount
        /// controls.
        /// </summary>
        private Label _lblCurrencyForTotalAsOtherCurrency;
        private ExLabel lblTotalAsRiel;
        private ExLabel lblTransformerPower;
        private ExLabel lblTotalTransformerPower;
        private TextBox txtTotalTransformerPower;
        private ComboBox cboCompany;
        /// <summary>
        /// Created with the form and used in three places: InitEvent, where it receives control
        /// tags and grid columns, the bond certificate button, and the Load handler's
        /// CopyValueIfEmpty call.
        /// </summary>
        private BondAndConnectionFeeMVHelper bondAndConnectionFeeMVHelper = new BondAndConnectionFeeMVHelper();
        private ComboBox cboTitleRequestMV;
        private ExLabel lblAddress;
        private ExAddressPicker addAddress;
        private ExLabel lblInstallationTypeMV;
        private ExLabel lblSexRequest;
        private ExLabel lblSOLRAZOBranch;
        private ExLabel lblRequestBy;
        private TextBox txtRequestBy;
        private ExLabel lblNameLatinRequest;
        private TextBox txtNameLatinRequest;
        private ExSearchCombo cboSexRequest;
        private ExLabel lblTitleRequestMV;
        private ExLabel lblRequestNo;
        private TextBox txtRequestNo;
        private ComboBox cboCheckLocation;
        private ExLabel lblCheckLocation;
        private ComboBox cboInstallationTypeMV;
        private ComboBox cboMVTypeCustomer;
        private ExLabel lblMVTypeCustomer;
        private ExLabel lblEstimatedListNumber;
        private ComboBox cboPaymentCustomer;
        private ExLabel lblPaymentCustomer;
        private GroupBox grbDeleted;
        private TextBox txtBoxCode;
        private ExLabel lblBoxCode;
        private TextBox txtFeeder;
        private ExLabel lblFeeder;
        private TextBox txtExNameLatin;
        private ExLabel lblExNameLatin;
        private TextBox txtExInstallationType;
        private ExLabel lblExInstallationType;
        private ComboBox cboExMVTypeCustomer;
        private ExLabel lblExMVTypeCustomer;
        private TextBox txtExTransformer;
        private ExLabel lblExTransformer;
        private TextBox txtExBoxCode;
        private ExLabel lblExBoxCode;
        private TextBox txtExConsumerCode;
        private ExLabel lblExConsumerCode;
        private ComboBox cboExInstallationTypeMV;
        private ExLabel lblExInstallationTypeMV;
        private ExLabel lblPhoneRequest;
        private TextBox txtPhoneRequest;
        private ExLabel lblRequestByPlaceName;
        private TextBox txtRequestByPlaceName;
        private ExLabel lblEnterpriseName;
        private TextBox txtEnterpriseName;
        private ExLabel lblRepresentative;
        private TextBox txtRepresentative;
        private ExLabel lblPhoneRepresentative;
        private TextBox txtPhoneRepresentative;
        private ExLabel lblCompany;
        private ExDateTimePicker dtpRequestDate;
        private ExLabel lblRequestDate;
        private ExDateTimePicker dtpCheckDate;
        private ExLabel lblCheckDate;
        private ComboBox cboDepositPower;
        private ExLabel lblDepositPower;
        private ComboBox cboConnectBelowTransformer;
        private ExLabel lblConnectBelowTransformer;
        private DataGridViewTextBoxColumn colAccountItemId;
        private DataGridViewTextBoxColumn colRowNo;
        private DataGridViewTextBoxColumn colAccountItem;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridViewTextBoxColumn colQuantity;
        private DataGridViewTextBoxColumn colTotalCapacity;
        private DataGridViewTextBoxColumn colMaxUsage;
        private DataGridViewTextBoxColumn colUnit;
        private DataGridViewTextBoxColumn colUnitPrice;
        private DataGridViewTextBoxColumn colTotal;
        private DataGridViewTextBoxColumn colOther;
        private DataGridViewTextBoxColumn colCurrency;
        private DataGridViewTextBoxColumn colCurrencyId;
        private DataGridViewTextBoxColumn colCurrencyDecimalDigit;
        private DataGridViewCheckBoxColumn colIsBond;
        private DataGridViewCheckBoxColumn colIsOld;
        private DataGridViewCheckBoxColumn colIsAutoAdd;

        #endregion

        private bool _isInitEvent = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs designer setup first. Bind, Render and Read are left to the Load event, so they run
        /// once the controls exist and just before the form is first shown.
        /// </summary>
        public BondAndConnectionFeeForm_ISS_M1_B2()
        {
            InitializeComponent();
            Load += BondAndConnectionFeeForm_Load;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the controls exist before Model is assigned.
        /// Model is read later, in Bind and the Load handler.
        /// </summary>
        public BondAndConnectionFeeForm_ISS_M1_B2(PreviewFormModel previewFormModel) : this()
        {
            Model = previewFormModel;
        }

        /// <summary>
        /// Optional currency whose Format string takes precedence in _format.
        /// </summary>
        private Currency _currency { get; set; }


        /// <summary>
        /// Uses the currency's own format when there is one. For example, with _currency null, or
        /// with a null Format, the result is FormatHelper.Decimal[FormatHelper.DecimalType.Label].
        /// </summary>
        private string _format => _currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Label];

        /// <summary>
        /// Fills from static data sources all 15 combo boxes that Render registers, then sets
        /// button state and control metadata. The Load handler calls it first, before Render and
        /// Read.
        /// </summary>
        public void Bind()
        {
            // ex request
            StaticFormBindDatasourceControl(cboExMVTypeCustomer);
            StaticFormBindDatasourceControl(cboExInstallationTypeMV);

            // request mv
            StaticFormBindDatasourceControl(cboTitleRequestMV);
            StaticFormBindDatasourceControl(cboSexRequest);
            StaticFormBindDatasourceControl(cboInstallationTypeMV);
            StaticFormBindDatasourceControl(cboMVTypeCustomer);

            StaticFormBindDatasourceControl(cboCheckLocation);
            StaticFormBindDatasourceControl(cboConnectBelowTransformer);
            StaticFormBindDatasourceControl(cboSOLRAZOBranch);
            StaticFormBindDatasourceControl(cboCompany);
            StaticFormBindDatasourceControl(cboConsumerType);
            StaticFormBindDatasourceControl(cboConnectionType);
            StaticFormBindDatasourceControl(cboDepositPower);

            StaticFormBindDatasourceControl(cboValidityPaymentDay);
            StaticFormBindDatasourceControl(cboPaymentCustomer);

            if (Model.Form.FormStyle == FormStyle.ItemList)
            {
                btnClose.Visible = false;
            }


            // Enables the certificate button only when the request has both a non-zero
            // installation id and a non-zero consumer id. This method never disables it, so in
            // every other case the button keeps its current state.
            if (Model != null && Model.Request != null && Model.Request.InstallationId != 0 && Model.Request.ConsumerId != 0)
            {
                btnBondCertificate.Enabled = true;
            }

            // These three non-combo controls get metadata only, not a bound data source.
            StaticFormSetControlMetaData(txtTransformerPower);
            StaticFormSetControlMetaData(txtTotalTransformerPower);
            StaticFormSetControlMetaData(seqEstimatedListNumber);
        }

        /// <summary>
        /// Gives the helper the tags it needs, configures the fee grid, and attaches every button,
        /// grid and template handler. None of the download buttons or grid reactions respond until
        /// this method has run.
        /// </summary>
        public void InitEvent()
        {
            // The arguments are positional, so their order must match what SetRequireProperties
            // expects. Adding or removing a control means changing both sides together.
            bondAndConnectionFeeMVHelper.SetRequireProperties(this, lblTotalAsRiel, _lblCurrencyForTotalAsOtherCurrency, GetControlTagByControl(cboConsumerType), 
                GetControlTagByControl(lblMaxUsage_), GetControlTagByControl(lblUnitPrice_), GetControlTagByControl(lblExchangeRate), GetControlTagByControl(txtTotalAmount), GetControlTagByControl(txtTotalAsRiel), GetControlTagByControl(cboInstallationTypeMV), GetControlTagByControl(cboMVTypeCustomer), GetControlTagByControl(cboCheckLocation)
                , GetControlTagByControl(txtTotalTransformerPower), GetControlTagByControl(cboConnectionType), GetControlTagByControl(cboValidityPaymentDay)
                , GetControlTagByControl(dgvBond), GetControlTagByControl(txtConnectionFeeToPay), GetControlTagByControl(txtBondToPay), GetControlTagByControl(lblReadDigit_), GetControlTagByControl(cboConnectBelowTransformer));
            // Passes the grid columns for unit price, total capacity, currency id, the bond, old
            // and auto-add flags, and the line total.
            bondAndConnectionFeeMVHelper.SetRequireDataGridViewColumn(colUnitPrice, colTotalCapacity, colCurrencyId, colIsBond, colIsOld, colIsAutoAdd, colTotal);

            colQuantity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvBond.IgnoreDoubleClickView = true;

            // Turns off the grid's built-in row numbering. The next line formats colRowNo as a
            // centred integer column instead.
            dgvBond.AllowRowNumber(false);
            dgvBond.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Int], DataGridViewContentAlignment.MiddleCenter, colRowNo);

            // Edit icons are added only when the grid is editable, so a read-only grid shows no
            // edit hint on its description, usage, unit, price, quantity or total columns.
            if (dgvBond.ReadOnly == false)
            {
                dgvBond.EditColumnIcon(colDescription, colOther, colMaxUsage, colUnit, colUnitPrice, colQuantity, colTotal);
            }

            // Handlers are added with +=, so this method must run only once per form. Otherwise
            // each click fires its action once for every call.
            SelectedTemplate += BondAndConnectionFeeForm_SelectedTemplate;

            btnBondCertificate.Click += (s, e) => bondAndConnectionFeeMVHelper.OpenBondCertificateReportDialog();
            btnBondAndConnectionFeeIgnoreOldBond.Click += btnBondAndConnectionFeeIgnoreOldBond_Click;
            btnBondAndConnectionFeeIncludeOldBond.Click += btnBondAndConnectionFeeIncludeOldBond_Click;
            dgvBond.DataBindingComplete += Dgv_DataBindingComplete;
            dgvBond.CellValueChanged += Dgv_CellValueChanged;
            // The four context-menu items cover single and batch downloads, each with old bonds
            // either ignored or included.
            btnDownload.Click += (s, e) => download();
            btnDownloadAll.Click += (s, e) => downloadAll();
            btnDownloadIncludeOldBond.Click += (s, e) => downloadIncludeOldBond();
            btnDownloadAllIncludeOldBond.Click += (s, e) => downloadAllInclucdeOldBond();

            lblInvoiceDetail.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);

            UIHelper.RegisterMessageTemplate(txtNote);
            ApplyToolTipCombobox(container);
        }

        /// <summary>
        /// In a batch operation the user chooses from cmsIgnoreOldBond between the current request
        /// and all requests. Otherwise the single-request download runs straight away.
        /// </summary>
        private void btnBondAndConnectionFeeIgnoreOldBond_Click(object sender, EventArgs e)
        {
            if (IsBatchOperation)
            {
                UIHelper.ShowMenuStrip(cmsIgnoreOldBond, btnBondAndConnectionFeeIgnoreOldBond, byControl: true);
            }
            else
            {
                download();
            }
        }
        /// <summary>
        /// Works like the ignore-old-bond handler, but both paths keep old bonds: the menu offers
        /// the include variants, and the direct path calls downloadIncludeOldBond.
        /// </summary>
        private void btnBondAndConnectionFeeIncludeOldBond_Click(object sender, EventArgs e)
        {
            if (IsBatchOperation)
            {
                UIHelper.ShowMenuStrip(cmsIncludeOldBond, btnBondAndConnectionFeeIncludeOldBond, byControl: true);
            }
            else
            {
                downloadIncludeOldBond();
            }
        }

        /// <summary>
        /// Fetches fees for the current request with both flags false and binds them without old
        /// bonds. Because it is async void, callers cannot await it; control returns to the UI at
        /// its first await.
        /// </summary>
        private async void download()
        {
            ShowLoading();

            await RefreshCurrentRequestNavigator();

            // An Id of 0 stops the download with a warning. If Model or Request is null, the
            // lifted comparison is false and the method carries on. Each early exit calls
            // HideLoading, so the overlay opened above is always closed.
            if (Model?.Request?.Id == 0)
            {
                UIMessage.ShowWarning(this.Message(MessageResources.InformationRequestIsNotCreateYet));
                this.HideLoading();
                return;
            }

            // Both flags are passed as false here, whereas downloadIncludeOldBond relies on the
            // method's default arguments.
            RestResponse<Request> response = await GetBondChargeAndConnectionFeesAsync(false, false);

            // When the response is over the charge limit, nothing is bound and the form keeps its
            // current values.
            if (IsRequestExceedChargeLimit(response))
            {
                this.HideLoading();
                return;
            }

            // If response.Data is null, the null-conditional passes null as the fee list instead
            // of throwing.
            BindRequestModelToFormAndCostSummary(data: response.Data?.BondAndConnectionFees);
            this.HideLoading();
            // Read(true) sets excludeReadOnlyControl, so StaticFormReadBaseV2 is asked to skip
            // read-only controls on this re-read.
            await Read(true);
            // Reopens the ignore-old-bond menu, this time with byControl false, unlike the click
            // handler.
            UIHelper.ShowMenuStrip(cmsIgnoreOldBond, btnBondAndConnectionFeeIgnoreOldBond, byControl: false);
        }

        /// <summary>
        /// Same sequence as download. It uses the fetch method's default arguments, binds with
        /// bindOldBonds true, and reopens the include-old-bond menu afterwards.
        /// </summary>
        private async void downloadIncludeOldBond()
        {
            ShowLoading();

            await RefreshCurrentRequestNavigator();

            if (Model?.Request?.Id == 0)
            {
                UIMessage.ShowWarning(this.Message(MessageResources.InformationRequestIsNotCreateYet));
                this.HideLoading();
                return;
            }


            RestResponse<Request> response = await GetBondChargeAndConnectionFeesAsync();

            if (IsRequestExceedChargeLimit(response))
            {
                this.HideLoading();
                return;
            }

            BindRequestModelToFormAndCostSummary(data: response.Data?.BondAndConnectionFees, bindOldBonds: true);
            this.HideLoading();
            await Read(true);
            UIHelper.ShowMenuStrip(cmsIncludeOldBond, btnBondAndConnectionFeeIncludeOldBond, byControl: false);
        }

        /// <summary>
        /// Batch variant that ignores old bonds. Its arguments differ from
        /// downloadAllInclucdeOldBond only in the second one: true here, false there. The navigator
        /// is refreshed after the batch finishes.
        /// </summary>
        private async void downloadAll()
        {
            await GetBatchBondChargeAndConnectionFees(false, true, false);
            await RefreshCurrentRequestNavigator();
        }
        /// <summary>
        /// Batch variant that keeps old bonds. Like downloadAll, it has no loading overlay or Id
        /// check of its own, unlike the single-request downloads.
        /// </summary>
        private async void downloadAllInclucdeOldBond()
        {
            await GetBatchBondChargeAndConnectionFees(false, false, false);
            await RefreshCurrentRequestNavigator();
        }

        /// <summary>
        /// The order matters. Bind fills the combos, Render pairs controls with labels,
        /// ForceRendered runs, and only then does Read load values. The post-load setup and the
        /// empty-value copy follow the read.
        /// </summary>
        private async void BondAndConnectionFeeForm_Load(object sender, EventArgs e)
        {
            Bind();
            Render();
            ForceRendered();
            await Read();

            ApplyControlSetupAfterFormLoaded();

            // This action have to be done after read form.
            bondAndConnectionFeeMVHelper.CopyValueIfEmpty(showDialogHaveEmptyControl: false);

            // RequestsPreviewForms?.Any() == true is false when the collection is null or empty,
            // so a single form skips the grid linking and the batch fetch.
            if (RequestsPreviewForms?.Any() == true)
            {
                // Each tag is found by control Name, and the first match is used.
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);

                // Records, under the grid's property name in CopyReferencePropertyName, the
                // property names of the bond, connection fee, total and read-digit controls.
                CopyReferencePropertyName.Add(dgvBondControlTag.PropertyName, new List<string>() {
                    txtBondToPayTag.PropertyName,
                    connectionFeeToPayTag.PropertyName,
                    txtTotalAmountTag.PropertyName,
                    lblReadDigitTag.PropertyName,
                });
                
                // Uses the flags true, false, true. This differs from both download-all variants
                // in the first and third arguments.
                await GetBatchBondChargeAndConnectionFees(true, false, true);
            }
        }

        /// <summary>
        /// Forwards excludeReadOnlyControl to StaticFormReadBaseV2. The Load handler calls it with
        /// the default false, and the single-request downloads with true.
        /// </summary>
        public override async Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            await StaticFormReadBaseV2(excludeReadOnlyControl);
        }

        /// <summary>
        /// Pairs each data control with its caption label through StaticFormAddControlTags. The 51
        /// controls registered here are the same 51 that WriteRequestData writes, and the two lists
        /// are written out separately, so a new control must be added to both.
        /// </summary>
        public void Render(Panel parentPanel = null)
        {
            StaticFormAddControlTags(txtRequestNo, lblRequestNo);
            StaticFormAddControlTags(txtRequestBy, lblRequestBy);

            // Ex Request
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
            StaticFormAddControlTags(cboConnectBelowTransformer, lblConnectBelowTransformer);
            StaticFormAddControlTags(txtTransformerDTO, lblTransformerDTO);
            StaticFormAddControlTags(txtBoxCode, lblBoxCode);
            StaticFormAddControlTags(txtFeeder, lblFeeder);
            StaticFormAddControlTags(cboSOLRAZOBranch, lblSOLRAZOBranch);
            StaticFormAddControlTags(cboCompany, lblCompany);
            StaticFormAddControlTags(cboConnectionType, lblConnectionType);
            StaticFormAddControlTags(cboConsumerType, lblConsumerType);
            StaticFormAddControlTags(cboDepositPower, lblDepositPower);
            StaticFormAddControlTags(cboPaymentCustomer, lblPaymentCustomer);
            StaticFormAddControlTags(cboValidityPaymentDay, lblValidityPaymentDay);
            StaticFormAddControlTags(dtpRequestDate, lblRequestDate);
            StaticFormAddControlTags(dtpCheckDate, lblCheckDate);

            StaticFormAddControlTags(seqEstimatedListNumber, lblEstimatedListNumber);
            StaticFormAddControlTags(addAddress, lblAddress);
            StaticFormAddControlTags(dgvBond, lblInvoiceDetail);
            StaticFormAddControlTags(txtNote, lblNote);
            StaticFormAddControlTags(txtConnectionFeeToPay, lblConnectionFeeToPay);
            StaticFormAddControlTags(txtBondToPay, lblBondToPay);
            StaticFormAddControlTags(txtTotalAmount, lblTotalInvoiceAmount);
            // These label-only controls, for the descriptions, read digit, maximum usage, unit
            // price and exchange rate, are passed as their own label.
            StaticFormAddControlTags(lblBondDescription_, lblBondDescription_);
            StaticFormAddControlTags(lblNoneBondFeeDescrtiption_, lblNoneBondFeeDescrtiption_);
            StaticFormAddControlTags(lblReadDigit_, lblReadDigit_);
            // The attachment control is captioned by lblAttachment_.
            StaticFormAddControlTags(fileAttachments, lblAttachment_);
            StaticFormAddControlTags(lblMaxUsage_, lblMaxUsage_);
            StaticFormAddControlTags(lblUnitPrice_, lblUnitPrice_);
            StaticFormAddControlTags(lblExchangeRate, lblExchangeRate);
            StaticFormAddControlTags(txtTotalAsRiel, lblTotalAsRiel);

        }

        /// <summary>
        /// Builds one SubmitRequestDataOutface per control through WriteRequestDataByControl. Its
        /// order follows Render, except that txtNote comes after fileAttachments here. A control
        /// registered in Render but missing here is not written back.
        /// </summary>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            List<SubmitRequestDataOutface> submitRequestDataOutfaces = new List<SubmitRequestDataOutface>()
            {
                WriteRequestDataByControl(txtRequestNo),
                WriteRequestDataByControl(txtRequestBy),

                // ex request
                WriteRequestDataByControl(txtExNameLatin),
                WriteRequestDataByControl(txtExInstallationType),
                WriteRequestDataByControl(cboExMVTypeCustomer),
                WriteRequestDataByControl(txtExTransformer),
                WriteRequestDataByControl(txtExBoxCode),
                WriteRequestDataByControl(txtExConsumerCode),
                WriteRequestDataByControl(cboExInstallationTypeMV),

                // new request
                WriteRequestDataByControl(txtNameRequest),
                WriteRequestDataByControl(txtNameLatinRequest),
                WriteRequestDataByControl(cboTitleRequestMV),
                WriteRequestDataByControl(cboSexRequest),
                WriteRequestDataByControl(txtPhoneRequest),
                WriteRequestDataByControl(txtRequestByPlaceName),
                WriteRequestDataByControl(txtEnterpriseName),
                WriteRequestDataByControl(txtRepresentative),
                WriteRequestDataByControl(txtPhoneRepresentative),

                WriteRequestDataByControl(txtTransformerPower),
                WriteRequestDataByControl(txtTotalTransformerPower),
                WriteRequestDataByControl(cboInstallationTypeMV),
                WriteRequestDataByControl(cboMVTypeCustomer),
                WriteRequestDataByControl(cboCheckLocation),
                WriteRequestDataByControl(cboConnectBelowTransformer),
                WriteRequestDataByControl(txtTransformerDTO),
                WriteRequestDataByControl(txtBoxCode),
                WriteRequestDataByControl(txtFeeder),
                WriteRequestDataByControl(cboSOLRAZOBranch),
                WriteRequestDataByControl(cboCompany),
                WriteRequestDataByControl(cboConnectionType),
                WriteRequestDataByControl(cboConsumerType),
                WriteRequestDataByControl(cboDepositPower),
                WriteRequestDataByControl(cboPaymentCustomer),
                WriteRequestDataByControl(cboValidityPaymentDay),
                WriteRequestDataByControl(dtpRequestDate),
                WriteRequestDataByControl(dtpCheckDate),

                WriteRequestDataByControl(seqEstimatedListNumber),
                WriteRequestDataByControl(addAddress),
                WriteRequestDataByControl(dgvBond),
                WriteRequestDataByControl(txtConnectionFeeToPay),
                WriteRequestDataByControl(txtBondToPay),
                WriteRequestDataByControl(txtTotalAmount),
                WriteRequestDataByControl(lblBondDescription_),
                WriteRequestDataByControl(lblNoneBondFeeDescrtiption_),
                WriteRequestDataByControl(lblReadDigit_),
                WriteRequestDataByControl(fileAttachments),
                WriteRequestDataByControl(txtNote),
                WriteRequestDataByControl(lblMaxUsage_),
                WriteRequestDataByControl(lblUnitPrice_),
                WriteRequestDataByControl(lblExchangeRate),
                WriteRequestDataByControl(txtTotalAsRiel),
            };

            // A new list is built on each call, so callers may change it without affecting later
            // calls.
            return submitRequestDataOutfaces;
        }
    }
}
