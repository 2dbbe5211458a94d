/*
 * Drives a dynamic request form for bond and connection-fee billing: it registers each designer
 * control with the base form's control-tag system, binds lookup lists, fills the controls from the
 * request, and writes the same controls back out as submit data. On Load, Bind, Render and Read
 * run in that order, then the helper copies missing values across. When preview forms for several
 * requests are present, it links the bond grid to its total fields and fetches charges for the
 * batch. The BondAndConnectionFeeMVHelper receives control tags and grid columns in InitEvent, and
 * later handles the certificate dialog and value copying.
 */
using MelneDor.Components.Interface;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces.SystemForm;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Currency = Zentalia.Domain.Models.Currency;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_ISS_Billing : ExDynamicForm, MelneDor.Helpers.IDynamicForm
    {
        /// <summary>
        /// Designer-created controls. Each input control is paired with its caption label in
        /// Render, which lets the base form find the property it maps to.
        /// </summary>
        private Zentalia.Component.ExSearchCombo cboConnectionType;
        private Zentalia.Component.Components.ExPrinterPicker exPrinterPicker;
        private System.Windows.Forms.Label lblReadDigit_;
        private Zentalia.Component.ExLabel lblConnectionType;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblCurrency_;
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
        private Zentalia.Component.ExLabel lblBondDescription_;
        private Zentalia.Component.ExLabel lblNoneBondFeeDescrtiption_;
        private Zentalia.Component.ExLabel lblAttachment_;
        private Zentalia.Component.ExLabel lblBoxCode;
        private System.Windows.Forms.TextBox txtBoxCode;
        private Zentalia.Component.ExLabel lblMaxUsage_;
        private Zentalia.Component.ExLabel lblUnitPrice_;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtTotalAsRiel;
        private System.Windows.Forms.Label _lblCurrencyForTotalAsOtherCurrency;
        private Zentalia.Component.ExLabel lblTotalAsRiel;
        private Zentalia.Component.ExLabel lblSex;
        private Zentalia.Component.ExLabel lblRequestBy;
        private System.Windows.Forms.TextBox txtRequestBy;
        private Zentalia.Component.ExSearchCombo cboSex;
        private Zentalia.Component.ExLabel lblCboTitle;
        private Zentalia.Component.ExLabel lblRequestNo;
        private System.Windows.Forms.TextBox txtRequestNo;
        private Zentalia.Component.ExLabel lblGeneralInformation;
        private Zentalia.Component.ExLabel lblNewInformation;
        private Zentalia.Component.ExLabel lblInformationIGRO;
        private Zentalia.Component.ExLabel lblOldInfformation;
        private Zentalia.Component.ExLabel lblPoleNumber;
        private System.Windows.Forms.TextBox txtPoleNumber;
        private System.Windows.Forms.ComboBox cboConsumerType;
        private Zentalia.Component.ExLabel lblConsumerType;
        private Zentalia.Component.ExDateTimePicker dtpCreateBondInvoiceDate;
        private Zentalia.Component.ExLabel lblCreateBondInvoiceDate;
        private System.Windows.Forms.DateTimePicker dtpReceiveDate;
        private System.Windows.Forms.DateTimePicker dtpBillingSubmit;
        private System.Windows.Forms.DateTimePicker dtpBondInvoiceDate;
        private Zentalia.Component.ExLabel lblBillingSubmit;
        private Zentalia.Component.ExLabel lblBondInvoiceDate;
        private Zentalia.Component.ExLabel lblReceiveDate;
        private Zentalia.Component.ExSearchCombo cboTariffIGRO;
        private Zentalia.Component.ExLabel lblTariffIGRO;
        private Zentalia.Component.ExSearchCombo cboCustomerTypeIGRO;
        private Zentalia.Component.ExSearchCombo cboConnectionTypeIGRO;
        private Zentalia.Component.ExLabel lblCustomerTypeIGRO;
        private Zentalia.Component.ExLabel lblConnectionTypeIGRO;
        /// <summary>
        /// Columns of dgvBond. InitEvent passes seven of them to the helper, including the three
        /// check-box flag columns, and uses others to place edit icons.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalCapacity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxUsage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyDecimalDigit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsBond;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsOld;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsAutoAdd;
        private Zentalia.Component.ExLabel lblExConsumerCode;
        private System.Windows.Forms.TextBox txtExConsumerCode;
        private Zentalia.Component.ExLabel lblExSOLRAZOBranch;
        private System.Windows.Forms.TextBox txtExSOLRAZOBranch;
        private Zentalia.Component.ExLabel lblExCboTitle;
        private System.Windows.Forms.TextBox txtExCboTitle;
        private Zentalia.Component.ExLabel lblExSex;
        private System.Windows.Forms.TextBox txtExSex;
        private Zentalia.Component.ExDateTimePicker dtpExDateOfBirth;
        private Zentalia.Component.ExLabel lblExDateOfBirth;
        private Zentalia.Component.ExLabel lblExcboIdentificationType;
        private System.Windows.Forms.TextBox txtExcboIdentificationType;
        private Zentalia.Component.ExLabel lblExIdentification;
        private System.Windows.Forms.TextBox txtExIdentification;
        private Zentalia.Component.ExLabel lblExRepresentative;
        private System.Windows.Forms.TextBox txtExRepresentative;
        private Zentalia.Component.ExLabel lblExConnectionType;
        private System.Windows.Forms.TextBox txtExConnectionType;
        private Zentalia.Component.ExLabel lblExInstallationType;
        private System.Windows.Forms.TextBox txtExInstallationType;
        private Zentalia.Component.ExLabel lblExCustomerType;
        private System.Windows.Forms.TextBox txtExCustomerType;
        private Zentalia.Component.ExLabel lblExTariff;
        private System.Windows.Forms.TextBox txtExTariff;
        private Zentalia.Component.ExLabel lblExTransformer;
        private System.Windows.Forms.TextBox txtExTransformer;
        private Zentalia.Component.ExLabel lblExBoxCode;
        private System.Windows.Forms.TextBox txtExBoxCode;
        private Zentalia.Component.ExLabel lblExFeeder;
        private System.Windows.Forms.TextBox txtExFeeder;
        private Zentalia.Component.ExLabel lblSOLRAZOBranch;
        private Zentalia.Component.ExLabel lblConsumerCode;
        private System.Windows.Forms.TextBox txtConsumerCode;
        private Zentalia.Component.ExDateTimePicker dtpDateOfBirth;
        private Zentalia.Component.ExLabel lblDateOfBirth;
        private Zentalia.Component.ExLabel lblIdentificationType;
        private Zentalia.Component.ExSearchCombo cboIdentificationType;
        private Zentalia.Component.ExLabel lblIdentification;
        private System.Windows.Forms.TextBox txtIdentification;
        private Zentalia.Component.ExLabel lblRepresentative;
        private System.Windows.Forms.TextBox txtRepresentative;
        private Zentalia.Component.ExSearchCombo cboCustomerType;
        private Zentalia.Component.ExLabel lblCustomerType;
        private System.Windows.Forms.TextBox txtTotalTransformerPower;
        private Zentalia.Component.ExLabel lblTotalTransformerPower;
        private Zentalia.Component.ExSearchCombo cboTariff;
        private Zentalia.Component.ExLabel lblTariff;
        private Zentalia.Component.ExSearchCombo cboFeeder;
        private Zentalia.Component.ExLabel lblFeeder;
        private Zentalia.Component.ExSearchCombo cboTransformer;
        private Zentalia.Component.ExLabel lblTransformer;
        private Zentalia.Component.ExSearchCombo cboSOLRAZOBranch;
        private Zentalia.Component.ExSearchCombo cboCboTitle;
        /// <summary>
        /// Designer component container, kept null until InitializeComponent creates whatever it
        /// needs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private bool _isInitEvent = false;
        /// <summary>
        /// Currency used to format amounts on this form. While it is null, _format falls back to
        /// the generic format.
        /// </summary>
        private Currency _currency { get; set; }
        /// <summary>
        /// Uses the currency's own format string when one is set. If _currency is null or has no
        /// Format, it returns the shared decimal format for the Currency type from FormatHelper.
        /// </summary>
        private string _format => _currency?.Format ?? FormatHelper.Decimal[Zentalia.Component.Helpers.FormatHelper.DecimalType.Currency];

        /// <summary>
        /// One helper per form instance. It keeps the tags and columns handed over in InitEvent, so
        /// later calls such as CopyValueIfEmpty and OpenBondCertificateReportDialog act on this
        /// form's controls.
        /// </summary>
        private BondAndConnectionFeeMVHelper bondAndConnectionFeeMVHelper = new BondAndConnectionFeeMVHelper();

        /// <summary>
        /// The parameterless constructor builds the controls and hooks Load, so binding, tag
        /// registration and reading happen only once the form is shown and not while it is being
        /// constructed.
        /// </summary>
        public BondAndConnectionFeeForm_ISS_Billing()
        {
            InitializeComponent();
            Load += BondAndConnectionFeeForm_ISS_Billing_Load;
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so the controls exist and Load is hooked
        /// before Model is assigned. Model is therefore set before Load runs Bind, which reads it.
        /// </summary>
        public BondAndConnectionFeeForm_ISS_Billing(PreviewFormModel previewFormModel) : this()
        {
            Model = previewFormModel;
        }

        /// <summary>
        /// Loads the lookup data sources for every combo box on the form. It also adjusts two
        /// buttons from the current Model, and applies control metadata to the transformer-power
        /// text box.
        /// </summary>
        public void Bind()
        {

            StaticFormBindDatasourceControl(cboValidityPaymentDay);
            StaticFormBindDatasourceControl(cboConsumerType);
            StaticFormBindDatasourceControl(cboConnectionTypeIGRO);
            StaticFormBindDatasourceControl(cboCustomerTypeIGRO);
            StaticFormBindDatasourceControl(cboTariffIGRO);
            StaticFormBindDatasourceControl(cboSOLRAZOBranch);
            StaticFormBindDatasourceControl(cboCboTitle);
            StaticFormBindDatasourceControl(cboSex);
            StaticFormBindDatasourceControl(cboIdentificationType);
            StaticFormBindDatasourceControl(cboConnectionType);
            StaticFormBindDatasourceControl(cboCustomerType);

            StaticFormBindDatasourceControl(cboTariff);
            StaticFormBindDatasourceControl(cboTransformer);
            StaticFormBindDatasourceControl(cboFeeder);

            // With Model or Form null, the null-conditional chain yields null, which is not equal
            // to ocx, so the close button keeps its current visibility.
            if (Model?.Form?.FormStyle == FormStyle.ocx)
            {
                btnClose.Visible = false;
            }
            
            // The certificate button is enabled only for a request tied to both an installation
            // and a consumer. For example, InstallationId 5 with ConsumerId 0 fails the check, and
            // the button keeps its prior state, because nothing here disables it.
            if (Model != null && Model.Request != null && Model.Request.InstallationId != 0 && Model.Request.ConsumerId != 0)
            {
                btnBondCertificate.Enabled = true;
            }
            // Only this text box gets its metadata set at this point. Everything else is tagged
            // later through Render.
            StaticFormSetControlMetaData(txtTotalTransformerPower);

        }
        /// <summary>
        /// Hands the helper the control tags and grid columns it works on, then subscribes the
        /// button, menu and grid events. It calls GetControlTagByControl, so it depends on the tags
        /// that Render registers.
        /// </summary>
        public void InitEvent()
        {
            // Arguments are positional. The nulls fill slots this form has no control for, and the
            // order must match the helper's parameter list, or tags end up in the wrong roles.
            this.bondAndConnectionFeeMVHelper.SetRequireProperties(
                this,
                 lblTotalAsRiel,
                 _lblCurrencyForTotalAsOtherCurrency,
                 GetControlTagByControl(cboConsumerType),
                 GetControlTagByControl(lblMaxUsage_),
                 GetControlTagByControl(lblUnitPrice_),
                 GetControlTagByControl(lblExchangeRate),
                 GetControlTagByControl(txtTotalAmount),
                 GetControlTagByControl(txtTotalAsRiel),
                 null,
                 null,
                 null,
                 GetControlTagByControl(txtTotalTransformerPower),
                 GetControlTagByControl(cboConnectionType),
                 GetControlTagByControl(cboValidityPaymentDay),
                 GetControlTagByControl(dgvBond),
                 GetControlTagByControl(txtConnectionFeeToPay),
                 GetControlTagByControl(txtBondToPay), GetControlTagByControl(lblReadDigit_), null);

            // Gives the helper direct references to the grid columns it reads and writes: unit
            // price, capacity, currency id, the bond, old and auto-add flags, and total.
            this.bondAndConnectionFeeMVHelper.SetRequireDataGridViewColumn(
                this.colUnitPrice,
                this.colTotalCapacity,
                this.colCurrencyId,
                this.colIsBond,
                this.colIsOld,
                this.colIsAutoAdd,
                this.colTotal
                );
            this.colQuantity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvBond.IgnoreDoubleClickView = true;
            // Edit icons go on the editable columns only when the grid accepts edits. A read-only
            // grid gets none.
            if (!dgvBond.ReadOnly)
            {
                dgvBond.EditColumnIcon(colDescription, colOther, colMaxUsage, colUnit, colUnitPrice, colQuantity, colTotal);
            }
            SelectedTemplate += BondAndConnectionFeeForm_SelectedTemplate;
            // The certificate dialog is opened by the helper, which already holds this form
            // through SetRequireProperties.
            btnBondCertificate.Click += (s, e) => this.bondAndConnectionFeeMVHelper.OpenBondCertificateReportDialog();
            btnBondAndConnectionFeeIgnoreOldBond.Click += btnBondAndConnectionFeeIgnoreOldBond_Click;
            btnBondAndConnectionFeeIncludeOldBond.Click += btnBondAndConnectionFeeIncludeOldBond_Click;
            // DataBindingComplete and CellValueChanged go to handlers on the base form. They fire
            // on every data rebind and cell edit of dgvBond.
            dgvBond.DataBindingComplete += this.Dgv_DataBindingComplete;
            dgvBond.CellValueChanged += Dgv_CellValueChanged;
            // Batch menu items. Download and Download All both call
            // GetBatchBondChargeAndConnectionFees with the second argument true. The two
            // include-old-bond items pass false in that position.
            btnDownload.Click += (s, e) => this.download();
            btnDownloadAll.Click += (s, e) => this.downloadAll();
            btnDownloadIncludeOldBond.Click += (s, e) => this.downloadIncludeOldBond();
            btnDownloadAllIncludeOldBond.Click += (s, e) => this.downloadAllInclucdeOldBond();
            // One chained assignment gives all five section headings the shared primary colour,
            // which ColorTranslator parses from its HTML colour string.
            this.lblGeneralInformation.ForeColor = this.lblInformationIGRO.ForeColor = this.lblOldInfformation.ForeColor = this.lblNewInformation.ForeColor = this.lblInvoiceDetail.ForeColor = System.Drawing.ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            UIHelper.RegisterMessageTemplate(txtNote);
            // Applies combo-box tooltips to the controls inside this form's container.
            this.ApplyToolTipCombobox(this.container);
        }

        /// <summary>
        /// In batch operation, this shows the ignore-old-bond menu under the link so the user picks
        /// an option from it. Otherwise it goes straight to download, with no menu.
        /// </summary>
        private void btnBondAndConnectionFeeIgnoreOldBond_Click(object sender, EventArgs e)
        {
            if (this.IsBatchOperation)
            {
                UIHelper.ShowMenuStrip(cmsIgnoreOldBond, btnBondAndConnectionFeeIgnoreOldBond, true, false);
                return;
            }
            download();
        }

        /// <summary>
        /// Same branching as the ignore-old-bond link, using the include-old-bond menu and
        /// downloadIncludeOldBond.
        /// </summary>
        private void btnBondAndConnectionFeeIncludeOldBond_Click(object sender, EventArgs e)
        {
            if (this.IsBatchOperation)
            {
                UIHelper.ShowMenuStrip(cmsIncludeOldBond, btnBondAndConnectionFeeIncludeOldBond, true, false);
                return;
            }
            downloadIncludeOldBond();
        }

        /// <summary>
        /// async void, so callers cannot await it, and an exception escapes to the UI thread's
        /// synchronization context. The navigator refreshes only after the fetch has finished.
        /// </summary>
        private async void download()
        {
            await this.GetBatchBondChargeAndConnectionFees(false, true, false);
            await RefreshCurrentRequestNavigator();
        }

        /// <summary>
        /// Differs from download only in the second argument (false), which is how the
        /// include-old-bond variants call the fetch.
        /// </summary>
        private async void downloadIncludeOldBond()
        {
            await this.GetBatchBondChargeAndConnectionFees(false, false, false);
            await RefreshCurrentRequestNavigator();
        }

        /// <summary>
        /// Awaits the same fetch call, with the same arguments, as download, and then refreshes the
        /// navigator.
        /// </summary>
        private async void downloadAll()
        {
            await this.GetBatchBondChargeAndConnectionFees(false, true, false);
            await RefreshCurrentRequestNavigator();
        }

        /// <summary>
        /// Awaits the same fetch call, with the same arguments, as downloadIncludeOldBond, and then
        /// refreshes the navigator.
        /// </summary>
        private async void downloadAllInclucdeOldBond()
        {
            await this.GetBatchBondChargeAndConnectionFees(false, false, false);
            await RefreshCurrentRequestNavigator();
        }
        /// <summary>
        /// The order matters. Bind loads the lookup lists, Render registers the control tags that
        /// Read and the tag lookups below depend on, and Read fills the controls from the request.
        /// Only after that can the setup and CopyValueIfEmpty work on populated values.
        /// </summary>
        private async void BondAndConnectionFeeForm_ISS_Billing_Load(object sender, EventArgs e)
        {
            this.Bind();
            this.Render();
            this.ForceRendered();

            await this.Read(false);
            this.ApplyControlSetupAfterFormLoaded();
            this.bondAndConnectionFeeMVHelper.CopyValueIfEmpty(false);

            // The block is skipped when RequestsPreviewForms is null or empty. That happens
            // because comparing to true treats a null result as false.
            if (this.RequestsPreviewForms?.Any() == true)
            {
                // Looks up tags by control name. Render must have registered all five controls, or
                // FirstOrDefault returns null and reading PropertyName below throws.
                var dgvBondControlTag = this._controlTags.FirstOrDefault(x => x.Control.Name == this.dgvBond.Name);
                var txtBondToPayTag = this._controlTags.FirstOrDefault(x => x.Control.Name == this.txtBondToPay.Name);
                var connectionFeeToPayTag = this._controlTags.FirstOrDefault(x => x.Control.Name == this.txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = this._controlTags.FirstOrDefault(x => x.Control.Name == this.txtTotalAmount.Name);
                var lblReadDigitTag = this._controlTags.FirstOrDefault(x => x.Control.Name == this.lblReadDigit_.Name);

                // Links the grid's property to the bond, connection-fee, total and read-digit
                // properties, so that whatever uses CopyReferencePropertyName treats those four as
                // depending on the grid.
                this.CopyReferencePropertyName.Add(dgvBondControlTag.PropertyName, new List<string>()
                {
                    txtBondToPayTag.PropertyName,
                    connectionFeeToPayTag.PropertyName,
                    txtTotalAmountTag.PropertyName,
                    lblReadDigitTag.PropertyName
                });
                // This is the only call that passes true as the first and third arguments, and it
                // runs once the reference links above are in place.
                await this.GetBatchBondChargeAndConnectionFees(true, false, true);
            }
        }

        /// <summary>
        /// Ignores the caller's onlyReferenceControl and always passes false, so every read on this
        /// form covers all controls, not just the reference ones. excludeReadOnlyControl is
        /// forwarded unchanged.
        /// </summary>
        public override async System.Threading.Tasks.Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            onlyReferenceControl = false;
            await base.Read(excludeReadOnlyControl, onlyReferenceControl);
        }
        /// <summary>
        /// Pairs each data control with its caption label and adds it to the base form's control
        /// tags. Read, WriteRequestData and GetControlTagByControl all look controls up by these
        /// tags. The parentPanel argument is not used here.
        /// </summary>
        public void Render(System.Windows.Forms.Panel parentPanel = null)
        {
            this.StaticFormAddControlTags(txtRequestNo, lblRequestNo);
            this.StaticFormAddControlTags(txtPoleNumber, lblPoleNumber);
            this.StaticFormAddControlTags(cboValidityPaymentDay, lblValidityPaymentDay);
            this.StaticFormAddControlTags(cboConsumerType, lblConsumerType);
            this.StaticFormAddControlTags(dtpReceiveDate, lblReceiveDate);
            this.StaticFormAddControlTags(dtpBondInvoiceDate, lblBondInvoiceDate);
            this.StaticFormAddControlTags(dtpBillingSubmit, lblBillingSubmit);
            this.StaticFormAddControlTags(dtpCreateBondInvoiceDate, lblCreateBondInvoiceDate);
            this.StaticFormAddControlTags(cboConnectionTypeIGRO, lblConnectionTypeIGRO);
            this.StaticFormAddControlTags(cboCustomerTypeIGRO, lblCustomerTypeIGRO);
            this.StaticFormAddControlTags(cboTariffIGRO, lblTariffIGRO);
            this.StaticFormAddControlTags(txtExConsumerCode, lblExConsumerCode);
            this.StaticFormAddControlTags(txtExSOLRAZOBranch, lblExSOLRAZOBranch);
            this.StaticFormAddControlTags(txtExCboTitle, lblExCboTitle);
            this.StaticFormAddControlTags(txtRequestBy, lblRequestBy);
            this.StaticFormAddControlTags(txtExSex, lblExSex);
            this.StaticFormAddControlTags(dtpExDateOfBirth, lblExDateOfBirth);
            this.StaticFormAddControlTags(txtExcboIdentificationType, lblExcboIdentificationType);
            this.StaticFormAddControlTags(txtExIdentification, lblExIdentification);
            this.StaticFormAddControlTags(txtExRepresentative, lblExRepresentative);
            this.StaticFormAddControlTags(txtExConnectionType, lblExConnectionType);
            this.StaticFormAddControlTags(txtExCustomerType, lblExCustomerType);
            this.StaticFormAddControlTags(txtExInstallationType, lblExInstallationType);
            this.StaticFormAddControlTags(txtExTariff, lblExTariff);
            this.StaticFormAddControlTags(txtExTransformer, lblExTransformer);
            this.StaticFormAddControlTags(txtExFeeder, lblExFeeder);
            this.StaticFormAddControlTags(txtExBoxCode, lblExBoxCode);
            this.StaticFormAddControlTags(txtConsumerCode, lblConsumerCode);
            this.StaticFormAddControlTags(cboSOLRAZOBranch, lblSOLRAZOBranch);
            this.StaticFormAddControlTags(cboCboTitle, lblCboTitle);
            this.StaticFormAddControlTags(txtNameRequest, lblNameRequest);
            this.StaticFormAddControlTags(cboSex, lblSex);
            this.StaticFormAddControlTags(dtpDateOfBirth, lblDateOfBirth);
            this.StaticFormAddControlTags(cboIdentificationType, lblIdentificationType);
            this.StaticFormAddControlTags(txtIdentification, lblIdentification);
            this.StaticFormAddControlTags(txtRepresentative, lblRepresentative);
            this.StaticFormAddControlTags(cboConnectionType, lblConnectionType);
            this.StaticFormAddControlTags(cboCustomerType, lblCustomerType);
            this.StaticFormAddControlTags(txtTotalTransformerPower, lblTotalTransformerPower);
            this.StaticFormAddControlTags(cboTariff, lblTariff);
            this.StaticFormAddControlTags(cboTransformer, lblTransformer);
            this.StaticFormAddControlTags(cboFeeder, lblFeeder);
            this.StaticFormAddControlTags(txtBoxCode, lblBoxCode);
            this.StaticFormAddControlTags(dgvBond, lblInvoiceDetail);
            this.StaticFormAddControlTags(txtNote, lblNote);
            this.StaticFormAddControlTags(txtConnectionFeeToPay, lblConnectionFeeToPay);
            this.StaticFormAddControlTags(txtBondToPay, lblBondToPay);
            this.StaticFormAddControlTags(txtTotalAmount, lblTotalInvoiceAmount);
            // The description, read-digit, max-usage, unit-price and exchange-rate labels act as
            // their own captions. This lets them carry data values even though they are labels.
            this.StaticFormAddControlTags(lblBondDescription_, lblBondDescription_);
            this.StaticFormAddControlTags(lblNoneBondFeeDescrtiption_, lblNoneBondFeeDescrtiption_);
            this.StaticFormAddControlTags(lblReadDigit_, lblReadDigit_);
            // fileAttachments is not declared among this form's fields, yet it is tagged and
            // written like any other control.
            this.StaticFormAddControlTags(fileAttachments, lblAttachment_);
            this.StaticFormAddControlTags(lblMaxUsage_, lblMaxUsage_);
            this.StaticFormAddControlTags(lblUnitPrice_, lblUnitPrice_);
            this.StaticFormAddControlTags(lblExchangeRate, lblExchangeRate);
            this.StaticFormAddControlTags(txtTotalAsRiel, lblTotalAsRiel);
        }
        /// <summary>
        /// Gathers each control's current value into one submit entry per control. The list covers
        /// exactly the controls Render tags, in the same order, so a control added to Render also
        /// needs adding here for its value to be submitted.
        /// </summary>
        public System.Collections.Generic.List<SubmitRequestDataOutface> WriteRequestData()
        {
            var returns = new List<SubmitRequestDataOutface>()
            {
                WriteRequestDataByControl(txtRequestNo),
                WriteRequestDataByControl(txtPoleNumber),
                WriteRequestDataByControl(cboValidityPaymentDay),
                WriteRequestDataByControl(cboConsumerType),
                WriteRequestDataByControl(dtpReceiveDate),
                WriteRequestDataByControl(dtpBondInvoiceDate),
                WriteRequestDataByControl(dtpBillingSubmit),
                WriteRequestDataByControl(dtpCreateBondInvoiceDate),
                WriteRequestDataByControl(cboConnectionTypeIGRO),
                WriteRequestDataByControl(cboCustomerTypeIGRO),
                WriteRequestDataByControl(cboTariffIGRO),
                WriteRequestDataByControl(txtExConsumerCode),
                WriteRequestDataByControl(txtExSOLRAZOBranch),
                WriteRequestDataByControl(txtExCboTitle),
                WriteRequestDataByControl(txtRequestBy),
                WriteRequestDataByControl(txtExSex),
                WriteRequestDataByControl(dtpExDateOfBirth),
                WriteRequestDataByControl(txtExcboIdentificationType),
                WriteRequestDataByControl(txtExIdentification),
                WriteRequestDataByControl(txtExRepresentative),
                WriteRequestDataByControl(txtExConnectionType),
                WriteRequestDataByControl(txtExCustomerType),
                WriteRequestDataByControl(txtExInstallationType),
                WriteRequestDataByControl(txtExTariff),
                WriteRequestDataByControl(txtExTransformer),
                WriteRequestDataByControl(txtExFeeder),
                WriteRequestDataByControl(txtExBoxCode),                WriteRequestDataByControl(txtConsumerCode),
                WriteRequestDataByControl(cboSOLRAZOBranch),
                WriteRequestDataByControl(cboCboTitle),
                WriteRequestDataByControl(txtNameRequest),
                WriteRequestDataByControl(cboSex),
                WriteRequestDataByControl(dtpDateOfBirth),
                WriteRequestDataByControl(cboIdentificationType),
                WriteRequestDataByControl(txtIdentification),
                WriteRequestDataByControl(txtRepresentative),
                WriteRequestDataByControl(cboConnectionType),
                WriteRequestDataByControl(cboCustomerType),
                WriteRequestDataByControl(txtTotalTransformerPower),
                WriteRequestDataByControl(cboTariff),
                WriteRequestDataByControl(cboTransformer),
                WriteRequestDataByControl(cboFeeder),
                WriteRequestDataByControl(txtBoxCode),
                WriteRequestDataByControl(dgvBond),
                WriteRequestDataByControl(txtNote),
                WriteRequestDataByControl(txtConnectionFeeToPay),
                WriteRequestDataByControl(txtBondToPay),
                WriteRequestDataByControl(txtTotalAmount),
                WriteRequestDataByControl(lblBondDescription_),
                WriteRequestDataByControl(lblNoneBondFeeDescrtiption_),
                WriteRequestDataByControl(lblReadDigit_),
                WriteRequestDataByControl(fileAttachments),
                WriteRequestDataByControl(lblMaxUsage_),
                WriteRequestDataByControl(lblUnitPrice_),
                WriteRequestDataByControl(lblExchangeRate),
                WriteRequestDataByControl(txtTotalAsRiel)
            };
            // Builds a new list on each call, so callers can change it without affecting the form.
            return returns;
        }
    }
}
