/*
 * Drives the medium-voltage bond and connection-fee request form, and keeps its fee grid, its
 * hidden summary labels and its pay totals in step with each other. On Load the form binds combo
 * sources (Bind) and registers control tags (Render), then Read fills the controls and either
 * restores saved grid rows or downloads fresh lines from the billing API. InitEvent runs once,
 * from inside Read, and wires the grid and link events to the shared BondAndConnectionFeeMVHelper.
 * From then on, each grid rebind or Total edit recalculates the totals through that helper. When
 * several requests are previewed together, GetBatchBondChargeAndConnectionFees fetches lines for
 * many requests at once and writes the serialized grid rows and totals straight into each
 * request's data list, without touching the visible grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Components.Interface;
using MelneDor.Domain.Models;
using Zentalia.Component.Components;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Enums;
using MelneDor.Domain.OutfaceModels;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using MelneDor.Domain;
using MelneDor.Properties;
using MelneDor.Logics;
using MelneDor.Interfaces.SystemForm;
using Zentalia.Domain.Models;
using MelneDor.Helpers;
using Request = MelneDor.Domain.Models.Request;
using System.Threading.Tasks;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Action = System.Action;
using Currency = Zentalia.Domain.Models.Currency;
using Resources = MelneDor.Properties.Resources;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_MV : ExDynamicForm, IDynamicForm
    {

        #region Properties
        /// <summary>
        /// Shared calculator for this form. InitEvent hands it the form, the total and currency
        /// controls and the grid columns, and later calls use them for validation, line preparation
        /// and totals.
        /// </summary>
        BondAndConnectionFeeMVHelper bondAndConnectionFeeMVHelper = new Interfaces.SystemForm.BondAndConnectionFeeMVHelper();

        /// <summary>
        /// Guards InitEvent so that Read, which can run again when a template is selected,
        /// subscribes the events only once.
        /// </summary>
        private bool _isInitEvent = false;

        /// <summary>
        /// Currency of the first new, non-auto bond row. Dgv_DataBindingComplete sets it, and it
        /// drives the total format and the currency code shown beside each amount.
        /// </summary>
        private Currency _currency { get; set; }

        private string _format
        {
            get
            {
                // Falls back to the normal decimal format while no bond currency has been found,
                // for example before any grid data is bound.
                return _currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Normal];
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Designer controls are built first; the rest of the setup waits for Load, because Bind
        /// reads Model, which the other constructor assigns only after this one returns.
        /// </summary>
        public BondAndConnectionFeeForm_MV()
        {
            InitializeComponent();
            Load += BondAndConnectionFeeForm_Load;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so Load is already wired before Model is set
        /// here.
        /// </summary>
        public BondAndConnectionFeeForm_MV(PreviewFormModel previewFormModel) : this()
        {
            Model = previewFormModel;
        }

        #endregion

        /// <summary>
        /// Binds the data source of every combo box, adjusts the buttons from the form style and
        /// the request, and registers metadata for the calculation and sequence controls.
        /// </summary>
        public void Bind()
        {
            StaticFormBindDatasourceControl(cboTitleRequestMV);
            StaticFormBindDatasourceControl(cboSexRequest);
            StaticFormBindDatasourceControl(cboConnectionType);
            StaticFormBindDatasourceControl(cboInstallationTypeMV);
            StaticFormBindDatasourceControl(cboMVTypeCustomer);
            StaticFormBindDatasourceControl(cboCheckLocation);
            StaticFormBindDatasourceControl(cboTransformerPostType);
            StaticFormBindDatasourceControl(cboSOLRAZOBranch);
            StaticFormBindDatasourceControl(cboCompany);
            StaticFormBindDatasourceControl(cboLicenseArea);
            StaticFormBindDatasourceControl(cboConsumerType);
            StaticFormBindDatasourceControl(cboValidityPaymentDay);
            StaticFormBindDatasourceControl(cboPaymentCustomer);

            // A single-form layout hides the close button.
            if (Model.Form.FormStyle == FormStyle.SingleForm)
            {
                btnClose.Visible = false;
            }
            // The bond certificate link stays disabled, as in the designer, unless the request
            // already carries both a non-zero installation id and a non-zero consumer id.
            if (Model != null && Model.Request != null && Model.Request.InstallationId != 0 && Model.Request.ConsumerId != 0)
            {
                btnBondCertificate.Enabled = true;
            }

            // Metadata is set for the numeric and sequence inputs, which have no combo source to
            // bind.
            StaticFormSetControlMetaData(txtTransformerPower);
            StaticFormSetControlMetaData(txtTotalTransformerPower);
            StaticFormSetControlMetaData(txtSubstationCurrentDoor);
            StaticFormSetControlMetaData(txtBetweenConnectFrom);
            StaticFormSetControlMetaData(seqEstimatedListNumber);
        }

        /// <summary>
        /// Runs once, from Read. It passes the helper the controls and control tags it computes
        /// with, then wires the grid, the links and the download menu items.
        /// </summary>
        public void InitEvent()
        {
            // The tags come from GetControlTagByControl, so Render must already have registered
            // them; BondAndConnectionFeeForm_Load calls Render before Read for that reason.
            bondAndConnectionFeeMVHelper.SetRequireProperties(this, lblTotalAsRiel, _lblCurrencyForTotalAsOtherCurrency,
                GetControlTagByControl(cboConsumerType), GetControlTagByControl(lblMaxUsage_),
                GetControlTagByControl(lblUnitPrice_), GetControlTagByControl(lblExchangeRate),
                GetControlTagByControl(txtTotalAmount), GetControlTagByControl(txtTotalAsRiel),
                GetControlTagByControl(cboInstallationTypeMV),
                GetControlTagByControl(cboMVTypeCustomer), GetControlTagByControl(cboCheckLocation),
                GetControlTagByControl(txtTotalTransformerPower),
                GetControlTagByControl(cboConnectionType),
                GetControlTagByControl(cboValidityPaymentDay), GetControlTagByControl(dgvBond),
                GetControlTagByControl(txtConnectionFeeToPay),
                GetControlTagByControl(txtBondToPay), GetControlTagByControl(lblReadDigit_), null);
            // Gives the helper the columns it reads when it classifies rows (bond, old,
            // auto-added) and sums the Total and capacity values.
            bondAndConnectionFeeMVHelper.SetRequireDataGridViewColumn(colUnitPrice, colTotalCapacity, colCurrencyId,colIsBond, colIsOld, colIsAutoAdd,
                colTotal);

            colQuantity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvBond.IgnoreDoubleClickView = true;
            // Edit icons are added only when the grid is editable. loadSavedBondAndConnectionFee
            // may already have set ReadOnly from the form field before this runs.
            if (!dgvBond.ReadOnly)
            {
                dgvBond.EditColumnIcon(colDescription, colOther, colMaxUsage, colUnit, colUnitPrice, colQuantity, colTotal);
            }

            // Choosing a template clears three validation markers and reads the form again.
            this.SelectedTemplate += BondAndConnectionFeeForm_SelectedTemplate;

            btnBondCertificate.Click += (s, e) => { bondAndConnectionFeeMVHelper.OpenBondCertificateReportDialog(); };
            btnBondAndConnectionFeeIgnoreOldBond.Click += btnBondAndConnectionFeeIgnoreOldBond_Click;
            btnBondAndConnectionFeeIncludeOldBond.Click += btnBondAndConnectionFeeIncludeOldBond_Click;

            // These subscriptions happen after the first DataSource assignment in the first Read,
            // which is why Read ends by calling Dgv_DataBindingComplete directly.
            dgvBond.DataBindingComplete += Dgv_DataBindingComplete;
            dgvBond.CellValueChanged += Dgv_CellValueChanged;

            // In batch mode each link opens a menu with a current-request item and an all-requests
            // item; these four lambdas route those menu items.
            btnDownload.Click += (s, e) => download();
            btnDownloadAll.Click += (s, e) => downloadAll();
            btnDownloadIncludeOldBond.Click += (s, e) => downloadIncludeOldBond();
            btnDownloadAllIncludeOldBond.Click += (s, e) => downloadAllInclucdeOldBond();
            lblInvoiceDetail.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            UIHelper.RegisterMessageTemplate(txtNote);
            ApplyToolTipCombobox(container);
        }

        

        /// <summary>
        /// Downloads lines without the old bond. In batch mode it asks first whether to do this for
        /// the current request or for all of them.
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
        /// Same as the ignore-old handler, but the single-request path keeps the installation's old
        /// bond lines.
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
        /// Single-request download with includeOld false. The exchange-rate control is then pointed
        /// at the form's CurrencyId, so it follows the currency that is now loaded.
        /// </summary>
        private async void download()
        {
            // Passing isAutoDownload false marks this as a user-started download; the helper's
            // validity check receives true.
            await downloadBondAndConnectionFee(false,false);
            await lblExchangeRate.SetCurrencyId(CurrencyId);
        }

        private async void downloadIncludeOldBond()
        {
            await downloadBondAndConnectionFee(false, true);
            await lblExchangeRate.SetCurrencyId(CurrencyId);
        }

        /// <summary>
        /// Batch download of new lines only: getOnlyNewBond true gives IncludeOldBond false for
        /// every request. The navigator is then refreshed to show the rewritten request data.
        /// </summary>
        private async void downloadAll()
        {
            await GetBatchBondChargeAndConnectionFees(false, true);
            await RefreshCurrentRequestNavigator();
        }

        /// <summary>
        /// Batch download with getOnlyNewBond false, so each request's search has IncludeOldBond
        /// true.
        /// </summary>
        private async void downloadAllInclucdeOldBond()
        {
            await GetBatchBondChargeAndConnectionFees(false, false);
            await RefreshCurrentRequestNavigator();
        }

        /// <summary>
        /// The steps run in a fixed order: combo sources, control tags, forced render, value read
        /// (which also wires events), post-load setup, then the helper's copy of empty values.
        /// </summary>
        private async void BondAndConnectionFeeForm_Load(object sender, EventArgs e)
        {
            Bind();
            Render();
            ForceRendered();
            await Read();
            ApplyControlSetupAfterFormLoaded();
            bondAndConnectionFeeMVHelper.CopyValueIfEmpty();

            // Only applies when several requests are previewed together.
            if (RequestsPreviewForms != null && RequestsPreviewForms.Any())
            {
                // The tags are looked up by control name, and their property names key the request
                // data.
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);
                // Records that the grid's property name carries four dependent properties (bond to
                // pay, connection fee to pay, total, amount in words) so they are copied along
                // with the grid value.
                CopyReferencePropertyName.Add(dgvBondControlTag.PropertyName, new List<string>
                    {
                        txtBondToPayTag.PropertyName, connectionFeeToPayTag.PropertyName, txtTotalAmountTag.PropertyName,lblReadDigitTag.PropertyName
                    });
                // Auto-fills only the requests whose grid value is empty. With isAutoDownload
                // true, each request includes its old bond exactly when its InstallationId is
                // non-zero.
                await GetBatchBondChargeAndConnectionFees(true, false, true);
            }
        }

        #region DOM Manipulator

        /// <summary>
        /// Loads every control from the request data. The currency is set first so later formatting
        /// has it.
        /// </summary>
        public override async Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            // With no request or no currency id, 0 is passed.
            await SetCurrencyId(Model.Request?.CurrencyId??0);
            // The null argument is passed for each control in turn; the grid is left out here and
            // handled by loadSavedBondAndConnectionFee below.
            StaticFormSetControlValue(txtRequestNo, null);
            StaticFormSetControlValue(cboTitleRequestMV, null);
            StaticFormSetControlValue(txtNameRequest, null);
            StaticFormSetControlValue(cboSexRequest, null);
            StaticFormSetControlValue(txtNameLatinRequest, null);
            StaticFormSetControlValue(txtRequestBy, null);
            StaticFormSetControlValue(txtTransformerPower, null);
            StaticFormSetControlValue(txtTotalTransformerPower, null);
            StaticFormSetControlValue(cboConnectionType, null);
            StaticFormSetControlValue(cboInstallationTypeMV, null);
            StaticFormSetControlValue(cboMVTypeCustomer, null);
            StaticFormSetControlValue(cboCheckLocation, null);
            StaticFormSetControlValue(cboTransformerPostType, null);
            StaticFormSetControlValue(txtTransformerDTO, null);
            StaticFormSetControlValue(cboSOLRAZOBranch, null);
            StaticFormSetControlValue(cboCompany, null);
            StaticFormSetControlValue(cboLicenseArea, null);
            StaticFormSetControlValue(txtSubstationCurrentDoor, null);
            StaticFormSetControlValue(txtBetweenConnectFrom, null);
            StaticFormSetControlValue(seqEstimatedListNumber, null);
            StaticFormSetControlValue(cboConsumerType, null);
            StaticFormSetControlValue(cboValidityPaymentDay, null);
            StaticFormSetControlValue(addAddress, null);
            StaticFormSetControlValue(cboPaymentCustomer, null);
            StaticFormSetControlValue(txtTotalAsRiel, null);
            StaticFormSetControlValue(lblExchangeRate, null);
            StaticFormSetControlValue(fileAttachments, null);
            StaticFormSetControlValue(lblMaxUsage_, null);
            StaticFormSetControlValue(lblUnitPrice_, null);

            // Saved rows win. Only when no saved rows come back is a fresh download attempted, and
            // it includes old bond lines exactly when the request has an installation. For
            // example, InstallationId 12 gives includeOld true and InstallationId 0 gives
            // includeOld false.
            if (!loadSavedBondAndConnectionFee())
            {
                var installationId = Model?.Request?.InstallationId ?? 0;
                await downloadBondAndConnectionFee(true, installationId!=0);
            }
            if (!_isInitEvent)
            {
                InitEvent();
                _isInitEvent = true;
            }
            // Runs the binding-complete logic by hand so that cell formats, hidden labels, totals
            // and currency codes are refreshed even when the grid was bound before InitEvent
            // subscribed.
            Dgv_DataBindingComplete(dgvBond, new DataGridViewBindingCompleteEventArgs(ListChangedType.ItemAdded));
        }

        /// <summary>
        /// Pairs each input with its caption label through StaticFormAddControlTags.
        /// GetControlTagByControl, _controlTags lookups and WriteRequestData all depend on these
        /// pairings.
        /// </summary>
        public void Render(Panel parentPanel = null)
        {
            StaticFormAddControlTags(txtRequestNo, lblRequestNo);
            StaticFormAddControlTags(cboTitleRequestMV, lblTitleRequestMV);
            StaticFormAddControlTags(txtNameRequest, lblNameRequest);
            StaticFormAddControlTags(cboSexRequest, lblSexRequest);
            StaticFormAddControlTags(txtNameLatinRequest, lblNameLatinRequest);
            StaticFormAddControlTags(txtRequestBy, lblRequestBy);
            StaticFormAddControlTags(txtTransformerPower, lblTransformerPower);
            StaticFormAddControlTags(txtTotalTransformerPower, lblTotalTransformerPower);
            StaticFormAddControlTags(cboConnectionType, lblConnectionType);
            StaticFormAddControlTags(cboInstallationTypeMV, lblInstallationTypeMV);
            StaticFormAddControlTags(cboMVTypeCustomer, lblMVTypeCustomer);
            StaticFormAddControlTags(cboCheckLocation, lblCheckLocation);
            StaticFormAddControlTags(cboTransformerPostType, lblTransformerPostType);
            StaticFormAddControlTags(txtTransformerDTO, lblTransformerDTO);
            // The branch and company combos share a single caption label.
            StaticFormAddControlTags(cboSOLRAZOBranch, lblSOLRAZOBranch_Company);
            StaticFormAddControlTags(cboCompany, lblSOLRAZOBranch_Company);
            StaticFormAddControlTags(cboLicenseArea, lblLicenseArea);
            StaticFormAddControlTags(txtSubstationCurrentDoor, lblSubstationCurrentDoor);
            StaticFormAddControlTags(txtBetweenConnectFrom, lblBetweenConnectFrom);
            StaticFormAddControlTags(seqEstimatedListNumber, lblEstimatedListNumber);
            StaticFormAddControlTags(cboConsumerType, lblConsumerType);
            StaticFormAddControlTags(cboValidityPaymentDay, lblValidityPaymentDay);
            StaticFormAddControlTags(addAddress, lblAddress);
            StaticFormAddControlTags(cboPaymentCustomer, lblPaymentCustomer);
            StaticFormAddControlTags(dgvBond, lblInvoiceDetail);
            StaticFormAddControlTags(txtNote, lblNote);
            StaticFormAddControlTags(txtConnectionFeeToPay, lblConnectionFeeToPay);
            StaticFormAddControlTags(txtBondToPay, lblBondToPay);
            StaticFormAddControlTags(txtTotalAmount, lblTotalInvoiceAmount);
            // Hidden helper labels have no caption and are registered with themselves, so they
            // still get a tag and a saved value.
            StaticFormAddControlTags(lblBondDescription_,lblBondDescription_);
            StaticFormAddControlTags(lblNoneBondFeeDescrtiption_, lblNoneBondFeeDescrtiption_);
            StaticFormAddControlTags(lblReadDigit_, lblReadDigit_);
            StaticFormAddControlTags(fileAttachments, lblAttachment_);
            StaticFormAddControlTags(lblMaxUsage_, lblMaxUsage_);
            StaticFormAddControlTags(lblUnitPrice_, lblUnitPrice_);
            StaticFormAddControlTags(lblExchangeRate, lblExchangeRate);
            StaticFormAddControlTags(txtTotalAsRiel, lblTotalAsRiel);
        }

        /// <summary>
        /// Builds one submit entry for each control in the list. Each control must have been tagged
        /// by Render for its entry to be written.
        /// </summary>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            return new List<SubmitRequestDataOutface>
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
                WriteRequestDataByControl(cboSOLRAZOBranch),
                WriteRequestDataByControl(cboCompany),
                WriteRequestDataByControl(cboLicenseArea),
                WriteRequestDataByControl(txtSubstationCurrentDoor),
                WriteRequestDataByControl(txtBetweenConnectFrom),
                WriteRequestDataByControl(seqEstimatedListNumber),
                WriteRequestDataByControl(cboConsumerType),
                WriteRequestDataByControl(cboValidityPaymentDay),
                WriteRequestDataByControl(addAddress),
                WriteRequestDataByControl(cboPaymentCustomer),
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
                WriteRequestDataByControl(txtTotalAsRiel),
            };
        }

        /// <summary>
        /// Rebuilds the grid from the serialized rows stored under the grid field's property name,
        /// and applies the field's read-only setting. It returns true only when at least one row
        /// was restored, and that return value is what tells Read to skip the download.
        /// </summary>
        private bool loadSavedBondAndConnectionFee()
        {
            // The field is matched by the grid's control name, and its DefaultPropertyName picks
            // the saved value.
            var field = Form.Fields?.FirstOrDefault(x => x.Name == dgvBond.Name);
            var request = RequestDatas?.FirstOrDefault(x => x.PropertyName == @field?.DefaultPropertyName);

            var isDataInvalid = false;
            if (request != null)
            {
                // The stored value is a flat list of cells. Each cell carries a RowIndex and a
                // KeyName equal to a column's Name, which is the shape generateDgvRowValue writes.
                var result = JsonHelper.DeserializeObject<List<ValueObject>>(request.Value);
                var datas = new List<MVCCBondCharegeAndConnectionFee>();
                if (result != null)
                {
                    // Grouping by RowIndex turns the flat list back into rows. For example, 30
                    // cells with RowIndex 0 and 1 become two items.
                    var lines = result.GroupBy(x => x.RowIndex);
                    foreach (var line in lines)
                    {
                        // Each property is read from the cell whose KeyName matches its column. A
                        // missing cell becomes an empty string before parsing.
                        var item = new MVCCBondCharegeAndConnectionFee
                        {
                            AccountItemId = Parse.ToInt(line.FirstOrDefault(x => x.KeyName == colAccountItemId.Name)?.DisplayText
                                ?.ToString() ?? string.Empty),
                            ItemName =
                                line.FirstOrDefault(x => x.KeyName == colAccountItem.Name)?.DisplayText,
                            ItemNote = line.FirstOrDefault(
                                x => x.KeyName == colDescription.Name)
                                ?.DisplayText,
                            Other =
                                line.FirstOrDefault(x => x.KeyName == colOther.Name)
                                    ?.DisplayText,
                            Quantity = line.FirstOrDefault(x => x.KeyName == colQuantity.Name)?.DisplayText
                                ?.ToString() ?? string.Empty,
                            Unit = line.FirstOrDefault(x => x.KeyName == colUnit.Name)?.DisplayText,
                            UnitPrice = line.FirstOrDefault(x => x.KeyName == colUnitPrice.Name)
                                ?.DisplayText?.ToString() ?? string.Empty,
                            Total = Parse.ToDecimal(line.FirstOrDefault(x => x.KeyName == colTotal.Name)
                                ?.DisplayText?.ToString() ?? string.Empty),
                            CurrencyId = Parse.ToInt(line.FirstOrDefault(x => x.KeyName == colCurrencyId.Name)
                                ?.DisplayText?.ToString() ?? string.Empty),
                            IsBond = Parse.ToBoolean(line.FirstOrDefault(x => x.KeyName == colIsBond.Name)
                                ?.DisplayText?.ToString() ?? string.Empty),
                            IsOld = Parse.ToBoolean(line.FirstOrDefault(x => x.KeyName == colIsOld.Name)
                                      ?.DisplayText?.ToString() ?? string.Empty),
                            IsAutoAdd = Parse.ToBoolean(line.FirstOrDefault(x => x.KeyName == colIsAutoAdd.Name)
                                ?.DisplayText?.ToString() ?? string.Empty),
                            Currency = line.FirstOrDefault(x => x.KeyName == colCurrency.Name)?.DisplayText
                                ?.ToString() ?? string.Empty,
                            CurrencyDecimalDigit = Parse.ToInt(line
                                .FirstOrDefault(x => x.KeyName == colCurrencyDecimalDigit.Name)
                                ?.DisplayText?.ToString() ?? string.Empty),
                            MaxUsage = line.FirstOrDefault(x => x.KeyName == colMaxUsage.Name)?.DisplayText
                                ?.ToString() ?? string.Empty,
                            TotalCapacity = line.FirstOrDefault(x => x.KeyName == colTotalCapacity.Name)
                                ?.DisplayText?.ToString() ?? string.Empty,
                        };
                        datas.Add(item);
                    }
                }
                // The grid is rebound even when the saved list is empty, so stale rows are
                // cleared.
                dgvBond.DataSource = datas;
                if (datas?.Any() == true)
                {
                    isDataInvalid = true;
                }
            }
            // A field without a ReadOnly setting leaves the grid's current mode as it is.
            dgvBond.ReadOnly = field?.ReadOnly ?? dgvBond.ReadOnly;

            if (field?.ReadOnly == true)
            {
                // A read-only field also disables the download links. SetEnabled re-enables them
                // only while the grid is editable.
                pnlAction.Enabled = false;
            }
            return isDataInvalid;
        }

        /// <summary>
        /// Handles copy-value actions for combo boxes only: it overwrites the matching request data
        /// value and reloads the grid from the saved rows.
        /// </summary>
        protected override void ApplyButtonActionShowFormCopyValue(Control control, ControlType controlType, string value)
        {
            if(controlType?.StaticControlType == StaticControlType.ComboBox && control!= null)
            {
                var field = StaticFormGetField(control);
                var requestData =
                    Model?.RequestDataOutfaces?.FirstOrDefault(x => x.IsCurrectProperty(field?.DefaultPropertyName));
                if (requestData != null)
                {
                    requestData.Value = value;
                    loadSavedBondAndConnectionFee();
                }
            }
        }

        /// <summary>
        /// Fetches the bond and connection-fee lines for the current request and binds them to the
        /// grid. Nothing happens if the helper's check fails or the grid is already busy.
        /// </summary>
        private async Task downloadBondAndConnectionFee(bool isAutoDownload, bool includeOld = true)
        {
            // The helper receives the inverse of isAutoDownload, so a manual download passes true.
            if (
                !bondAndConnectionFeeMVHelper.InValidGetBond(!isAutoDownload)
                && !dgvBond.Executing)
            {
                // Branch and company come from the shared session. The installation id is sent
                // only when old bond lines are wanted, and 0 otherwise.
                var bondSearch = new GetBondAndConnectionFeeOutfaceModel
                {
                    ConnectionTypeId = Parse.ToInt(cboConnectionType.SelectedValue?.ToString() ?? "0"),
                    BranchId = CCShareValue.Instance.Branch.Id,
                    CompanyId = CCShareValue.Instance.Company.Id,
                    InstallationId = includeOld ? Model.Request?.InstallationId??0:0,
                    IncludeOldBond = includeOld
                };
                // Example: text "630" gives 630 for the helper's calculation and the display text
                // "630 " followed by Resources.KVA. Empty text stays empty.
                var txtTotalTransformerPowerValue = Parse.ToDecimal(txtTotalTransformerPower.Text);
                var txtTotalTransformerPowerDisplayText = string.IsNullOrEmpty(txtTotalTransformerPower.Text)
                    ? string.Empty
                    : (txtTotalTransformerPower.Text + " " + Resources.KVA);
                // The API call runs through dgvBond.RunAsync, and dgvBond.Executing is what the
                // guard above and the batch method check.
                var lineObjects = await dgvBond.RunAsync(() =>
                {
                    // Sorting puts new lines before old ones, and within each group fee lines
                    // before bond lines, since false sorts before true.
                    var list = TBaseAPILogic<BrideriaBilling, int, BrideriaBillingAPI>.Instance
                        .GetBondCharegeAndConnectionFees(bondSearch).OrderBy(x=>x.IsOld).ThenBy(x=>x.IsBond)
                        .Select(x => new MVCCBondCharegeAndConnectionFee(x)).ToList();
                    return list;
                });
                // The helper adjusts the lines in place using the power values before they are
                // bound.
                bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(lineObjects, includeOld, txtTotalTransformerPowerDisplayText,txtTotalTransformerPowerValue);
                // Assigning DataSource raises DataBindingComplete, which reformats the rows and
                // recalculates the totals.
                dgvBond.DataSource = lineObjects;

            }
        }
        

        #region GridView Events

        /// <summary>
        /// The biggest trick to impose specific currency in cell is assign format manually
        /// the automatic-built-in format of column does not work since CurrencyID is not apear in column
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells (index -1) are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
            }
            else
            {
                var row = dgvBond.Rows[e.RowIndex];
                // An edited Total gets the number format of its row's own currency, and then all
                // summary totals are recalculated.
                if (e.ColumnIndex == colTotal.Index)
                {
                    var currencyId = Parse.ToInt(row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty);
                    var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
                    var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Normal];
                    row.Cells[e.ColumnIndex].Style.Format = format;
                    bondAndConnectionFeeMVHelper.CalculatTotalAmount(_currency, _format);
                }
                else if (e.ColumnIndex == colDescription.Index)
                {
                    changeBondAndConnectionFeeDescription();
                }
            }
            

        }

        /// <summary>
        /// Runs after each rebind. It picks the bond currency, locks the auto-added cells, formats
        /// each row's Total, refreshes the description labels and the totals, and shows the
        /// currency code next to three amount boxes.
        /// </summary>
        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The reference row is the first row that is a bond, not old and not auto-added. If
            // none exists, the currency lookup below is made with the parsed empty id.
            var bond = dgvBond.Rows.OfType<DataGridViewRow>().FirstOrDefault(x =>
                Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty)
                && !Parse.ToBoolean(x.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty)
                && !Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
            _currency = CCShareValue.Instance.Currencies.FirstOrDefault(x =>
                x.Id == Parse.ToInt(bond?.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty));
            foreach (DataGridViewRow row in dgvBond.Rows)
            {
                var isExisting = Parse.ToBoolean(row.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty);
                var isAuto = Parse.ToBoolean(row.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty);
                // Auto-added rows get read-only Quantity, Unit Price and Total cells; all other
                // rows are unlocked.
                row.Cells[colQuantity.Name].ReadOnly = row.Cells[colUnitPrice.Name].ReadOnly = isAuto;
                row.Cells[colTotal.Name].ReadOnly = isAuto;
                // Old rows have their Unit Price cell centered.
                if (isExisting)
                {
                    row.Cells[colUnitPrice.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                changeRowTotalFormat(row);
            }
            changeBondAndConnectionFeeDescription();
            bondAndConnectionFeeMVHelper.CalculatTotalAmount(_currency, _format);
            // The three currency labels get the bond currency code, or become empty when no bond
            // currency was found.
            lblCurrency_.Text = lblCurrency_1_.Text = lblCurrency_2_.Text = _currency?.Code ?? string.Empty;
        }

        /// <summary>
        /// Fills the hidden fee and bond description labels from rows that are not old. When any
        /// such row is auto-added, only auto-added rows are used; otherwise the first non-bond row
        /// and the first bond row are used.
        /// </summary>
        private void changeBondAndConnectionFeeDescription()
        {
            var createdRows = dgvBond.Rows.OfType<DataGridViewRow>().Where(x =>
                !Parse.ToBoolean(x.Cells[colIsOld.Name].Value?.ToString()));
            var colData = string.Empty;
            var desData = string.Empty;
            // Example: new rows [fee, bond, auto fee]. An auto row exists, so the fee text comes
            // from "auto fee" and the bond text stays empty, because no auto bond row exists.
            if (createdRows?.Any(x => Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty)) == true)
            {
                var colRow = createdRows.FirstOrDefault(x =>
                    !Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty)
                    && Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (colRow != null)
                {
                    colData = colRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
                var desRow = createdRows.FirstOrDefault(x =>
                    Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty)
                    && Parse.ToBoolean(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (desRow != null)
                {
                    desData = desRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }
            else
            {
                var colRow = createdRows.FirstOrDefault(x =>
                    !Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty));
                if (colRow != null)
                {
                    colData = colRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
                var desRow = createdRows.FirstOrDefault(x =>
                    Parse.ToBoolean(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty));
                if (desRow != null)
                {
                    desData = desRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }
            // These labels are written back through WriteRequestData as the fee and bond
            // descriptions.
            lblNoneBondFeeDescrtiption_.Text = colData;
            lblBondDescription_.Text = desData;
        }

        /// <summary>
        /// Sets a row's Total format from that row's currency id, and falls back to the normal
        /// decimal format when the currency is unknown.
        /// </summary>
        private void changeRowTotalFormat(DataGridViewRow row)
        {
            var currencyId = Parse.ToInt(row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty);
            var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Normal];
            row.Cells[colTotal.Name].Style.Format = format;
        }

        #endregion


        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {
            if (string.IsNullOrEmpty(code))
            {
            }
        }


        /// <summary>
        /// Clears validation on consumer type, total power and connection type before re-reading,
        /// so old warnings do not carry over to the new template.
        /// </summary>
        private void BondAndConnectionFeeForm_SelectedTemplate(object sender, EventArgs e)
        {
            cboConsumerType.HideValidation();
            txtTotalTransformerPower.HideValidation();
            cboConnectionType.HideValidation();
            Read();
        }

        public override void SetEnabled(bool enabled, bool showSaveButton = false)
        {
            base.SetEnabled(enabled, showSaveButton);
            // The download links follow the form's enabled state only when the grid is editable.
            if (!dgvBond.ReadOnly)
            {
                pnlAction.Enabled = enabled;
            }
        }

        /// <summary>
        /// Reads the Id out of a JSON ValueObject string. Any failure, including an empty string or
        /// a null result, yields 0.
        /// </summary>
        private int getIdByValue(string value)
        {
            try
            {
                var obj = JsonHelper.DeserializeObject<ValueObject>(value);
                return Parse.ToInt(obj.Id);
            }
            catch 
            {
                return 0;
            }
        }

        /// <summary>
        /// Serializes one grid line as cells tagged with the row index and column names, in the
        /// shape loadSavedBondAndConnectionFee reads back. The list holds fourteen cells plus the
        /// currency cell, so three lines give 45 entries with RowIndex 0 to 2.
        /// </summary>
        private List<ValueObject> generateDgvRowValue(int index, MVCCBondCharegeAndConnectionFee model)
        {
            // Total is stored as text formatted in the line's currency, and the normal decimal
            // format is used when the currency is unknown.
            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == model.CurrencyId);
            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Normal];
            var datas = new List<ValueObject>
            {
                new ValueObject
                {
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
                    DisplayText = $"{model.CurrencyId}"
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
                },
            };
            // The currency name falls back to the shared currency's Name only when the line has
            // none.
            datas.Add(new ValueObject
            {
                RowIndex = index,
                KeyName = colCurrency.Name,
                ValueType = ValueType.Text,
                DisplayText = string.IsNullOrEmpty(model.Currency) ? currency?.Name ?? model.Currency : model.Currency
            });

            return datas;
        }

        #endregion

        /// <summary>
        /// Fetches lines for every previewed request in one API call and writes the serialized grid
        /// and its four totals into each request's data. The visible grid is not changed. It does
        /// nothing while the form or the grid is busy.
        /// </summary>
        public async Task GetBatchBondChargeAndConnectionFees(bool onlyGetForEmpty = true, bool getOnlyNewBond = false, bool isAutoDownload = false)
        {
            if (Executing || dgvBond.Executing)
            {
                return;
            }

            if (RequestsPreviewForms != null && RequestsPreviewForms.Any())
            {
                // The current form's values are collected and the request data is loaded first, so
                // the emptiness check below sees the latest values.
                CollectCurrentRequestDatas();
                await GetRequestDataForRequests();
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var cboConnectionTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboConnectionType.Name);
                var cboInstallationTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboInstallationTypeMV.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);

                // With onlyGetForEmpty, a request is skipped when it already has a non-empty grid
                // value.
                var needBondRequests = !onlyGetForEmpty
                    ? RequestsPreviewForms
                    : RequestsPreviewForms.Where(x => !(x.Value.RequestDataOutfaces?.Any(o =>
                        o.PropertyName == dgvBondControlTag.PropertyName && !string.IsNullOrEmpty(o.Value)) ?? false));
                if (needBondRequests.Any())
                {
                    // IncludeOldBond: on auto download it follows the installation (id 5 gives
                    // true, 0 gives false); otherwise it is the inverse of getOnlyNewBond.
                    var searchParams = needBondRequests.Select(x => new GetBondChargeAndConnectionFeeForRequest
                    {
                        RequestNo = x.Key.RequestNo,
                        InstallationId = x.Key.InstallationId,
                        CompanyId = x.Key.CompanyId,
                        BranchId = x.Key.BranchId,
                        CurrencyId = 0,
                        ConnectionTypeId = getIdByValue(x.Value.RequestDataOutfaces
                                ?.FirstOrDefault(o => o.PropertyName == cboConnectionTypeTag.PropertyName)?.Value ?? ""),
                        IncludeOldBond = isAutoDownload
                            ? x.Key.InstallationId != 0
                            : !getOnlyNewBond
                    }).ToList();
                    var batchBonds = await this.RunAsync(() =>
                        TBaseAPILogic<BrideriaBilling, int, BrideriaBillingAPI>.Instance.GetBondChargeAndConnectionFeeBatchAsync(searchParams));
                    batchBonds.ForEach(b =>
                    {
                        // Results are matched to requests by RequestNo. A result with no match is
                        // skipped.
                        var request = RequestsPreviewForms.FirstOrDefault(r => r.Key.RequestNo == b.RequestNo);
                        if (request.Key != null)
                        {
                            // Same ordering as the single download: new before old, and fees
                            // before bonds.
                            b.Lines = b.Lines.OrderBy(x => x.IsOld).ThenBy(x => x.IsBond).ToList();
                            var lines = b.Lines.Select(x=>new MVCCBondCharegeAndConnectionFee(x)).ToList();
                            // Batch lines are prepared with includeOld true, empty power text and
                            // power 0, because no per-request power input is read here.
                            var finalLines = bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(lines, true, "", 0);
                            request.Value.RequestDataOutfaces = request.Value.RequestDataOutfaces ?? new List<RequestDataOutface>();

                            var datas = new List<ValueObject>();
                            var index = 0;
                            foreach (var line in finalLines)
                            {
                                var rowDatas = generateDgvRowValue(index, line);
                                datas.AddRange(rowDatas);
                                index++;
                            }
                            
                            // RemoveAll followed by Add keeps exactly one entry per property name,
                            // replacing any earlier value.
                            var gridViewRequestData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = dgvBondControlTag.PropertyName,
                                Value = JsonHelper.SerializeObject(datas),
                                ValueType = dgvBondControlTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == gridViewRequestData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(gridViewRequestData);

                            // The format comes from the first line with a non-zero currency id;
                            // with none, the normal decimal format is used.
                            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (finalLines.FirstOrDefault(l => l.CurrencyId != 0)?.CurrencyId??0));
                            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Normal];

                            // The helper returns a tuple of four items, written in this order:
                            // bond to pay, connection fee to pay, total, and the amount-in-words
                            // text.
                            var totalTuple = bondAndConnectionFeeMVHelper.CalculateAmountByLines(finalLines);

                            var bondToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtBondToPayTag.PropertyName,
                                Value =
                                    MelneDor.Components.DynamicControlHelper.ChangeValueFormat(totalTuple.Item1.ToString(format),
                                        txtBondToPayTag.ValueType),
                                ValueType = txtBondToPayTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == bondToPayData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(bondToPayData);

                            var connectionFeeToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = connectionFeeToPayTag.PropertyName,
                                Value =
                                    MelneDor.Components.DynamicControlHelper.ChangeValueFormat((totalTuple.Item2.ToString(format) ?? ""),
                                        connectionFeeToPayTag.ValueType),
                                ValueType = connectionFeeToPayTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == connectionFeeToPayData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(connectionFeeToPayData);

                            var totalAmountData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtTotalAmountTag.PropertyName,
                                Value =
                                    MelneDor.Components.DynamicControlHelper.ChangeValueFormat((totalTuple.Item3.ToString(format) ?? ""),
                                        txtTotalAmountTag.ValueType),
                                ValueType = txtTotalAmountTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == totalAmountData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(totalAmountData);

                            var readDigitData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = lblReadDigitTag.PropertyName,
                                Value = totalTuple.Item4 ?? "",
                                ValueType = lblReadDigitTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == readDigitData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(readDigitData);
                        }
                    });

                    
                }
            }
        }


        #region Validation control
        /// <summary>
        /// Runs the checks in order and stops at the first failure: grid edit state, tagged control
        /// rules, the helper's bond rules, then a power consistency prompt. It returns true when
        /// saving must stop.
        /// </summary>
        public override bool Invalid()
        {
            if (InvalidInputControl())
            {
                return true;
            }

            var isInvalid = MelneDor.Components.DynamicControlHelper.InvalidByControlTags(_controlTags);
            if (isInvalid)
            {
                return isInvalid;
            }

            if (bondAndConnectionFeeMVHelper.InvalidBondBeforeSave())
            {
                return true;
            }

            // Compares the first row's total capacity with the total power text. Both have spaces
            // and the KVADisplay suffix stripped, are parsed to integers, and get the same integer
            // format and suffix. For example, "630" plus the suffix and text "630" match, so no
            // prompt appears.
            if (dgvBond.RowCount > 0)
            {
                var txt = CustomCalculationExtension.KVADisplay;
                var dgvValue = dgvBond.Rows[0].Cells[colTotalCapacity.Name].Value?.ToString();
                dgvValue = dgvValue.Replace(" ", "");
                if (dgvValue.ToUpper().Contains(txt.ToUpper()))
                {
                    dgvValue = dgvValue.ToUpper().Replace(txt.ToUpper(), "");
                }
                var dgvPowerStr = Parse.ToInt(dgvValue).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Integer]) + " " + txt;
                var txtPowerStr = Parse.ToInt(txtTotalTransformerPower.Text).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Integer]) + " " + txt;
                if (dgvPowerStr != txtPowerStr)
                {
                    // On a mismatch the user decides: Yes allows the save, and any other answer
                    // blocks it.
                    var result =
                        Zentalia.Component.MsgBox.ShowQuestion(string.Format(Resources.MsgIncorrectBetween__And__AreYouSureToSave, lblTotalTransformerPower.Text,txtPowerStr,colTotalCapacity.HeaderText,dgvPowerStr),Zentalia.Domain.Resources.NotAllow,false);
                    if (result == DialogResult.Yes)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            return isInvalid;
        }

        /// <summary>
        /// Commits any pending grid edit first. If the current cell is in the Total column, focus
        /// moves to the save button. If the cell is still in edit mode after that, a warning is
        /// shown and the save is blocked.
        /// </summary>
        protected override bool InvalidInputControl()
        {
            dgvBond.EndEdit();
            var cell = dgvBond.CurrentCell;
            if (cell != null && cell.ColumnIndex == colTotal.Index)
            {
                btnSave.Focus();
                if (dgvBond.IsCurrentCellInEditMode)
                {
                    MsgBox.ShowWarning(
                        string.Format(Zentalia.Domain.Resources.MsgPleaseVerifyDataInTable_, lblInvoiceDetail.Text),
                        Zentalia.Domain.Resources.NotAllow);
                    return true;
                }
            }

            return false;
        }
        #endregion

    }
}
