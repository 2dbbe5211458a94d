/*
 * Shows and edits one request's bond and connection-fee data: consumer details, network location,
 * dates, and a grid of invoice items with totals. Loading runs in a fixed order: Bind fills the
 * combo boxes, Render pairs each control with its caption, ForceRendered runs, then Read is
 * awaited, and only then do post-load setup and value copying run. InitEvent wires grid and button
 * events and gives one shared BondAndConnectionFeeMVHelper the control tags and grid columns it
 * works with. The two link buttons fetch charges, ignoring or including old bonds, for the current
 * request or, in batch operation, for all requests. WriteRequestData turns the same set of
 * controls into submit records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Components.Interface;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces.SystemForm;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using static Zentalia.Domain.Resources;
using FormatHelper = Zentalia.Component.Helpers.FormatHelper;
using Zentalia.Component.Components;
using Currency = Zentalia.Domain.Models.Currency;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_MV_02 : ExDynamicForm, IDynamicForm
    {
        /// <summary>
        /// Controls created by InitializeComponent; Render links each input to its caption label,
        /// and some value-carrying labels are linked to themselves.
        /// </summary>
        private ExPrinterPicker exPrinterPicker;
        private Label lblReadDigit_;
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
        private LinkLabel btnBondCertificate;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExLabel lblBondDescription_;
        private ExLabel lblNoneBondFeeDescrtiption_;
        private ExLabel lblAttachment_;
        private ExLabel lblValidityPaymentDay;
        private ExLabel lblTotalCapacity;
        private ExLabel lblBoxCode;
        private TextBox txtBoxCode;
        private ExLabel lblPole;
        private TextBox txtPole;
        private ExSearchCombo cboFeeder;
        private ExLabel lblFeeder;
        private ExSearchCombo cboTransformer;
        private ExLabel lblTransformer;
        private ExSearchCombo cboBranch;
        private ExLabel lblBranch;
        private ExSearchCombo cboTariff;
        private ExLabel lblTariff;
        private ExLabel lblNewID;
        private TextBox txtNewID;
        private ExDateTimePicker dtpCreateBondInvoiceDate;
        private ExLabel lblCreateBondInvoiceDate;
        private DateTimePicker dtpReceiveDate;
        private ExSearchCombo cboInstallationType;
        private ExSearchCombo cboCustomerType;
        private ExSearchCombo cboConnectionType;
        private ExLabel lblInstallationType;
        private ExLabel lblCustomerType;
        private ExLabel lblConnectionType;
        private DateTimePicker dtpBillingSubmit;
        private DateTimePicker dtpBondInvoiceDate;
        private ExLabel lblBillingSubmit;
        private ExLabel lblBondInvoiceDate;
        private ExLabel lblReceiveDate;
        private ExLabel lblConsumerType;
        private TextBox txtTransformerPower;
        private ComboBox cboConsumerType;
        private ExLabel lblRequestNo;
        private TextBox txtRequestNo;
        private TextBox txtTransformerDTO;
        private ExLabel lblTransformerDTO;
        private ExSearchCombo cboTitle;
        private ExLabel lblTitle;
        private ExLabel lblRequestBy;
        private TextBox txtRequestBy;
        private ExSearchCombo cboSex;
        private ExLabel lblSex;
        private ExDateTimePicker dtpDateOfBirth;
        private ExLabel lblDateOfBirth;
        private ExSearchCombo cboIdentificationType;
        private ExLabel lblIdentificationType;
        private ExLabel lblIdentification;
        private TextBox txtIdentification;
        private ExLabel lblNameRequest;
        private TextBox txtNameRequest;
        private ExLabel lblRepresentative;
        private TextBox txtRepresentative;
        private ComboBox cboValidityPaymentDay;
        private ExLabel lblMaxUsage_;
        private ExLabel lblUnitPrice_;
        private Panel panel4;
        private TextBox txtTotalAsRiel;
        private Label _lblCurrencyForTotalAsOtherCurrency;
        private ExLabel lblTotalAsRiel;
        /// <summary>
        /// Grid columns of dgvBond; InitEvent hands the unit price, capacity, currency id, bond,
        /// old and auto-add flags and total columns to the helper.
        /// </summary>
        private DataGridViewTextBoxColumn colAccountItemId;
        private DataGridViewTextBoxColumn colAccountItem;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridViewTextBoxColumn colOther;
        private DataGridViewTextBoxColumn colQuantity;
        private DataGridViewTextBoxColumn colTotalCapacity;
        private DataGridViewTextBoxColumn colMaxUsage;
        private DataGridViewTextBoxColumn colUnit;
        private DataGridViewTextBoxColumn colUnitPrice;
        private DataGridViewTextBoxColumn colTotal;
        private DataGridViewTextBoxColumn colCurrency;
        private DataGridViewTextBoxColumn colCurrencyId;
        private DataGridViewTextBoxColumn colCurrencyDecimalDigit;
        private DataGridViewCheckBoxColumn colIsBond;
        private DataGridViewCheckBoxColumn colIsOld;
        private DataGridViewCheckBoxColumn colIsAutoAdd;
        private ExLabel lblNameLatinRequest;
        private TextBox txtNameLatinRequest;
        private TextBox txtConnectFromTransformerDTO;
        private ExLabel lblConnectFromTransformerDTO;
        private IContainer components = null;

        /// <summary>
        /// A single helper instance per form; InitEvent configures it, the certificate button uses
        /// it, and Load calls CopyValueIfEmpty on it, so all of them act on the same configured
        /// state.
        /// </summary>
        private BondAndConnectionFeeMVHelper bondAndConnectionFeeMVHelper = new BondAndConnectionFeeMVHelper();
        private bool _isInitEvent = false;
        /// <summary>
        /// Load is subscribed after InitializeComponent, so Bind, Render and Read wait until the
        /// form loads rather than running in the constructor.
        /// </summary>
        public BondAndConnectionFeeForm_MV_02() : base()
        {
            InitializeComponent();
            this.Load += BondAndConnectionFeeForm_Load;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the designer setup and Load
        /// subscription are in place before Model is assigned; Model is set by the time Load fires.
        /// </summary>
        public BondAndConnectionFeeForm_MV_02(PreviewFormModel previewFormModel) : this()
        {
            this.Model = previewFormModel;
        }

        /// <summary>
        /// Not assigned anywhere in this file; when it stays null, _format falls back to the
        /// local-currency format.
        /// </summary>
        private Currency _currency
        {
            get;set
            ;
        }

        /// <summary>
        /// Uses the currency's own format string, and falls back to
        /// FormatHelper.Decimal[LocalCurrency] when either _currency or its Format is null.
        /// </summary>
        private string _format
        {
            get
            {

                return _currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.LocalCurrency];
            }
        }

        /// <summary>
        /// Binds data sources to every lookup combo before Render and Read run, so values read
        /// later can match the bound items.
        /// </summary>
        public void Bind()
        {
            StaticFormBindDatasourceControl(cboConsumerType);
            StaticFormBindDatasourceControl(cboValidityPaymentDay);
            StaticFormBindDatasourceControl(cboConnectionType);
            StaticFormBindDatasourceControl(cboCustomerType);
            StaticFormBindDatasourceControl(cboInstallationType);
            StaticFormBindDatasourceControl(cboTariff);
            StaticFormBindDatasourceControl(cboTitle);
            StaticFormBindDatasourceControl(cboSex);
            StaticFormBindDatasourceControl(cboIdentificationType);
            StaticFormBindDatasourceControl(cboBranch);
            StaticFormBindDatasourceControl(cboTransformer);
            StaticFormBindDatasourceControl(cboFeeder);

            // A form opened as New hides the close button.
            if (this.Model.Form.FormStyle == FormStyle.New)
            {
                btnClose.Visible = false;
            }

            // The bond certificate button is enabled only when the request has both a non-zero
            // InstallationId and a non-zero ConsumerId; for example, InstallationId 5 with
            // ConsumerId 0 leaves it in its designer state.
            if (Model != null && Model.Request != null && Model.Request.InstallationId != 0 && Model.Request.ConsumerId != 0)
            {
                this.btnBondCertificate.Enabled = true;
            }
        }

        /// <summary>
        /// Wires grid, template, button and menu events and configures the helper with this form's
        /// controls.
        /// </summary>
        public void InitEvent()
        {
            this.colQuantity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvBond.IgnoreDoubleClickView = true;
            // Edit icons are shown on the editable item columns only when the grid itself accepts
            // edits.
            if (!this.dgvBond.ReadOnly)
            {
                this.dgvBond.EditColumnIcon(colDescription, colOther, colMaxUsage, colUnit, colUnitPrice, colQuantity, colTotal);
            }
            this.SelectedTemplate += BondAndConnectionFeeForm_SelectedTemplate;
            this.btnBondCertificate.Click += (s, e) =>
            {
                bondAndConnectionFeeMVHelper.OpenBondCertificateReportDialog();
            };

            this.btnBondAndConnectionFeeIgnoreOldBond.Click += btnBondAndConnectionFeeIgnoreOldBond_Click;
            this.btnBondAndConnectionFeeIncludeOldBond.Click += btnBondAndConnectionFeeIncludeOldBond_Click;
            // Binding completion and cell edits on the grid are routed to this form's handlers.
            this.dgvBond.DataBindingComplete += this.Dgv_DataBindingComplete;
            this.dgvBond.CellValueChanged += this.Dgv_CellValueChanged;
            btnDownload.Click += (s, e) => download();
            btnDownloadAll.Click += (s, e) => downloadAll();
            btnDownloadIncludeOldBond.Click += (s, e) => downloadIncludeOldBond();
            btnDownloadAllIncludeOldBond.Click += (s, e) => downloadAllInclucdeOldBond();

            lblInvoiceDetail.ForeColor = ColorTranslator.FromHtml(ColorPrimary);
            UIHelper.RegisterMessageTemplate(txtNote);
            // The helper reads each argument by position; null is passed wherever this form
            // supplies no control for that position.
            bondAndConnectionFeeMVHelper.SetRequireProperties(this, lblTotalAsRiel, _lblCurrencyForTotalAsOtherCurrency, GetControlTagByControl(cboConsumerType), GetControlTagByControl(this.lblMaxUsage_), GetControlTagByControl(lblUnitPrice_), GetControlTagByControl(lblExchangeRate), GetControlTagByControl(txtTotalAmount), GetControlTagByControl(txtTotalAsRiel), null, GetControlTagByControl(cboConsumerType), null, GetControlTagByControl(txtTransformerPower), GetControlTagByControl(cboConnectionType), GetControlTagByControl(cboValidityPaymentDay), GetControlTagByControl(dgvBond), GetControlTagByControl(txtConnectionFeeToPay), GetControlTagByControl(txtBondToPay), GetControlTagByControl(lblReadDigit_), null);
            // The column order here is likewise positional for the helper.
            bondAndConnectionFeeMVHelper.SetRequireDataGridViewColumn(colUnitPrice, colTotalCapacity, colCurrencyId, colIsBond, colIsOld, colIsAutoAdd, colTotal);
            // Applies combo-box tooltips to every control inside the form's container.
            this.ApplyToolTipCombobox(this.container);
        }
        /// <summary>
        /// In batch operation, opens a menu that offers the current request or all requests;
        /// otherwise it fetches for the current request only, ignoring old bonds.
        /// </summary>
        private void btnBondAndConnectionFeeIgnoreOldBond_Click(object sender, EventArgs e)
        {
            if (this.IsBatchOperation)
            {
                this.cmsIgnoreOldBond.ShowMenuStrip(this.btnBondAndConnectionFeeIgnoreOldBond, true, false);
            }
            else
            {
                download();
            }
        }

        /// <summary>
        /// Mirrors the ignore-old-bond handler but uses the include-old-bond menu and fetch.
        /// </summary>
        private void btnBondAndConnectionFeeIncludeOldBond_Click(object sender, EventArgs e)
        {
            if (this.IsBatchOperation)
            {
                this.cmsIncludeOldBond.ShowMenuStrip(this.btnBondAndConnectionFeeIncludeOldBond, true, false);
            }
            else
            {
                downloadIncludeOldBond();
            }
        }

        /// <summary>
        /// The second argument is true here and false in downloadIncludeOldBond; that argument
        /// alone separates ignoring from including old bonds.
        /// </summary>
        private async void download()
        {
            await GetBondChargeAndConnectionFees(false, true);


        }

        private async void downloadIncludeOldBond()
        {
            await GetBondChargeAndConnectionFees(false, false);


        }

        /// <summary>
        /// Fetches for every request in the batch and refreshes the current request navigator only
        /// after the batch call has completed.
        /// </summary>
        private async void downloadAll()
        {
            await GetBatchBondChargeAndConnectionFees(false, true, false);

            await RefreshCurrentRequestNavigator();
        }

        /// <summary>
        /// Same as downloadAll, but the second argument is false, so old bonds are included.
        /// </summary>
        private async void downloadAllInclucdeOldBond()
        {
            await GetBatchBondChargeAndConnectionFees(false, false, false);

            await RefreshCurrentRequestNavigator();
        }

        /// <summary>
        /// The order matters: data sources are bound before controls are tagged, and Read is
        /// awaited so ApplyControlSetupAfterFormLoaded and CopyValueIfEmpty(false) see the loaded
        /// values.
        /// </summary>
        private async void BondAndConnectionFeeForm_Load(object sender, EventArgs e)
        {
            Bind();
            Render();
            ForceRendered();
            await Read();


            ApplyControlSetupAfterFormLoaded();
            this.bondAndConnectionFeeMVHelper.CopyValueIfEmpty(false);

            // Only when other request preview forms exist: registers, under the grid's property
            // name, the property names of the bond-to-pay, connection-fee, total and read-digit
            // controls, then copies items from other requests.
            if (RequestsPreviewForms?.Any() == true)
            {
                // Every lookup here needs Render to have registered the control; if one is
                // missing, FirstOrDefault returns null and reading PropertyName below throws.
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);

                CopyReferencePropertyName.Add(dgvBondControlTag.PropertyName, new List<string>
                {
                    txtBondToPayTag.PropertyName,
                    connectionFeeToPayTag.PropertyName,
                    txtTotalAmountTag.PropertyName,
                    lblReadDigitTag.PropertyName
                });

                //copy records from other request
                await GetBatchBondChargeAndConnectionFees(copyItem: true);
            }
        }

        /// <summary>
        /// Passes both flags unchanged to the base Read; the override adds no logic of its own.
        /// </summary>
        public override async Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            await base.Read(excludeReadOnlyControl, onlyReferenceControl);
        }

        /// <summary>
        /// Registers each control with its caption so later lookups by control tag, reading and
        /// writing can find it.
        /// </summary>
        public void Render(Panel parentPanel = null)
        {
            // Render control with a require property
            StaticFormAddControlTags(cboBranch, lblBranch);
            // Network location and request-level fields, including the invoice grid, the amount
            // boxes and attachments.
            StaticFormAddControlTags(cboTransformer, lblTransformer);
            StaticFormAddControlTags(cboFeeder, lblFeeder);
            StaticFormAddControlTags(txtPole, lblPole);
            StaticFormAddControlTags(txtBoxCode, lblBoxCode);
            StaticFormAddControlTags(cboConnectionType, lblConnectionType);
            StaticFormAddControlTags(cboCustomerType, lblCustomerType);
            StaticFormAddControlTags(cboInstallationType, lblInstallationType);
            StaticFormAddControlTags(cboTariff, lblTariff);
            StaticFormAddControlTags(txtTransformerPower, lblTotalCapacity);
            StaticFormAddControlTags(txtNewID, lblNewID);
            StaticFormAddControlTags(cboValidityPaymentDay, lblValidityPaymentDay);
            StaticFormAddControlTags(txtTransformerPower, lblTotalCapacity);
            StaticFormAddControlTags(dtpReceiveDate, lblReceiveDate);
            StaticFormAddControlTags(dtpBondInvoiceDate, lblBondInvoiceDate);
            StaticFormAddControlTags(dtpBillingSubmit, lblBillingSubmit);
            StaticFormAddControlTags(dtpCreateBondInvoiceDate, lblCreateBondInvoiceDate);
            StaticFormAddControlTags(dgvBond, lblInvoiceDetail);
            StaticFormAddControlTags(txtNote, lblNote);
            StaticFormAddControlTags(txtConnectionFeeToPay, lblConnectionFeeToPay);
            StaticFormAddControlTags(txtBondToPay, lblBondToPay);
            StaticFormAddControlTags(txtTotalAmount, lblTotalInvoiceAmount);
            // These labels carry values themselves, so each is registered as its own caption.
            StaticFormAddControlTags(lblBondDescription_, lblBondDescription_);
            StaticFormAddControlTags(lblNoneBondFeeDescrtiption_, lblNoneBondFeeDescrtiption_);
            StaticFormAddControlTags(lblReadDigit_, lblReadDigit_);
            StaticFormAddControlTags(fileAttachments, lblAttachment_);

            //Consumer
            StaticFormAddControlTags(cboConsumerType, lblConsumerType);
            // Consumer identity fields, tagged the same way as the request fields.
            StaticFormAddControlTags(txtRequestNo, lblRequestNo);
            StaticFormAddControlTags(cboTitle, lblTitle);
            StaticFormAddControlTags(txtRequestBy, lblRequestBy);
            StaticFormAddControlTags(cboSex, lblSex);
            StaticFormAddControlTags(dtpDateOfBirth, lblDateOfBirth);
            StaticFormAddControlTags(cboIdentificationType, lblIdentificationType);
            StaticFormAddControlTags(txtIdentification, lblIdentification);
            StaticFormAddControlTags(txtNameRequest, lblNameRequest);
            StaticFormAddControlTags(txtNameLatinRequest, lblNameLatinRequest);
            StaticFormAddControlTags(txtRepresentative, lblRepresentative);
            StaticFormAddControlTags(txtTransformerDTO, lblTransformerDTO);
            StaticFormAddControlTags(txtConnectFromTransformerDTO, lblConnectFromTransformerDTO);

            // Pricing, exchange-rate and converted-total values are tagged last.
            StaticFormAddControlTags(lblMaxUsage_, lblMaxUsage_);
            StaticFormAddControlTags(lblUnitPrice_, lblUnitPrice_);
            StaticFormAddControlTags(lblExchangeRate, lblExchangeRate);
            StaticFormAddControlTags(txtTotalAsRiel, lblTotalAsRiel);
        }

        /// <summary>
        /// Builds one submit record per control, in list order, covering the same controls Render
        /// registers.
        /// </summary>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            return new List<SubmitRequestDataOutface>
            {
                //Request Information
                WriteRequestDataByControl(txtRequestNo),
                WriteRequestDataByControl(cboConnectionType),
                WriteRequestDataByControl(cboCustomerType),
                WriteRequestDataByControl(cboInstallationType),
                WriteRequestDataByControl(txtTransformerPower),
                WriteRequestDataByControl(txtNewID),
                WriteRequestDataByControl(dtpReceiveDate),
                WriteRequestDataByControl(dtpBondInvoiceDate),
                WriteRequestDataByControl(dtpBillingSubmit),
                WriteRequestDataByControl(dtpCreateBondInvoiceDate),
                WriteRequestDataByControl(dgvBond),
                WriteRequestDataByControl(txtConnectionFeeToPay),
                WriteRequestDataByControl(txtBondToPay),
                WriteRequestDataByControl(txtTotalAmount),
                WriteRequestDataByControl(txtNote),
                WriteRequestDataByControl(lblNoneBondFeeDescrtiption_),
                WriteRequestDataByControl(lblBondDescription_),
                WriteRequestDataByControl(lblReadDigit_),
                WriteRequestDataByControl(fileAttachments),
                WriteRequestDataByControl(cboTariff),
                WriteRequestDataByControl(cboBranch),
                WriteRequestDataByControl(cboTransformer),
                WriteRequestDataByControl(cboFeeder),
                WriteRequestDataByControl(txtPole),
                WriteRequestDataByControl(txtBoxCode),
                WriteRequestDataByControl(cboValidityPaymentDay),
                //Consumer
                WriteRequestDataByControl(cboConsumerType),
                WriteRequestDataByControl(cboTitle),
                WriteRequestDataByControl(txtRequestBy),
                WriteRequestDataByControl(cboSex),
                WriteRequestDataByControl(dtpDateOfBirth),
                WriteRequestDataByControl(cboIdentificationType),
                WriteRequestDataByControl(txtIdentification),
                WriteRequestDataByControl(txtNameRequest),
                WriteRequestDataByControl(txtNameLatinRequest),
                WriteRequestDataByControl(txtRepresentative),
                WriteRequestDataByControl(txtTransformerDTO),
                WriteRequestDataByControl(txtConnectFromTransformerDTO),
                WriteRequestDataByControl(lblMaxUsage_),
                WriteRequestDataByControl(lblUnitPrice_),
                WriteRequestDataByControl(lblExchangeRate),
                WriteRequestDataByControl(txtTotalAsRiel)
            };
        }

        /// <summary>
        /// Wraps StaticFormSetControlValue with a callback that can replace an empty value before
        /// it is returned.
        /// </summary>
        private string setValue(Control control)
        {
            return StaticFormSetControlValue(control, (value, c) =>
            {
                // Only null or empty values are changed; a non-empty value passes through as it
                // is.
                if (string.IsNullOrEmpty(value))
                {
                    // An empty create-bond-invoice date becomes Consts.MIN_DATE in the
                    // request-data date format, so the date picker still receives a parseable
                    // date.
                    if (control.Name == dtpCreateBondInvoiceDate.Name)
                    {
                        value = Consts.MIN_DATE.ToString(Formats.RequestDataDateTimeFormat);
                    }
                    else if (control.Name == dtpDateOfBirth.Name)
                    {
                        // Date of birth gets the same substitution; an empty value for any other
                        // control, such as txtNote, is returned empty.
                        value = Consts.MIN_DATE.ToString(Formats.RequestDataDateTimeFormat);
                    }
                }

                return value;
            });
        }
    }
}
