/*
 * Runs a data-entry form for a connection request. The form shows a grid of bond and
 * connection-fee lines, plus amount boxes derived from those lines. On Load it binds combo data
 * sources, registers each control with its label, and runs Read. Read fills the controls from
 * request data, then either rebuilds the grid from a saved JSON value or downloads fresh lines
 * from BrideriaBillingAPI, and the first Read wires the event handlers once through InitEvent.
 * After each bind, the grid handler picks the shared _currency, formats totals and asks
 * bondAndConnectionFeeMVHelper to recompute the amounts. In batch preview,
 * GetBatchBondChargeAndConnectionFees fetches lines for several requests and writes grid JSON and
 * totals straight into each request's data list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Components;
using MelneDor.Components.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using MelneDor.Report;
using MelneDor.Interfaces.SystemForm;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Action = System.Action;
using Currency = Zentalia.Domain.Models.Currency;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Builds on ExDynamicForm, whose StaticForm* helpers, _controlTags, Model, RequestDatas and
    /// RequestsPreviewForms carry the per-control values that this class reads, rebuilds and writes
    /// back.
    /// </summary>
    public class BondAndConnectionFeeForm_NSS_M2_B2 : ExDynamicForm, IDynamicForm
    {
        /// <summary>
        /// Holds the bond and total calculations. InitEvent passes it the form, the labels, the
        /// control tags and the grid columns it works on, and the handlers call it after each grid
        /// change.
        /// </summary>
        private BondAndConnectionFeeMVHelper bondAndConnectionFeeMVHelper = new BondAndConnectionFeeMVHelper();

        /// <summary>
        /// Set after the first Read has wired the handlers. Later Reads, such as the one after a
        /// template is chosen, then skip InitEvent and do not subscribe the same handlers a second
        /// time.
        /// </summary>
        private bool _isInitEvent = false;

        /// <summary>
        /// Hooks Load, so binding, rendering and the first Read run when the form is shown rather
        /// than inside the constructor.
        /// </summary>
        public BondAndConnectionFeeForm_NSS_M2_B2()
        {
            InitializeComponent();
            Load += BondAndConnectionFeeForm_Load;
        }

        /// <summary>
        /// Used when the form opens on a request preview. The model is set before Load fires, and
        /// Bind and Read both read Model and Model.Request.
        /// </summary>
        public BondAndConnectionFeeForm_NSS_M2_B2(PreviewFormModel previewFormModel)
            : this()
        {
            Model = previewFormModel;
        }

        /// <summary>
        /// Currency of the first row that is a bond, not old and not auto-added.
        /// Dgv_DataBindingComplete chooses it, and it drives total formatting and the currency
        /// labels. It is null when no row qualifies or its id matches no known currency.
        /// </summary>
        private Currency _currency { get; set; }

        /// <summary>
        /// Number format for totals: the bond currency's Format, falling back to the FormatC3
        /// decimal format when _currency or its Format is null.
        /// </summary>
        private string _format => _currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.FormatC3];

        /// <summary>
        /// When Customize component on Form Setting
        /// </summary>
        public void Bind()
        {
            // Gives each combo its data source from the form setup. On Load this runs before
            // Render and Read, so the combos are populated before Read sets their values.
            StaticFormBindDatasourceControl(cboTitleRequestMV);
            StaticFormBindDatasourceControl(cboSexRequest);
            StaticFormBindDatasourceControl(cboConnectionType);
            StaticFormBindDatasourceControl(cboInstallationTypeMV);
            StaticFormBindDatasourceControl(cboMVTypeCustomer);
            StaticFormBindDatasourceControl(cboCheckLocation);
            StaticFormBindDatasourceControl(cboTransformerPostType);
            StaticFormBindDatasourceControl(cboSOLRAZOBranch);
            StaticFormBindDatasourceControl(cboCompany);
            StaticFormBindDatasourceControl(cboConsumerType);
            StaticFormBindDatasourceControl(cboValidityPaymentDay);
            StaticFormBindDatasourceControl(cboPaymentCustomer);

            // An embedded form sits inside another window, so its own close button is hidden.
            if (Model.Form.FormStyle == FormStyle.Embedded)
            {
                btnClose.Visible = false;
            }

            // The bond certificate link is enabled only when the request has both a non-zero
            // installation id and a non-zero consumer id. In every other case it keeps the
            // disabled state it starts with.
            if (Model != null && Model.Request != null)
            {
                if (Model.Request.InstallationId != 0)
                {
                    if (Model.Request.ConsumerId != 0) btnBondCertificate.Enabled = true;
                }
            }

            // Applies field metadata to the calculation and sequence inputs, after the combos have
            // been bound.
            StaticFormSetControlMetaData(txtTransformerPower);
            StaticFormSetControlMetaData(txtTotalTransformerPower);
            StaticFormSetControlMetaData(txtSubstationCurrentDoor);
            StaticFormSetControlMetaData(txtBetweenConnectFrom);
            StaticFormSetControlMetaData(seqEstimatedListNumber);
        }

        /// <summary>
        /// When call initial to binding event handle
        /// </summary>
        public void InitEvent()
        {
            // Hands the helper every control it reads or writes, each looked up by its control
            // tag. The arguments are positional, so their order must match the helper's parameter
            // list; the final argument is passed as null.
            bondAndConnectionFeeMVHelper.SetRequireProperties(this, lblTotalAsRiel, _lblCurrencyForTotalAsOtherCurrency, GetControlTagByControl(cboConsumerType),
                GetControlTagByControl(lblMaxUsage_), GetControlTagByControl(lblUnitPrice_), GetControlTagByControl(lblExchangeRate), GetControlTagByControl(txtTotalAmount),
                GetControlTagByControl(txtTotalAsRiel), GetControlTagByControl(cboInstallationTypeMV), GetControlTagByControl(cboMVTypeCustomer), GetControlTagByControl(cboCheckLocation),
                GetControlTagByControl(txtTotalTransformerPower), GetControlTagByControl(cboConnectionType), GetControlTagByControl(cboValidityPaymentDay),
                GetControlTagByControl(dgvBond), GetControlTagByControl(txtConnectionFeeToPay), GetControlTagByControl(txtBondToPay), GetControlTagByControl(lblReadDigit_), null);

            // Gives the helper the grid columns it reads when computing totals: unit price,
            // capacity, currency id, the three flag columns and the line total.
            bondAndConnectionFeeMVHelper.SetRequireDataGridViewColumn(colUnitPrice, colTotalCapacity, colCurrencyId, colIsBond, colIsOld, colIsAutoAdd, colTotal);

            // Centres quantity cells, replacing the right alignment the column received when it
            // was created.
            colQuantity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Row numbers are written into colRowNo by Dgv_DataBindingComplete. The grid's own
            // numbering is therefore turned off, and the number column is given the C0 integer
            // format.
            dgvBond.IgnoreDoubleClickView = true;
            DataGridViewExt.AllowRowNumber(dgvBond, false);
            dgvBond.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.C0], DataGridViewContentAlignment.MiddleCenter, colRowNo);
            // Edit icons appear on the listed columns only when the grid is editable. ReadOnly has
            // already been set from the field setting by loadSavedBondAndConnectionFee, which Read
            // runs before it calls InitEvent.
            if (dgvBond.ReadOnly == false)
            {
                dgvBond.EditColumnIcon(colDescription, colOther, colMaxUsage, colUnit, colUnitPrice, colQuantity, colTotal);
            }
            // Choosing a template re-runs Read through BondAndConnectionFeeForm_SelectedTemplate.
            SelectedTemplate += BondAndConnectionFeeForm_SelectedTemplate;
            // The certificate link opens the helper's report dialog.
            btnBondCertificate.Click += (s, e) =>
            {
                bondAndConnectionFeeMVHelper.OpenBondCertificateReportDialog();
            };

            // In batch mode each link opens a menu; otherwise it downloads lines for the current
            // request only. The four menu items below call the single or batch downloads directly.
            btnBondAndConnectionFeeIgnoreOldBond.Click += btnBondAndConnectionFeeIgnoreOldBond_Click;
            btnBondAndConnectionFeeIncludeOldBond.Click += btnBondAndConnectionFeeIncludeOldBond_Click;
            // DataBindingComplete reformats rows and recomputes descriptions and totals after each
            // bind. CellValueChanged keeps them current while the user edits totals or
            // descriptions.
            dgvBond.DataBindingComplete += Dgv_DataBindingComplete;
            dgvBond.CellValueChanged += Dgv_CellValueChanged;
            // The menu items call async void methods, so a click handler returns before the
            // download finishes.
            btnDownload.Click += (s, e) => download();
            btnDownloadAll.Click += (s, e) => downloadAll();
            btnDownloadIncludeOldBond.Click += (s, e) => downloadIncludeOldBond();
            btnDownloadAllIncludeOldBond.Click += (s, e) => downloadAllInclucdeOldBond();

            lblInvoiceDetail.ForeColor = System.Drawing.ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            UIHelper.RegisterMessageTemplate(txtNote);
            // Registers message templates on the note box and applies tooltips to the combos
            // inside the container.
            ApplyToolTipCombobox(this.container);
        }

        /// <summary>
        /// Even Handle
        /// </summary>
        private void btnBondAndConnectionFeeIgnoreOldBond_Click(object sender, EventArgs e)
        {
            // In batch mode, with several requests previewed, the link opens a menu: download for
            // this request, or for all of them. Otherwise it downloads for this request only,
            // leaving out old bond lines.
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
        /// Same choice as the ignore link, except that both menu entries and the direct download
        /// include old bond lines.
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
        /// Manual download of new lines only. isAutoDownload false means InValidGetBond receives
        /// true, and includeOld false sends installation id 0 with IncludeOldBond off. Once the
        /// lines are in, the exchange-rate control is given the form's CurrencyId.
        /// </summary>
        private async void download()
        {
            await downloadBondAndConnectionFee(false, false);
            await lblExchangeRate.SetCurrencyId(this.CurrencyId);
        }

        /// <summary>
        /// Manual download that keeps old bond lines. includeOld true sends the request's
        /// installation id with IncludeOldBond set, and the exchange-rate control is refreshed
        /// afterwards.
        /// </summary>
        private async void downloadIncludeOldBond()
        {
            await downloadBondAndConnectionFee(false, true);
            await lblExchangeRate.SetCurrencyId(this.CurrencyId);
        }

        /// <summary>
        /// Batch download for every previewed request (onlyGetForEmpty false) with getOnlyNewBond
        /// true, so each manual search is sent with IncludeOldBond false.
        /// RefreshCurrentRequestNavigator is awaited afterwards.
        /// </summary>
        private async void downloadAll()
        {
            await GetBatchBondChargeAndConnectionFees(false, true);
            await RefreshCurrentRequestNavigator();
        }

        /// <summary>
        /// Batch download for every previewed request. getOnlyNewBond keeps its default of false,
        /// so each manual search asks for old bond lines as well.
        /// </summary>
        private async void downloadAllInclucdeOldBond()
        {
            await GetBatchBondChargeAndConnectionFees(false);
            await RefreshCurrentRequestNavigator();
        }

        /// <summary>
        /// When call auto genernate control & binding datasource inside it.
        /// </summary>
        /// <param name="parentPanel"></param>
        public void Render(Panel parentPanel = null)
        {
            // Registers each control with its caption label, so the tag lookups used by InitEvent,
            // the batch code and validation can find it later. cboSOLRAZOBranch and cboCompany
            // share one label.
            StaticFormAddControlTags(txtRequestNo, lblRequestNo);
            StaticFormAddControlTags(cboTitleRequestMV, lblTitleRequestMV);
            StaticFormAddControlTags(txtNameRequest, lblNameRequest);
            StaticFormAddControlTags(txtNameLatinRequest, lblNameLatinRequest);
            StaticFormAddControlTags(cboSexRequest, lblSexRequest);
            StaticFormAddControlTags(txtRequestBy, lblRequestBy);
            StaticFormAddControlTags(txtTransformerPower, lblTransformerPower);
            StaticFormAddControlTags(txtTotalTransformerPower, lblTotalTransformerPower);
            StaticFormAddControlTags(cboConnectionType, lblConnectionType);
            StaticFormAddControlTags(cboInstallationTypeMV, lblInstallationTypeMV);
            StaticFormAddControlTags(cboMVTypeCustomer, lblMVTypeCustomer);
            StaticFormAddControlTags(cboCheckLocation, lblCheckLocation);
            StaticFormAddControlTags(cboTransformerPostType, lblTransformerPostType);
            StaticFormAddControlTags(txtTransformerDTO, lblTransformerDTO);
            StaticFormAddControlTags(txtBoxCode, lblBoxCode);
            StaticFormAddControlTags(txtFeeder, lblFeeder);
            StaticFormAddControlTags(cboPaymentCustomer, lblPaymentCustomer);
            StaticFormAddControlTags(cboSOLRAZOBranch, lblSOLRAZOBranch_Company);
            StaticFormAddControlTags(cboCompany, lblSOLRAZOBranch_Company);
            StaticFormAddControlTags(txtSubstationCurrentDoor, lblSubstationCurrentDoor);
            StaticFormAddControlTags(txtBetweenConnectFrom, lblBetweenConnectFrom);
            StaticFormAddControlTags(seqEstimatedListNumber, lblEstimatedListNumber);
            StaticFormAddControlTags(cboConsumerType, lblConsumerType);
            StaticFormAddControlTags(cboValidityPaymentDay, lblValidityPaymentDay);
            StaticFormAddControlTags(addAddress, lblAddress);
            StaticFormAddControlTags(dgvBond, lblInvoiceDetail);
            StaticFormAddControlTags(txtNote, lblNote);
            StaticFormAddControlTags(txtConnectionFeeToPay, lblConnectionFeeToPay);
            StaticFormAddControlTags(txtBondToPay, lblBondToPay);
            StaticFormAddControlTags(txtTotalAmount, lblTotalInvoiceAmount);
            // The hidden labels registered here are their own caption. They carry values filled in
            // by code, such as the two descriptions, and are stored like any input.
            StaticFormAddControlTags(lblBondDescription_, lblBondDescription_);
            StaticFormAddControlTags(lblNoneBondFeeDescrtiption_, lblNoneBondFeeDescrtiption_);
            StaticFormAddControlTags(lblReadDigit_, lblReadDigit_);
            StaticFormAddControlTags(fileAttachments, lblAttachment_);
            StaticFormAddControlTags(lblMaxUsage_, lblMaxUsage_);
            StaticFormAddControlTags(lblUnitPrice_, lblUnitPrice_);
            StaticFormAddControlTags(lblExchangeRate, lblExchangeRate);
            StaticFormAddControlTags(txtTotalAsRiel, lblTotalAsRiel);
        }

        /// <summary>
        /// Use to collecting all data.
        /// </summary>
        /// <returns></returns>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            // Builds one submit entry per control in a fixed list. The grid's entry holds its
            // rows, and the code-filled labels are saved alongside the inputs.
            var reqDatas = new List<SubmitRequestDataOutface>
            {
                WriteRequestDataByControl(txtRequestNo),
                WriteRequestDataByControl(cboTitleRequestMV),
                WriteRequestDataByControl(txtNameRequest),
                WriteRequestDataByControl(cboSexRequest),
                WriteRequestDataByControl(txtNameLatinRequest),
                WriteRequestDataByControl(txtTransformerPower),
                WriteRequestDataByControl(txtTotalTransformerPower),
                WriteRequestDataByControl(cboConnectionType),
                WriteRequestDataByControl(cboInstallationTypeMV),
                WriteRequestDataByControl(cboMVTypeCustomer),
                WriteRequestDataByControl(cboCheckLocation),
                WriteRequestDataByControl(cboTransformerPostType),
                WriteRequestDataByControl(txtTransformerDTO),
                WriteRequestDataByControl(txtBoxCode),
                WriteRequestDataByControl(txtFeeder),
                WriteRequestDataByControl(cboPaymentCustomer),
                WriteRequestDataByControl(cboSOLRAZOBranch),
                WriteRequestDataByControl(cboCompany),
                WriteRequestDataByControl(txtSubstationCurrentDoor),
                WriteRequestDataByControl(txtBetweenConnectFrom),
                WriteRequestDataByControl(seqEstimatedListNumber),
                WriteRequestDataByControl(cboConsumerType),
                WriteRequestDataByControl(cboValidityPaymentDay),
                WriteRequestDataByControl(addAddress),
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
            return reqDatas;
        }

        /// <summary>
        /// Handles the copy-value action for the grid only. The copied value replaces the matching
        /// request data entry and the grid is rebuilt from it; other control types and a missing
        /// entry are left alone.
        /// </summary>
        protected override void ApplyButtonActionShowFormCopyValue(Control control, ControlType controlType, string value)
        {
            if (controlType?.StaticControlType == StaticControlType.DataGridView
                                    && control != null)
            {
                var field = StaticFormGetField(control);
                var reqData = Model?.RequestDataOutfaces?.FirstOrDefault(x => x.IsCurrectProperty(field?.DefaultPropertyName));
                if (reqData != null)
                {
                    reqData.Value = value;
                    // Rebuilds the grid from the value that was just stored in the request data.
                    loadSavedBondAndConnectionFee();
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from the grid field's saved request data. Returns true only when at
        /// least one line was loaded; when it returns false, Read downloads fresh lines instead.
        /// </summary>
        private bool loadSavedBondAndConnectionFee()
        {
            // The saved entry is found through the field's DefaultPropertyName. If the field or
            // the entry is missing, no grid data is loaded, but the ReadOnly setting below still
            // applies.
            var field = Form.Fields?.FirstOrDefault(x => x.Name == dgvBond.Name);
            var reqData = RequestDatas?.FirstOrDefault(x => x.PropertyName == field?.DefaultPropertyName);
            bool loadDone = false;

            //-- Only load Old Value BeforeSave
            if (reqData != null)
            {
                // The saved value is a flat JSON list of ValueObject cells, each tagged with a
                // RowIndex and a column name as KeyName, in the shape generateDgvRowValue
                // produces. Grouping by RowIndex gives back one line per row. For example, cells
                // {0, colTotal, "1,200"} and {0, colIsBond, "True"} become one line whose Total
                // and IsBond are parsed from those texts. A missing cell leaves text fields null,
                // and numeric or flag fields are parsed from an empty string.
                var values = JsonHelper.DeserializeObject<List<ValueObject>>(reqData.Value);
                var lines = new List<MVCCBondCharegeAndConnectionFee>();
                if (values != null)
                {
                    var hasValues = values.GroupBy(x => x.RowIndex);
                    foreach (var value in hasValues)
                    {
                        var line = new MVCCBondCharegeAndConnectionFee
                        {
                            AccountItemId = Parse.ToInt(value.FirstOrDefault(x => x.KeyName == colAccountItemId.Name)?.DisplayText?.ToString() ?? string.Empty),
                            ItemName = value.FirstOrDefault(x => x.KeyName == colAccountItem.Name)?.DisplayText,
                            ItemNote = value.FirstOrDefault(x => x.KeyName == colDescription.Name)?.DisplayText,
                            Other = value.FirstOrDefault(x => x.KeyName == colOther.Name)?.DisplayText,
                            Quantity = value.FirstOrDefault(x => x.KeyName == colQuantity.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Unit = value.FirstOrDefault(x => x.KeyName == colUnit.Name)?.DisplayText,
                            UnitPrice = value.FirstOrDefault(x => x.KeyName == colUnitPrice.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Total = Parse.ToDecimal(value.FirstOrDefault(x => x.KeyName == colTotal.Name)?.DisplayText?.ToString() ?? string.Empty),
                            CurrencyId = Parse.ToInt(value.FirstOrDefault(x => x.KeyName == colCurrencyId.Name)?.DisplayText?.ToString() ?? string.Empty),
                            IsBond = Parse.ToBoolean(value.FirstOrDefault(x => x.KeyName == colIsBond.Name)?.DisplayText?.ToString() ?? string.Empty),
                            IsOld = Parse.ToBoolean(value.FirstOrDefault(x => x.KeyName == colIsOld.Name)?.DisplayText?.ToString() ?? string.Empty),
                            IsAutoAdd = Parse.ToBoolean(value.FirstOrDefault(x => x.KeyName == colIsAutoAdd.Name)?.DisplayText?.ToString() ?? string.Empty),
                            Currency = value.FirstOrDefault(x => x.KeyName == colCurrency.Name)?.DisplayText?.ToString() ?? string.Empty,
                            CurrencyDecimalDigit = Parse.ToInt(value.FirstOrDefault(x => x.KeyName == colCurrencyDecimalDigit.Name)?.DisplayText?.ToString() ?? string.Empty),
                            MaxUsage = value.FirstOrDefault(x => x.KeyName == colMaxUsage.Name)?.DisplayText?.ToString() ?? string.Empty,
                            TotalCapacity = value.FirstOrDefault(x => x.KeyName == colTotalCapacity.Name)?.DisplayText?.ToString() ?? string.Empty
                        };
                        lines.Add(line);
                    }
                }
                // The grid is bound even when the list is empty, so a saved empty value clears it.
                // An empty list still returns false, which makes Read download lines.
                dgvBond.DataSource = lines;
                if (lines != null && lines.Any())
                {
                    loadDone = true;
                }
            }
            // Grid editability and the download links follow the field setting on every load.
            // SetEnabled later re-enables pnlAction with the form only while the grid is
            // editable.
            dgvBond.ReadOnly = field?.ReadOnly ?? dgvBond.ReadOnly;
            if (field?.ReadOnly == true)
            {
                pnlAction.Enabled = false;
            }

            return loadDone;
        }

        /// <summary>
        /// Download Bond And Connection Fee
        /// </summary>
        /// <returns></returns>
        private async Task downloadBondAndConnectionFee(bool isAutoDownload, bool includeOld = true)
        {
            // Stops when the helper rejects the inputs for a search, or when a download is already
            // running on the grid. The flag passed is true for a manual download and false for the
            // automatic one from Read.
            if (bondAndConnectionFeeMVHelper.InValidGetBond(!isAutoDownload) || dgvBond.Executing)
            {
                return;
            }

            // The installation id and IncludeOldBond go together: without old lines the
            // installation id is sent as 0. Branch and company come from the shared session
            // values, not from the form's combos.
            var bondSearch = new GetBondAndConnectionFeeOutfaceModel
            {
                ConnectionTypeId = Parse.ToInt(cboConnectionType.SelectedValue?.ToString() ?? "0"),
                InstallationId = includeOld ? (Model.Request?.InstallationId ?? 0) : 0,
                BranchId = CCShareValue.Instance.Branch.Id,
                CompanyId = CCShareValue.Instance.Company.Id,
                IncludeOldBond = includeOld
            };

            // Total power is parsed as a decimal for the calculation and also shown with the kVA
            // suffix. For example, "250" becomes "250 " followed by KVADisplay, and an empty box
            // gives an empty display string.
            decimal totalTransformerPower = Parse.ToDecimal(this.txtTotalTransformerPower.Text);
            string totalTransformerPowerDislay =
                string.IsNullOrEmpty(this.txtTotalTransformerPower.Text) ? string.Empty : $"{this.txtTotalTransformerPower.Text} {CustomCalculationExtension.KVADisplay}";

            // The API call runs through the grid's RunAsync. Lines are sorted new (IsOld false)
            // before old, and within each group non-bond before bond, because false sorts ahead of
            // true.
            var lines = await dgvBond.RunAsync(() => BrideriaBillingAPI.Instance.GetBondCharegeAndConnectionFees(bondSearch)
                .OrderBy(x => x.IsOld).ThenBy(x => x.IsBond).Select(x => new MVCCBondCharegeAndConnectionFee(x)).ToList());
            // The helper prepares the lines before binding. Binding then fires
            // DataBindingComplete, once InitEvent has attached it, and that handler formats rows
            // and recomputes the totals.
            bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(lines, includeOld, totalTransformerPowerDislay, totalTransformerPower);
            this.dgvBond.DataSource = lines;
        }

        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes in the header row or header column arrive with index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            var row = dgvBond.Rows[e.RowIndex]; //this is the row
            // A changed total gets its own row's currency format, or FormatC3 when the currency id
            // is unknown. All totals are then recomputed using the bond currency.
            if (e.ColumnIndex == colTotal.Index)
            {
                int currencyId = Parse.ToInt(row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty);
                var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
                var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.FormatC3];
                row.Cells[e.ColumnIndex].Style.Format = format;
                bondAndConnectionFeeMVHelper.CalculatTotalAmount(_currency, _format);
            }
            else if(e.ColumnIndex == colDescription.Index)
            {
                // A description edit can change which text the bond and non-bond description
                // labels show.
                changeBondAndConnectionFeeDescription();
            }
        }

        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // This handler runs after each bind and is also called directly at the end of Read. It
            // first picks the bond currency from the first row that is a bond, not old and not
            // auto-added; when no row qualifies, _currency may end up null, and the formats and
            // labels fall back.
            var rows = dgvBond.Rows.OfType<DataGridViewRow>();
            var bond = rows.FirstOrDefault(x => Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty)
                                                && !Parse.ToBoolean(x.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty)
                                                && !Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
            _currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == Parse.ToInt(bond?.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty));
            foreach (DataGridViewRow row in dgvBond.Rows)
            {
                var isOld = Parse.ToBoolean(row.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty);
                var isAutoAdd = Parse.ToBoolean(row.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty);

                //-- If auto added, disable edit for quantity, unitprice & total
                row.Cells[colQuantity.Name].ReadOnly = row.Cells[colUnitPrice.Name].ReadOnly = isAutoAdd;
                row.Cells[colTotal.Name].ReadOnly = isAutoAdd;

                if (isOld)
                {
                    //-- Old Value
                    row.Cells[colUnitPrice.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                // Each row's total uses its own currency format, which can differ from the bond
                // currency chosen above.
                changeRowTotalFormat(row);
            }
            // Descriptions and totals are recomputed only after every row's lock state and format
            // have been set.
            changeBondAndConnectionFeeDescription();
            bondAndConnectionFeeMVHelper.CalculatTotalAmount(_currency, _format);
            // All three currency labels show the bond currency code, or nothing when no currency
            // was found.
            lblCurrency_.Text = lblCurrency_1_.Text = lblCurrency_2_.Text = _currency?.Code ?? string.Empty;

            foreach (DataGridViewRow row in dgvBond.Rows)
            {
                // Row numbers are 1-based and rewritten after each bind; for example, the third
                // row shows 3.
                row.Cells[colRowNo.Name].Value = row.Index + 1;
            }
        }

        /// <summary>
        /// Change Bond And Connection Fee Description
        /// </summary>
        private void changeBondAndConnectionFeeDescription()
        {
            // Fills the two description labels from new rows only, that is rows not flagged old.
            // If any new row is auto-added, both descriptions come from auto-added rows: the first
            // auto-added non-bond row and the first auto-added bond row. Otherwise the first
            // non-bond and the first bond row are used. A label with no matching row is cleared.
            // For example, [new auto bond, new manual fee] gives the bond text and an empty fee
            // text, because the manual row is skipped once an auto row exists.
            var newLines = dgvBond.Rows.OfType<DataGridViewRow>().Where(x => !Parse.ToBoolean(x.Cells[colIsOld.Name].Value?.ToString()));
            string noneBondFeeDescrtiption = string.Empty;
            string bondDescription = string.Empty;
            if (newLines != null && newLines.Any(x => Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty)))
            {
                var autoAddNoneBond = newLines.FirstOrDefault(x => !Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty)
                                                    && Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (autoAddNoneBond != null)
                {
                    noneBondFeeDescrtiption = autoAddNoneBond.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }

                var autoAddBond = newLines.FirstOrDefault(x => Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty)
                                && Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (autoAddBond != null)
                {
                    bondDescription = autoAddBond.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }
            else
            {
                var noneBond = newLines.FirstOrDefault(x => !Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty));
                if (noneBond != null)
                {
                    noneBondFeeDescrtiption = noneBond.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }

                var bond = newLines.FirstOrDefault(x => Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty));
                if (bond != null)
                {
                    bondDescription = bond.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }
            lblNoneBondFeeDescrtiption_.Text = noneBondFeeDescrtiption;
            lblBondDescription_.Text = bondDescription;
        }

        private void changeRowTotalFormat(DataGridViewRow row)
        {
            // Applies the row's own currency format to its total cell. The local _currency hides
            // the field of the same name, so the bond currency field is left unchanged.
            int currencyId = Parse.ToInt(row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty);
            var _currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
            var format = _currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.FormatC3];
            row.Cells[colTotal.Name].Style.Format = format;
        }

        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {
            if (string.IsNullOrEmpty(code)) return;
        }

        private void BondAndConnectionFeeForm_SelectedTemplate(object sender, EventArgs e)
        {
            // Clears the validation marks on these three fields before re-reading values for the
            // newly chosen template.
            Validator.HideValidation(cboConsumerType);
            Validator.HideValidation(txtTotalTransformerPower);
            Validator.HideValidation(cboConnectionType);
            Read();
        }

        private async void BondAndConnectionFeeForm_Load(object sender, EventArgs e)
        {
            // Bind runs before Render and Read, so the combos already have data sources when Read
            // sets their values. The remaining control setup and value copying wait until Read has
            // finished.
            Bind();
            Render();
            ForceRendered();
            await Read();
            ApplyControlSetupAfterFormLoaded();
            bondAndConnectionFeeMVHelper.CopyValueIfEmpty(false);

            // With several requests previewed, the grid's property name is registered in
            // CopyReferencePropertyName against the bond, fee, total and digit properties.
            // Requests with no saved grid value are then filled by an automatic batch download.
            if (RequestsPreviewForms?.Any() == true)
            {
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
                // onlyGetForEmpty true limits the run to requests with no grid value.
                // isAutoDownload true makes each request include old bonds only when its
                // installation id is non-zero.
                await GetBatchBondChargeAndConnectionFees(true, false, true);
            }
        }
        ///<summary>
        /// Main Read
        /// ======= Load Bond ======
        /// Load from request data when it was saved before, otherwise download the calculated values.
        /// </summary>
        public override async Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            // Sets the currency first, from the request or 0 when there is no request, so amounts
            // filled afterwards use it.
            await SetCurrencyId(Model.Request?.CurrencyId ?? 0);
            // Fills each control from the saved request data; the grid is handled separately
            // below.
            StaticFormSetControlValue(txtRequestNo);
            StaticFormSetControlValue(cboTitleRequestMV);
            StaticFormSetControlValue(txtNameRequest);
            StaticFormSetControlValue(cboSexRequest);
            StaticFormSetControlValue(txtNameLatinRequest);
            StaticFormSetControlValue(txtRequestBy);
            StaticFormSetControlValue(txtTransformerPower);
            StaticFormSetControlValue(txtTotalTransformerPower);
            StaticFormSetControlValue(cboConnectionType);
            StaticFormSetControlValue(cboInstallationTypeMV);
            StaticFormSetControlValue(cboMVTypeCustomer);
            StaticFormSetControlValue(cboCheckLocation);
            StaticFormSetControlValue(cboTransformerPostType);
            StaticFormSetControlValue(txtTransformerDTO);
            StaticFormSetControlValue(txtBoxCode);
            StaticFormSetControlValue(txtFeeder);
            StaticFormSetControlValue(cboPaymentCustomer);
            StaticFormSetControlValue(cboSOLRAZOBranch);
            StaticFormSetControlValue(cboCompany);
            StaticFormSetControlValue(txtSubstationCurrentDoor);
            StaticFormSetControlValue(txtBetweenConnectFrom);
            StaticFormSetControlValue(seqEstimatedListNumber);
            StaticFormSetControlValue(cboConsumerType);
            StaticFormSetControlValue(cboValidityPaymentDay);
            StaticFormSetControlValue(addAddress);
            StaticFormSetControlValue(txtTotalAsRiel);
            StaticFormSetControlValue(lblExchangeRate);
            StaticFormSetControlValue(fileAttachments);
            StaticFormSetControlValue(txtNote);
            StaticFormSetControlValue(lblMaxUsage_);
            StaticFormSetControlValue(lblUnitPrice_);
            // A saved grid takes priority. Otherwise lines are downloaded automatically, including
            // old bond lines only when the request has an installation id.
            if (!loadSavedBondAndConnectionFee())
            {
                var installationId = Model?.Request?.InstallationId ?? 0;
                await downloadBondAndConnectionFee(true, installationId != 0);
            }
            // InitEvent runs only after the first grid load, so that first bind happens before the
            // handlers are attached.
            if (!_isInitEvent)
            {
                InitEvent();
                _isInitEvent = true;
            }
            // Calls the bind handler directly, so formats, descriptions, currency labels and
            // totals are refreshed on every Read. This includes the first Read, whose bind
            // happened before the handler was attached.
            Dgv_DataBindingComplete(dgvBond, new DataGridViewBindingCompleteEventArgs(ListChangedType.ItemAdded));
        }

        /// <summary>
        /// <para>Get For Request Batch Bond And Charge</para>
        /// </summary>
        /// <param name="onlyGetForEmpty">True: Get only empty, False: Include empty/filled</param>
        /// <returns></returns>
        public async Task GetBatchBondChargeAndConnectionFees(bool onlyGetForEmpty = true, bool getOnlyNewBond = false, bool isAutoDownload = false)
        {
            // Does nothing while the form or the grid is busy, or when no requests are previewed.
            if (this.Executing || dgvBond.Executing)
            {
                return;
            }
            if (RequestsPreviewForms?.Any() == true)
            {
                // Stores the on-screen values into the current request and loads request data for
                // every previewed request before choosing which requests need lines.
                CollectCurrentRequestDatas();
                await GetRequestDataForRequests();

                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var cboConnectionTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboConnectionType.Name);
                var cboInstallationTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboInstallationTypeMV.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);
                // With onlyGetForEmpty, a request is chosen only when it has no grid entry with a
                // non-empty value. Otherwise every previewed request is searched.
                var needBondRequests = onlyGetForEmpty ? RequestsPreviewForms.Where(x => !(x.Value.RequestDataOutfaces?.Any(o => o.PropertyName == dgvBondControlTag.PropertyName && !string.IsNullOrEmpty(o.Value)) ?? false)) : RequestsPreviewForms;
                if (needBondRequests.Any())
                {
                    // Builds one search per request from that request's own keys, with the
                    // connection type parsed by getIdByValue from its saved JSON. IncludeOldBond
                    // works out as follows: automatic runs follow the installation id (id 0 gives
                    // false), and manual runs send !getOnlyNewBond, so downloadAll sends false and
                    // downloadAllInclucdeOldBond sends true.
                    var searchParams = needBondRequests.Select(x => new GetBondChargeAndConnectionFeeForRequest
                    {
                        RequestNo = x.Key.RequestNo,
                        InstallationId = x.Key.InstallationId,
                        CompanyId = x.Key.CompanyId,
                        BranchId = x.Key.BranchId,
                        CurrencyId = 0, //all 0 means KHR & others
                        ConnectionTypeId = getIdByValue(x.Value.RequestDataOutfaces?.FirstOrDefault(o => o.PropertyName == cboConnectionTypeTag.PropertyName)?.Value ?? string.Empty),
                        IncludeOldBond = isAutoDownload ? x.Key.InstallationId != 0 : !getOnlyNewBond//isAutoDownload: true - new request (Download all) false - old request (Skip)
                    }).ToList();

                    // A single batch call, run through the form's RunAsync, returns results
                    // identified by RequestNo.
                    var batchBonds = await this.RunAsync(() => BrideriaBillingAPI.Instance.GetBondChargeAndConnectionFeeBatchAsync(searchParams));

                    batchBonds.ForEach(b =>
                    {
                        // Results are matched to preview entries by request number, and a result
                        // with no matching entry is skipped.
                        var previewForm = RequestsPreviewForms.FirstOrDefault(r => r.Key.RequestNo == b.RequestNo);
                        if (previewForm.Key != null)
                        {
                            //mark isold = true value & Order asc
                            b.Lines = b.Lines.OrderBy(x => x.IsOld).ThenBy(x => x.IsBond).ToList();
                            // Prepares the lines with includeOld true, an empty kVA display, zero
                            // power and a final false. Nothing is bound to the grid here, so
                            // Dgv_DataBindingComplete does not run for these requests.
                            var finalLines = bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(b.Lines.Select(x => new MVCCBondCharegeAndConnectionFee(x)).ToList(), true, "", 0, false);

                            // Creates the request's data list if it is missing, so the entries
                            // below can be added.
                            previewForm.Value.RequestDataOutfaces = previewForm.Value.RequestDataOutfaces ?? new List<RequestDataOutface>();

                            #region GridView
                            // Flattens the rows into ValueObject cells with consecutive row
                            // indexes from 0, in the shape loadSavedBondAndConnectionFee reads
                            // back.
                            List<ValueObject> ValueTextValues = new List<ValueObject>();
                            var index = 0;
                            foreach (var bondAndChargeLine in finalLines)
                            {
                                var valueObjects = generateDgvRowValue(index, bondAndChargeLine);
                                ValueTextValues.AddRange(valueObjects);
                                index++;
                            }
                            var gridViewRequestData = new RequestDataOutface
                            {
                                RequestDataId = 0,//Submit Waiting or Remove for all record was saved before
                                PropertyName = dgvBondControlTag.PropertyName,
                                Value = JsonHelper.SerializeObject(ValueTextValues),
                                ValueType = dgvBondControlTag.ValueType
                            };
                            // Any earlier entry for the grid property is removed before the new
                            // one is added, so each request keeps exactly one grid entry.
                            previewForm.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == gridViewRequestData.PropertyName);
                            previewForm.Value.RequestDataOutfaces.Add(gridViewRequestData);
                            #endregion

                            #region Totals
                            // Totals use the currency of the first line with a non-zero currency
                            // id, falling back to FormatC3 when no currency matches.
                            var _currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (finalLines.FirstOrDefault(l => l.CurrencyId != 0)?.CurrencyId ?? 0));
                            var format = _currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.FormatC3];
                            // The tuple maps by position: Item1 bond, Item2 connection fee, Item3
                            // total, Item4 the digit text. The first three are formatted with the
                            // currency format and converted for each tag's value type; Item4 is
                            // stored as it is.
                            var totalAmounts = bondAndConnectionFeeMVHelper.CalculateAmountByLines(finalLines);
                            var bondToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,//Submit Waiting or Remove for all record was saved before
                                PropertyName = txtBondToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(totalAmounts.Item1.ToString(format) ?? "", txtBondToPayTag.ValueType),
                                ValueType = txtBondToPayTag.ValueType
                            };
                            // Each total replaces any earlier entry for its property, in the same
                            // way as the grid entry.
                            previewForm.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == bondToPayData.PropertyName);
                            previewForm.Value.RequestDataOutfaces.Add(bondToPayData);

                            var connectionFeeToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,//Submit Waiting or Remove for all record was saved before
                                PropertyName = connectionFeeToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(totalAmounts.Item2.ToString(format) ?? "", connectionFeeToPayTag.ValueType),
                                ValueType = connectionFeeToPayTag.ValueType
                            };
                            previewForm.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == connectionFeeToPayData.PropertyName);
                            previewForm.Value.RequestDataOutfaces.Add(connectionFeeToPayData);

                            var totalAmountData = new RequestDataOutface
                            {
                                RequestDataId = 0,//Submit Waiting or Remove for all record was saved before
                                PropertyName = txtTotalAmountTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(totalAmounts.Item3.ToString(format) ?? "", txtTotalAmountTag.ValueType),
                                ValueType = txtTotalAmountTag.ValueType
                            };
                            previewForm.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == totalAmountData.PropertyName);
                            previewForm.Value.RequestDataOutfaces.Add(totalAmountData);

                            var readDigitData = new RequestDataOutface
                            {
                                RequestDataId = 0,//Submit Waiting or Remove for all record was saved before
                                PropertyName = lblReadDigitTag.PropertyName,
                                Value = totalAmounts.Item4 ?? "",
                                ValueType = lblReadDigitTag.ValueType
                            };
                            previewForm.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == readDigitData.PropertyName);
                            previewForm.Value.RequestDataOutfaces.Add(readDigitData);
                            #endregion
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Valid before save even handle
        /// </summary>
        /// <returns></returns>
        public override bool Invalid()
        {
            // Checks run in order and stop at the first failure: an open total edit, the control
            // tag rules, the helper's bond rules, then the capacity comparison.
            if (InvalidInputControl())
            {
                return true;
            }

            var invalidControl = DynamicControlHelper.InvalidByControlTags(_controlTags);
            if (invalidControl)
            {
                return invalidControl;
            }

            //-- If KVAResponseWithoutEmpty != KVATotalCapacityWithoutEmpty
            //ValueWithoutKVA = Total of TotalCapacity from gridview
            if (bondAndConnectionFeeMVHelper.InvalidBondBeforeSave())
            {
                return true;
            }

            // Compares the first row's TotalCapacity with the entered total power, after turning
            // both into integer text with the C1 format and the kVA suffix. For example, the cell
            // "15 kVA" loses its spaces to become "15kVA", and the suffix is stripped
            // case-insensitively, leaving "15". A box holding "15" then formats to the same text,
            // so the check passes.
            if (dgvBond.RowCount > 0)
            {
                var kvaDisplay = CustomCalculationExtension.KVADisplay;
                var kvaTotalCapacityWithoutEmpty = dgvBond.Rows[0].Cells[colTotalCapacity.Name].Value?.ToString();
                kvaTotalCapacityWithoutEmpty = kvaTotalCapacityWithoutEmpty.Replace(" ", String.Empty); //Remove empty text like: 15 kVA par example
                if (kvaTotalCapacityWithoutEmpty.ToUpper().Contains(kvaDisplay.ToUpper()))
                {
                    kvaTotalCapacityWithoutEmpty = kvaTotalCapacityWithoutEmpty.ToUpper().Replace(kvaDisplay.ToUpper(), String.Empty);
                }
                var formatedKVATotalCapacity = Parse.ToInt(kvaTotalCapacityWithoutEmpty).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.FormatC1]) + " " + kvaDisplay;
                var formatedKVAResponse = Parse.ToInt(txtTotalTransformerPower.Text).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.FormatC1]) + " " + kvaDisplay;

                // On a mismatch the user can still save: answering Yes returns false (valid), and
                // any other answer blocks the save.
                if (formatedKVATotalCapacity != formatedKVAResponse)
                {
                    DialogResult result = MsgBox.ShowQuestion(String.Format(Properties.Resources.MsgIncorrectBetween__And__AreYouSureToSave, lblTotalTransformerPower.Text, formatedKVAResponse, this.colTotalCapacity.HeaderText, formatedKVATotalCapacity), Zentalia.Domain.Resources.NotAllow, false);
                    if (result == DialogResult.Yes)
                    {
                        return false;
                    }
                    return true;
                }
            }
            // invalidControl is always false here, because a true value returned earlier.
            return invalidControl;
        }

        /// <summary>
        /// Check InvalidControl
        /// </summary>
        /// <returns></returns>
        protected override bool InvalidInputControl()
        {
            // EndEdit commits any pending cell edit first. If the current cell is a total, focus
            // moves to the save button; if the cell is still in edit mode after that, the save is
            // blocked with a warning.
            dgvBond.EndEdit();
            var cell = dgvBond.CurrentCell;
            if (cell != null && cell.ColumnIndex == colTotal.Index)
            {
                btnSave.Focus();
                if (dgvBond.IsCurrentCellInEditMode)
                {
                    MsgBox.ShowWarning(string.Format(Zentalia.Domain.Resources.MsgPleaseVerifyDataInTable_, lblInvoiceDetail.Text), Zentalia.Domain.Resources.NotAllow);
                    return true;
                }
            }
            return false;
        }

        public override void SetEnabled(bool enabled, bool showSaveButton = false)
        {
            // The base class applies the enabled state first; the panel rule below then overrides
            // it for the download links.
            base.SetEnabled(enabled, showSaveButton);
            // A read-only grid disables pnlAction on load and keeps it so; only an editable
            // grid's panel follows the form's enabled state.
            if (!dgvBond.ReadOnly)
            {
                pnlAction.Enabled = enabled;
            }
        }

        #region Method

        /// <summary>
        /// Reads the Id out of a JSON ValueObject string, such as a combo's saved value. Any
        /// exception, including one from a null deserialised object, returns 0.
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
        /// Turns one line into 15 text cells keyed by column name, the counterpart of the parsing
        /// in loadSavedBondAndConnectionFee.
        /// </summary>
        private List<ValueObject> generateDgvRowValue(int index, MVCCBondCharegeAndConnectionFee model)
        {
            // The line's own currency gives the total's format, or FormatC3 when the currency is
            // not found. Total is therefore stored as formatted text and parsed from that text
            // when read back.
            var _currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == model.CurrencyId);
            var format = _currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.FormatC3];
            var modelValueObjects = new List<ValueObject>()
            {
                new ValueObject
                {
                    // Every cell of one line shares this row index, which
                    // loadSavedBondAndConnectionFee groups by.
                    RowIndex = index,
                    KeyName = colAccountItemId.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.AccountItemId.ToString()
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = colAccountItem.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.ItemName
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = colDescription.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.ItemNote
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = colOther.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.Other
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = colQuantity.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.Quantity
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = colTotalCapacity.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.TotalCapacity
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = colMaxUsage.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.MaxUsage
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = colUnit.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.Unit
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = colUnitPrice.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.UnitPrice
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = colTotal.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.Total.ToString(format)
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = colCurrencyId.Name,
                    ValueType = ValueType.Text,
                    DisplayText = $"{ model.CurrencyId }"
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = colIsBond.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.IsBond.ToString()
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = colIsOld.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.IsOld.ToString()
                },
                new ValueObject
                {
                    RowIndex = index,
                    KeyName = colIsAutoAdd.Name,
                    ValueType = ValueType.Text,
                    DisplayText = model.IsAutoAdd.ToString()
                }
            };

            // The currency cell prefers the line's own Currency text, then the known currency's
            // name. When neither is available it keeps the line's null or empty value.
            modelValueObjects.Add(new ValueObject
            {
                RowIndex = index,
                KeyName = colCurrency.Name,
                ValueType = ValueType.Text,
                DisplayText = !string.IsNullOrEmpty(model.Currency) ? model.Currency : _currency?.Name ?? model.Currency
            });

            return modelValueObjects;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the components created with it, including both context menus, so they are disposed
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container when disposing is true, then calls the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, the grid's columns and their data property bindings, and the
        /// context menus, and sets their positions. Layout is suspended while this runs and resumed
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Zentalia.Domain.Models.Address address1 = new Zentalia.Domain.Models.Address();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboConnectionType = new Zentalia.Component.ExSearchCombo();
            this.exPrinterPicker = new Zentalia.Component.Components.ExPrinterPicker();
            this.lblReadDigit_ = new System.Windows.Forms.Label();
            this.lblConnectionType = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblCurrency_ = new System.Windows.Forms.Label();
            this.dgvBond = new Zentalia.Component.ExDataGridView();
            this.pnlAction = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBondAndConnectionFeeIncludeOldBond = new System.Windows.Forms.LinkLabel();
            this.btnBondAndConnectionFeeIgnoreOldBond = new System.Windows.Forms.LinkLabel();
            this.btnBondCertificate = new System.Windows.Forms.LinkLabel();
            this.lblInvoiceDetail = new Zentalia.Component.ExLabel();
            this.lblTotalInvoiceAmount = new Zentalia.Component.ExLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtBondToPay = new System.Windows.Forms.TextBox();
            this.lblCurrency_2_ = new System.Windows.Forms.Label();
            this.lblBondToPay = new Zentalia.Component.ExLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtConnectionFeeToPay = new System.Windows.Forms.TextBox();
            this.lblCurrency_1_ = new System.Windows.Forms.Label();
            this.lblConnectionFeeToPay = new Zentalia.Component.ExLabel();
            this.cmsIgnoreOldBond = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownloadAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsIncludeOldBond = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnDownloadIncludeOldBond = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownloadAllIncludeOldBond = new System.Windows.Forms.ToolStripMenuItem();
            this.lblValidityPaymentDay = new Zentalia.Component.ExLabel();
            this.cboValidityPaymentDay = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNameRequest = new Zentalia.Component.ExLabel();
            this.txtNameRequest = new System.Windows.Forms.TextBox();
            this.lblBondDescription_ = new Zentalia.Component.ExLabel();
            this.lblNoneBondFeeDescrtiption_ = new Zentalia.Component.ExLabel();
            this.lblAttachment_ = new Zentalia.Component.ExLabel();
            this.fileAttachments = new MelneDor.Components.CCExFile();
            this.cboSOLRAZOBranch = new Zentalia.Component.ExSearchCombo();
            this.lblTransformerDTO = new Zentalia.Component.ExLabel();
            this.txtTransformerDTO = new System.Windows.Forms.TextBox();
            this.cboConsumerType = new System.Windows.Forms.ComboBox();
            this.lblConsumerType = new Zentalia.Component.ExLabel();
            this.lblMaxUsage_ = new Zentalia.Component.ExLabel();
            this.lblUnitPrice_ = new Zentalia.Component.ExLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtTotalAsRiel = new System.Windows.Forms.TextBox();
            this._lblCurrencyForTotalAsOtherCurrency = new System.Windows.Forms.Label();
            this.lblTotalAsRiel = new Zentalia.Component.ExLabel();
            this.lblExchangeRate = new MelneDor.Components.Components.ExExchangeRateTextBox();
            this.txtTransformerPower = new MelneDor.Components.Components.CustomCalculation();
            this.lblTransformerPower = new Zentalia.Component.ExLabel();
            this.lblTotalTransformerPower = new Zentalia.Component.ExLabel();
            this.txtTotalTransformerPower = new System.Windows.Forms.TextBox();
            this.cboCompany = new System.Windows.Forms.ComboBox();
            this.cboTitleRequestMV = new System.Windows.Forms.ComboBox();
            this.lblAddress = new Zentalia.Component.ExLabel();
            this.addAddress = new Zentalia.Component.ExAddressPicker();
            this.lblInstallationTypeMV = new Zentalia.Component.ExLabel();
            this.lblSexRequest = new Zentalia.Component.ExLabel();
            this.lblSOLRAZOBranch_Company = new Zentalia.Component.ExLabel();
            this.lblRequestBy = new Zentalia.Component.ExLabel();
            this.txtRequestBy = new System.Windows.Forms.TextBox();
            this.lblNameLatinRequest = new Zentalia.Component.ExLabel();
            this.txtNameLatinRequest = new System.Windows.Forms.TextBox();
            this.cboSexRequest = new Zentalia.Component.ExSearchCombo();
            this.lblTitleRequestMV = new Zentalia.Component.ExLabel();
            this.lblRequestNo = new Zentalia.Component.ExLabel();
            this.txtRequestNo = new System.Windows.Forms.TextBox();
            this.cboCheckLocation = new System.Windows.Forms.ComboBox();
            this.lblCheckLocation = new Zentalia.Component.ExLabel();
            this.cboInstallationTypeMV = new System.Windows.Forms.ComboBox();
            this.cboMVTypeCustomer = new System.Windows.Forms.ComboBox();
            this.lblMVTypeCustomer = new Zentalia.Component.ExLabel();
            this.lblEstimatedListNumber = new Zentalia.Component.ExLabel();
            this.seqEstimatedListNumber = new MelneDor.Components.SequenceControl();
            this.cboPaymentCustomer = new System.Windows.Forms.ComboBox();
            this.lblPaymentCustomer = new Zentalia.Component.ExLabel();
            this.grbDeleted = new System.Windows.Forms.GroupBox();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.lblBoxCode = new Zentalia.Component.ExLabel();
            this.txtFeeder = new System.Windows.Forms.TextBox();
            this.lblFeeder = new Zentalia.Component.ExLabel();
            this.txtBetweenConnectFrom = new MelneDor.Components.Components.CustomCalculation();
            this.txtSubstationCurrentDoor = new MelneDor.Components.Components.CustomCalculation();
            this.lblBetweenConnectFrom = new Zentalia.Component.ExLabel();
            this.lblSubstationCurrentDoor = new Zentalia.Component.ExLabel();
            this.cboTransformerPostType = new System.Windows.Forms.ComboBox();
            this.lblTransformerPostType = new Zentalia.Component.ExLabel();
            this.colAccountItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalCapacity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyDecimalDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsBond = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsOld = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsAutoAdd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.container.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBond)).BeginInit();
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
            this.container.Controls.Add(this.cboTransformerPostType);
            this.container.Controls.Add(this.lblTransformerPostType);
            this.container.Controls.Add(this.txtBetweenConnectFrom);
            this.container.Controls.Add(this.txtSubstationCurrentDoor);
            this.container.Controls.Add(this.lblBetweenConnectFrom);
            this.container.Controls.Add(this.lblSubstationCurrentDoor);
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
            this.container.Location = new System.Drawing.Point(0, 42);
            this.container.Size = new System.Drawing.Size(1140, 822);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(0, 864);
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
            // cboConnectionType
            // 
            this.cboConnectionType.Choose = "";
            this.cboConnectionType.CustomSearchForm = null;
            this.cboConnectionType.DataSourceFn = null;
            this.cboConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnectionType.ExtDataSourceFn = null;
            this.cboConnectionType.ExtSearchParamFn = null;
            this.cboConnectionType.FormattingEnabled = true;
            this.cboConnectionType.IsGirdViewColumn = false;
            this.cboConnectionType.LoadAll = true;
            this.cboConnectionType.Location = new System.Drawing.Point(530, 41);
            this.cboConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboConnectionType.SearchParamFn = null;
            this.cboConnectionType.SelectedItems = null;
            this.cboConnectionType.SelectedObject = null;
            this.cboConnectionType.ShowAll = false;
            this.cboConnectionType.Size = new System.Drawing.Size(200, 27);
            this.cboConnectionType.TabIndex = 8;
            this.cboConnectionType.TextAll = "";
            // 
            // exPrinterPicker
            // 
            this.exPrinterPicker.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exPrinterPicker.FormName = "InvoiceDialog";
            this.exPrinterPicker.IsCheck = false;
            this.exPrinterPicker.Location = new System.Drawing.Point(22, 642);
            this.exPrinterPicker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.exPrinterPicker.Name = "exPrinterPicker";
            this.exPrinterPicker.SelectedPrinter = "";
            this.exPrinterPicker.Size = new System.Drawing.Size(0, 0);
            this.exPrinterPicker.TabIndex = 374;
            // 
            // lblReadDigit_
            // 
            this.lblReadDigit_.Font = new System.Drawing.Font("Khmer OS System", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadDigit_.Location = new System.Drawing.Point(-201, 85);
            this.lblReadDigit_.Name = "lblReadDigit_";
            this.lblReadDigit_.Size = new System.Drawing.Size(709, 32);
            this.lblReadDigit_.TabIndex = 28;
            this.lblReadDigit_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.ForeColor = System.Drawing.Color.Black;
            this.lblConnectionType.Location = new System.Drawing.Point(390, 45);
            this.lblConnectionType.Name = "lblConnectionType";
            this.lblConnectionType.Required = false;
            this.lblConnectionType.Size = new System.Drawing.Size(84, 19);
            this.lblConnectionType.TabIndex = 371;
            this.lblConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ត";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(10, 725);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(86, 19);
            this.lblNote.TabIndex = 19;
            this.lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(150, 722);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(960, 100);
            this.txtNote.TabIndex = 29;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtTotalAmount);
            this.panel1.Controls.Add(this.lblCurrency_);
            this.panel1.Location = new System.Drawing.Point(288, 51);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel1.Size = new System.Drawing.Size(220, 28);
            this.panel1.TabIndex = 27;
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
            this.dgvBond.Location = new System.Drawing.Point(14, 322);
            this.dgvBond.MultiSelect = false;
            this.dgvBond.Name = "dgvBond";
            this.dgvBond.Paging = null;
            this.dgvBond.ReadOnly = true;
            this.dgvBond.RowHeadersVisible = false;
            this.dgvBond.RowTemplate.Height = 28;
            this.dgvBond.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBond.Size = new System.Drawing.Size(1096, 197);
            this.dgvBond.TabIndex = 26;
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
            this.btnBondAndConnectionFeeIncludeOldBond.Visible = false;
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
            this.btnBondCertificate.Visible = false;
            // 
            // lblInvoiceDetail
            // 
            this.lblInvoiceDetail.AutoSize = true;
            this.lblInvoiceDetail.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceDetail.Location = new System.Drawing.Point(10, 295);
            this.lblInvoiceDetail.Name = "lblInvoiceDetail";
            this.lblInvoiceDetail.Required = true;
            this.lblInvoiceDetail.Size = new System.Drawing.Size(93, 19);
            this.lblInvoiceDetail.TabIndex = 15;
            this.lblInvoiceDetail.Text = "វិក្កយបត្រលម្អិត";
            this.lblInvoiceDetail.Visible = false;
            // 
            // lblTotalInvoiceAmount
            // 
            this.lblTotalInvoiceAmount.AutoSize = true;
            this.lblTotalInvoiceAmount.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalInvoiceAmount.Location = new System.Drawing.Point(168, 56);
            this.lblTotalInvoiceAmount.Name = "lblTotalInvoiceAmount";
            this.lblTotalInvoiceAmount.Required = false;
            this.lblTotalInvoiceAmount.Size = new System.Drawing.Size(79, 19);
            this.lblTotalInvoiceAmount.TabIndex = 23;
            this.lblTotalInvoiceAmount.Text = "បំណុលសរុប";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtBondToPay);
            this.panel2.Controls.Add(this.lblCurrency_2_);
            this.panel2.Location = new System.Drawing.Point(890, 524);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel2.Size = new System.Drawing.Size(220, 28);
            this.panel2.TabIndex = 27;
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
            // lblBondToPay
            // 
            this.lblBondToPay.AutoSize = true;
            this.lblBondToPay.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBondToPay.Location = new System.Drawing.Point(770, 529);
            this.lblBondToPay.Name = "lblBondToPay";
            this.lblBondToPay.Required = false;
            this.lblBondToPay.Size = new System.Drawing.Size(108, 19);
            this.lblBondToPay.TabIndex = 22;
            this.lblBondToPay.Text = "ថ្លៃប្រាក់កក់ត្រូវបង់";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtConnectionFeeToPay);
            this.panel3.Controls.Add(this.lblCurrency_1_);
            this.panel3.Location = new System.Drawing.Point(288, 19);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel3.Size = new System.Drawing.Size(220, 28);
            this.panel3.TabIndex = 25;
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
            // lblConnectionFeeToPay
            // 
            this.lblConnectionFeeToPay.AutoSize = true;
            this.lblConnectionFeeToPay.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectionFeeToPay.Location = new System.Drawing.Point(168, 24);
            this.lblConnectionFeeToPay.Name = "lblConnectionFeeToPay";
            this.lblConnectionFeeToPay.Required = false;
            this.lblConnectionFeeToPay.Size = new System.Drawing.Size(104, 19);
            this.lblConnectionFeeToPay.TabIndex = 21;
            this.lblConnectionFeeToPay.Text = "ថ្លៃបន្តចរន្តត្រូវបង់";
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
            // lblValidityPaymentDay
            // 
            this.lblValidityPaymentDay.AutoSize = true;
            this.lblValidityPaymentDay.Location = new System.Drawing.Point(770, 200);
            this.lblValidityPaymentDay.Name = "lblValidityPaymentDay";
            this.lblValidityPaymentDay.Required = false;
            this.lblValidityPaymentDay.Size = new System.Drawing.Size(104, 19);
            this.lblValidityPaymentDay.TabIndex = 396;
            this.lblValidityPaymentDay.Text = "សុពលភាពបង់ប្រាក់";
            // 
            // cboValidityPaymentDay
            // 
            this.cboValidityPaymentDay.FormattingEnabled = true;
            this.cboValidityPaymentDay.Location = new System.Drawing.Point(910, 196);
            this.cboValidityPaymentDay.Margin = new System.Windows.Forms.Padding(2);
            this.cboValidityPaymentDay.Name = "cboValidityPaymentDay";
            this.cboValidityPaymentDay.Size = new System.Drawing.Size(200, 27);
            this.cboValidityPaymentDay.TabIndex = 22;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pnlAction);
            this.flowLayoutPanel2.Controls.Add(this.btnBondCertificate);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(565, 292);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(551, 24);
            this.flowLayoutPanel2.TabIndex = 25;
            // 
            // lblNameRequest
            // 
            this.lblNameRequest.AutoSize = true;
            this.lblNameRequest.ForeColor = System.Drawing.Color.Black;
            this.lblNameRequest.Location = new System.Drawing.Point(10, 76);
            this.lblNameRequest.Name = "lblNameRequest";
            this.lblNameRequest.Required = false;
            this.lblNameRequest.Size = new System.Drawing.Size(87, 19);
            this.lblNameRequest.TabIndex = 400;
            this.lblNameRequest.Text = "ឈ្មោះអ្នកស្នើសុំ";
            // 
            // txtNameRequest
            // 
            this.txtNameRequest.Location = new System.Drawing.Point(150, 72);
            this.txtNameRequest.Margin = new System.Windows.Forms.Padding(2);
            this.txtNameRequest.Name = "txtNameRequest";
            this.txtNameRequest.Size = new System.Drawing.Size(200, 27);
            this.txtNameRequest.TabIndex = 2;
            // 
            // lblBondDescription_
            // 
            this.lblBondDescription_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblBondDescription_.Location = new System.Drawing.Point(12, 522);
            this.lblBondDescription_.Name = "lblBondDescription_";
            this.lblBondDescription_.Required = false;
            this.lblBondDescription_.Size = new System.Drawing.Size(154, 19);
            this.lblBondDescription_.TabIndex = 20;
            this.lblBondDescription_.Visible = false;
            // 
            // lblNoneBondFeeDescrtiption_
            // 
            this.lblNoneBondFeeDescrtiption_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblNoneBondFeeDescrtiption_.Location = new System.Drawing.Point(6, 23);
            this.lblNoneBondFeeDescrtiption_.Name = "lblNoneBondFeeDescrtiption_";
            this.lblNoneBondFeeDescrtiption_.Required = false;
            this.lblNoneBondFeeDescrtiption_.Size = new System.Drawing.Size(154, 19);
            this.lblNoneBondFeeDescrtiption_.TabIndex = 19;
            this.lblNoneBondFeeDescrtiption_.Visible = false;
            // 
            // lblAttachment_
            // 
            this.lblAttachment_.AutoSize = true;
            this.lblAttachment_.Location = new System.Drawing.Point(10, 625);
            this.lblAttachment_.Name = "lblAttachment_";
            this.lblAttachment_.Required = false;
            this.lblAttachment_.Size = new System.Drawing.Size(69, 19);
            this.lblAttachment_.TabIndex = 27;
            this.lblAttachment_.Text = "ឯកសារភ្ជាប់";
            // 
            // fileAttachments
            // 
            this.fileAttachments.AllowDrop = true;
            this.fileAttachments.BackColor = System.Drawing.Color.Transparent;
            this.fileAttachments.CanAdd = true;
            this.fileAttachments.CanEdit = true;
            this.fileAttachments.CanRemove = true;
            this.fileAttachments.CanView = true;
            this.fileAttachments.Executing = false;
            this.fileAttachments.IsLoading = false;
            this.fileAttachments.Location = new System.Drawing.Point(126, 618);
            this.fileAttachments.Margin = new System.Windows.Forms.Padding(2);
            this.fileAttachments.MenuStyle = MelneDor.Components.CCExFile.MenuStyles.LeftPanel;
            this.fileAttachments.Name = "fileAttachments";
            this.fileAttachments.Request = null;
            this.fileAttachments.ShowContainerBorder = true;
            this.fileAttachments.Size = new System.Drawing.Size(984, 100);
            this.fileAttachments.TabIndex = 30;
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
            this.cboSOLRAZOBranch.Location = new System.Drawing.Point(910, 72);
            this.cboSOLRAZOBranch.Margin = new System.Windows.Forms.Padding(2);
            this.cboSOLRAZOBranch.Name = "cboSOLRAZOBranch";
            this.cboSOLRAZOBranch.SearchParamFn = null;
            this.cboSOLRAZOBranch.SelectedItems = null;
            this.cboSOLRAZOBranch.SelectedObject = null;
            this.cboSOLRAZOBranch.ShowAll = false;
            this.cboSOLRAZOBranch.Size = new System.Drawing.Size(98, 27);
            this.cboSOLRAZOBranch.TabIndex = 17;
            this.cboSOLRAZOBranch.TextAll = "";
            // 
            // lblTransformerDTO
            // 
            this.lblTransformerDTO.AutoSize = true;
            this.lblTransformerDTO.Location = new System.Drawing.Point(390, 200);
            this.lblTransformerDTO.Name = "lblTransformerDTO";
            this.lblTransformerDTO.Required = false;
            this.lblTransformerDTO.Size = new System.Drawing.Size(140, 19);
            this.lblTransformerDTO.TabIndex = 416;
            this.lblTransformerDTO.Text = "បន្ដផ្ទាល់ចេញពីប៉ុស្ដិ៍ត្រង់ស្វូរ";
            // 
            // txtTransformerDTO
            // 
            this.txtTransformerDTO.Location = new System.Drawing.Point(530, 196);
            this.txtTransformerDTO.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerDTO.Name = "txtTransformerDTO";
            this.txtTransformerDTO.Size = new System.Drawing.Size(200, 27);
            this.txtTransformerDTO.TabIndex = 13;
            // 
            // cboConsumerType
            // 
            this.cboConsumerType.FormattingEnabled = true;
            this.cboConsumerType.Location = new System.Drawing.Point(910, 165);
            this.cboConsumerType.Margin = new System.Windows.Forms.Padding(2);
            this.cboConsumerType.Name = "cboConsumerType";
            this.cboConsumerType.Size = new System.Drawing.Size(200, 27);
            this.cboConsumerType.TabIndex = 21;
            // 
            // lblConsumerType
            // 
            this.lblConsumerType.AutoSize = true;
            this.lblConsumerType.Location = new System.Drawing.Point(770, 169);
            this.lblConsumerType.Name = "lblConsumerType";
            this.lblConsumerType.Required = false;
            this.lblConsumerType.Size = new System.Drawing.Size(84, 19);
            this.lblConsumerType.TabIndex = 433;
            this.lblConsumerType.Text = "ប្រភេទអតិថិជន";
            // 
            // lblMaxUsage_
            // 
            this.lblMaxUsage_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblMaxUsage_.Location = new System.Drawing.Point(12, 547);
            this.lblMaxUsage_.Name = "lblMaxUsage_";
            this.lblMaxUsage_.Required = false;
            this.lblMaxUsage_.Size = new System.Drawing.Size(154, 19);
            this.lblMaxUsage_.TabIndex = 434;
            this.lblMaxUsage_.Visible = false;
            // 
            // lblUnitPrice_
            // 
            this.lblUnitPrice_.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblUnitPrice_.Location = new System.Drawing.Point(12, 573);
            this.lblUnitPrice_.Name = "lblUnitPrice_";
            this.lblUnitPrice_.Required = false;
            this.lblUnitPrice_.Size = new System.Drawing.Size(154, 19);
            this.lblUnitPrice_.TabIndex = 435;
            this.lblUnitPrice_.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.txtTotalAsRiel);
            this.panel4.Controls.Add(this._lblCurrencyForTotalAsOtherCurrency);
            this.panel4.Location = new System.Drawing.Point(890, 556);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.panel4.Size = new System.Drawing.Size(220, 28);
            this.panel4.TabIndex = 28;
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
            // lblTotalAsRiel
            // 
            this.lblTotalAsRiel.AutoSize = true;
            this.lblTotalAsRiel.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAsRiel.Location = new System.Drawing.Point(770, 561);
            this.lblTotalAsRiel.Name = "lblTotalAsRiel";
            this.lblTotalAsRiel.Required = false;
            this.lblTotalAsRiel.Size = new System.Drawing.Size(121, 19);
            this.lblTotalAsRiel.TabIndex = 25;
            this.lblTotalAsRiel.Text = "សរុបរួមជាប្រាក់រៀល";
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.BackColor = System.Drawing.Color.Transparent;
            this.lblExchangeRate.Executing = false;
            this.lblExchangeRate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExchangeRate.Location = new System.Drawing.Point(722, 586);
            this.lblExchangeRate.Margin = new System.Windows.Forms.Padding(0);
            this.lblExchangeRate.MinimumSize = new System.Drawing.Size(368, 28);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Padding = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.lblExchangeRate.Size = new System.Drawing.Size(388, 28);
            this.lblExchangeRate.TabIndex = 29;
            this.lblExchangeRate.ToCurrencyId = 0;
            // 
            // txtTransformerPower
            // 
            this.txtTransformerPower.BackColor = System.Drawing.SystemColors.Window;
            this.txtTransformerPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransformerPower.Executing = false;
            this.txtTransformerPower.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtTransformerPower.Location = new System.Drawing.Point(150, 196);
            this.txtTransformerPower.Margin = new System.Windows.Forms.Padding(2);
            this.txtTransformerPower.Name = "txtTransformerPower";
            this.txtTransformerPower.ReadOnly = false;
            this.txtTransformerPower.Size = new System.Drawing.Size(200, 27);
            this.txtTransformerPower.TabIndex = 6;
            this.txtTransformerPower.Values = null;
            // 
            // lblTransformerPower
            // 
            this.lblTransformerPower.AutoSize = true;
            this.lblTransformerPower.Location = new System.Drawing.Point(10, 200);
            this.lblTransformerPower.Name = "lblTransformerPower";
            this.lblTransformerPower.Required = false;
            this.lblTransformerPower.Size = new System.Drawing.Size(112, 19);
            this.lblTransformerPower.TabIndex = 513;
            this.lblTransformerPower.Text = "កម្លាំងស្នើសុំ (A/ kVA)";
            // 
            // lblTotalTransformerPower
            // 
            this.lblTotalTransformerPower.AutoSize = true;
            this.lblTotalTransformerPower.Location = new System.Drawing.Point(390, 14);
            this.lblTotalTransformerPower.Name = "lblTotalTransformerPower";
            this.lblTotalTransformerPower.Required = false;
            this.lblTotalTransformerPower.Size = new System.Drawing.Size(95, 19);
            this.lblTotalTransformerPower.TabIndex = 512;
            this.lblTotalTransformerPower.Text = "កម្លាំងសរុប (kVA)";
            // 
            // txtTotalTransformerPower
            // 
            this.txtTotalTransformerPower.Location = new System.Drawing.Point(530, 10);
            this.txtTotalTransformerPower.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalTransformerPower.Name = "txtTotalTransformerPower";
            this.txtTotalTransformerPower.Size = new System.Drawing.Size(200, 27);
            this.txtTotalTransformerPower.TabIndex = 7;
            // 
            // cboCompany
            // 
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.Location = new System.Drawing.Point(1012, 72);
            this.cboCompany.Margin = new System.Windows.Forms.Padding(2);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(98, 27);
            this.cboCompany.TabIndex = 18;
            // 
            // cboTitleRequestMV
            // 
            this.cboTitleRequestMV.FormattingEnabled = true;
            this.cboTitleRequestMV.Location = new System.Drawing.Point(150, 41);
            this.cboTitleRequestMV.Margin = new System.Windows.Forms.Padding(2);
            this.cboTitleRequestMV.Name = "cboTitleRequestMV";
            this.cboTitleRequestMV.Size = new System.Drawing.Size(200, 27);
            this.cboTitleRequestMV.TabIndex = 1;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(10, 264);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Required = false;
            this.lblAddress.Size = new System.Drawing.Size(124, 19);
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
            address1.Id = ((long)(0));
            address1.IsTextAuto = true;
            address1.Latitute = new decimal(new int[] {
            0,
            0,
            0,
            0});
            address1.LocationCode = "";
            address1.LongText = "";
            address1.Longtitute = new decimal(new int[] {
            0,
            0,
            0,
            0});
            address1.PlotOfLand = "";
            address1.Postal = "";
            address1.Province = null;
            address1.Room = "";
            address1.RowDate = new System.DateTime(2019, 2, 22, 14, 44, 51, 502);
            address1.ShortText = "";
            address1.Street = "";
            address1.Url = "";
            address1.Village = null;
            this.addAddress.Address = address1;
            this.addAddress.BackColor = System.Drawing.Color.White;
            this.addAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addAddress.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addAddress.Location = new System.Drawing.Point(150, 260);
            this.addAddress.LocationType = default(Zentalia.Component.LocationType);
            this.addAddress.Margin = new System.Windows.Forms.Padding(2);
            this.addAddress.Name = "addAddress";
            this.addAddress.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.addAddress.ReadOnly = false;
            this.addAddress.Size = new System.Drawing.Size(960, 27);
            this.addAddress.TabIndex = 24;
            this.addAddress.TmpAddress = null;
            // 
            // lblInstallationTypeMV
            // 
            this.lblInstallationTypeMV.AutoSize = true;
            this.lblInstallationTypeMV.Location = new System.Drawing.Point(390, 76);
            this.lblInstallationTypeMV.Name = "lblInstallationTypeMV";
            this.lblInstallationTypeMV.Required = false;
            this.lblInstallationTypeMV.Size = new System.Drawing.Size(96, 19);
            this.lblInstallationTypeMV.TabIndex = 505;
            this.lblInstallationTypeMV.Text = "ប្រព័ន្ធនាឡិកាស្ទង់";
            // 
            // lblSexRequest
            // 
            this.lblSexRequest.AutoSize = true;
            this.lblSexRequest.Location = new System.Drawing.Point(10, 138);
            this.lblSexRequest.Name = "lblSexRequest";
            this.lblSexRequest.Required = false;
            this.lblSexRequest.Size = new System.Drawing.Size(32, 19);
            this.lblSexRequest.TabIndex = 504;
            this.lblSexRequest.Text = "ភេទ";
            // 
            // lblSOLRAZOBranch_Company
            // 
            this.lblSOLRAZOBranch_Company.AutoSize = true;
            this.lblSOLRAZOBranch_Company.Location = new System.Drawing.Point(770, 76);
            this.lblSOLRAZOBranch_Company.Name = "lblSOLRAZOBranch_Company";
            this.lblSOLRAZOBranch_Company.Required = false;
            this.lblSOLRAZOBranch_Company.Size = new System.Drawing.Size(148, 19);
            this.lblSOLRAZOBranch_Company.TabIndex = 503;
            this.lblSOLRAZOBranch_Company.Text = "សាខាអ.នី/ក្រុមហ៊ុនជ័យលាភី";
            // 
            // lblRequestBy
            // 
            this.lblRequestBy.AutoSize = true;
            this.lblRequestBy.Location = new System.Drawing.Point(10, 169);
            this.lblRequestBy.Name = "lblRequestBy";
            this.lblRequestBy.Required = false;
            this.lblRequestBy.Size = new System.Drawing.Size(99, 19);
            this.lblRequestBy.TabIndex = 502;
            this.lblRequestBy.Text = "ឈ្មោះទីតាំងស្នើសុំ";
            // 
            // txtRequestBy
            // 
            this.txtRequestBy.Location = new System.Drawing.Point(150, 165);
            this.txtRequestBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtRequestBy.Name = "txtRequestBy";
            this.txtRequestBy.Size = new System.Drawing.Size(200, 27);
            this.txtRequestBy.TabIndex = 5;
            // 
            // lblNameLatinRequest
            // 
            this.lblNameLatinRequest.AutoSize = true;
            this.lblNameLatinRequest.Location = new System.Drawing.Point(10, 107);
            this.lblNameLatinRequest.Name = "lblNameLatinRequest";
            this.lblNameLatinRequest.Required = false;
            this.lblNameLatinRequest.Size = new System.Drawing.Size(116, 19);
            this.lblNameLatinRequest.TabIndex = 501;
            this.lblNameLatinRequest.Text = "ឈ្មោះជាអក្សរឡាតាំង";
            // 
            // txtNameLatinRequest
            // 
            this.txtNameLatinRequest.Location = new System.Drawing.Point(150, 103);
            this.txtNameLatinRequest.Margin = new System.Windows.Forms.Padding(2);
            this.txtNameLatinRequest.Name = "txtNameLatinRequest";
            this.txtNameLatinRequest.Size = new System.Drawing.Size(200, 27);
            this.txtNameLatinRequest.TabIndex = 3;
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
            this.cboSexRequest.Location = new System.Drawing.Point(150, 134);
            this.cboSexRequest.Margin = new System.Windows.Forms.Padding(2);
            this.cboSexRequest.Name = "cboSexRequest";
            this.cboSexRequest.SearchParamFn = null;
            this.cboSexRequest.SelectedItems = null;
            this.cboSexRequest.SelectedObject = null;
            this.cboSexRequest.ShowAll = false;
            this.cboSexRequest.Size = new System.Drawing.Size(200, 27);
            this.cboSexRequest.TabIndex = 4;
            this.cboSexRequest.TextAll = "";
            // 
            // lblTitleRequestMV
            // 
            this.lblTitleRequestMV.AutoSize = true;
            this.lblTitleRequestMV.Location = new System.Drawing.Point(10, 45);
            this.lblTitleRequestMV.Name = "lblTitleRequestMV";
            this.lblTitleRequestMV.Required = false;
            this.lblTitleRequestMV.Size = new System.Drawing.Size(76, 19);
            this.lblTitleRequestMV.TabIndex = 500;
            this.lblTitleRequestMV.Text = "ងារ-គោរមងារ";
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
            // cboCheckLocation
            // 
            this.cboCheckLocation.FormattingEnabled = true;
            this.cboCheckLocation.Location = new System.Drawing.Point(530, 134);
            this.cboCheckLocation.Margin = new System.Windows.Forms.Padding(2);
            this.cboCheckLocation.Name = "cboCheckLocation";
            this.cboCheckLocation.Size = new System.Drawing.Size(200, 27);
            this.cboCheckLocation.TabIndex = 11;
            // 
            // lblCheckLocation
            // 
            this.lblCheckLocation.AutoSize = true;
            this.lblCheckLocation.Location = new System.Drawing.Point(390, 138);
            this.lblCheckLocation.Name = "lblCheckLocation";
            this.lblCheckLocation.Required = false;
            this.lblCheckLocation.Size = new System.Drawing.Size(123, 19);
            this.lblCheckLocation.TabIndex = 517;
            this.lblCheckLocation.Text = "ស្នើសុំ(ដំឡើង/បន្ដផ្ទាល់)\r\n";
            // 
            // cboInstallationTypeMV
            // 
            this.cboInstallationTypeMV.FormattingEnabled = true;
            this.cboInstallationTypeMV.Location = new System.Drawing.Point(530, 72);
            this.cboInstallationTypeMV.Margin = new System.Windows.Forms.Padding(2);
            this.cboInstallationTypeMV.Name = "cboInstallationTypeMV";
            this.cboInstallationTypeMV.Size = new System.Drawing.Size(200, 27);
            this.cboInstallationTypeMV.TabIndex = 9;
            // 
            // cboMVTypeCustomer
            // 
            this.cboMVTypeCustomer.FormattingEnabled = true;
            this.cboMVTypeCustomer.Location = new System.Drawing.Point(530, 103);
            this.cboMVTypeCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.cboMVTypeCustomer.Name = "cboMVTypeCustomer";
            this.cboMVTypeCustomer.Size = new System.Drawing.Size(200, 27);
            this.cboMVTypeCustomer.TabIndex = 10;
            // 
            // lblMVTypeCustomer
            // 
            this.lblMVTypeCustomer.AutoSize = true;
            this.lblMVTypeCustomer.Location = new System.Drawing.Point(390, 107);
            this.lblMVTypeCustomer.Name = "lblMVTypeCustomer";
            this.lblMVTypeCustomer.Required = false;
            this.lblMVTypeCustomer.Size = new System.Drawing.Size(88, 19);
            this.lblMVTypeCustomer.TabIndex = 519;
            this.lblMVTypeCustomer.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // lblEstimatedListNumber
            // 
            this.lblEstimatedListNumber.AutoSize = true;
            this.lblEstimatedListNumber.Location = new System.Drawing.Point(770, 231);
            this.lblEstimatedListNumber.Name = "lblEstimatedListNumber";
            this.lblEstimatedListNumber.Required = false;
            this.lblEstimatedListNumber.Size = new System.Drawing.Size(99, 19);
            this.lblEstimatedListNumber.TabIndex = 521;
            this.lblEstimatedListNumber.Text = "លេខរៀងការិ.បចច";
            // 
            // seqEstimatedListNumber
            // 
            this.seqEstimatedListNumber.BackColor = System.Drawing.SystemColors.Window;
            this.seqEstimatedListNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.seqEstimatedListNumber.Executing = false;
            this.seqEstimatedListNumber.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.seqEstimatedListNumber.GenerateSequenceCountFromStatusTransition = null;
            this.seqEstimatedListNumber.Location = new System.Drawing.Point(910, 227);
            this.seqEstimatedListNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seqEstimatedListNumber.Name = "seqEstimatedListNumber";
            this.seqEstimatedListNumber.ReadOnly = false;
            this.seqEstimatedListNumber.Size = new System.Drawing.Size(200, 27);
            this.seqEstimatedListNumber.TabIndex = 23;
            this.seqEstimatedListNumber.Value = null;
            // 
            // cboPaymentCustomer
            // 
            this.cboPaymentCustomer.FormattingEnabled = true;
            this.cboPaymentCustomer.Location = new System.Drawing.Point(910, 41);
            this.cboPaymentCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.cboPaymentCustomer.Name = "cboPaymentCustomer";
            this.cboPaymentCustomer.Size = new System.Drawing.Size(200, 27);
            this.cboPaymentCustomer.TabIndex = 16;
            // 
            // lblPaymentCustomer
            // 
            this.lblPaymentCustomer.AutoSize = true;
            this.lblPaymentCustomer.Location = new System.Drawing.Point(770, 45);
            this.lblPaymentCustomer.Name = "lblPaymentCustomer";
            this.lblPaymentCustomer.Required = false;
            this.lblPaymentCustomer.Size = new System.Drawing.Size(137, 19);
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
            this.grbDeleted.Location = new System.Drawing.Point(172, 524);
            this.grbDeleted.Name = "grbDeleted";
            this.grbDeleted.Size = new System.Drawing.Size(518, 120);
            this.grbDeleted.TabIndex = 524;
            this.grbDeleted.TabStop = false;
            this.grbDeleted.Text = "Deleted";
            this.grbDeleted.Visible = false;
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Location = new System.Drawing.Point(530, 227);
            this.txtBoxCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new System.Drawing.Size(200, 27);
            this.txtBoxCode.TabIndex = 14;
            // 
            // lblBoxCode
            // 
            this.lblBoxCode.AutoSize = true;
            this.lblBoxCode.Location = new System.Drawing.Point(390, 231);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Required = false;
            this.lblBoxCode.Size = new System.Drawing.Size(92, 19);
            this.lblBoxCode.TabIndex = 526;
            this.lblBoxCode.Text = "ចាប់ប្រអប់ថ្មីលេខ";
            // 
            // txtFeeder
            // 
            this.txtFeeder.Location = new System.Drawing.Point(910, 10);
            this.txtFeeder.Margin = new System.Windows.Forms.Padding(2);
            this.txtFeeder.Name = "txtFeeder";
            this.txtFeeder.Size = new System.Drawing.Size(200, 27);
            this.txtFeeder.TabIndex = 15;
            // 
            // lblFeeder
            // 
            this.lblFeeder.AutoSize = true;
            this.lblFeeder.Location = new System.Drawing.Point(770, 14);
            this.lblFeeder.Name = "lblFeeder";
            this.lblFeeder.Required = false;
            this.lblFeeder.Size = new System.Drawing.Size(80, 19);
            this.lblFeeder.TabIndex = 528;
            this.lblFeeder.Text = "ទ្វារចរន្ដថ្មីលេខ";
            // 
            // txtBetweenConnectFrom
            // 
            this.txtBetweenConnectFrom.BackColor = System.Drawing.SystemColors.Window;
            this.txtBetweenConnectFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBetweenConnectFrom.Executing = false;
            this.txtBetweenConnectFrom.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtBetweenConnectFrom.Location = new System.Drawing.Point(910, 134);
            this.txtBetweenConnectFrom.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetweenConnectFrom.Name = "txtBetweenConnectFrom";
            this.txtBetweenConnectFrom.ReadOnly = false;
            this.txtBetweenConnectFrom.Size = new System.Drawing.Size(200, 27);
            this.txtBetweenConnectFrom.TabIndex = 20;
            this.txtBetweenConnectFrom.Values = null;
            // 
            // txtSubstationCurrentDoor
            // 
            this.txtSubstationCurrentDoor.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubstationCurrentDoor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubstationCurrentDoor.Executing = false;
            this.txtSubstationCurrentDoor.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtSubstationCurrentDoor.Location = new System.Drawing.Point(910, 103);
            this.txtSubstationCurrentDoor.Margin = new System.Windows.Forms.Padding(2);
            this.txtSubstationCurrentDoor.Name = "txtSubstationCurrentDoor";
            this.txtSubstationCurrentDoor.ReadOnly = false;
            this.txtSubstationCurrentDoor.Size = new System.Drawing.Size(200, 27);
            this.txtSubstationCurrentDoor.TabIndex = 19;
            this.txtSubstationCurrentDoor.Values = null;
            // 
            // lblBetweenConnectFrom
            // 
            this.lblBetweenConnectFrom.AutoSize = true;
            this.lblBetweenConnectFrom.Location = new System.Drawing.Point(770, 138);
            this.lblBetweenConnectFrom.Name = "lblBetweenConnectFrom";
            this.lblBetweenConnectFrom.Required = false;
            this.lblBetweenConnectFrom.Size = new System.Drawing.Size(129, 19);
            this.lblBetweenConnectFrom.TabIndex = 532;
            this.lblBetweenConnectFrom.Text = "ស្ថិតនៅចន្លោះប៉ុស្តិ៍/ភ្ជាប់ពី";
            // 
            // lblSubstationCurrentDoor
            // 
            this.lblSubstationCurrentDoor.AutoSize = true;
            this.lblSubstationCurrentDoor.Location = new System.Drawing.Point(770, 107);
            this.lblSubstationCurrentDoor.Name = "lblSubstationCurrentDoor";
            this.lblSubstationCurrentDoor.Required = false;
            this.lblSubstationCurrentDoor.Size = new System.Drawing.Size(128, 19);
            this.lblSubstationCurrentDoor.TabIndex = 531;
            this.lblSubstationCurrentDoor.Text = "លេខអនុស្ថានីយ៍/ទ្វារចរន្ត";
            // 
            // cboTransformerPostType
            // 
            this.cboTransformerPostType.FormattingEnabled = true;
            this.cboTransformerPostType.Location = new System.Drawing.Point(530, 165);
            this.cboTransformerPostType.Margin = new System.Windows.Forms.Padding(2);
            this.cboTransformerPostType.Name = "cboTransformerPostType";
            this.cboTransformerPostType.Size = new System.Drawing.Size(200, 27);
            this.cboTransformerPostType.TabIndex = 12;
            // 
            // lblTransformerPostType
            // 
            this.lblTransformerPostType.AutoSize = true;
            this.lblTransformerPostType.Location = new System.Drawing.Point(390, 168);
            this.lblTransformerPostType.Name = "lblTransformerPostType";
            this.lblTransformerPostType.Required = false;
            this.lblTransformerPostType.Size = new System.Drawing.Size(100, 19);
            this.lblTransformerPostType.TabIndex = 534;
            this.lblTransformerPostType.Text = "ប្រភេទប៉ុស្ដ៏ត្រង់ស្វូរ";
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
            this.colRowNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRowNo.HeaderText = "ល.រ";
            this.colRowNo.MinimumWidth = 50;
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.ReadOnly = true;
            this.colRowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRowNo.Width = 50;
            // 
            // colAccountItem
            // 
            this.colAccountItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccountItem.DataPropertyName = "ItemName";
            this.colAccountItem.FillWeight = 30F;
            this.colAccountItem.HeaderText = "រាយឈ្មោះសម្ភារ";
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
            this.colDescription.Visible = false;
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
            this.colMaxUsage.HeaderText = "ថាមពលប្រើប្រាស់អប្បរមាក្នុង១ខែ";
            this.colMaxUsage.MinimumWidth = 80;
            this.colMaxUsage.Name = "colMaxUsage";
            this.colMaxUsage.ReadOnly = true;
            this.colMaxUsage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMaxUsage.Width = 171;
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
            // colOther
            // 
            this.colOther.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOther.DataPropertyName = "Other";
            this.colOther.FillWeight = 15F;
            this.colOther.HeaderText = "ផ្សេងៗ";
            this.colOther.MinimumWidth = 50;
            this.colOther.Name = "colOther";
            this.colOther.ReadOnly = true;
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
            this.colCurrency.Width = 83;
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
            // BondAndConnectionFeeForm_NSS_M2_B2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 900);
            this.Name = "BondAndConnectionFeeForm_NSS_M2_B2";
            this.Text = "ផ្ទាំងបញ្ជីប៉ាន់តម្លៃ (MV)";
            this.Controls.SetChildIndex(this.bottomPanel, 0);
            this.Controls.SetChildIndex(this.pnlInformationHeader, 0);
            this.Controls.SetChildIndex(this.pnlContainerTitle, 0);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBond)).EndInit();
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

        /// <summary>
        /// Its selected value becomes ConnectionTypeId for single downloads. Batch runs parse the
        /// connection type from each request's saved JSON instead.
        /// </summary>
        private Zentalia.Component.ExSearchCombo cboConnectionType;
        private Zentalia.Component.Components.ExPrinterPicker exPrinterPicker;
        /// <summary>
        /// Sits inside the hidden grbDeleted group but is still registered and saved; batch runs
        /// fill its property from Item4.
        /// </summary>
        private System.Windows.Forms.Label lblReadDigit_;
        private Zentalia.Component.ExLabel lblConnectionType;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Read-only total box; batch runs store Item3 under its property.
        /// </summary>
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblCurrency_;
        /// <summary>
        /// Starts read-only. loadSavedBondAndConnectionFee applies the field's ReadOnly setting,
        /// which also decides the edit icons and whether pnlAction is enabled.
        /// </summary>
        private Zentalia.Component.ExDataGridView dgvBond;
        /// <summary>
        /// Holds both download links. It is disabled whenever the grid field is read-only.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel pnlAction;
        private Zentalia.Component.ExLabel lblInvoiceDetail;
        private Zentalia.Component.ExLabel lblTotalInvoiceAmount;
        /// <summary>
        /// Created hidden, so at first only the link that leaves out old bonds shows.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBondAndConnectionFeeIncludeOldBond;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Read-only connection fee box inside grbDeleted; batch runs store Item2 under its
        /// property.
        /// </summary>
        private System.Windows.Forms.TextBox txtConnectionFeeToPay;
        private System.Windows.Forms.Label lblCurrency_1_;
        private Zentalia.Component.ExLabel lblConnectionFeeToPay;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Read-only bond amount box; batch runs store Item1 under its property.
        /// </summary>
        private System.Windows.Forms.TextBox txtBondToPay;
        private System.Windows.Forms.Label lblCurrency_2_;
        private Zentalia.Component.ExLabel lblBondToPay;
        private System.Windows.Forms.LinkLabel btnBondAndConnectionFeeIgnoreOldBond;
        /// <summary>
        /// Shown in batch mode under the link that leaves out old bonds: btnDownload acts on this
        /// request, btnDownloadAll on every previewed request.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsIgnoreOldBond;
        private System.Windows.Forms.ToolStripMenuItem btnDownload;
        private System.Windows.Forms.ToolStripMenuItem btnDownloadAll;
        /// <summary>
        /// Shown in batch mode under the link that includes old bonds, with the same single and all
        /// choices.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsIncludeOldBond;
        private System.Windows.Forms.ToolStripMenuItem btnDownloadIncludeOldBond;
        private System.Windows.Forms.ToolStripMenuItem btnDownloadAllIncludeOldBond;
        private Zentalia.Component.ExLabel lblValidityPaymentDay;
        private System.Windows.Forms.ComboBox cboValidityPaymentDay;
        /// <summary>
        /// Starts disabled and hidden; Bind enables it for requests that have both an installation
        /// id and a consumer id.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBondCertificate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExLabel lblNameRequest;
        private System.Windows.Forms.TextBox txtNameRequest;
        /// <summary>
        /// Hidden label holding the chosen bond row's description, saved with the request.
        /// </summary>
        private Zentalia.Component.ExLabel lblBondDescription_;
        /// <summary>
        /// Hidden label holding the chosen non-bond row's description, saved with the request.
        /// </summary>
        private Zentalia.Component.ExLabel lblNoneBondFeeDescrtiption_;
        private Zentalia.Component.ExLabel lblAttachment_;
        private MelneDor.Components.CCExFile fileAttachments;
        private Zentalia.Component.ExSearchCombo cboSOLRAZOBranch;
        private Zentalia.Component.ExLabel lblTransformerDTO;
        private System.Windows.Forms.TextBox txtTransformerDTO;
        private System.Windows.Forms.ComboBox cboConsumerType;
        private Zentalia.Component.ExLabel lblConsumerType;
        private Zentalia.Component.ExLabel lblMaxUsage_;
        private Zentalia.Component.ExLabel lblUnitPrice_;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Passed to the helper by tag together with lblTotalAsRiel and its currency label.
        /// </summary>
        private System.Windows.Forms.TextBox txtTotalAsRiel;
        private System.Windows.Forms.Label _lblCurrencyForTotalAsOtherCurrency;
        private Zentalia.Component.ExLabel lblTotalAsRiel;
        /// <summary>
        /// Its currency is reset after each single download, and its value is saved with the
        /// request.
        /// </summary>
        private MelneDor.Components.Components.ExExchangeRateTextBox lblExchangeRate;
        private MelneDor.Components.Components.CustomCalculation txtTransformerPower;
        private Zentalia.Component.ExLabel lblTransformerPower;
        private Zentalia.Component.ExLabel lblTotalTransformerPower;
        /// <summary>
        /// Plain text parsed as a decimal for downloads and as an integer for the capacity check in
        /// Invalid.
        /// </summary>
        private System.Windows.Forms.TextBox txtTotalTransformerPower;
        private System.Windows.Forms.ComboBox cboCompany;
        private System.Windows.Forms.ComboBox cboTitleRequestMV;
        private Zentalia.Component.ExLabel lblAddress;
        private Zentalia.Component.ExAddressPicker addAddress;
        private Zentalia.Component.ExLabel lblInstallationTypeMV;
        private Zentalia.Component.ExLabel lblSexRequest;
        private Zentalia.Component.ExLabel lblSOLRAZOBranch_Company;
        private Zentalia.Component.ExLabel lblRequestBy;
        private System.Windows.Forms.TextBox txtRequestBy;
        private Zentalia.Component.ExLabel lblNameLatinRequest;
        private System.Windows.Forms.TextBox txtNameLatinRequest;
        private Zentalia.Component.ExSearchCombo cboSexRequest;
        private Zentalia.Component.ExLabel lblTitleRequestMV;
        private Zentalia.Component.ExLabel lblRequestNo;
        private System.Windows.Forms.TextBox txtRequestNo;
        private System.Windows.Forms.ComboBox cboCheckLocation;
        private Zentalia.Component.ExLabel lblCheckLocation;
        private System.Windows.Forms.ComboBox cboInstallationTypeMV;
        private System.Windows.Forms.ComboBox cboMVTypeCustomer;
        private Zentalia.Component.ExLabel lblMVTypeCustomer;
        private Zentalia.Component.ExLabel lblEstimatedListNumber;
        private MelneDor.Components.SequenceControl seqEstimatedListNumber;
        private System.Windows.Forms.ComboBox cboPaymentCustomer;
        private Zentalia.Component.ExLabel lblPaymentCustomer;
        /// <summary>
        /// Hidden group holding the connection fee, total amount and digit controls, which stay
        /// registered and saved although they are not shown.
        /// </summary>
        private System.Windows.Forms.GroupBox grbDeleted;
        private System.Windows.Forms.TextBox txtBoxCode;
        private Zentalia.Component.ExLabel lblBoxCode;
        private System.Windows.Forms.TextBox txtFeeder;
        private Zentalia.Component.ExLabel lblFeeder;
        private MelneDor.Components.Components.CustomCalculation txtBetweenConnectFrom;
        private MelneDor.Components.Components.CustomCalculation txtSubstationCurrentDoor;
        private Zentalia.Component.ExLabel lblBetweenConnectFrom;
        private Zentalia.Component.ExLabel lblSubstationCurrentDoor;
        private System.Windows.Forms.ComboBox cboTransformerPostType;
        private Zentalia.Component.ExLabel lblTransformerPostType;
        /// <summary>
        /// Hidden id column, written to and read from the saved rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountItemId;
        /// <summary>
        /// Unbound column; Dgv_DataBindingComplete writes the 1-based numbers into it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colRowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountItem;
        /// <summary>
        /// Hidden; its edits refresh the description labels through CellValueChanged.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        /// <summary>
        /// Hidden; it is locked per row for auto-added lines.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        /// <summary>
        /// Invalid reads the first row's value from this column for the kVA comparison.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalCapacity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxUsage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnit;
        /// <summary>
        /// Locked per row for auto-added lines; old lines are centred.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitPrice;
        /// <summary>
        /// Formatted per row by currency. Its edits recompute totals, and it is locked for
        /// auto-added lines.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOther;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrency;
        /// <summary>
        /// Hidden currency id that drives each row's total format and the bond currency.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyId;
        /// <summary>
        /// Hidden; read back from saved rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyDecimalDigit;
        /// <summary>
        /// Hidden flag that splits rows between the bond and non-bond descriptions and amounts.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsBond;
        /// <summary>
        /// Hidden flag marking old lines, which are sorted last and left out of the descriptions.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsOld;
        /// <summary>
        /// Hidden flag marking auto-added lines, which lock editing and take priority for the
        /// descriptions.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsAutoAdd;

        #endregion
    }
}
