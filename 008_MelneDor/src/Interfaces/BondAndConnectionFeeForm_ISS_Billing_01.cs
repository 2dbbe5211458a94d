/*
 * Shows a request's bond and connection-fee lines in a grid, together with the request's header
 * fields, attachments and note. The grid's rows come from saved request data, stored as a flat
 * JSON list of ValueObject cells, or are downloaded from BrideriaBillingAPI for one request or for
 * a batch of requests. Loading runs Bind, Render and Read in order; Read fills the grid and wires
 * the event handlers once, guarded by _isInitEvent. After binding, the grid events keep the Total
 * column's format, the description labels and the helper's totals in step. In batch mode, each
 * previewed request's lines are serialized with generateDgvRowValue and stored with its bond,
 * connection-fee, total and read-digit values in that request's data outfaces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Zentalia.Component;
using MelneDor.Domain.OutfaceModels;
using Zentalia.Domain.Models;
using Zentalia.Component.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.Enums;
using MelneDor.Helpers;
using MelneDor.Domain.Helpers;
using MelneDor.Logics;
using MelneDor.Domain;
using MelneDor.Interfaces.SystemForm;
using MelneDor.Components;
using System.Drawing;
using MelneDor.Components.Interface;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Action = System.Action;
using Currency = Zentalia.Domain.Models.Currency;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Dynamic form implementing IDynamicForm. The controls declared below are created and laid out
    /// in InitializeComponent, and Bind, Render, Read and InitEvent are called from the Load
    /// handler.
    /// </summary>
    public class BondAndConnectionFeeForm_ISS_Billing_01 : ExDynamicForm, IDynamicForm
    {
        #region Define Controls

        private Zentalia.Component.Components.ExPrinterPicker exPrinterPicker;
        private Zentalia.Component.ExLabel lblExConnectionType;
        private Zentalia.Component.ExLabel lblNote;
        private TextBox txtNote;
        private Zentalia.Component.ExDataGridView dgvBond;
        private FlowLayoutPanel pnlAction;
        private Zentalia.Component.ExLabel lblInvoiceDetail;
        private LinkLabel btnBondAndConnectionFeeIncludeOldBond;
        private LinkLabel btnBondAndConnectionFeeIgnoreOldBond;
        private ContextMenuStrip cmsIgnoreOldBond;
        private ToolStripMenuItem btnDownload;
        private ToolStripMenuItem btnDownloadAll;
        private ContextMenuStrip cmsIncludeOldBond;
        private ToolStripMenuItem btnDownloadIncludeOldBond;
        private ToolStripMenuItem btnDownloadAllIncludeOldBond;
        private LinkLabel btnBondCertificate;
        private FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExLabel lblExConsumerCode;
        private TextBox txtExConsumerCode;
        private Zentalia.Component.ExLabel lblAttachment_;
        private Zentalia.Component.ExLabel lblExTransformer;
        private TextBox txtExTransformer;
        private Zentalia.Component.ExLabel lblExCustomerType;
        /// <summary>
        /// Each column's Name is used as the ValueObject KeyName when rows are saved and when they
        /// are read back, so renaming a column stops earlier saved rows from filling that column.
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
        /// <summary>
        /// These three hidden flag columns drive the grid logic: IsAutoAdd makes a row's quantity,
        /// unit price and total read-only, IsOld centres its unit price and keeps it out of the
        /// description labels, and IsBond separates bond rows from connection-fee rows.
        /// </summary>
        private DataGridViewCheckBoxColumn colIsBond;
        private DataGridViewCheckBoxColumn colIsOld;
        private DataGridViewCheckBoxColumn colIsAutoAdd;

        private Zentalia.Component.ExLabel lblExInstallationType;
        private Zentalia.Component.ExLabel lblExNameLatin;
        private TextBox txtExNameLatin;
        private Zentalia.Component.ExLabel lblRequestNo;
        private TextBox txtRequestNo;
        private Zentalia.Component.ExLabel lblRequestBy;
        private TextBox txtRequestBy;
        private Zentalia.Component.ExLabel lblExBoxCode;
        private TextBox txtExBoxCode;
        private Zentalia.Component.ExLabel lblExFeeder;
        private TextBox txtExFeeder;
        private Zentalia.Component.ExDateTimePicker dtpDateDepositBond;
        private Zentalia.Component.ExLabel lblDateDepositBond;
        private MelneDor.Components.Components.CCReportViewer rptReportViewer;
        private Zentalia.Component.ExLabel lblReportViewer;
        private TextBox txtExInstallationType;
        private TextBox txtExCustomerType;
        private TextBox txtExConnectionType;
        /// <summary>
        /// Hidden group (Visible = false in the designer) that holds the amount text boxes, the
        /// description labels and lblExchangeRate; InitEvent still hands their control tags to the
        /// helper.
        /// </summary>
        private GroupBox grbDeleted;
        private Panel panel4;
        private TextBox txtTotalAsRiel;
        private Label _lblCurrencyForTotalAsOtherCurrency;
        private Zentalia.Component.ExLabel lblTotalAsRiel;
        private Zentalia.Component.ExLabel lblUnitPrice_;
        private Zentalia.Component.ExLabel lblMaxUsage_;
        /// <summary>
        /// Both hidden labels receive the chosen connection-fee and bond descriptions from
        /// changeBondAndConnectionFeeDescription.
        /// </summary>
        private Zentalia.Component.ExLabel lblNoneBondFeeDescrtiption_;
        private Zentalia.Component.ExLabel lblBondDescription_;
        private Panel panel3;
        private TextBox txtConnectionFeeToPay;
        private Label lblCurrency_1_;
        private Zentalia.Component.ExLabel lblConnectionFeeToPay;
        private Panel panel2;
        private TextBox txtBondToPay;
        private Label lblCurrency_2_;
        private Zentalia.Component.ExLabel lblBondToPay;
        private Zentalia.Component.Components.ExPrinterPicker exPrinterPicker1;
        private Label lblReadDigit_;
        private Panel panel1;
        private TextBox txtTotalAmount;
        private Label lblCurrency_;
        private Zentalia.Component.ExLabel lblTotalInvoiceAmount;
        #endregion
        /// <summary>
        /// Single helper shared by every method here; InitEvent must configure it with controls and
        /// columns before grid edits or downloads use it for validation, line preparation and
        /// totals.
        /// </summary>
        BondAndConnectionFeeMVHelper bondAndConnectionFeeMVHelper = new BondAndConnectionFeeMVHelper();
        /// <summary>
        /// Read can run many times, for example after a template is selected; this flag makes
        /// InitEvent run only once so that handlers are not subscribed twice.
        /// </summary>
        private bool _isInitEvent = false;
        /// <summary>
        /// Owns the two context menus created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the layout is built here; all data work is deferred to the Load handler.
        /// </summary>
        public BondAndConnectionFeeForm_ISS_Billing_01()
        {
            InitializeComponent();
            Load += new System.EventHandler(this.BondAndConnectionFeeForm_Load);
        }
        /// <summary>
        /// Model is assigned after this() has run InitializeComponent, and it must be set before
        /// Load because Bind reads Model.Form.
        /// </summary>
        public BondAndConnectionFeeForm_ISS_Billing_01(PreviewFormModel previewFormModel) : this()
        {
            Model = previewFormModel;
        }

        #region Properties
        /// <summary>
        /// Set in Dgv_DataBindingComplete from the first new, non-auto-added bond row, and used for
        /// the form-wide totals.
        /// </summary>
        private Currency _currency { get; set; }
        /// <summary>
        /// When _currency is null, or has no format, totals use the two-decimal format.
        /// </summary>
        private string _format => _currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.TwoDecimal];
        #endregion

        #region Overide Methods
        /// <summary>
        /// The certificate link starts disabled in the designer and is enabled only when the
        /// request has both a non-zero installation id and a non-zero consumer id; editor-style
        /// forms also hide the close button.
        /// </summary>
        public void Bind()
        {
            if (Model.Form.FormStyle == FormStyle.Editor)
            {
                btnClose.Visible = false;
            }
            if (Model != null && Model.Request != null && Model.Request.InstallationId != 0 && Model.Request.ConsumerId != 0)
            {
                btnBondCertificate.Enabled = true;
            }

            StaticFormSetControlMetaData(txtExInstallationType);
            StaticFormSetControlMetaData(rptReportViewer);
        }
        /// <summary>
        /// Hands the helper the tags of the controls it updates; the null arguments fill slots this
        /// form has no control for. Because this runs after Read's first grid fill, the
        /// DataBindingComplete handler isn't attached during that fill, which is why Read calls it
        /// directly.
        /// </summary>
        public void InitEvent()
        {
            bondAndConnectionFeeMVHelper.SetRequireProperties(this,
                lblTotalAsRiel, _lblCurrencyForTotalAsOtherCurrency,
                GetControlTagByControl(txtExCustomerType),
                GetControlTagByControl(lblMaxUsage_),
                GetControlTagByControl(lblUnitPrice_),
                GetControlTagByControl(lblExchangeRate),
                GetControlTagByControl(txtTotalAmount),
                GetControlTagByControl(txtTotalAsRiel),
                null,
                null, null, null,
                GetControlTagByControl(txtExConnectionType),
                null,
                GetControlTagByControl(dgvBond),
                GetControlTagByControl(txtConnectionFeeToPay),
                GetControlTagByControl(txtBondToPay),
                GetControlTagByControl(lblReadDigit_),
                null);
            bondAndConnectionFeeMVHelper.SetRequireDataGridViewColumn(colUnitPrice,
                colTotalCapacity,
                colCurrencyId,
                colIsBond,
                colIsOld,
                colIsAutoAdd,
                colTotal);

            // Overrides the designer's right alignment for the quantity column.
            colQuantity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvBond.IgnoreDoubleClickView = true;
            // By this point loadSavedBondAndConnectionFee has applied the field's ReadOnly
            // setting, so edit icons appear only when the grid can be edited.
            if (!dgvBond.ReadOnly)
            {
                DataGridViewExt.EditColumnIcon(dgvBond,
                    colDescription,
                    colOther,
                    colMaxUsage,
                    colUnit,
                    colUnitPrice,
                    colQuantity,
                    colTotal);
            }
            // Selecting a template re-reads the whole form.
            this.SelectedTemplate += BondAndConnectionFeeForm_SelectedTemplate;
            btnBondCertificate.Click += (s, e) => bondAndConnectionFeeMVHelper.OpenBondCertificateReportDialog();
            btnBondAndConnectionFeeIgnoreOldBond.Click += btnBondAndConnectionFeeIgnoreOldBond_Click;
            btnBondAndConnectionFeeIncludeOldBond.Click += btnBondAndConnectionFeeIncludeOldBond_Click;
            dgvBond.DataBindingComplete += Dgv_DataBindingComplete;
            dgvBond.CellValueChanged += Dgv_CellValueChanged;
            btnDownload.Click += (s, e) => download();
            btnDownloadAll.Click += (s, e) => downloadAll();
            btnDownloadIncludeOldBond.Click += (s, e) => downloadIncludeOldBond();
            btnDownloadAllIncludeOldBond.Click += (s, e) => downloadAllInclucdeOldBond();
            lblInvoiceDetail.ForeColor = lblReportViewer.ForeColor = System.Drawing.ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            UIHelper.RegisterMessageTemplate(txtNote);
            this.ApplyToolTipCombobox(this.container);
        }
        /// <summary>
        /// In batch mode, shows a menu to download for the current request or for all requests;
        /// otherwise downloads the current request's fees without old bonds.
        /// </summary>
        private void btnBondAndConnectionFeeIgnoreOldBond_Click(object sender, EventArgs e)
        {
            if (IsBatchOperation)
            {
                UIHelper.ShowMenuStrip(cmsIgnoreOldBond, btnBondAndConnectionFeeIgnoreOldBond, true);
            }
            else
            {
                download();
            }
        }
        /// <summary>
        /// Same as the ignore-old handler, but the single download includes old bonds.
        /// </summary>
        private void btnBondAndConnectionFeeIncludeOldBond_Click(object sender, EventArgs e)
        {
            if (IsBatchOperation)
            {
                UIHelper.ShowMenuStrip(cmsIncludeOldBond, btnBondAndConnectionFeeIncludeOldBond, true);
            }
            else
            {
                downloadIncludeOldBond();
            }
        }
        /// <summary>
        /// Async void so that it can be used as an event callback. The exchange-rate label is
        /// refreshed with the form's CurrencyId only after the grid download has finished.
        /// </summary>
        private async void download()
        {
            await downloadBondAndConnectionFee(isAutoDownload: false, includeOld: false);
            await lblExchangeRate.SetCurrencyId(this.CurrencyId);
        }
        private async void downloadIncludeOldBond()
        {
            await downloadBondAndConnectionFee(isAutoDownload: false, includeOld: true);
            await lblExchangeRate.SetCurrencyId(this.CurrencyId);
        }
        /// <summary>
        /// getOnlyNewBond true with isAutoDownload false sends IncludeOldBond = false for every
        /// previewed request, then the navigator is refreshed so that the current request shows its
        /// new stored data.
        /// </summary>
        private async void downloadAll()
        {
            await GetBatchBondChargeAndConnectionFees(onlyGetForEmpty: false, getOnlyNewBond: true);
            await RefreshCurrentRequestNavigator();
        }
        /// <summary>
        /// Same batch path with getOnlyNewBond false, so IncludeOldBond is true for every request.
        /// </summary>
        private async void downloadAllInclucdeOldBond()
        {
            await GetBatchBondChargeAndConnectionFees(onlyGetForEmpty: false, getOnlyNewBond: false);
            await RefreshCurrentRequestNavigator();
        }
        /// <summary>
        /// The order matters: Render registers the control tags that Read and the batch code look
        /// up, and Read fills the grid and wires events before the post-load setup. In batch mode,
        /// the grid's property is then linked to the four amount properties in
        /// CopyReferencePropertyName, and fees are fetched automatically only for requests with no
        /// grid value yet.
        /// </summary>
        private async void BondAndConnectionFeeForm_Load(object sender, System.EventArgs e)
        {
            Bind();
            Render();
            ForceRendered();
            await this.Read();
            ApplyControlSetupAfterFormLoaded();
            // Called with false right after the form's own values are loaded.
            bondAndConnectionFeeMVHelper.CopyValueIfEmpty(false);
            if (RequestsPreviewForms?.Any() == true)
            {
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);
                CopyReferencePropertyName.Add(dgvBondControlTag.PropertyName, new List<string> {
                    txtBondToPayTag.PropertyName,
                    connectionFeeToPayTag.PropertyName,
                    txtTotalAmountTag.PropertyName,
                    lblReadDigitTag.PropertyName
                });
                // With isAutoDownload true, each request's IncludeOldBond follows whether that
                // request has a non-zero InstallationId.
                await GetBatchBondChargeAndConnectionFees(onlyGetForEmpty: true, isAutoDownload: true);
            }
        }
        /// <summary>
        /// Sets the currency from the request, or 0 when there is no request, and loads the static
        /// controls. It prefers saved grid rows; only when none exist does it download, including
        /// old bonds when the request has an installation.
        /// </summary>
        public override async Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            await SetCurrencyId(this.Model.Request?.CurrencyId ?? 0);
            StaticFormSetControlValue(txtRequestNo, null);
            StaticFormSetControlValue(txtExConsumerCode, null);
            StaticFormSetControlValue(txtRequestBy, null);
            StaticFormSetControlValue(txtExNameLatin, null);
            StaticFormSetControlValue(txtExConnectionType, null);
            StaticFormSetControlValue(txtExCustomerType, null);
            StaticFormSetControlValue(txtExInstallationType, null);
            StaticFormSetControlValue(txtExTransformer, null);
            StaticFormSetControlValue(txtExBoxCode, null);
            StaticFormSetControlValue(txtExFeeder, null);
            StaticFormSetControlValue(dtpDateDepositBond, null);
            StaticFormSetControlValue(rptReportViewer, null);
            StaticFormSetControlValue(fileAttachments, null);
            StaticFormSetControlValue(txtNote, null);
            var hasSavedData = loadSavedBondAndConnectionFee();
            if (!hasSavedData)
            {
                var hasInstallation = (Model?.Request?.InstallationId ?? 0) != 0;
                await downloadBondAndConnectionFee(isAutoDownload: true, includeOld: hasInstallation);//for new data should show all old bond amount to pay
            }
            if (!_isInitEvent)
            {
                InitEvent();
                _isInitEvent = true;
            }
            // Runs the row styling and currency pass explicitly, because on the first Read the
            // DataBindingComplete handler was attached only after the grid was filled.
            Dgv_DataBindingComplete(dgvBond, new DataGridViewBindingCompleteEventArgs(ListChangedType.ItemAdded));
        }
        /// <summary>
        /// Pairs each input with its caption label. The grid is registered here but is filled by
        /// loadSavedBondAndConnectionFee or a download, and WriteRequestData does not list it.
        /// </summary>
        public void Render(Panel parentPanel = null)
        {
            StaticFormAddControlTags(txtRequestNo, lblRequestNo);
            StaticFormAddControlTags(txtExConsumerCode, lblExConsumerCode);
            StaticFormAddControlTags(txtRequestBy, lblRequestBy);
            StaticFormAddControlTags(txtExNameLatin, lblExNameLatin);
            StaticFormAddControlTags(txtExConnectionType, lblExConnectionType);
            StaticFormAddControlTags(txtExCustomerType, lblExCustomerType);
            StaticFormAddControlTags(txtExInstallationType, lblExInstallationType);
            StaticFormAddControlTags(txtExTransformer, lblExTransformer);
            StaticFormAddControlTags(txtExBoxCode, lblExBoxCode);
            StaticFormAddControlTags(txtExFeeder, lblExFeeder);
            StaticFormAddControlTags(dtpDateDepositBond, lblDateDepositBond);
            StaticFormAddControlTags(dgvBond, lblInvoiceDetail);
            StaticFormAddControlTags(rptReportViewer, lblReportViewer);
            StaticFormAddControlTags(fileAttachments, lblAttachment_);
            StaticFormAddControlTags(txtNote, lblNote);
        }
        /// <summary>
        /// One entry per static control, in the same order Read fills them; the grid is not
        /// included.
        /// </summary>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            return new List<SubmitRequestDataOutface>
            {
                WriteRequestDataByControl(txtRequestNo),
                WriteRequestDataByControl(txtExConsumerCode),
                WriteRequestDataByControl(txtRequestBy),
                WriteRequestDataByControl(txtExNameLatin),
                WriteRequestDataByControl(txtExConnectionType),
                WriteRequestDataByControl(txtExCustomerType),
                WriteRequestDataByControl(txtExInstallationType),
                WriteRequestDataByControl(txtExTransformer),
                WriteRequestDataByControl(txtExBoxCode),
                WriteRequestDataByControl(txtExFeeder),
                WriteRequestDataByControl(dtpDateDepositBond),
                WriteRequestDataByControl(rptReportViewer),
                WriteRequestDataByControl(fileAttachments),
                WriteRequestDataByControl(txtNote),
            };
        }
        #endregion
        /// <summary>
        /// Finds the field named after the grid and the request data stored under that field's
        /// default property. The flat ValueObject list is grouped by RowIndex, one group per row,
        /// and each cell is picked by KeyName equal to the column Name. Example: 30 objects with
        /// RowIndex 0 and 1 give two rows of up to 15 cells each. It returns true only when at
        /// least one row was built.
        /// </summary>
        private bool loadSavedBondAndConnectionFee()
        {
            var field = Form.Fields?.FirstOrDefault(x => x.Name == dgvBond.Name);
            var requestData = RequestDatas?.FirstOrDefault(x => x.PropertyName == field?.DefaultPropertyName);

            bool hasData = false;
            if (requestData != null)
            {
                // A Value that deserializes to null leaves finalLines empty, so the grid is bound
                // to an empty list and the method returns false, which makes Read download fees
                // instead.
                var valueObjects = JsonHelper.DeserializeObject<List<ValueObject>>(requestData.Value);

                var finalLines = new List<MVCCBondCharegeAndConnectionFee>();
                if (valueObjects != null)
                {
                    // GroupBy keeps the order in which each RowIndex first appears, so rows come
                    // back in the order they were saved.
                    var mvcvValueObjects = valueObjects.GroupBy(x => x.RowIndex);
                    foreach (var mvValueObject in mvcvValueObjects)
                    {
                        // A key absent from the group, such as colCurrencyDecimalDigit, which
                        // generateDgvRowValue does not write, reaches Parse as an empty string.
                        var bondData = new MVCCBondCharegeAndConnectionFee()
                        {
                            AccountItemId = Parse.ToInt(mvValueObject.FirstOrDefault(x => x.KeyName == colAccountItemId.Name)?.DisplayText?.ToString() ?? string.Empty),
                            ItemName = mvValueObject.FirstOrDefault(x => x.KeyName == colAccountItem.Name)?.DisplayText,
                            ItemNote = mvValueObject.FirstOrDefault(x => x.KeyName == colDescription.Name)?.DisplayText,
                            Other = mvValueObject.FirstOrDefault(x => x.KeyName == colOther.Name)?.DisplayText,
                            Quantity = mvValueObject.FirstOrDefault(x => x.KeyName == colQuantity.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Unit = mvValueObject.FirstOrDefault(x => x.KeyName == colUnit.Name)?.DisplayText,
                            UnitPrice = mvValueObject.FirstOrDefault(x => x.KeyName == colUnitPrice.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Total = Parse.ToDecimal(mvValueObject.FirstOrDefault(x => x.KeyName == colTotal.Name)?.DisplayText?.ToString() ?? string.Empty),
                            CurrencyId = Parse.ToInt(mvValueObject.FirstOrDefault(x => x.KeyName == colCurrencyId.Name)?.DisplayText?.ToString() ?? string.Empty),
                            IsBond = Parse.ToBoolean(mvValueObject.FirstOrDefault(x => x.KeyName == colIsBond.Name)?.DisplayText?.ToString() ?? string.Empty),
                            IsOld = Parse.ToBoolean(mvValueObject.FirstOrDefault(x => x.KeyName == colIsOld.Name)?.DisplayText?.ToString() ?? string.Empty),
                            IsAutoAdd = Parse.ToBoolean(mvValueObject.FirstOrDefault(x => x.KeyName == colIsAutoAdd.Name)?.DisplayText?.ToString() ?? string.Empty),
                            Currency = mvValueObject.FirstOrDefault(x => x.KeyName == colCurrency.Name)?.DisplayText?.ToString() ?? string.Empty,
                            CurrencyDecimalDigit = Parse.ToInt(mvValueObject.FirstOrDefault(x => x.KeyName == colCurrencyDecimalDigit.Name)?.DisplayText?.ToString() ?? string.Empty),
                            MaxUsage = mvValueObject.FirstOrDefault(x => x.KeyName == colMaxUsage.Name)?.DisplayText?.ToString() ?? string.Empty,
                            TotalCapacity = mvValueObject.FirstOrDefault(x => x.KeyName == colTotalCapacity.Name)?.DisplayText?.ToString() ?? string.Empty
                        };
                        finalLines.Add(bondData);
                    }
                }
                // Reached only when request data exists; without it, the grid's DataSource is left
                // as it was.
                dgvBond.DataSource = finalLines;
                if (finalLines?.Any() == true)
                {
                    hasData = true;
                }
            }
            // Without a matching field, the grid keeps its current ReadOnly state, which the
            // designer sets to true.
            dgvBond.ReadOnly = field?.ReadOnly ?? dgvBond.ReadOnly;
            // A read-only field also disables the download links; SetEnabled later leaves the
            // panel alone while the grid is read-only.
            if (field?.ReadOnly == true)
            {
                pnlAction.Enabled = false;
            }
            return hasData;
        }

        /// <summary>
        /// Acts only for TsrBodFee controls. It overwrites the matching request data's value with
        /// the copied JSON and rebuilds the grid from it; if no request data matches, nothing
        /// changes.
        /// </summary>
        protected override void ApplyButtonActionShowFormCopyValue(Control control, ControlType controlType, string value)
        {
            if (controlType != null && controlType.StaticControlType == StaticControlType.TsrBodFee && control != null)
            {
                var field = StaticFormGetField(control);
                var requestData = Model?.RequestDataOutfaces?.FirstOrDefault(x => x.IsCurrectProperty(field?.DefaultPropertyName));
                if (requestData != null)
                {
                    requestData.Value = value;
                    loadSavedBondAndConnectionFee();
                }
            }
        }
        #region Event
        /// <summary>
        /// Skipped when the helper reports the download as invalid, given true for user-triggered
        /// calls, or while the grid is already executing. With includeOld false, InstallationId is
        /// sent as 0 whatever the request holds.
        /// </summary>
        private async Task downloadBondAndConnectionFee(bool isAutoDownload, bool includeOld = true)
        {
            if (bondAndConnectionFeeMVHelper.InValidGetBond(isAutoDownload == false) == false && !dgvBond.Executing)
            {
                var bondSearch = new GetBondAndConnectionFeeOutfaceModel
                {
                    BranchId = CCShareValue.Instance.Branch.Id,
                    CompanyId = CCShareValue.Instance.Company.Id,
                    InstallationId = includeOld == false ? 0 : (Model.Request?.InstallationId ?? 0),
                    IncludeOldBond = includeOld
                };
                
                var bondPeriodLines = await dgvBond.RunAsync(() =>
                {
                    // Sorting on two booleans puts new lines before old ones, and within each
                    // group connection-fee lines before bond lines, because false sorts before
                    // true.
                    return BrideriaBillingAPI.Instance.GetBondCharegeAndConnectionFees(bondSearch)
                        .OrderBy(x => x.IsOld)
                        .ThenBy(x => x.IsBond)
                        .Select(x => new MVCCBondCharegeAndConnectionFee(x))
                        .ToList();
                });
                // The helper adjusts the lines before they are bound, so DataBindingComplete sees
                // the prepared rows.
                bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(bondPeriodLines, includeOld);
                dgvBond.DataSource = bondPeriodLines;
            }
        }

        /// <summary>
        /// Header cells (index -1) are ignored. Editing a Total re-applies that row's currency
        /// format and recalculates totals with the form-wide currency; editing a description
        /// refreshes the description labels.
        /// </summary>
        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            var row = dgvBond.Rows[e.RowIndex];
            if (e.ColumnIndex == colTotal.Index)
            {
                var currencyId = Parse.ToInt(row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty);
                var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
                string format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.TwoDecimal];
                row.Cells[e.ColumnIndex].Style.Format = format;
                // The recalculation uses _currency and _format, which come from the new bond row,
                // not from the edited row's currency.
                bondAndConnectionFeeMVHelper.CalculatTotalAmount(_currency, _format);
            }
            else if (e.ColumnIndex == colDescription.Index)
            {
                changeBondAndConnectionFeeDescription();
            }
        }
        /// <summary>
        /// Picks the currency source as the first row that is a bond, not old and not auto-added.
        /// Example: rows [connection fee, new manual bond in currency 2] give _currency = currency
        /// 2. It then locks the quantity, unit price and total of auto-added rows, centres old
        /// rows' unit price and formats each Total by its own row's currency.
        /// </summary>
        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            var rows = dgvBond.Rows.OfType<DataGridViewRow>();
            var bond = rows.FirstOrDefault(x => Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty)
                                          && !Parse.ToBoolean(x.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty)
                                          && !Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));

            // When no such bond row exists, the lookup is made with an empty id string.
            _currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == Parse.ToInt(bond?.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty));
            foreach (DataGridViewRow row in dgvBond.Rows)
            {
                var isOld = Parse.ToBoolean(row.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty);
                var isAuto = Parse.ToBoolean(row.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty);
                row.Cells[colQuantity.Name].ReadOnly = row.Cells[colUnitPrice.Name].ReadOnly = isAuto;
                row.Cells[colTotal.Name].ReadOnly = isAuto;
                if (isOld)
                {
                    row.Cells[colUnitPrice.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                changeRowTotalFormat(row);
            }
            changeBondAndConnectionFeeDescription();
        }

        /// <summary>
        /// Only non-old rows count. If any of them is auto-added, both descriptions are taken from
        /// auto-added rows only; otherwise the first connection-fee row and the first bond row are
        /// used. Example: A (connection fee, auto), B (connection fee, manual), C (bond, manual)
        /// gives connection fee A and an empty bond label, because no auto-added bond exists.
        /// </summary>
        private void changeBondAndConnectionFeeDescription()
        {
            var rows = dgvBond.Rows.OfType<DataGridViewRow>().Where(x => !Parse.ToBoolean(x.Cells[colIsOld.Name].Value?.ToString()));
            var noneBondDescription = string.Empty;
            var bondDescription = string.Empty;

            if (rows?.Any(x => Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty)) == true)
            {
                var connectionFee = rows.FirstOrDefault(x => !Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty)
                                                              && Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (connectionFee != null)
                {
                    noneBondDescription = connectionFee.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
                var bond = rows.FirstOrDefault(x => Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty)
                                                 && Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (bond != null)
                {
                    bondDescription = bond.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }
            else
            {
                var connectionFee = rows.FirstOrDefault(x => !Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty));
                if (connectionFee != null)
                {
                    noneBondDescription = connectionFee.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
                var bond = rows.FirstOrDefault(x => Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty));
                if (bond != null)
                {
                    bondDescription = bond.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }
            lblNoneBondFeeDescrtiption_.Text = noneBondDescription;
            lblBondDescription_.Text = bondDescription;
        }
        /// <summary>
        /// An unknown or missing currency id falls back to the two-decimal format; the local
        /// _format hides the property of the same name.
        /// </summary>
        private void changeRowTotalFormat(DataGridViewRow row)
        {
            var currencyId = Parse.ToInt(row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty);
            var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
            string _format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.TwoDecimal];
            row.Cells[colTotal.Name].Style.Format = _format;
        }

        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {
            if (string.IsNullOrEmpty(code))
            {
                return;
            }
        }

        /// <summary>
        /// Read is not awaited, so the handler returns before the form has been re-read.
        /// </summary>
        private void BondAndConnectionFeeForm_SelectedTemplate(object sender, EventArgs e)
        {
            this.Read();
        }

        public override void SetEnabled(bool enabled, bool showSaveButton = false)
        {
            base.SetEnabled(enabled, showSaveButton);
            // The action panel follows the enabled state only when the grid is editable.
            // Otherwise it keeps the state set when the saved data was loaded.
            if (!dgvBond.ReadOnly)
            {
                pnlAction.Enabled = enabled;
            }
        }
        #endregion
        /// <summary>
        /// Reads a JSON ValueObject and returns its Id as an int; any exception, including one from
        /// a null object, yields 0.
        /// </summary>
        private int getIdByValue(string value)
        {
            try
            {
                var valueObject = JsonHelper.DeserializeObject<ValueObject>(value);
                return Parse.ToInt(valueObject.Id);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Reverse of the mapping in loadSavedBondAndConnectionFee: 15 cells, all sharing the row
        /// index, typed as Text and keyed by column Name. Flags are written as "True" or "False",
        /// and Total uses the row currency's format. The currency text is the line's own, or the
        /// currency's name when the line's own is empty.
        /// </summary>
        private List<ValueObject> generateDgvRowValue(int index, MVCCBondCharegeAndConnectionFee model)
        {
            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == model.CurrencyId);
            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.TwoDecimal];
            var final = new List<ValueObject>
            {
                new ValueObject { RowIndex = index, KeyName = colAccountItemId.Name, ValueType = ValueType.Text, DisplayText = model.AccountItemId.ToString() },
                new ValueObject { RowIndex = index, KeyName = colAccountItem.Name, ValueType = ValueType.Text, DisplayText = model.ItemName },
                new ValueObject { RowIndex = index, KeyName = colDescription.Name, ValueType = ValueType.Text, DisplayText = model.ItemNote },
                new ValueObject { RowIndex = index, KeyName = colOther.Name, ValueType = ValueType.Text, DisplayText = model.Other },
                new ValueObject { RowIndex = index, KeyName = colQuantity.Name, ValueType = ValueType.Text, DisplayText = model.Quantity },
                new ValueObject { RowIndex = index, KeyName = colTotalCapacity.Name, ValueType = ValueType.Text, DisplayText = model.TotalCapacity },
                new ValueObject { RowIndex = index, KeyName = colMaxUsage.Name, ValueType = ValueType.Text, DisplayText = model.MaxUsage },
                new ValueObject { RowIndex = index, KeyName = colUnit.Name, ValueType = ValueType.Text, DisplayText = model.Unit },
                new ValueObject { RowIndex = index, KeyName = colUnitPrice.Name, ValueType = ValueType.Text, DisplayText = model.UnitPrice },
                new ValueObject { RowIndex = index, KeyName = colTotal.Name, ValueType = ValueType.Text, DisplayText = model.Total.ToString(format) },
                new ValueObject { RowIndex = index, KeyName = colCurrencyId.Name, ValueType = ValueType.Text, DisplayText = $"{model.CurrencyId}" },
                new ValueObject { RowIndex = index, KeyName = colIsBond.Name, ValueType = ValueType.Text, DisplayText = $"{model.IsBond}" },
                new ValueObject { RowIndex = index, KeyName = colIsOld.Name, ValueType = ValueType.Text, DisplayText = $"{model.IsOld}" },
                new ValueObject { RowIndex = index, KeyName = colIsAutoAdd.Name, ValueType = ValueType.Text, DisplayText = $"{model.IsAutoAdd}" },
                new ValueObject { RowIndex = index, KeyName = colCurrency.Name, ValueType = ValueType.Text, DisplayText = !string.IsNullOrEmpty(model.Currency)? model.Currency : currency?.Name ?? model.Currency },
            };
            return final;
        }

        /// <summary>
        /// Returns at once while the form or the grid is executing, and acts only in batch mode.
        /// onlyGetForEmpty limits the work to requests with no non-empty grid value. IncludeOldBond
        /// is true, per request, when it has an installation on auto download; otherwise it is
        /// !getOnlyNewBond. Example: downloadAll sends false for all requests, and the include-old
        /// variant sends true.
        /// </summary>
        public async Task GetBatchBondChargeAndConnectionFees(bool onlyGetForEmpty = true, bool getOnlyNewBond = false, bool isAutoDownload = false)
        {
            if (this.Executing || dgvBond.Executing)
            {
                return;
            }
            if (RequestsPreviewForms?.Any() == true)
            {
                // The current form's values and the requests' stored data are gathered before the
                // empty-grid filter reads RequestDataOutfaces.
                CollectCurrentRequestDatas();
                await GetRequestDataForRequests();
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);

                var needBondRequests = (!onlyGetForEmpty ? RequestsPreviewForms : RequestsPreviewForms.Where(
                 x => x.Value.RequestDataOutfaces?.Any(o => o.PropertyName == dgvBondControlTag.PropertyName && !string.IsNullOrEmpty(o.Value)) != true));

                if (needBondRequests.Any())
                {
                    // CurrencyId is sent as 0 for every request.
                    var searchParams = needBondRequests.Select(x => new GetBondChargeAndConnectionFeeForRequest
                    {
                        RequestNo = x.Key.RequestNo,
                        InstallationId = x.Key.InstallationId,
                        CompanyId = x.Key.CompanyId,
                        BranchId = x.Key.BranchId,
                        CurrencyId = 0,
                        IncludeOldBond = isAutoDownload ? x.Key.InstallationId != 0 : !getOnlyNewBond
                    }).ToList();
                    // All selected requests go to the API in one batch call.
                    var batchBonds = await IAsyncTaskExt.RunAsync(this, () => BrideriaBillingAPI.Instance.GetBondChargeAndConnectionFeeBatchAsync(searchParams));

                    batchBonds.ForEach(b =>
                    {
                        // Results are matched back by RequestNo; a result with no matching request
                        // gives a default pair with a null Key and is skipped.
                        var request = RequestsPreviewForms.FirstOrDefault(r => r.Key.RequestNo == b.RequestNo);
                        if (request.Key != null)
                        {
                            // Same ordering as the single download, new before old and connection
                            // fee before bond.
                            b.Lines = b.Lines.OrderBy(x => x.IsOld).ThenBy(x => x.IsBond).ToList();
                            // Unlike the single download, the prepared lines here are passed with
                            // ignoreBondFee: true.
                            var finalLines = bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(b.Lines.Select(x => new MVCCBondCharegeAndConnectionFee(x)).ToList(), ignoreBondFee: true);
                            request.Value.RequestDataOutfaces = request.Value.RequestDataOutfaces ?? new List<RequestDataOutface>();

                            var valueObjects = new List<ValueObject>();
                            // Rows are numbered from 0 in the order of finalLines, so reloading
                            // rebuilds them in the same order.
                            var index = 0;
                            foreach (var line in finalLines)
                            {
                                var lineValues = generateDgvRowValue(index, line);
                                valueObjects.AddRange(lineValues);
                                index++;
                            }
                            var gridViewRequestData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = dgvBondControlTag.PropertyName,
                                Value = JsonHelper.SerializeObject(valueObjects),
                                ValueType = dgvBondControlTag.ValueType,
                            };

                            // Remove-then-add keeps exactly one entry per property name, replacing
                            // any earlier value.
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == gridViewRequestData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(gridViewRequestData);

                            // The format comes from the first line with a non-zero CurrencyId; if
                            // there is none, the two-decimal format is used.
                            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (finalLines.FirstOrDefault(l => l.CurrencyId != 0)?.CurrencyId ?? 0));
                            var _format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.TwoDecimal];
                            // From the assignments below, Item1 feeds bond-to-pay, Item2
                            // connection fee, Item3 the total and Item4 the read-digit text.
                            var amounts = bondAndConnectionFeeMVHelper.CalculateAmountByLines(finalLines);
                            var bondToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtBondToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(amounts.Item1.ToString(_format), txtBondToPayTag.ValueType),
                                ValueType = txtBondToPayTag.ValueType,
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == bondToPayData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(bondToPayData);
                            var connectionFeeToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = connectionFeeToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(amounts.Item2.ToString(_format) ?? "", connectionFeeToPayTag.ValueType),
                                ValueType = connectionFeeToPayTag.ValueType,
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == connectionFeeToPayData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(connectionFeeToPayData);
                            var totalAmountData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtTotalAmountTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(amounts.Item3.ToString(_format) ?? "", txtTotalAmountTag.ValueType),
                                ValueType = txtTotalAmountTag.ValueType,
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == totalAmountData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(totalAmountData);
                            // Unlike the amounts, the read-digit text is stored as is, with null
                            // turned into an empty string.
                            var readDigitData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = lblReadDigitTag.PropertyName,
                                Value = amounts.Item4 ?? "",
                                ValueType = lblReadDigitTag.ValueType,
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == readDigitData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(readDigitData);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Checks the grid edit first, then the registered control tags; both paths return true
        /// when something is invalid.
        /// </summary>
        public override bool Invalid()
        {
            if (InvalidInputControl())
            {
                return true;
            }
            var invalidReturn = DynamicControlHelper.InvalidByControlTags(_controlTags);
            if (invalidReturn)
            {
                return invalidReturn;
            }
            return invalidReturn;
        }

        /// <summary>
        /// Commits any grid edit. If the current cell is in the Total column, focus moves to the
        /// save button, and a cell still in edit mode after that is reported and blocks the save.
        /// </summary>
        protected override bool InvalidInputControl()
        {
            dgvBond.EndEdit();
            if (dgvBond.CurrentCell != null && dgvBond.CurrentCell.ColumnIndex == colTotal.Index)
            {
                btnSave.Focus();
                if (dgvBond.IsCurrentCellInEditMode)
                {
                    MsgBox.ShowWarning(string.Format(Zentalia.Domain.Resources.MsgPleaseVerifyDataInTable_, lblInvoiceDetail.Text),
                        Zentalia.Domain.Resources.NotAllow);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Disposes the components container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The grid and every column start read-only, the download-link panel and
        /// the amounts group start hidden, and the certificate link starts disabled; the code above
        /// changes some of these at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPrinterPicker = new Zentalia.Component.Components.ExPrinterPicker();
            this.lblExConnectionType = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.dgvBond = new Zentalia.Component.ExDataGridView();
            this.colAccountItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalCapacity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyDecimalDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsBond = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsOld = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsAutoAdd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlAction = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBondAndConnectionFeeIncludeOldBond = new System.Windows.Forms.LinkLabel();
            this.btnBondAndConnectionFeeIgnoreOldBond = new System.Windows.Forms.LinkLabel();
            this.btnBondCertificate = new System.Windows.Forms.LinkLabel();
            this.lblInvoiceDetail = new Zentalia.Component.ExLabel();
            this.cmsIgnoreOldBond = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownloadAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsIncludeOldBond = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnDownloadIncludeOldBond = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownloadAllIncludeOldBond = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblExConsumerCode = new Zentalia.Component.ExLabel();
            this.txtExConsumerCode = new System.Windows.Forms.TextBox();
            this.lblAttachment_ = new Zentalia.Component.ExLabel();
            this.fileAttachments = new MelneDor.Components.CCExFile();
            this.lblExTransformer = new Zentalia.Component.ExLabel();
            this.txtExTransformer = new System.Windows.Forms.TextBox();
            this.lblExCustomerType = new Zentalia.Component.ExLabel();
            this.lblExInstallationType = new Zentalia.Component.ExLabel();
            this.lblExNameLatin = new Zentalia.Component.ExLabel();
            this.txtExNameLatin = new System.Windows.Forms.TextBox();
            this.lblRequestNo = new Zentalia.Component.ExLabel();
            this.txtRequestNo = new System.Windows.Forms.TextBox();
            this.lblRequestBy = new Zentalia.Component.ExLabel();
            this.txtRequestBy = new System.Windows.Forms.TextBox();
            this.lblExBoxCode = new Zentalia.Component.ExLabel();
            this.txtExBoxCode = new System.Windows.Forms.TextBox();
            this.lblExFeeder = new Zentalia.Component.ExLabel();
            this.txtExFeeder = new System.Windows.Forms.TextBox();
            this.dtpDateDepositBond = new Zentalia.Component.ExDateTimePicker();
            this.lblDateDepositBond = new Zentalia.Component.ExLabel();
            this.rptReportViewer = new MelneDor.Components.Components.CCReportViewer();
            this.lblReportViewer = new Zentalia.Component.ExLabel();
            this.txtExConnectionType = new System.Windows.Forms.TextBox();
            this.txtExCustomerType = new System.Windows.Forms.TextBox();
            this.txtExInstallationType = new System.Windows.Forms.TextBox();
            this.lblTotalInvoiceAmount = new Zentalia.Component.ExLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblCurrency_ = new System.Windows.Forms.Label();
            this.lblReadDigit_ = new System.Windows.Forms.Label();
            this.exPrinterPicker1 = new Zentalia.Component.Components.ExPrinterPicker();
            this.lblBondToPay = new Zentalia.Component.ExLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtBondToPay = new System.Windows.Forms.TextBox();
            this.lblCurrency_2_ = new System.Windows.Forms.Label();
            this.lblConnectionFeeToPay = new Zentalia.Component.ExLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtConnectionFeeToPay = new System.Windows.Forms.TextBox();
            this.lblCurrency_1_ = new System.Windows.Forms.Label();
            this.lblBondDescription_ = new Zentalia.Component.ExLabel();
            this.lblNoneBondFeeDescrtiption_ = new Zentalia.Component.ExLabel();
            this.lblMaxUsage_ = new Zentalia.Component.ExLabel();
            this.lblUnitPrice_ = new Zentalia.Component.ExLabel();
            this.lblTotalAsRiel = new Zentalia.Component.ExLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtTotalAsRiel = new System.Windows.Forms.TextBox();
            this._lblCurrencyForTotalAsOtherCurrency = new System.Windows.Forms.Label();
            this.lblExchangeRate = new MelneDor.Components.Components.ExExchangeRateTextBox();
            this.grbDeleted = new System.Windows.Forms.GroupBox();
            this.container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBond)).BeginInit();
            this.pnlAction.SuspendLayout();
            this.cmsIgnoreOldBond.SuspendLayout();
            this.cmsIncludeOldBond.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.grbDeleted.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtExInstallationType);
            this.container.Controls.Add(this.txtExCustomerType);
            this.container.Controls.Add(this.txtExConnectionType);
            this.container.Controls.Add(this.grbDeleted);
            this.container.Controls.Add(this.lblReportViewer);
            this.container.Controls.Add(this.rptReportViewer);
            this.container.Controls.Add(this.dtpDateDepositBond);
            this.container.Controls.Add(this.lblDateDepositBond);
            this.container.Controls.Add(this.lblExFeeder);
            this.container.Controls.Add(this.txtExFeeder);
            this.container.Controls.Add(this.lblExBoxCode);
            this.container.Controls.Add(this.txtExBoxCode);
            this.container.Controls.Add(this.lblRequestBy);
            this.container.Controls.Add(this.txtRequestBy);
            this.container.Controls.Add(this.lblExInstallationType);
            this.container.Controls.Add(this.lblExNameLatin);
            this.container.Controls.Add(this.txtExNameLatin);
            this.container.Controls.Add(this.lblRequestNo);
            this.container.Controls.Add(this.txtRequestNo);
            this.container.Controls.Add(this.lblExCustomerType);
            this.container.Controls.Add(this.txtExTransformer);
            this.container.Controls.Add(this.lblExTransformer);
            this.container.Controls.Add(this.fileAttachments);
            this.container.Controls.Add(this.lblAttachment_);
            this.container.Controls.Add(this.lblExConsumerCode);
            this.container.Controls.Add(this.txtExConsumerCode);
            this.container.Controls.Add(this.flowLayoutPanel2);
            this.container.Controls.Add(this.exPrinterPicker);
            this.container.Controls.Add(this.lblExConnectionType);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.dgvBond);
            this.container.Controls.Add(this.lblInvoiceDetail);
            this.container.Location = new System.Drawing.Point(0, 42);
            this.container.Size = new System.Drawing.Size(1140, 1122);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(0, 1164);
            this.bottomPanel.Size = new System.Drawing.Size(1140, 36);
            this.bottomPanel.TabIndex = 0;
            // 
            // pnlInformationHeader
            // 
            this.pnlInformationHeader.Size = new System.Drawing.Size(1140, 10);
            // 
            // pnlContainerTitle
            // 
            this.pnlContainerTitle.Size = new System.Drawing.Size(1140, 32);
            // 
            // exPrinterPicker
            // 
            this.exPrinterPicker.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exPrinterPicker.FormName = "InvoiceDialog";
            this.exPrinterPicker.IsCheck = false;
            this.exPrinterPicker.Location = new System.Drawing.Point(22, 609);
            this.exPrinterPicker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.exPrinterPicker.Name = "exPrinterPicker";
            this.exPrinterPicker.SelectedPrinter = "";
            this.exPrinterPicker.Size = new System.Drawing.Size(0, 0);
            this.exPrinterPicker.TabIndex = 374;
            // 
            // lblExConnectionType
            // 
            this.lblExConnectionType.AutoSize = true;
            this.lblExConnectionType.ForeColor = System.Drawing.Color.Black;
            this.lblExConnectionType.Location = new System.Drawing.Point(390, 14);
            this.lblExConnectionType.Name = "lblExConnectionType";
            this.lblExConnectionType.Required = false;
            this.lblExConnectionType.Size = new System.Drawing.Size(84, 19);
            this.lblExConnectionType.TabIndex = 371;
            this.lblExConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ដ";
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(12, 1025);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(86, 19);
            this.lblNote.TabIndex = 19;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNote.Location = new System.Drawing.Point(150, 1022);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(962, 100);
            this.txtNote.TabIndex = 15;
            // 
            // dgvBond
            // 
            this.dgvBond.AllowEnterToNextCell = false;
            this.dgvBond.AllowRowNotFound = false;
            this.dgvBond.AllowRowNumber = false;
            this.dgvBond.AllowUserToAddRows = false;
            this.dgvBond.AllowUserToDeleteRows = false;
            this.dgvBond.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBond.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBond.BackgroundColor = System.Drawing.Color.White;
            this.dgvBond.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBond.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvBond.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBond.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAccountItemId,
            this.colAccountItem,
            this.colDescription,
            this.colOther,
            this.colQuantity,
            this.colTotalCapacity,
            this.colMaxUsage,
            this.colUnit,
            this.colUnitPrice,
            this.colTotal,
            this.colCurrency,
            this.colCurrencyId,
            this.colCurrencyDecimalDigit,
            this.colIsBond,
            this.colIsOld,
            this.colIsAutoAdd});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBond.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBond.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBond.EnableHeadersVisualStyles = false;
            this.dgvBond.Executing = false;
            this.dgvBond.IgnoreDoubleClickView = false;
            this.dgvBond.Location = new System.Drawing.Point(16, 166);
            this.dgvBond.MultiSelect = false;
            this.dgvBond.Name = "dgvBond";
            this.dgvBond.Paging = null;
            this.dgvBond.ReadOnly = true;
            this.dgvBond.RowHeadersVisible = false;
            this.dgvBond.RowTemplate.Height = 28;
            this.dgvBond.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBond.Size = new System.Drawing.Size(1096, 197);
            this.dgvBond.TabIndex = 12;
            // 
            // colAccountItemId
            // 
            this.colAccountItemId.DataPropertyName = "AccountItemId";
            this.colAccountItemId.HeaderText = "AccountItemId";
            this.colAccountItemId.Name = "colAccountItemId";
            this.colAccountItemId.ReadOnly = true;
            this.colAccountItemId.Visible = false;
            // 
            // colAccountItem
            // 
            this.colAccountItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountItem.DataPropertyName = "ItemName";
            this.colAccountItem.FillWeight = 30F;
            this.colAccountItem.HeaderText = "គណនី";
            this.colAccountItem.MinimumWidth = 50;
            this.colAccountItem.Name = "colAccountItem";
            this.colAccountItem.ReadOnly = true;
            this.colAccountItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.DataPropertyName = "ItemNote";
            this.colDescription.FillWeight = 50F;
            this.colDescription.HeaderText = "បរិយាយ";
            this.colDescription.MinimumWidth = 100;
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            this.colDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOther
            // 
            this.colOther.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOther.DataPropertyName = "Other";
            this.colOther.FillWeight = 30F;
            this.colOther.HeaderText = "ផ្សេងៗ";
            this.colOther.MinimumWidth = 50;
            this.colOther.Name = "colOther";
            this.colOther.ReadOnly = true;
            this.colOther.Visible = false;
            // 
            // colQuantity
            // 
            this.colQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.colQuantity.HeaderText = "ចំនួន";
            this.colQuantity.MinimumWidth = 60;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQuantity.Visible = false;
            this.colQuantity.Width = 60;
            // 
            // colTotalCapacity
            // 
            this.colTotalCapacity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalCapacity.DataPropertyName = "TotalCapacity";
            this.colTotalCapacity.HeaderText = "អានុភាពសរុប";
            this.colTotalCapacity.MinimumWidth = 50;
            this.colTotalCapacity.Name = "colTotalCapacity";
            this.colTotalCapacity.ReadOnly = true;
            this.colTotalCapacity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalCapacity.Width = 79;
            // 
            // colMaxUsage
            // 
            this.colMaxUsage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMaxUsage.DataPropertyName = "MaxUsage";
            this.colMaxUsage.HeaderText = "ថាមពលអប្បរមា/១ខែ";
            this.colMaxUsage.MinimumWidth = 80;
            this.colMaxUsage.Name = "colMaxUsage";
            this.colMaxUsage.ReadOnly = true;
            this.colMaxUsage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMaxUsage.Width = 114;
            // 
            // colUnit
            // 
            this.colUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUnit.DataPropertyName = "Unit";
            this.colUnit.HeaderText = "ឯកតា";
            this.colUnit.MinimumWidth = 80;
            this.colUnit.Name = "colUnit";
            this.colUnit.ReadOnly = true;
            this.colUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnit.Visible = false;
            this.colUnit.Width = 80;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colUnitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colUnitPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.colUnitPrice.HeaderText = "តម្លៃរាយ";
            this.colUnitPrice.MinimumWidth = 120;
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.ReadOnly = true;
            this.colUnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnitPrice.Width = 120;
            // 
            // colTotal
            // 
            this.colTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotal.DataPropertyName = "Total";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle5;
            this.colTotal.HeaderText = "សរុប";
            this.colTotal.MinimumWidth = 120;
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotal.Width = 120;
            // 
            // colCurrency
            // 
            this.colCurrency.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrency.DataPropertyName = "Currency";
            this.colCurrency.HeaderText = "រូបិយប័ណ្ណ";
            this.colCurrency.MinimumWidth = 50;
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.Visible = false;
            this.colCurrency.Width = 77;
            // 
            // colCurrencyId
            // 
            this.colCurrencyId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrencyId.DataPropertyName = "CurrencyId";
            this.colCurrencyId.HeaderText = "CurrencyId";
            this.colCurrencyId.MinimumWidth = 50;
            this.colCurrencyId.Name = "colCurrencyId";
            this.colCurrencyId.ReadOnly = true;
            this.colCurrencyId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrencyId.Visible = false;
            this.colCurrencyId.Width = 64;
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
            this.colIsBond.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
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
            this.colIsOld.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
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
            this.colIsAutoAdd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIsAutoAdd.DataPropertyName = "IsAutoAdd";
            this.colIsAutoAdd.HeaderText = "IsAuto";
            this.colIsAutoAdd.MinimumWidth = 30;
            this.colIsAutoAdd.Name = "colIsAutoAdd";
            this.colIsAutoAdd.ReadOnly = true;
            this.colIsAutoAdd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIsAutoAdd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colIsAutoAdd.Visible = false;
            this.colIsAutoAdd.Width = 30;
            // 
            // pnlAction
            // 
            this.pnlAction.Controls.Add(this.btnBondAndConnectionFeeIncludeOldBond);
            this.pnlAction.Controls.Add(this.btnBondAndConnectionFeeIgnoreOldBond);
            this.pnlAction.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlAction.Location = new System.Drawing.Point(345, 0);
            this.pnlAction.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAction.Name = "pnlAction";
            this.pnlAction.Size = new System.Drawing.Size(206, 24);
            this.pnlAction.TabIndex = 7;
            this.pnlAction.Visible = false;
            // 
            // btnBondAndConnectionFeeIncludeOldBond
            // 
            this.btnBondAndConnectionFeeIncludeOldBond.AutoSize = true;
            this.btnBondAndConnectionFeeIncludeOldBond.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBondAndConnectionFeeIncludeOldBond.Location = new System.Drawing.Point(101, 2);
            this.btnBondAndConnectionFeeIncludeOldBond.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.btnBondAndConnectionFeeIncludeOldBond.Name = "btnBondAndConnectionFeeIncludeOldBond";
            this.btnBondAndConnectionFeeIncludeOldBond.Size = new System.Drawing.Size(105, 19);
            this.btnBondAndConnectionFeeIncludeOldBond.TabIndex = 1;
            this.btnBondAndConnectionFeeIncludeOldBond.TabStop = true;
            this.btnBondAndConnectionFeeIncludeOldBond.Text = "ប្រាក់កក់តម្លើងកម្លាំង";
            // 
            // btnBondAndConnectionFeeIgnoreOldBond
            // 
            this.btnBondAndConnectionFeeIgnoreOldBond.AutoSize = true;
            this.btnBondAndConnectionFeeIgnoreOldBond.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBondAndConnectionFeeIgnoreOldBond.Location = new System.Drawing.Point(4, 2);
            this.btnBondAndConnectionFeeIgnoreOldBond.Margin = new System.Windows.Forms.Padding(2);
            this.btnBondAndConnectionFeeIgnoreOldBond.Name = "btnBondAndConnectionFeeIgnoreOldBond";
            this.btnBondAndConnectionFeeIgnoreOldBond.Size = new System.Drawing.Size(93, 19);
            this.btnBondAndConnectionFeeIgnoreOldBond.TabIndex = 0;
            this.btnBondAndConnectionFeeIgnoreOldBond.TabStop = true;
            this.btnBondAndConnectionFeeIgnoreOldBond.Text = "ប្រាក់កក់បន្តចរន្តថ្មី";
            // 
            // btnBondCertificate
            // 
            this.btnBondCertificate.AutoSize = true;
            this.btnBondCertificate.Enabled = false;
            this.btnBondCertificate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBondCertificate.Location = new System.Drawing.Point(233, 2);
            this.btnBondCertificate.Margin = new System.Windows.Forms.Padding(2);
            this.btnBondCertificate.Name = "btnBondCertificate";
            this.btnBondCertificate.Size = new System.Drawing.Size(110, 19);
            this.btnBondCertificate.TabIndex = 0;
            this.btnBondCertificate.TabStop = true;
            this.btnBondCertificate.Text = "លិខិតបញ្ជាក់ប្រាក់កក់";
            // 
            // lblInvoiceDetail
            // 
            this.lblInvoiceDetail.AutoSize = true;
            this.lblInvoiceDetail.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceDetail.Location = new System.Drawing.Point(12, 139);
            this.lblInvoiceDetail.Name = "lblInvoiceDetail";
            this.lblInvoiceDetail.Required = false;
            this.lblInvoiceDetail.Size = new System.Drawing.Size(93, 19);
            this.lblInvoiceDetail.TabIndex = 15;
            this.lblInvoiceDetail.Text = "វិក្កយបត្រលម្អិត";
            // 
            // cmsIgnoreOldBond
            // 
            this.cmsIgnoreOldBond.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDownload,
            this.btnDownloadAll});
            this.cmsIgnoreOldBond.Name = "saveContextMenuStrip";
            this.cmsIgnoreOldBond.Size = new System.Drawing.Size(164, 52);
            // 
            // btnDownload
            // 
            this.btnDownload.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(163, 24);
            this.btnDownload.Text = "ទាញយក";
            // 
            // btnDownloadAll
            // 
            this.btnDownloadAll.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadAll.Name = "btnDownloadAll";
            this.btnDownloadAll.Size = new System.Drawing.Size(163, 24);
            this.btnDownloadAll.Text = "ទាញយក ទាំងអស់";
            // 
            // cmsIncludeOldBond
            // 
            this.cmsIncludeOldBond.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDownloadIncludeOldBond,
            this.btnDownloadAllIncludeOldBond});
            this.cmsIncludeOldBond.Name = "saveContextMenuStrip";
            this.cmsIncludeOldBond.Size = new System.Drawing.Size(164, 52);
            // 
            // btnDownloadIncludeOldBond
            // 
            this.btnDownloadIncludeOldBond.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadIncludeOldBond.Name = "btnDownloadIncludeOldBond";
            this.btnDownloadIncludeOldBond.Size = new System.Drawing.Size(163, 24);
            this.btnDownloadIncludeOldBond.Text = "ទាញយក";
            // 
            // btnDownloadAllIncludeOldBond
            // 
            this.btnDownloadAllIncludeOldBond.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadAllIncludeOldBond.Name = "btnDownloadAllIncludeOldBond";
            this.btnDownloadAllIncludeOldBond.Size = new System.Drawing.Size(163, 24);
            this.btnDownloadAllIncludeOldBond.Text = "ទាញយក ទាំងអស់";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pnlAction);
            this.flowLayoutPanel2.Controls.Add(this.btnBondCertificate);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(567, 136);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(551, 24);
            this.flowLayoutPanel2.TabIndex = 11;
            // 
            // lblExConsumerCode
            // 
            this.lblExConsumerCode.AutoSize = true;
            this.lblExConsumerCode.ForeColor = System.Drawing.Color.Black;
            this.lblExConsumerCode.Location = new System.Drawing.Point(10, 45);
            this.lblExConsumerCode.Name = "lblExConsumerCode";
            this.lblExConsumerCode.Required = false;
            this.lblExConsumerCode.Size = new System.Drawing.Size(93, 19);
            this.lblExConsumerCode.TabIndex = 400;
            this.lblExConsumerCode.Text = "គណនី (ID ចាស់)";
            // 
            // txtExConsumerCode
            // 
            this.txtExConsumerCode.Location = new System.Drawing.Point(150, 41);
            this.txtExConsumerCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtExConsumerCode.Name = "txtExConsumerCode";
            this.txtExConsumerCode.Size = new System.Drawing.Size(200, 27);
            this.txtExConsumerCode.TabIndex = 1;
            // 
            // lblAttachment_
            // 
            this.lblAttachment_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAttachment_.AutoSize = true;
            this.lblAttachment_.Location = new System.Drawing.Point(12, 918);
            this.lblAttachment_.Name = "lblAttachment_";
            this.lblAttachment_.Required = false;
            this.lblAttachment_.Size = new System.Drawing.Size(69, 19);
            this.lblAttachment_.TabIndex = 27;
            this.lblAttachment_.Text = "ឯកសារភ្ជាប់";
            // 
            // fileAttachments
            // 
            this.fileAttachments.AllowDrop = true;
            this.fileAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fileAttachments.BackColor = System.Drawing.Color.Transparent;
            this.fileAttachments.CanAdd = true;
            this.fileAttachments.CanEdit = true;
            this.fileAttachments.CanRemove = true;
            this.fileAttachments.CanView = true;
            this.fileAttachments.Executing = false;
            this.fileAttachments.IsLoading = false;
            this.fileAttachments.Location = new System.Drawing.Point(125, 918);
            this.fileAttachments.Margin = new System.Windows.Forms.Padding(2);
            this.fileAttachments.MenuStyle = MelneDor.Components.CCExFile.MenuStyles.LeftPanel;
            this.fileAttachments.Name = "fileAttachments";
            this.fileAttachments.Request = null;
            this.fileAttachments.ShowContainerBorder = true;
            this.fileAttachments.Size = new System.Drawing.Size(987, 100);
            this.fileAttachments.TabIndex = 14;
            // 
            // lblExTransformer
            // 
            this.lblExTransformer.AutoSize = true;
            this.lblExTransformer.Location = new System.Drawing.Point(390, 106);
            this.lblExTransformer.Name = "lblExTransformer";
            this.lblExTransformer.Required = false;
            this.lblExTransformer.Size = new System.Drawing.Size(80, 19);
            this.lblExTransformer.TabIndex = 416;
            this.lblExTransformer.Text = "លេខបន្ទប់ភ្លើង";
            // 
            // txtExTransformer
            // 
            this.txtExTransformer.Location = new System.Drawing.Point(530, 103);
            this.txtExTransformer.Margin = new System.Windows.Forms.Padding(2);
            this.txtExTransformer.Name = "txtExTransformer";
            this.txtExTransformer.Size = new System.Drawing.Size(200, 27);
            this.txtExTransformer.TabIndex = 7;
            // 
            // lblExCustomerType
            // 
            this.lblExCustomerType.AutoSize = true;
            this.lblExCustomerType.Location = new System.Drawing.Point(390, 44);
            this.lblExCustomerType.Name = "lblExCustomerType";
            this.lblExCustomerType.Required = false;
            this.lblExCustomerType.Size = new System.Drawing.Size(84, 19);
            this.lblExCustomerType.TabIndex = 433;
            this.lblExCustomerType.Text = "ប្រភេទអតិថិជន";
            // 
            // lblExInstallationType
            // 
            this.lblExInstallationType.AutoSize = true;
            this.lblExInstallationType.Location = new System.Drawing.Point(390, 76);
            this.lblExInstallationType.Name = "lblExInstallationType";
            this.lblExInstallationType.Required = false;
            this.lblExInstallationType.Size = new System.Drawing.Size(92, 19);
            this.lblExInstallationType.TabIndex = 513;
            this.lblExInstallationType.Text = "កម្លាំងស្នើសុំចាស់";
            // 
            // lblExNameLatin
            // 
            this.lblExNameLatin.AutoSize = true;
            this.lblExNameLatin.Location = new System.Drawing.Point(10, 106);
            this.lblExNameLatin.Name = "lblExNameLatin";
            this.lblExNameLatin.Required = false;
            this.lblExNameLatin.Size = new System.Drawing.Size(140, 19);
            this.lblExNameLatin.TabIndex = 501;
            this.lblExNameLatin.Text = "ឈ្មោះជាអក្សរឡាតាំងចាស់";
            // 
            // txtExNameLatin
            // 
            this.txtExNameLatin.Location = new System.Drawing.Point(150, 103);
            this.txtExNameLatin.Margin = new System.Windows.Forms.Padding(2);
            this.txtExNameLatin.Name = "txtExNameLatin";
            this.txtExNameLatin.Size = new System.Drawing.Size(200, 27);
            this.txtExNameLatin.TabIndex = 3;
            // 
            // lblRequestNo
            // 
            this.lblRequestNo.AutoSize = true;
            this.lblRequestNo.Location = new System.Drawing.Point(10, 14);
            this.lblRequestNo.Name = "lblRequestNo";
            this.lblRequestNo.Required = false;
            this.lblRequestNo.Size = new System.Drawing.Size(56, 19);
            this.lblRequestNo.TabIndex = 499;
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
            // lblRequestBy
            // 
            this.lblRequestBy.AutoSize = true;
            this.lblRequestBy.Location = new System.Drawing.Point(10, 75);
            this.lblRequestBy.Name = "lblRequestBy";
            this.lblRequestBy.Required = false;
            this.lblRequestBy.Size = new System.Drawing.Size(95, 19);
            this.lblRequestBy.TabIndex = 525;
            this.lblRequestBy.Text = "ឈ្មោះជាខ្មែរចាស់";
            // 
            // txtRequestBy
            // 
            this.txtRequestBy.Location = new System.Drawing.Point(150, 72);
            this.txtRequestBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtRequestBy.Name = "txtRequestBy";
            this.txtRequestBy.Size = new System.Drawing.Size(200, 27);
            this.txtRequestBy.TabIndex = 2;
            // 
            // lblExBoxCode
            // 
            this.lblExBoxCode.AutoSize = true;
            this.lblExBoxCode.Location = new System.Drawing.Point(770, 13);
            this.lblExBoxCode.Name = "lblExBoxCode";
            this.lblExBoxCode.Required = false;
            this.lblExBoxCode.Size = new System.Drawing.Size(64, 19);
            this.lblExBoxCode.TabIndex = 527;
            this.lblExBoxCode.Text = "លេខប្រអប់";
            // 
            // txtExBoxCode
            // 
            this.txtExBoxCode.Location = new System.Drawing.Point(910, 10);
            this.txtExBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtExBoxCode.Name = "txtExBoxCode";
            this.txtExBoxCode.Size = new System.Drawing.Size(200, 27);
            this.txtExBoxCode.TabIndex = 8;
            // 
            // lblExFeeder
            // 
            this.lblExFeeder.AutoSize = true;
            this.lblExFeeder.Location = new System.Drawing.Point(770, 44);
            this.lblExFeeder.Name = "lblExFeeder";
            this.lblExFeeder.Required = false;
            this.lblExFeeder.Size = new System.Drawing.Size(48, 19);
            this.lblExFeeder.TabIndex = 529;
            this.lblExFeeder.Text = "ទ្វារចរន្ដ";
            // 
            // txtExFeeder
            // 
            this.txtExFeeder.Location = new System.Drawing.Point(910, 41);
            this.txtExFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.txtExFeeder.Name = "txtExFeeder";
            this.txtExFeeder.Size = new System.Drawing.Size(200, 27);
            this.txtExFeeder.TabIndex = 9;
            // 
            // dtpDateDepositBond
            // 
            this.dtpDateDepositBond.CustomFormat = "dd/MM/yyyy";
            this.dtpDateDepositBond.Executing = false;
            this.dtpDateDepositBond.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateDepositBond.Location = new System.Drawing.Point(910, 72);
            this.dtpDateDepositBond.Margin = new System.Windows.Forms.Padding(2);
            this.dtpDateDepositBond.Name = "dtpDateDepositBond";
            this.dtpDateDepositBond.ShowCheckBox = true;
            this.dtpDateDepositBond.Size = new System.Drawing.Size(200, 27);
            this.dtpDateDepositBond.TabIndex = 10;
            // 
            // lblDateDepositBond
            // 
            this.lblDateDepositBond.AutoSize = true;
            this.lblDateDepositBond.Location = new System.Drawing.Point(770, 76);
            this.lblDateDepositBond.Name = "lblDateDepositBond";
            this.lblDateDepositBond.Required = false;
            this.lblDateDepositBond.Size = new System.Drawing.Size(113, 19);
            this.lblDateDepositBond.TabIndex = 569;
            this.lblDateDepositBond.Text = "ថ្ងៃស្នើបញ្ជាក់ប្រាក់កក់";
            // 
            // rptReportViewer
            // 
            this.rptReportViewer.CurrentReportId = 0;
            this.rptReportViewer.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.rptReportViewer.Location = new System.Drawing.Point(14, 396);
            this.rptReportViewer.Margin = new System.Windows.Forms.Padding(0);
            this.rptReportViewer.MetaData = null;
            this.rptReportViewer.Name = "rptReportViewer";
            this.rptReportViewer.RequestId = ((long)(0));
            this.rptReportViewer.Size = new System.Drawing.Size(1100, 520);
            this.rptReportViewer.Splitted = false;
            this.rptReportViewer.TabIndex = 13;
            this.rptReportViewer.Values = null;
            this.rptReportViewer.VisibleFullScreen = true;
            // 
            // lblReportViewer
            // 
            this.lblReportViewer.AutoSize = true;
            this.lblReportViewer.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportViewer.Location = new System.Drawing.Point(12, 373);
            this.lblReportViewer.Name = "lblReportViewer";
            this.lblReportViewer.Required = false;
            this.lblReportViewer.Size = new System.Drawing.Size(79, 19);
            this.lblReportViewer.TabIndex = 571;
            this.lblReportViewer.Text = "របាយការណ៍";
            // 
            // txtExConnectionType
            // 
            this.txtExConnectionType.Location = new System.Drawing.Point(530, 10);
            this.txtExConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.txtExConnectionType.Name = "txtExConnectionType";
            this.txtExConnectionType.Size = new System.Drawing.Size(200, 27);
            this.txtExConnectionType.TabIndex = 4;
            // 
            // txtExCustomerType
            // 
            this.txtExCustomerType.Location = new System.Drawing.Point(530, 41);
            this.txtExCustomerType.Margin = new System.Windows.Forms.Padding(2);
            this.txtExCustomerType.Name = "txtExCustomerType";
            this.txtExCustomerType.Size = new System.Drawing.Size(200, 27);
            this.txtExCustomerType.TabIndex = 5;
            // 
            // txtExInstallationType
            // 
            this.txtExInstallationType.Location = new System.Drawing.Point(530, 72);
            this.txtExInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtExInstallationType.Name = "txtExInstallationType";
            this.txtExInstallationType.Size = new System.Drawing.Size(200, 27);
            this.txtExInstallationType.TabIndex = 6;
            // 
            // lblTotalInvoiceAmount
            // 
            this.lblTotalInvoiceAmount.AutoSize = true;
            this.lblTotalInvoiceAmount.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalInvoiceAmount.Location = new System.Drawing.Point(737, 92);
            this.lblTotalInvoiceAmount.Name = "lblTotalInvoiceAmount";
            this.lblTotalInvoiceAmount.Required = false;
            this.lblTotalInvoiceAmount.Size = new System.Drawing.Size(79, 19);
            this.lblTotalInvoiceAmount.TabIndex = 440;
            this.lblTotalInvoiceAmount.Text = "បំណុលសរុប";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtTotalAmount);
            this.panel1.Controls.Add(this.lblCurrency_);
            this.panel1.Location = new System.Drawing.Point(857, 87);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel1.Size = new System.Drawing.Size(220, 28);
            this.panel1.TabIndex = 445;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAmount.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalAmount.Location = new System.Drawing.Point(2, 3);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(183, 20);
            this.txtTotalAmount.TabIndex = 0;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.AutoSize = true;
            this.lblCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_.Location = new System.Drawing.Point(185, 3);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Size = new System.Drawing.Size(31, 19);
            this.lblCurrency_.TabIndex = 1;
            this.lblCurrency_.Text = "KHR";
            // 
            // lblReadDigit_
            // 
            this.lblReadDigit_.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadDigit_.Location = new System.Drawing.Point(368, 117);
            this.lblReadDigit_.Name = "lblReadDigit_";
            this.lblReadDigit_.Size = new System.Drawing.Size(709, 32);
            this.lblReadDigit_.TabIndex = 446;
            this.lblReadDigit_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // exPrinterPicker1
            // 
            this.exPrinterPicker1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exPrinterPicker1.FormName = "InvoiceDialog";
            this.exPrinterPicker1.IsCheck = false;
            this.exPrinterPicker1.Location = new System.Drawing.Point(-11, 60);
            this.exPrinterPicker1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.exPrinterPicker1.Name = "exPrinterPicker1";
            this.exPrinterPicker1.SelectedPrinter = "";
            this.exPrinterPicker1.Size = new System.Drawing.Size(0, 0);
            this.exPrinterPicker1.TabIndex = 448;
            // 
            // lblBondToPay
            // 
            this.lblBondToPay.AutoSize = true;
            this.lblBondToPay.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBondToPay.Location = new System.Drawing.Point(737, 60);
            this.lblBondToPay.Name = "lblBondToPay";
            this.lblBondToPay.Required = false;
            this.lblBondToPay.Size = new System.Drawing.Size(108, 19);
            this.lblBondToPay.TabIndex = 439;
            this.lblBondToPay.Text = "ថ្លៃប្រាក់កក់ត្រូវបង់";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtBondToPay);
            this.panel2.Controls.Add(this.lblCurrency_2_);
            this.panel2.Location = new System.Drawing.Point(857, 55);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel2.Size = new System.Drawing.Size(220, 28);
            this.panel2.TabIndex = 444;
            // 
            // txtBondToPay
            // 
            this.txtBondToPay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBondToPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBondToPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBondToPay.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBondToPay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBondToPay.Location = new System.Drawing.Point(2, 3);
            this.txtBondToPay.Name = "txtBondToPay";
            this.txtBondToPay.ReadOnly = true;
            this.txtBondToPay.Size = new System.Drawing.Size(183, 20);
            this.txtBondToPay.TabIndex = 0;
            this.txtBondToPay.TabStop = false;
            this.txtBondToPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrency_2_
            // 
            this.lblCurrency_2_.AutoSize = true;
            this.lblCurrency_2_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_2_.Location = new System.Drawing.Point(185, 3);
            this.lblCurrency_2_.Name = "lblCurrency_2_";
            this.lblCurrency_2_.Size = new System.Drawing.Size(31, 19);
            this.lblCurrency_2_.TabIndex = 1;
            this.lblCurrency_2_.Text = "KHR";
            // 
            // lblConnectionFeeToPay
            // 
            this.lblConnectionFeeToPay.AutoSize = true;
            this.lblConnectionFeeToPay.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectionFeeToPay.Location = new System.Drawing.Point(737, 28);
            this.lblConnectionFeeToPay.Name = "lblConnectionFeeToPay";
            this.lblConnectionFeeToPay.Required = false;
            this.lblConnectionFeeToPay.Size = new System.Drawing.Size(104, 19);
            this.lblConnectionFeeToPay.TabIndex = 438;
            this.lblConnectionFeeToPay.Text = "ថ្លៃបន្តចរន្តត្រូវបង់";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtConnectionFeeToPay);
            this.panel3.Controls.Add(this.lblCurrency_1_);
            this.panel3.Location = new System.Drawing.Point(857, 23);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel3.Size = new System.Drawing.Size(220, 28);
            this.panel3.TabIndex = 442;
            // 
            // txtConnectionFeeToPay
            // 
            this.txtConnectionFeeToPay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtConnectionFeeToPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtConnectionFeeToPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConnectionFeeToPay.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConnectionFeeToPay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtConnectionFeeToPay.Location = new System.Drawing.Point(2, 3);
            this.txtConnectionFeeToPay.Name = "txtConnectionFeeToPay";
            this.txtConnectionFeeToPay.ReadOnly = true;
            this.txtConnectionFeeToPay.Size = new System.Drawing.Size(183, 20);
            this.txtConnectionFeeToPay.TabIndex = 0;
            this.txtConnectionFeeToPay.TabStop = false;
            this.txtConnectionFeeToPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrency_1_
            // 
            this.lblCurrency_1_.AutoSize = true;
            this.lblCurrency_1_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_1_.Location = new System.Drawing.Point(185, 3);
            this.lblCurrency_1_.Name = "lblCurrency_1_";
            this.lblCurrency_1_.Size = new System.Drawing.Size(31, 19);
            this.lblCurrency_1_.TabIndex = 1;
            this.lblCurrency_1_.Text = "KHR";
            // 
            // lblBondDescription_
            // 
            this.lblBondDescription_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblBondDescription_.Location = new System.Drawing.Point(6, 57);
            this.lblBondDescription_.Name = "lblBondDescription_";
            this.lblBondDescription_.Required = false;
            this.lblBondDescription_.Size = new System.Drawing.Size(154, 19);
            this.lblBondDescription_.TabIndex = 437;
            this.lblBondDescription_.Visible = false;
            // 
            // lblNoneBondFeeDescrtiption_
            // 
            this.lblNoneBondFeeDescrtiption_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblNoneBondFeeDescrtiption_.Location = new System.Drawing.Point(6, 29);
            this.lblNoneBondFeeDescrtiption_.Name = "lblNoneBondFeeDescrtiption_";
            this.lblNoneBondFeeDescrtiption_.Required = false;
            this.lblNoneBondFeeDescrtiption_.Size = new System.Drawing.Size(154, 19);
            this.lblNoneBondFeeDescrtiption_.TabIndex = 436;
            this.lblNoneBondFeeDescrtiption_.Visible = false;
            // 
            // lblMaxUsage_
            // 
            this.lblMaxUsage_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblMaxUsage_.Location = new System.Drawing.Point(6, 85);
            this.lblMaxUsage_.Name = "lblMaxUsage_";
            this.lblMaxUsage_.Required = false;
            this.lblMaxUsage_.Size = new System.Drawing.Size(154, 19);
            this.lblMaxUsage_.TabIndex = 449;
            this.lblMaxUsage_.Visible = false;
            // 
            // lblUnitPrice_
            // 
            this.lblUnitPrice_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblUnitPrice_.Location = new System.Drawing.Point(6, 113);
            this.lblUnitPrice_.Name = "lblUnitPrice_";
            this.lblUnitPrice_.Required = false;
            this.lblUnitPrice_.Size = new System.Drawing.Size(154, 19);
            this.lblUnitPrice_.TabIndex = 450;
            this.lblUnitPrice_.Visible = false;
            // 
            // lblTotalAsRiel
            // 
            this.lblTotalAsRiel.AutoSize = true;
            this.lblTotalAsRiel.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAsRiel.Location = new System.Drawing.Point(737, 156);
            this.lblTotalAsRiel.Name = "lblTotalAsRiel";
            this.lblTotalAsRiel.Required = false;
            this.lblTotalAsRiel.Size = new System.Drawing.Size(121, 19);
            this.lblTotalAsRiel.TabIndex = 441;
            this.lblTotalAsRiel.Text = "សរុបរួមជាប្រាក់រៀល";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.txtTotalAsRiel);
            this.panel4.Controls.Add(this._lblCurrencyForTotalAsOtherCurrency);
            this.panel4.Location = new System.Drawing.Point(857, 151);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel4.Size = new System.Drawing.Size(220, 28);
            this.panel4.TabIndex = 447;
            // 
            // txtTotalAsRiel
            // 
            this.txtTotalAsRiel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTotalAsRiel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalAsRiel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAsRiel.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAsRiel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTotalAsRiel.Location = new System.Drawing.Point(2, 3);
            this.txtTotalAsRiel.Name = "txtTotalAsRiel";
            this.txtTotalAsRiel.ReadOnly = true;
            this.txtTotalAsRiel.Size = new System.Drawing.Size(183, 20);
            this.txtTotalAsRiel.TabIndex = 0;
            this.txtTotalAsRiel.TabStop = false;
            this.txtTotalAsRiel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _lblCurrencyForTotalAsOtherCurrency
            // 
            this._lblCurrencyForTotalAsOtherCurrency.AutoSize = true;
            this._lblCurrencyForTotalAsOtherCurrency.Dock = System.Windows.Forms.DockStyle.Right;
            this._lblCurrencyForTotalAsOtherCurrency.Location = new System.Drawing.Point(185, 3);
            this._lblCurrencyForTotalAsOtherCurrency.Name = "_lblCurrencyForTotalAsOtherCurrency";
            this._lblCurrencyForTotalAsOtherCurrency.Size = new System.Drawing.Size(31, 19);
            this._lblCurrencyForTotalAsOtherCurrency.TabIndex = 1;
            this._lblCurrencyForTotalAsOtherCurrency.Text = "KHR";
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.BackColor = System.Drawing.Color.Transparent;
            this.lblExchangeRate.Executing = false;
            this.lblExchangeRate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExchangeRate.Location = new System.Drawing.Point(689, 181);
            this.lblExchangeRate.Margin = new System.Windows.Forms.Padding(0);
            this.lblExchangeRate.MinimumSize = new System.Drawing.Size(368, 28);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Padding = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.lblExchangeRate.Size = new System.Drawing.Size(388, 28);
            this.lblExchangeRate.TabIndex = 443;
            this.lblExchangeRate.ToCurrencyId = 0;
            // 
            // grbDeleted
            // 
            this.grbDeleted.Controls.Add(this.lblExchangeRate);
            this.grbDeleted.Controls.Add(this.panel4);
            this.grbDeleted.Controls.Add(this.lblTotalAsRiel);
            this.grbDeleted.Controls.Add(this.lblUnitPrice_);
            this.grbDeleted.Controls.Add(this.lblMaxUsage_);
            this.grbDeleted.Controls.Add(this.lblNoneBondFeeDescrtiption_);
            this.grbDeleted.Controls.Add(this.lblBondDescription_);
            this.grbDeleted.Controls.Add(this.panel3);
            this.grbDeleted.Controls.Add(this.lblConnectionFeeToPay);
            this.grbDeleted.Controls.Add(this.panel2);
            this.grbDeleted.Controls.Add(this.lblBondToPay);
            this.grbDeleted.Controls.Add(this.exPrinterPicker1);
            this.grbDeleted.Controls.Add(this.lblReadDigit_);
            this.grbDeleted.Controls.Add(this.panel1);
            this.grbDeleted.Controls.Add(this.lblTotalInvoiceAmount);
            this.grbDeleted.Location = new System.Drawing.Point(22, 663);
            this.grbDeleted.Name = "grbDeleted";
            this.grbDeleted.Size = new System.Drawing.Size(1083, 227);
            this.grbDeleted.TabIndex = 572;
            this.grbDeleted.TabStop = false;
            this.grbDeleted.Text = "Deleted";
            this.grbDeleted.Visible = false;
            // 
            // BondAndConnectionFeeForm_ISS_Billing_01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 1200);
            this.Name = "BondAndConnectionFeeForm_ISS_Billing_01";
            this.Text = "ផ្ទាំងប្រើប្រាស់ \"ស្នើបញ្ជាក់ប្រាក់កក់\" សម្រាប់សេវាកម្មដំឡើងត្រង់ប្រើប្រាស់ ដោយបន្ដផ្ញាល់ពីត្រង់ស្វូរ SOLRAZO|";
            this.Controls.SetChildIndex(this.bottomPanel, 0);
            this.Controls.SetChildIndex(this.pnlInformationHeader, 0);
            this.Controls.SetChildIndex(this.pnlContainerTitle, 0);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBond)).EndInit();
            this.pnlAction.ResumeLayout(false);
            this.pnlAction.PerformLayout();
            this.cmsIgnoreOldBond.ResumeLayout(false);
            this.cmsIncludeOldBond.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.grbDeleted.ResumeLayout(false);
            this.grbDeleted.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
