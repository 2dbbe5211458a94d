/*
 * Drives a bond and connection fee request form built on a shared dynamic-form base. The Load
 * handler runs Bind, then Render, then Read, so combo sources are bound and each control is paired
 * with its label before any values are loaded. The helper field receives the control tags and grid
 * columns in InitEvent and then computes fees, fills totals and opens the bond certificate report.
 * The download buttons offer a menu in batch mode; otherwise they open a history dialog on the
 * grid and then fetch fees again. WriteRequestData collects one submission entry for each control
 * that Render registers.
 */
using MelneDor.Components.Interface;
using MelneDor.Domain.Enums;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces.SystemForm;
using MelneDor.Report;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Zentalia.Component.Helpers.FormatHelper;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_ISS_M2_B2 : ExDynamicForm, IDynamicForm
    {
        #region Test
        /// <summary>
        /// Every instance subscribes to Load here, including the overload below, which chains to
        /// this constructor through this().
        /// </summary>
        public BondAndConnectionFeeForm_ISS_M2_B2()
        {
            InitializeComponent();
            this.Load += BondAndConnectionFeeForm_Load;
        }

        /// <summary>
        /// Model is assigned after the Load subscription but before the form is shown, so Bind and
        /// Read see this preview model once Load fires.
        /// </summary>
        public BondAndConnectionFeeForm_ISS_M2_B2(PreviewFormModel previewFormModel) : this()
        {
            Model = previewFormModel;
        }
        #endregion

        #region AutoCompleteValue - Field
        ExSearchCombo cboConnectionType;
        ExPrinterPicker exPrinterPicker;

        /// <summary>
        /// One helper per form instance; it keeps the control tags and grid columns that InitEvent
        /// passes to it, so those calls must happen before any helper method that relies on them.
        /// </summary>
        private readonly BondAndConnectionFeeMVHelper bondAndConnectionFeeMVHelper = new BondAndConnectionFeeMVHelper();
        private bool _isInitEvent = false;
        #endregion

        private Label lblReadDigit_;
        private ExLabel lblConnectionType;
        private ExLabel lblNote;
        private TextBox txtNote;
        private Panel panel1;
        private TextBox txtTotalAmount;
        private Label lblCurrency_;
        private ExDataGridView dgvBond;
        private FlowLayoutPanel pnlAction;
        private ExLabel lblInvoiceDetail;
        private ExLabel lblTotalInvoiceAmount;
        private LinkLabel btnBondAndConnectionFeeIncludeOldBond;
        private Panel panel3;
        private TextBox txtConnectionFeeToPay;
        private Label lblCurrency_1_;
        private ExLabel lblConnectionFeeToPay;
        private Panel panel2;
        private TextBox txtBondToPay;
        private Label lblCurrency_2_;
        private ExLabel lblBondToPay;
        private LinkLabel btnBondAndConnectionFeeIgnoreOldBond;
        private ContextMenuStrip cmsIgnoreOldBond;
        private ToolStripMenuItem btnDownload;
        private ToolStripMenuItem btnDownloadAll;
        private ContextMenuStrip cmsIncludeOldBond;
        private ToolStripMenuItem btnDownloadIncludeOldBond;
        private ToolStripMenuItem btnDownloadAllIncludeOldBond;
        private ExLabel lblValidityPaymentDay;
        private ComboBox cboValidityPaymentDay;
        private LinkLabel btnBondCertificate;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExLabel lblNameRequest;
        private TextBox txtNameRequest;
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
        private Label _lblCurrencyForTotalAsOtherCurrency;
        private ExLabel lblTotalAsRiel;
        private ExLabel lblTransformerPower;
        private ExLabel lblTotalTransformerPower;
        private TextBox txtTotalTransformerPower;
        private ComboBox cboCompany;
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
        private ExLabel lblBetweenConnectFrom;
        private ExLabel lblSubstationCurrentDoor;
        private ComboBox cboTransformerPostType;
        private ExLabel lblTransformerPostType;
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
        private System.ComponentModel.IContainer components = null;

        private Zentalia.Domain.Models.Currency _currency { get; set; }

        /// <summary>
        /// Falls back to the generic money format from FormatHelper when no currency is set or the
        /// currency has no Format of its own.
        /// </summary>
        private string _format => _currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Money];

        /// <summary>
        /// Runs first in the Load sequence, so every combo has its static data source before Read
        /// tries to select stored values in it.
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
            StaticFormBindDatasourceControl(cboConsumerType);
            StaticFormBindDatasourceControl(cboConnectionType);
            StaticFormBindDatasourceControl(cboDepositPower);
            StaticFormBindDatasourceControl(cboValidityPaymentDay);
            StaticFormBindDatasourceControl(cboPaymentCustomer);

            // A form shown in document style has no close button.
            if (Model.Form.FormStyle == FormStyle.Document)
            {
                btnClose.Visible = false;
            }

            // The bond certificate button is switched on only when the request already has a
            // nonzero installation id and a nonzero consumer id; otherwise it keeps its designer
            // state.
            if (Model != null && Model.Request != null && Model.Request.InstallationId != 0 && Model.Request.ConsumerId != 0)
            {
                btnBondCertificate.Enabled = true;
            }

            // These controls get metadata but no data source, because they are text or sequence
            // inputs rather than combos.
            StaticFormSetControlMetaData(txtTransformerPower);
            StaticFormSetControlMetaData(txtTotalTransformerPower);
            StaticFormSetControlMetaData(txtSubstationCurrentDoor);
            StaticFormSetControlMetaData(txtBetweenConnectFrom);
            StaticFormSetControlMetaData(seqEstimatedListNumber);
        }

        /// <summary>
        /// Wires the helper and the grid events; the event handlers run later, when the user acts
        /// or the grid rebinds.
        /// </summary>
        public void InitEvent()
        {
            // The helper receives the two total-as-other-currency controls directly and everything
            // else as control tags, which it uses to find the controls and property names involved
            // in the fee calculation.
            bondAndConnectionFeeMVHelper.SetRequireProperties(this,
                (Control)lblTotalAsRiel,
                (Control)_lblCurrencyForTotalAsOtherCurrency,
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
                GetControlTagByControl(this.lblReadDigit_),
                null);
            // Gives the helper the grid columns it reads and writes when it builds bond and fee
            // rows: unit price, capacity, currency id, the three row flags and the total.
            bondAndConnectionFeeMVHelper.SetRequireDataGridViewColumn(colUnitPrice, colTotalCapacity, colCurrencyId, colIsBond, colIsOld, colIsAutoAdd, colTotal);

            colQuantity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvBond.IgnoreDoubleClickView = true;
            dgvBond.AllowRowNumber(false);
            dgvBond.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Integer], DataGridViewContentAlignment.MiddleCenter, colRowNo);
            // Edit icons are drawn on the editable columns only when the grid accepts edits, so a
            // read-only grid shows no edit hints.
            if (!dgvBond.ReadOnly)
            {
                dgvBond.EditColumnIcon(colDescription, colOther, colMaxUsage, colUnit, colUnitPrice, colQuantity, colTotal);
            }

            SelectedTemplate += BondAndConnectionFeeForm_SelectedTemplate;
            btnBondCertificate.Click += (s, e) => bondAndConnectionFeeMVHelper.OpenBondCertificateReportDialog();
            btnBondAndConnectionFeeIgnoreOldBond.Click += btnBondAndConnectionFeeIgnoreOldBond_Click;
            btnBondAndConnectionFeeIncludeOldBond.Click += btnBondAndConnectionFeeIncludeOldBond_Click;
            // DataBindingComplete and CellValueChanged fire whenever the grid is rebound or a cell
            // changes, which is how totals follow edits made in the grid.
            dgvBond.DataBindingComplete += Dgv_DataBindingComplete;
            dgvBond.CellValueChanged += Dgv_CellValueChanged;

            // The four context-menu items call the same routines as the two link buttons; the
            // menus are only shown in batch mode.
            btnDownload.Click += (s, e) => download();
            btnDownloadAll.Click += (s, e) => downloadAll();
            btnDownloadIncludeOldBond.Click += (s, e) => downloadIncludeOldBond();
            btnDownloadAllIncludeOldBond.Click += (s, e) => downloadAllInclucdeOldBond();

            this.lblInvoiceDetail.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            txtNote.RegisterMessageTemplate();
            ApplyToolTipCombobox(this.container);
        }

        #region SetDefaultValue
        /// <summary>
        /// In batch mode a menu lets the user choose between the current request and all requests;
        /// for a single request the download starts at once.
        /// </summary>
        private void btnBondAndConnectionFeeIgnoreOldBond_Click(object sender, EventArgs e)
        {
            if (this.IsBatchOperation)
            {
                cmsIgnoreOldBond.ShowMenuStrip(this.btnBondAndConnectionFeeIgnoreOldBond, true, false);
            }
            else
            {
                download();
            }
        }

        private void btnBondAndConnectionFeeIncludeOldBond_Click(object sender, EventArgs e)
        {
            if (this.IsBatchOperation)
            {
                cmsIncludeOldBond.ShowMenuStrip(this.btnBondAndConnectionFeeIncludeOldBond, true, false);
            }
            else
            {
                downloadIncludeOldBond();
            }
        }

        /// <summary>
        /// Opens the history editor on the current grid rows, then fetches fees again unless the
        /// user cancels.
        /// </summary>
        private async void download()
        {
            GridEventEdit gridEventEdit = new GridEventEdit(GridEventEditType.BondAndConnectionFeeHistories);
            var result = gridEventEdit.GetData(dgvBond, null, null);

            var dialogResult = gridEventEdit.Show(result, this);
            if (dialogResult != DialogResult.Cancel)
            {
                // Differs from downloadIncludeOldBond only in passing true as the first argument.
                await GetBondChargeAndConnectionFees(true, true);
            }
        }

        /// <summary>
        /// Same flow as download, but with false as the first argument to
        /// GetBondChargeAndConnectionFees.
        /// </summary>
        private async void downloadIncludeOldBond()
        {
            GridEventEdit gridEventEdit = new GridEventEdit(GridEventEditType.BondAndConnectionFeeHistories);
            var result = gridEventEdit.GetData(dgvBond, null, null);

            var dialogResult = gridEventEdit.Show(result, this);
            if (dialogResult != DialogResult.Cancel)
            {
                await GetBondChargeAndConnectionFees(false, true);
            }
        }

        /// <summary>
        /// Runs the batch fetch for every request, then refreshes the request navigator so it shows
        /// the recomputed values.
        /// </summary>
        private async void downloadAll()
        {
            // Differs from downloadAllInclucdeOldBond only in the second argument, true here and
            // false there.
            await this.GetBatchBondChargeAndConnectionFees(false, true, false);

            await RefreshCurrentRequestNavigator();
        }

        private async void downloadAllInclucdeOldBond()
        {
            await this.GetBatchBondChargeAndConnectionFees(false, false, false);

            await RefreshCurrentRequestNavigator();
        }
        #endregion

        /// <summary>
        /// The order matters: Render must register the control tags before Read walks _controlTags,
        /// and values must be loaded before CopyValueIfEmpty can fill in empty fields.
        /// </summary>
        private async void BondAndConnectionFeeForm_Load(object sender, EventArgs e)
        {
            Bind();
            Render();
            ForceRendered();
            await Read();
            ApplyControlSetupAfterFormLoaded();

            bondAndConnectionFeeMVHelper.CopyValueIfEmpty(false);

            // Runs only when this form previews several requests; a null or empty
            // RequestsPreviewForms skips the batch setup.
            if (RequestsPreviewForms?.Any() == true)
            {
                // Each of these five lookups matches a control registered in Render, and every
                // result is dereferenced on the next line, so each control must keep its Render
                // registration.
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);

                // Links the grid's property to the bond, connection fee, total and digit
                // properties, so that copying the grid between requests also copies those four
                // dependent values.
                this.CopyReferencePropertyName.Add(dgvBondControlTag.PropertyName, new List<string>() { txtBondToPayTag.PropertyName, connectionFeeToPayTag.PropertyName, txtTotalAmountTag.PropertyName, lblReadDigitTag.PropertyName });

                // Calculates fees for every previewed request right after loading, with the
                // argument pattern true, false, true.
                await GetBatchBondChargeAndConnectionFees(true, false, true);
            }

        }

        /// <summary>
        /// Reads in two passes: first the inputs the fee calculation depends on, then every
        /// registered control, so the fee inputs already hold values when the grid and totals load.
        /// </summary>
        public override async Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            var readControlForCalculateFeeFromDigit = new List<Control>() { cboConsumerType, cboPaymentCustomer, cboInstallationTypeMV, cboValidityPaymentDay, txtExchangeRate };
            // With onlyReferenceControl false, every non-null control in the list is kept. With it
            // true, only controls whose Tag text equals AccountItem or LossMV are kept, so a combo
            // with any other tag is skipped.
            var filterCalculateFeeControlList = readControlForCalculateFeeFromDigit.Where(x => x != null && (onlyReferenceControl ? x.Tag?.ToString() == ControlName.AccountItem || x.Tag?.ToString() == ControlName.LossMV : true)).ToList();

            // Controls in this list that are also registered in Render are read again in the
            // second loop.
            foreach (var control in filterCalculateFeeControlList)
            {
                await ReadData(control, excludeReadOnlyControl);
            }

            // Applies the same tag filter as above, this time to all registered control tags.
            var filterExcludeControlList = _controlTags.Where(x => x.Control != null && (onlyReferenceControl ? x.Control.Tag?.ToString() == ControlName.AccountItem || x.Control.Tag?.ToString() == ControlName.LossMV : true)).ToList();

            foreach (var controlTag in filterExcludeControlList)
            {
                // Takes the currency from the reference data if present, otherwise from the first
                // request info entry; if neither has one, currencyId stays null.
                var currencyId = Model?.ReferenceData?.CurrencyId;
                if (!currencyId.HasValue && Model?.Request != null && Model?.Request?.RequestInfos.Count > 0)
                {
                    currencyId = Model?.Request?.RequestInfos?.FirstOrDefault()?.CurrencyId;
                }

                // Applies the currency's decimal digits to the unit price, currency and total
                // columns before each control is read, so grid values are formatted with the right
                // precision when they load.
                await TaskHelper.CurrencyDecimalsRead(@decimal => dgvBond.SetDecimal(@decimal, true, FormatHelper.DecimalType.Money, colUnitPrice, colCurrency, colTotal),
                    currencyId, fieldName: ApiField.decimal_digit);

                await ReadData(controlTag.Control, excludeReadOnlyControl);
            }
        }

        /// <summary>
        /// Pairs each data control with its caption label; the parentPanel parameter is not used
        /// here.
        /// </summary>
        public void Render(Panel parentPanel = null)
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
            StaticFormAddControlTags(txtTransformerDTO, lblTransformerDTO);
            StaticFormAddControlTags(txtBoxCode, lblBoxCode);
            StaticFormAddControlTags(txtFeeder, lblFeeder);
            StaticFormAddControlTags(cboSOLRAZOBranch, lblSOLRAZOBranch);
            StaticFormAddControlTags(cboCompany, lblCompany);
            StaticFormAddControlTags(txtSubstationCurrentDoor, lblSubstationCurrentDoor);
            StaticFormAddControlTags(txtBetweenConnectFrom, lblBetweenConnectFrom);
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
            // Labels whose names end in an underscore are registered as their own label, so they
            // are read and written as data carriers like any input.
            StaticFormAddControlTags(lblBondDescription_, lblBondDescription_);
            StaticFormAddControlTags(lblNoneBondFeeDescrtiption_, lblNoneBondFeeDescrtiption_);
            StaticFormAddControlTags(lblReadDigit_, lblReadDigit_);
            StaticFormAddControlTags(fileAttachments, lblAttachment_);

            StaticFormAddControlTags(lblMaxUsage_, lblMaxUsage_);
            StaticFormAddControlTags(lblUnitPrice_, lblUnitPrice_);
            StaticFormAddControlTags(lblExchangeRate, lblExchangeRate);
            // The total-as-riel box is registered with the label that InitEvent also passes to the
            // helper.
            StaticFormAddControlTags(txtTotalAsRiel, lblTotalAsRiel);
        }

        /// <summary>
        /// Builds one submission entry for each control registered in Render, the same set in a
        /// slightly different order; a control added to Render must also be added here, or its
        /// value is not submitted.
        /// </summary>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            return new List<SubmitRequestDataOutface>
            {
                WriteRequestDataByControl(txtRequestNo),
                WriteRequestDataByControl(txtRequestBy),
                WriteRequestDataByControl(txtExNameLatin),
                WriteRequestDataByControl(txtExInstallationType),
                WriteRequestDataByControl(cboExMVTypeCustomer),
                WriteRequestDataByControl(txtExTransformer),
                WriteRequestDataByControl(txtExBoxCode),
                WriteRequestDataByControl(txtExConsumerCode),
                WriteRequestDataByControl(cboExInstallationTypeMV),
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
                WriteRequestDataByControl(cboTransformerPostType),
                WriteRequestDataByControl(txtTransformerDTO),
                WriteRequestDataByControl(txtBoxCode),
                WriteRequestDataByControl(txtFeeder),
                WriteRequestDataByControl(cboSOLRAZOBranch),
                WriteRequestDataByControl(cboCompany),
                WriteRequestDataByControl(txtSubstationCurrentDoor),
                WriteRequestDataByControl(txtBetweenConnectFrom),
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
        }
    }
}
