/*
 * Drives a bond and connection-fee form: it collects a request's site, type and date fields and
 * shows a grid of fee lines with their totals. On Load it binds the combo data sources, registers
 * a tag for each control (Render) and reads the saved request values into the controls (Read).
 * Read then rebuilds the grid from saved serialized rows, or fetches the lines from the billing
 * API when none are saved; event handlers are attached once, at the end of the first Read. Each
 * grid line carries IsBond, IsOld and IsAutoAdd flags; after every binding, the form currency,
 * each row's lock state and format, the description labels and the MV helper's totals are
 * recomputed. In batch mode, lines for many preview requests are fetched in one call and written
 * straight into each request's data as serialized cells and formatted totals, leaving the visible
 * grid untouched.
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
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using MelneDor.Interfaces.SystemForm;

using Zentalia.Component.Components;
using Zentalia.Domain.Models;
using Zentalia.Domain.Helpers;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Action = System.Action;
using Currency = Zentalia.Domain.Models.Currency;
using Resources = MelneDor.Properties.Resources;
using Consts = MelneDor.Domain.Helpers.Consts;
using Parse = MelneDor.Domain.Helpers.Parse;
using Formats = MelneDor.Domain.Helpers.Formats;

namespace MelneDor.Interfaces
{
    partial class BondAndConnectionFeeForm_MV_01
    {
        #region Init
        /// <summary>
        /// Only the Load handler is wired here; grid, button and signature handlers are attached
        /// later by InitEvent, which runs at the end of the first Read.
        /// </summary>
        public BondAndConnectionFeeForm_MV_01()
        {
            InitializeComponent();
            this.Load += this.BondAndConnectionFeeForm_Load;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls and the Load handler exist
        /// before Model is set; Bind and Read read Model during Load.
        /// </summary>
        public BondAndConnectionFeeForm_MV_01(PreviewFormModel previewFormModel) : this()
        {
            Model = previewFormModel;
        }

        /// <summary>
        /// Holds the currency of the first grid row that is a bond, not old and not auto-added, set
        /// in Dgv_DataBindingComplete; it stays null when there is no such row or no matching
        /// currency.
        /// </summary>
        private Currency _currency { get; set; }

        /// <summary>
        /// Gives the format for the summary totals: the chosen currency's format, or the shared
        /// currency decimal format when _currency or its Format is null.
        /// </summary>
        private string _format => _currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Currency];

        /// <summary>
        /// Bind event dem datasource 
        /// </summary>
        public void Bind()
        {
            // Runs first in the load sequence, before control tags are registered and before any
            // value is read, so the combos have their sources bound before setValue fills them.
            StaticFormBindDatasourceControl(this.cboValidityPaymentDay);
            StaticFormBindDatasourceControl(this.cboInvoiceManagementManagerNote);
            StaticFormBindDatasourceControl(this.cboConsumerType);
            StaticFormBindDatasourceControl(this.cboConnectionType);
            StaticFormBindDatasourceControl(this.cboCustomerType);
            StaticFormBindDatasourceControl(this.cboInstallationType);
            StaticFormBindDatasourceControl(this.cboTariff);
            StaticFormBindDatasourceControl(this.cboBranch);
            StaticFormBindDatasourceControl(this.cboTransformer);
            StaticFormBindDatasourceControl(this.cboFeeder);

            // Template-style forms hide the close button.
            if (this.Model.Form.FormStyle == FormStyle.Template)
            {
                this.btnClose.Visible = false;
            }

            // The bond certificate link is disabled in the designer and is enabled only when the
            // request has both a non-zero installation id and a non-zero consumer id.
            if (Model != null && Model.Request != null && Model.Request.InstallationId != 0 && Model.Request.ConsumerId != 0)
            {
                this.btnBondCertificate.Enabled = true;
            }
        }

        /// <summary>
        /// Init event triggers register(ADD)
        /// </summary>
        public void InitEvent()
        {
            // Read calls this method once, guarded by _isInitEvent, so no handler below is
            // attached twice even though Read runs again on each template switch.
            this.colQuantity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvBond.IgnoreDoubleClickView = true;

            // ReadOnly has already been set from the form field by loadSavedBondAndConnectionFee,
            // because Read calls that method before InitEvent; edit icons therefore appear only on
            // an editable grid.
            if (!this.dgvBond.ReadOnly)
            {
                this.dgvBond.EditColumnIcon(colDescription, colOther, colMaxUsage, colUnit, colUnitPrice, colQuantity, colTotal);
            }

            // A template switch re-runs Read; _isInitEvent is already true by then, so this
            // registration stays single.
            this.SelectedTemplate += this.BondAndConnectionFeeForm_SelectedTemplate;
            this.btnBondCertificate.Click += (s, e) => this.bondAndConnectionFeeMVHelper.OpenBondCertificateReportDialog();
            this.btnBondAndConnectionFeeIgnoreOldBond.Click += this.btnBondAndConnectionFeeIgnoreOldBond_Click;
            this.btnBondAndConnectionFeeIncludeOldBond.Click += this.btnBondAndConnectionFeeIncludeOldBond_Click;
            // DataBindingComplete recalculates everything after each DataSource assignment, while
            // CellValueChanged handles only edits to the total and description cells.
            this.dgvBond.DataBindingComplete += this.Dgv_DataBindingComplete;
            this.dgvBond.CellValueChanged += this.Dgv_CellValueChanged;
            // These four menu items are shown only in batch mode. Download acts on this form
            // alone; Download All fills every preview request, and the two menus differ only in
            // whether old bond lines are requested.
            this.btnDownload.Click += (s, e) => download();
            this.btnDownloadAll.Click += (s, e) => downloadAll();
            this.btnDownloadIncludeOldBond.Click += (s, e) => downloadIncludeOldBond();
            this.btnDownloadAllIncludeOldBond.Click += (s, e) => downloadAllInclucdeOldBond();
            this.lblInvoiceDetail.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            UIHelper.RegisterMessageTemplate(this.txtNote);
            // Refreshing or choosing a signature stamps the sign date, and clearing it resets the
            // date and role; the name control shares the refresh and clear handlers.
            this.sigInvoiceManagementManagerSignature.Refreshed += this.SigBMSignature_Refreshed;
            this.sigInvoiceManagementManagerSignature.Cleared += this.SigBMSignature_Cleared;
            this.sigInvoiceManagementManagerSignature.SelectedValueChange += this.SigBMSignature_SelectedValueChange;
            this.txtInvoiceManagementManagerName.Refreshed += this.SigBMSignature_Refreshed;
            this.txtInvoiceManagementManagerName.Cleared += this.SigBMSignature_Cleared;

            // Arguments are positional, so their order must match the helper's parameters. The
            // consumer-type tag fills two slots and three slots are null; the helper later reads
            // and writes totals, the exchange rate, capacity and the grid through these tags.
            this.bondAndConnectionFeeMVHelper.SetRequireProperties(
                this, 
                this.lblTotalAsRiel, 
                this._lblCurrencyForTotalAsOtherCurrency, 
                this.GetControlTagByControl(this.cboConsumerType), 
                this.GetControlTagByControl(this.lblMaxUsage_), 
                this.GetControlTagByControl(this.lblUnitPrice_), 
                this.GetControlTagByControl(this.lblExchangeRate), 
                this.GetControlTagByControl(this.txtTotalAmount), 
                this.GetControlTagByControl(this.txtTotalAsRiel), 
                null, 
                this.GetControlTagByControl(this.cboConsumerType), 
                null, 
                this.GetControlTagByControl(this.txtTotalCapacity), 
                this.GetControlTagByControl(this.cboConnectionType),
                 this.GetControlTagByControl(this.cboValidityPaymentDay), 
                this.GetControlTagByControl(this.dgvBond), 
                this.GetControlTagByControl(this.txtConnectionFeeToPay), 
                this.GetControlTagByControl(this.txtBondToPay), 
                this.GetControlTagByControl(this.lblReadDigit_), 
                null
            );
            // These are the grid columns the helper reads when it prepares lines and sums the
            // amounts.
            this.bondAndConnectionFeeMVHelper.SetRequireDataGridViewColumn(
                this.colUnitPrice,
                this.colTotalCapacity,
                this.colCurrencyId,
                this.colIsBond, 
                this.colIsOld, 
                this.colIsAutoAdd,
                this.colTotal
            );
            this.ApplyToolTipCombobox(this.container);
        }

        private void cboTotalCapacity_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Bond ignore
        /// </summary>
        private void btnBondAndConnectionFeeIgnoreOldBond_Click(object sender, EventArgs e)
        {
            // In batch operation the link opens a menu to choose this request only or all
            // requests; otherwise it downloads this form's lines at once without old bond lines.
            if (this.IsBatchOperation)
            {
                UIHelper.ShowMenuStrip(this.cmsIgnoreOldBond, this.btnBondAndConnectionFeeIgnoreOldBond);
            }
            else
            {
                this.download();
            }
        }

        /// <summary>
        /// Bond include
        /// </summary>
        private void btnBondAndConnectionFeeIncludeOldBond_Click(object sender, EventArgs e)
        {
            // Same split as the ignore link, but the single download keeps old bond lines.
            if (this.IsBatchOperation)
            {
                UIHelper.ShowMenuStrip(this.cmsIncludeOldBond, this.btnBondAndConnectionFeeIncludeOldBond);
            }
            else
            {
                this.downloadIncludeOldBond();
            }
        }

        /// <summary>
        /// This is a manual fetch (isAutoDownload false) with old bond lines left out; the
        /// exchange-rate box is pointed at the form's currency only after the grid is rebound.
        /// </summary>
        private async void download()
        {
            await downloadBondAndConnectionFee(false, false);
            await this.lblExchangeRate.SetCurrencyId(this.CurrencyId);
        }

        /// <summary>
        /// includeOld takes its default of true, so the search carries the request's installation
        /// id.
        /// </summary>
        private async void downloadIncludeOldBond()
        {
            await downloadBondAndConnectionFee(false);
            await this.lblExchangeRate.SetCurrencyId(this.CurrencyId);
        }

        /// <summary>
        /// Bond ignore por
        /// </summary>
        private async void downloadAll()
        {
            await GetBatchBondChargeAndConnectionFees(false, true);
            await RefreshCurrentRequestNavigator();
        }
        /// <summary>
        /// Download bond include por
        /// </summary>
        private async void downloadAllInclucdeOldBond()
        {
            // Same as downloadAll, except getOnlyNewBond false, which sets IncludeOldBond true for
            // every request.
            await GetBatchBondChargeAndConnectionFees(false, false);
            await RefreshCurrentRequestNavigator();
        }

        /// <summary>
        /// Form load
        /// </summary>
        private async void BondAndConnectionFeeForm_Load(object sender, EventArgs e)
        {
            // The order matters: Render registers the control tags that Read, InitEvent and the
            // tag lookups below all search through _controlTags.
            this.Bind();
            this.Render();
            this.ForceRendered();
            await this.Read();
            this.ApplyControlSetupAfterFormLoaded();
            // Runs after Read, so the helper sees the values that were just loaded and fetched.
            this.bondAndConnectionFeeMVHelper.CopyValueIfEmpty();
            // In multi-request preview, the grid's property is mapped to the four total
            // properties, and requests with no saved grid are filled automatically. isAutoDownload
            // true makes each request include old bond lines only when its installation id is
            // non-zero.
            if (RequestsPreviewForms?.Any() == true)
            {
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == this.dgvBond.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == this.txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == this.txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == this.txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == this.lblReadDigit_.Name);

                CopyReferencePropertyName.Add(dgvBondControlTag.PropertyName, new List<string>() { txtBondToPayTag.PropertyName, connectionFeeToPayTag.PropertyName, txtTotalAmountTag.PropertyName, lblReadDigitTag.PropertyName});
                await GetBatchBondChargeAndConnectionFees(true, false, true);
            }
        }

        public override async Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            // A request without a currency id gives 0.
            await this.SetCurrencyId(this.Model.Request?.CurrencyId ?? 0);
            // The grid, the three totals, both description labels and the read-digit label are not
            // read back here; the grid comes from loadSavedBondAndConnectionFee or the API, and
            // the rest are recomputed from it after binding.
            this.setValue(this.txtNewID);
            this.setValue(this.dtpReceiveDate);
            this.setValue(this.dtpBillingSubmit);
            this.setValue(this.dtpBondInvoiceDate);
            this.setValue(this.dtpCreateBondInvoiceDate);
            this.setValue(this.txtNote);
            this.setValue(this.cboConnectionType);
            this.setValue(this.cboCustomerType);
            this.setValue(this.cboInstallationType);
            this.setValue(this.txtTotalCapacity);
            this.setValue(this.cboValidityPaymentDay);
            this.setValue(this.cboTariff);
            this.setValue(this.cboBranch);
            this.setValue(this.cboTransformer);
            this.setValue(this.cboFeeder);
            this.setValue(this.txtPole);
            this.setValue(this.txtBoxCode);
            this.setValue(this.txtMeterInfo);
            this.setValue(this.fileAttachments);
            this.setValue(this.cboInvoiceManagementManagerNote);
            this.setValue(this.txtInvoiceManagementManagerRole);
            this.setValue(this.sigInvoiceManagementManagerSignature);
            this.setValue(this.txtInvoiceManagementManagerName);
            this.setValue(this.dtpInvoiceManagementManagerSignDate);
            this.setValue(this.cboConsumerType);
            this.setValue(this.lblMaxUsage_);
            this.setValue(this.lblUnitPrice_);
            this.setValue(this.lblExchangeRate);
            this.setValue(this.txtTotalAsRiel);

            // Saved grid rows take priority. Only when none are saved, or they yield no rows, is
            // the API queried as an automatic download; old bond lines are included only for a
            // non-zero installation id. For example, a null InstallationId becomes 0, so
            // includeOld is false.
            if (!this.loadSavedBondAndConnectionFee())
            {
                int? installationId = this.Model?.Request?.InstallationId;
                await this.downloadBondAndConnectionFee(true, (installationId ?? 0) != 0);
            }

            // Do it final, to make sure that this form can confirm to lazy load
            if (!this._isInitEvent)
            {
                this.InitEvent();
                this._isInitEvent = true;
            }

            // On the first Read the grid's DataSource was assigned before InitEvent attached this
            // handler, so the recalculation has to be run by hand here; on later reads it simply
            // runs again.
            this.Dgv_DataBindingComplete(this.dgvBond, new DataGridViewBindingCompleteEventArgs(ListChangedType.ItemAdded));
        }


        /// <summary>
        /// Show UI
        /// </summary>
        public void Render(Panel parentPanel = null)
        {
            // Each input is paired with its caption label. The hidden description, read-digit,
            // max-usage and unit-price labels are paired with themselves, so they are saved and
            // reloaded like inputs although they have no separate caption.
            StaticFormAddControlTags(this.cboBranch, this.lblBranch);
            StaticFormAddControlTags(this.cboTransformer, this.lblTransformer);
            StaticFormAddControlTags(this.cboFeeder, this.lblFeeder);
            StaticFormAddControlTags(this.txtPole, this.lblPole);
            StaticFormAddControlTags(this.txtBoxCode, this.lblBoxCode);
            StaticFormAddControlTags(this.cboConnectionType, this.lblConnectionType);
            StaticFormAddControlTags(this.cboCustomerType, this.lblCustomerType);
            StaticFormAddControlTags(this.cboInstallationType, this.lblInstallationType);
            StaticFormAddControlTags(this.cboTariff, this.lblTariff);
            StaticFormAddControlTags(this.txtTotalCapacity, this.lblTotalCapacity);
            StaticFormAddControlTags(this.txtNewID, this.lblNewID);
            StaticFormAddControlTags(this.txtMeterInfo, this.lblMeterInfo);
            StaticFormAddControlTags(this.dtpReceiveDate, this.lblReceiveDate);
            StaticFormAddControlTags(this.dtpBondInvoiceDate, this.lblBondInvoiceDate);
            StaticFormAddControlTags(this.dtpBillingSubmit, this.lblBillingSubmit);
            StaticFormAddControlTags(this.dtpCreateBondInvoiceDate, this.lblCreateBondInvoiceDate);
            StaticFormAddControlTags(this.cboValidityPaymentDay, this.lblValidityPaymentDay);
            StaticFormAddControlTags(this.dgvBond, this.lblInvoiceDetail);
            StaticFormAddControlTags(this.txtNote, this.lblNote);
            StaticFormAddControlTags(this.txtConnectionFeeToPay, this.lblConnectionFeeToPay);
            StaticFormAddControlTags(this.txtBondToPay, this.lblBondToPay);
            StaticFormAddControlTags(this.txtTotalAmount, this.lblTotalInvoiceAmount);
            StaticFormAddControlTags(this.lblBondDescription_, this.lblBondDescription_);
            StaticFormAddControlTags(this.lblNoneBondFeeDescrtiption_, this.lblNoneBondFeeDescrtiption_);
            StaticFormAddControlTags(this.lblReadDigit_, this.lblReadDigit_);
            StaticFormAddControlTags(this.fileAttachments, this.lblAttachment_);
            StaticFormAddControlTags(this.cboInvoiceManagementManagerNote, this.lblInvoiceManagerNote_);
            StaticFormAddControlTags(this.sigInvoiceManagementManagerSignature, this.lblInvoiceManagerSignature_);
            StaticFormAddControlTags(this.txtInvoiceManagementManagerName, this.lblInvoiceManagerApproveBy_);
            StaticFormAddControlTags(this.dtpInvoiceManagementManagerSignDate, this.lblBMSignDate_);
            StaticFormAddControlTags(this.txtInvoiceManagementManagerRole, this.lblInvoiceManagerSignDescription_);
            StaticFormAddControlTags(this.cboConsumerType, this.lblConsumerType);
            StaticFormAddControlTags(this.lblMaxUsage_, this.lblMaxUsage_);
            StaticFormAddControlTags(this.lblUnitPrice_, this.lblUnitPrice_);
            StaticFormAddControlTags(this.lblExchangeRate, this.lblExchangeRate);
            StaticFormAddControlTags(this.txtTotalAsRiel, this.lblTotalAsRiel);
        }

        /// <summary>
        /// Get control value for save data on server
        /// </summary>
        /// <returns></returns>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            // Lists the same 36 controls that Render registers; a control added to one list and
            // not the other is either never saved or has no tag to save under.
            return new List<SubmitRequestDataOutface>()
            {
                this.WriteRequestDataByControl(this.cboConnectionType),       
                this.WriteRequestDataByControl(this.cboCustomerType),         
                this.WriteRequestDataByControl(this.cboInstallationType),     
                this.WriteRequestDataByControl(this.txtTotalCapacity),        
                this.WriteRequestDataByControl(this.cboValidityPaymentDay),   
                this.WriteRequestDataByControl(this.txtNewID),                
                this.WriteRequestDataByControl(this.dtpReceiveDate),          
                this.WriteRequestDataByControl(this.dtpBondInvoiceDate),      
                this.WriteRequestDataByControl(this.dtpBillingSubmit),        
                this.WriteRequestDataByControl(this.dtpCreateBondInvoiceDate), 
                this.WriteRequestDataByControl(this.dgvBond),                  
                this.WriteRequestDataByControl(this.txtConnectionFeeToPay),   
                this.WriteRequestDataByControl(this.txtBondToPay),            
                this.WriteRequestDataByControl(this.txtTotalAmount),          
                this.WriteRequestDataByControl(this.txtNote),                
                this.WriteRequestDataByControl(this.lblNoneBondFeeDescrtiption_), 
                this.WriteRequestDataByControl(this.lblBondDescription_),         
                this.WriteRequestDataByControl(this.lblReadDigit_),               
                this.WriteRequestDataByControl(this.fileAttachments),            
                this.WriteRequestDataByControl(this.cboInvoiceManagementManagerNote), 
                this.WriteRequestDataByControl(this.sigInvoiceManagementManagerSignature), 
                this.WriteRequestDataByControl(this.txtInvoiceManagementManagerName),      
                this.WriteRequestDataByControl(this.dtpInvoiceManagementManagerSignDate),  
                this.WriteRequestDataByControl(this.txtInvoiceManagementManagerRole),      
                this.WriteRequestDataByControl(this.cboTariff),                   
                this.WriteRequestDataByControl(this.cboBranch),                   
                this.WriteRequestDataByControl(this.cboTransformer),              
                this.WriteRequestDataByControl(this.cboFeeder),                   
                this.WriteRequestDataByControl(this.txtPole),                     
                this.WriteRequestDataByControl(this.txtBoxCode),                  
                this.WriteRequestDataByControl(this.txtMeterInfo),                
                this.WriteRequestDataByControl(this.cboConsumerType),             
                this.WriteRequestDataByControl(this.lblMaxUsage_),                
                this.WriteRequestDataByControl(this.lblUnitPrice_),               
                this.WriteRequestDataByControl(this.lblExchangeRate),             
                this.WriteRequestDataByControl(this.txtTotalAsRiel),              
            };
        }

        /// <summary>
        /// Get control value for reload data from server
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        private string setValue(Control control)
        {
            // The hook may rewrite the stored text before it reaches the control. An empty value
            // for either of the two date pickers becomes MIN_DATE in request-data format, while
            // empty values for other controls pass through unchanged. Callers ignore the returned
            // string.
            return this.StaticFormSetControlValue(control, (value, c) =>
            {
                if (string.IsNullOrEmpty(value))
                {
                    if (control.Name == this.dtpInvoiceManagementManagerSignDate.Name)
                    {
                        value = Consts.MIN_DATE.ToString(Formats.RequestDataDateTimeFormat);
                    }
                    else if (control.Name == this.dtpCreateBondInvoiceDate.Name)
                    {
                        value = Consts.MIN_DATE.ToString(Formats.RequestDataDateTimeFormat);
                    }
                }

                return value;
            });
        }

        private bool loadSavedBondAndConnectionFee()
        {

            // The grid's form field is found by control name, and its saved value is matched by
            // the field's DefaultPropertyName; with no field the match compares against null.
            var field = this.Form.Fields?.FirstOrDefault(x => x.Name == this.dgvBond.Name);
            var requestData = this.RequestDatas?.FirstOrDefault(x => x.PropertyName == field?.DefaultPropertyName);
            bool isSuccess = false;
            if (requestData != null)
            {
                // The saved value is a flat list of cells, one ValueObject per column per row, as
                // written by generateDgvRowValue. Grouping by RowIndex rebuilds one model per row;
                // for example, 30 cells with RowIndex 0 and 1 give 2 lines. A column missing from
                // a group parses from an empty string or stays null.
                List<ValueObject> savedValue = requestData.Value.DeserializeObject<List<ValueObject>>();
                var finalLines = new List<MVCCBondCharegeAndConnectionFee>();
                if (savedValue != null)
                {
                    var groupIndex = savedValue.GroupBy(x => x.RowIndex);
                    foreach (var indexItem in groupIndex)
                    {
                        MVCCBondCharegeAndConnectionFee feeModel = new MVCCBondCharegeAndConnectionFee()
                        {
                            AccountItemId = Parse.ToInt(indexItem.FirstOrDefault(x => 
                                                                                x.KeyName == this.colAccountItemId.Name)?.DisplayText?.ToString() ?? string.Empty),

                            ItemName = indexItem.FirstOrDefault(x =>
                                                                                x.KeyName == this.colAccountItem.Name)?.DisplayText,
                            ItemNote = indexItem.FirstOrDefault(x =>
                                                                                x.KeyName == this.colDescription.Name)?.DisplayText,
                            Other = indexItem.FirstOrDefault(x =>
                                                                                x.KeyName == this.colOther.Name)?.DisplayText,
                            Quantity = indexItem.FirstOrDefault(x =>
                                                                                x.KeyName == this.colQuantity.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Unit = indexItem.FirstOrDefault(x =>
                                                                                x.KeyName == this.colUnit.Name)?.DisplayText,
                            UnitPrice = indexItem.FirstOrDefault(x =>
                                                                                x.KeyName == this.colUnitPrice.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Total = Parse.ToDecimal(indexItem.FirstOrDefault(x =>
                                                                                x.KeyName == this.colTotal.Name)?.DisplayText?.ToString() ?? string.Empty),
                            CurrencyId = Parse.ToInt(indexItem.FirstOrDefault(x =>
                                                                                x.KeyName == this.colCurrencyId.Name)?.DisplayText?.ToString() ?? string.Empty),
                            IsBond = Parse.ToBoolean(indexItem.FirstOrDefault(x => x.KeyName == this.colIsBond.Name)?.DisplayText?.ToString() ?? string.Empty),
                            IsOld = Parse.ToBoolean(indexItem.FirstOrDefault(x => x.KeyName == this.colIsOld.Name)?.DisplayText?.ToString() ?? string.Empty),
                            IsAutoAdd = Parse.ToBoolean(indexItem.FirstOrDefault(x => x.KeyName == this.colIsAutoAdd.Name)?.DisplayText?.ToString() ?? string.Empty),
                            Currency = indexItem.FirstOrDefault(x =>
                                                                                x.KeyName == this.colCurrency.Name)?.DisplayText?.ToString() ?? string.Empty,
                            CurrencyDecimalDigit = Parse.ToInt(indexItem.FirstOrDefault(x =>
                                                                                x.KeyName == this.colCurrencyDecimalDigit.Name)?.DisplayText?.ToString() ?? string.Empty),
                            MaxUsage = indexItem.FirstOrDefault(x =>
                                                                                x.KeyName == this.colMaxUsage.Name)?.DisplayText?.ToString() ?? string.Empty,
                            TotalCapacity = indexItem.FirstOrDefault(x =>
                                                                                x.KeyName == this.colTotalCapacity.Name)?.DisplayText?.ToString() ?? string.Empty
                        };
                        finalLines.Add(feeModel);
                    }
                }

                // The DataSource is assigned even when the list is empty, which clears the grid.
                // Success requires at least one row, so an empty saved list falls through to an
                // API download in Read.
                this.dgvBond.DataSource = finalLines;
                if (finalLines != null && finalLines.Any())
                {
                    isSuccess = true;
                }
            }

            // With no field, the grid keeps its designer setting of read-only. A read-only field
            // also disables the panel holding the two download links.
            this.dgvBond.ReadOnly = field?.ReadOnly ?? this.dgvBond.ReadOnly;

            if (field?.ReadOnly == true)
            {
                this.pnlAction.Enabled = false;
            }

            return isSuccess;
        }
        #region Download save bond page

        /// <summary>
        /// Bond and connection fee Download
        /// </summary>
        /// <param name="isAutoDownload"></param>
        /// <returns></returns>
        private async Task downloadBondAndConnectionFee(bool isAutoDownload, bool includeOld = true)
        {
            // Returns early when the helper's check fails (it receives the inverse of
            // isAutoDownload) or when a grid fetch is still running, so repeated clicks do not
            // start overlapping fetches.
            if (this.bondAndConnectionFeeMVHelper.InValidGetBond(!isAutoDownload) || this.dgvBond.Executing)
            {
                return;
            }

            // With no connection type selected the id parses from "0". Branch and company come
            // from the shared values, and the installation id is sent only when old bonds are
            // included; otherwise it is 0.
            var bondSearch = new GetBondAndConnectionFeeOutfaceModel()
            {
                ConnectionTypeId = Parse.ToInt(this.cboConnectionType.SelectedValue?.ToString() ?? "0"),
                BranchId = CCShareValue.Instance.Branch.Id,
                CompanyId = CCShareValue.Instance.Company.Id,
                InstallationId = includeOld ? this.Model.Request?.InstallationId ?? 0 : 0,
                IncludeOldBond = includeOld
            };
            // The helper gets both a numeric capacity and a display text with the KVA resource
            // appended; an empty text box gives an empty display string.
            var totalCapacityAsDecimal = Parse.ToDecimal(this.txtTotalCapacity.Text);
            var totalCapacity = string.IsNullOrEmpty(this.txtTotalCapacity.Text) ? string.Empty : $"{this.txtTotalCapacity.Text} {Resources.KVA}";
            // OrderBy on booleans puts false before true, so lines come out as new fees, then new
            // bonds, then old fees, then old bonds. The call runs through the grid's RunAsync,
            // which also sets the Executing state checked above.
            var feeEntites = await this.dgvBond.RunAsync(() =>
            {
                var lines = BrideriaBillingAPI.Instance.GetBondCharegeAndConnectionFees(bondSearch)
                    .OrderBy(x => x.IsOld)
                    .ThenBy(x => x.IsBond)
                    .Select(x => new MVCCBondCharegeAndConnectionFee(x))
                    .ToList();
                return lines;
            });

            // The helper receives the fetched list before it is bound, and its return value is not
            // used here; the grid binds feeEntites itself, which raises DataBindingComplete once
            // the handler is attached.
            this.bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(feeEntites, includeOld, totalCapacity, totalCapacityAsDecimal);
            this.dgvBond.DataSource = feeEntites;
        }
        #endregion 

        /// <summary>
        /// Cell value changed event
        /// </summary>
        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report an index of -1.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            var row = this.dgvBond.Rows[e.RowIndex];
            // After a total edit, the cell's format is reset from its row currency (the default
            // currency format when the id is unknown), and the form totals are recalculated with
            // the form currency.
            if (e.ColumnIndex == this.colTotal.Index)
            {
                var currencyId = Parse.ToInt(row.Cells[this.colCurrencyId.Name].Value?.ToString() ?? string.Empty);
                var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
                var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Currency];
                row.Cells[e.ColumnIndex].Style.Format = format;
                this.bondAndConnectionFeeMVHelper.CalculatTotalAmount(this._currency, this._format);
            }

            // Change note
            else if(e.ColumnIndex == this.colDescription.Index)
            {
                // Description edits refresh the hidden description labels, which are saved with
                // the request.
                this.changeBondAndConnectionFeeDescription();
            }
        }
        /// <summary>
        /// Data binding complete event
        /// </summary>
        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The form currency comes from the first row that is a bond, not old and not
            // auto-added. When no row qualifies, the currency lookup runs on an id parsed from an
            // empty string.
            var normalBond = this.dgvBond.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => Parse.ToBoolean(x.Cells[this.colIsBond.Name].Value?.ToString() ?? string.Empty) 
            && !Parse.ToBoolean(x.Cells[this.colIsOld.Name].Value?.ToString() ?? string.Empty)
            && !Parse.ToBoolean(x.Cells[this.colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
            this._currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == Parse.ToInt(normalBond?.Cells[this.colCurrencyId.Name].Value?.ToString() ?? string.Empty));
            foreach (DataGridViewRow row in this.dgvBond.Rows)
            {
                var isOld = Parse.ToBoolean(row.Cells[this.colIsOld.Name].Value?.ToString() ?? string.Empty);
                var isAutoAdd = Parse.ToBoolean(row.Cells[this.colIsAutoAdd.Name].Value?.ToString() ?? string.Empty);
                // Auto-added rows lock quantity, unit price and total, and all other rows unlock
                // them; this matters only while the grid itself is editable.
                row.Cells[this.colQuantity.Name].ReadOnly = row.Cells[this.colUnitPrice.Name].ReadOnly = isAutoAdd;
                row.Cells[this.colTotal.Name].ReadOnly = isAutoAdd;

                if (isOld)
                {
                    // Change alignment between number and label
                    row.Cells[this.colUnitPrice.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                // Each row's total is formatted by its own currency, which can differ from the
                // form currency used for the summary.
                this.changeRowTotalFormat(row);
            }

            // After the rows are set, the descriptions and totals are recomputed, and the three
            // summary fields show the form currency code, or nothing when _currency is null.
            this.changeBondAndConnectionFeeDescription();
            this.bondAndConnectionFeeMVHelper.CalculatTotalAmount(this._currency, this._format);

            this.lblCurrency_.Text = this.lblCurrency_1_.Text = this.lblCurrency_2_.Text = this._currency?.Code ?? string.Empty;
        }

        /// <summary>
        /// For normal bond and connection fee and bond
        /// </summary>
        private void changeBondAndConnectionFeeDescription()
        {
            // Old rows never supply a description.
            var newRowItems = this.dgvBond.Rows.OfType<DataGridViewRow>().Where(x => !Parse.ToBoolean(x.Cells[this.colIsOld.Name].Value?.ToString()));

            // Plain Description
            string noneBondFeeDescription = string.Empty;
            string bondDescription = string.Empty;

            // When any new row is auto-added, descriptions come only from auto-added rows. For
            // example, rows [auto fee, manual fee, manual bond] give the auto fee's description
            // and an empty bond description, because no bond row is auto-added. Otherwise the
            // first new non-bond row and the first new bond row are used.
            if (newRowItems?.Any(x => Parse.ToBoolean(x.Cells[this.colIsAutoAdd.Name].Value?.ToString() 
                                                             ?? string.Empty)) == true)
            {
                // auto add
                var connectionFeeRow = newRowItems.FirstOrDefault(x => !Parse.ToBoolean(x.Cells[this.colIsBond.Name].Value?.ToString() ?? string.Empty) 
                                                                       && Parse.ToBoolean(x.Cells[this.colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (connectionFeeRow != null)
                    noneBondFeeDescription = connectionFeeRow.Cells[this.colDescription.Name].Value?.ToString() ?? string.Empty;

                var bondRow = newRowItems.FirstOrDefault(x => Parse.ToBoolean(x.Cells[this.colIsBond.Name].Value?.ToString() ?? string.Empty) 
                                                              && Parse.ToBoolean(x.Cells[this.colIsAutoAdd.Name].Value?.ToString() ?? string.Empty));
                if (bondRow != null) 
                    bondDescription = bondRow.Cells[this.colDescription.Name].Value?.ToString() ?? string.Empty;
            }
            else
            {
                // Normal add
                var noneBondFeeDescriptionRow = newRowItems.FirstOrDefault(x =>
                    !Parse.ToBoolean(x.Cells[this.colIsBond.Name].Value?.ToString() ?? string.Empty));
                if(noneBondFeeDescriptionRow != null)
                    noneBondFeeDescription = noneBondFeeDescriptionRow.Cells[this.colDescription.Name].Value?.ToString() ?? string.Empty;

                var bondDescriptionRow = newRowItems.FirstOrDefault(x =>
                    Parse.ToBoolean(x.Cells[this.colIsBond.Name].Value?.ToString() ?? string.Empty));
                if (bondDescriptionRow != null)
                    bondDescription = bondDescriptionRow.Cells[this.colDescription.Name].Value?.ToString() ?? string.Empty;
            }
            
            // Both labels are hidden but tagged, so these texts are written with the request data.
            this.lblNoneBondFeeDescrtiption_.Text = noneBondFeeDescription;
            this.lblBondDescription_.Text = bondDescription;
        }

        /// <summary>
        /// On change total amount format
        /// </summary>
        private void changeRowTotalFormat(DataGridViewRow row)
        {
            // A currency id of 0 or one with no match falls back to the shared currency decimal
            // format.
            var currencyId = Parse.ToInt(row.Cells[this.colCurrencyId.Name].Value?.ToString() ?? string.Empty);
            var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Currency];
            row.Cells[this.colTotal.Name].Style.Format = format;
        }

        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null) { }

        /// <summary>
        /// On switch template(Switch to other form)
        /// </summary>
        private async void BondAndConnectionFeeForm_SelectedTemplate(object sender, EventArgs e)
        {
            // Validation marks on three combos are hidden before every control is re-read for the
            // new template.
            this.cboInstallationType.HideValidation();
            this.cboCustomerType.HideValidation();
            this.cboConnectionType.HideValidation();
            await this.Read();
        }

        /// <summary>
        /// SetEnabled ignore por, because it has grid view
        /// </summary>
        public override void SetEnabled(bool enabled, bool showSaveButton = false)
        {
            // The action panel follows the enabled state only when the grid is editable. When the
            // grid is read-only, the panel keeps whatever state the base class gave it.
            base.SetEnabled(enabled, showSaveButton);
            if (!this.dgvBond.ReadOnly)
            {
                this.pnlAction.Enabled = enabled;
            }
        }

        /// <summary>
        /// For get id from object of dropdown
        /// </summary>
        private int getIdByValue(string value)
        {
            // Stored dropdown values are serialized ValueObjects. Any exception, including a null
            // result reaching .Id, yields 0, so a request without a connection type is searched
            // with id 0.
            try
            {
                var objectDropdown = value.DeserializeObject<ValueObject>();
                return Parse.ToInt(objectDropdown.Id);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Use for save datagridview value
        /// </summary>
        private List<ValueObject> generateDgvRowValue(int index, MVCCBondCharegeAndConnectionFee model)
        {
            // One cell is written per column, tagged with the row index, which mirrors what
            // loadSavedBondAndConnectionFee reads back by KeyName. The total is stored as text in
            // the line currency's format, or in the default currency format when the currency id
            // has no match.
            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == model.CurrencyId);
            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Currency];
            List<ValueObject> columnsvalue = new List<ValueObject>()
            {
                    new ValueObject(){ RowIndex = index, KeyName = this.colAccountItemId.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = model.AccountItemId.ToString()} ,
                    new ValueObject(){ RowIndex = index, KeyName = this.colAccountItem.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = model.ItemName} ,
                    new ValueObject(){ RowIndex = index, KeyName = this.colDescription.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = model.ItemNote} ,
                    new ValueObject(){ RowIndex = index, KeyName = this.colOther.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = model.Other} ,
                    new ValueObject(){ RowIndex = index, KeyName = this.colQuantity.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = model.Quantity} ,
                    new ValueObject(){ RowIndex = index, KeyName = this.colTotalCapacity.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = model.TotalCapacity} ,
                    new ValueObject(){ RowIndex = index, KeyName = this.colMaxUsage.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = model.MaxUsage} ,
                    new ValueObject(){ RowIndex = index, KeyName = this.colUnit.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = model.Unit} ,
                    new ValueObject(){ RowIndex = index, KeyName = this.colUnitPrice.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = model.UnitPrice} ,
                    new ValueObject(){ RowIndex = index, KeyName = this.colTotal.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = model.Total.ToString(format)} ,
                    new ValueObject(){ RowIndex = index, KeyName = this.colCurrencyId.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = $"{model.CurrencyId}"},
                    new ValueObject(){ RowIndex = index, KeyName = this.colIsBond.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = model.IsBond.ToString()},
                    new ValueObject(){ RowIndex = index, KeyName = this.colIsOld.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = model.IsOld.ToString()},
                    new ValueObject(){ RowIndex = index, KeyName = this.colIsAutoAdd.Name, ValueType = MelneDor.Domain.Enums.ValueType.Text, DisplayText = model.IsAutoAdd.ToString()}
            };

            // The currency cell uses the model's own text when it is non-empty, then the matched
            // currency's Name, and otherwise the model's null or empty value.
            columnsvalue.Add(new ValueObject()
            {
                RowIndex = index,
                KeyName = this.colCurrency.Name,
                ValueType = MelneDor.Domain.Enums.ValueType.Text,
                DisplayText = !string.IsNullOrEmpty(model.Currency) ? model.Currency : currency?.Name ?? model.Currency
            });
            return columnsvalue;
        }

        #region main function
        /// <summary>
        /// Function for Mini punch get all bond and connection fee
        /// </summary>
        /// <param name="onlyGetForEmpty">Get only empty in system</param>
        /// <param name="getOnlyNewBond">Ignore bond</param>
        public async Task GetBatchBondChargeAndConnectionFees(bool onlyGetForEmpty = true, bool getOnlyNewBond = false, bool isAutoDownload = false)
        {
            // Does nothing while the form or the grid is already running a task.
            if (this.Executing || this.dgvBond.Executing)
            {
                return;
            }

            // Without preview requests the method does nothing.
            if (RequestsPreviewForms?.Any() == true)
            {
                // The current form's values are collected into its request entry and the other
                // requests' data is loaded first, so the emptiness filter below sees the latest
                // grid values.
                this.CollectCurrentRequestDatas();
                await this.GetRequestDataForRequests();
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == this.dgvBond.Name);
                var cboCustomerTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == this.cboCustomerType.Name);
                var cboConnectionTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == this.cboConnectionType.Name);
                var cboInstallationTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == this.cboInstallationType.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == this.txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == this.txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == this.txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == this.lblReadDigit_.Name);
                // With onlyGetForEmpty false every preview request is searched; otherwise only
                // requests with no non-empty grid value are. For example, of 3 requests where one
                // already has lines, 2 are searched.
                var needBondRequests = !onlyGetForEmpty
                                        ? this.RequestsPreviewForms
                                        :  this.RequestsPreviewForms.Where(x => !(x.Value.RequestDataOutfaces?.Any(o => o.PropertyName == dgvBondControlTag.PropertyName
                                            && !string.IsNullOrEmpty(o.Value)) ?? false));

                if (needBondRequests.Any())
                {
                    // CurrencyId is sent as 0, and the connection type id comes from each
                    // request's stored combo value. IncludeOldBond is the installation-id test for
                    // auto downloads and !getOnlyNewBond otherwise.
                    var searchParams = needBondRequests.Select(x => new GetBondChargeAndConnectionFeeForRequest()
                    {
                        RequestNo = x.Key.RequestNo,
                        InstallationId = x.Key.InstallationId,
                        CompanyId = x.Key.CompanyId,
                        BranchId = x.Key.BranchId,
                        CurrencyId = 0,
                        ConnectionTypeId = getIdByValue((x.Value.RequestDataOutfaces?.FirstOrDefault(o => o.PropertyName == cboConnectionTypeTag.PropertyName)?.Value) ?? string.Empty),
                        IncludeOldBond = isAutoDownload ? x.Key.InstallationId != 0 : !getOnlyNewBond
                    }).ToList();

                    // All requests are fetched in one API call, run through the form's RunAsync.
                    var batchBonds = await this.RunAsync(() => BrideriaBillingAPI.Instance.GetBondChargeAndConnectionFeeBatchAsync(searchParams));
                    batchBonds.ForEach(b =>
                    {
                        // A result whose RequestNo matches no preview request leaves request.Key
                        // null and is skipped.
                        var request = this.RequestsPreviewForms.FirstOrDefault(r => r.Key.RequestNo == b.RequestNo);
                        if (request.Key != null)
                        {
                            // Lines use the same false-first ordering as the single download, so
                            // rows are laid out the same way.
                            b.Lines = b.Lines.OrderBy(x => x.IsOld).ThenBy(x => x.IsBond).ToList();
                            // Unlike the single download, the helper's returned list is used. It
                            // receives includeOld true, an empty capacity text and a zero
                            // capacity.
                            var finaleLines = this.bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(b.Lines.Select(x => new MVCCBondCharegeAndConnectionFee(x)).ToList(), true, string.Empty, 0m, false);

                            request.Value.RequestDataOutfaces = request.Value.RequestDataOutfaces ?? new List<RequestDataOutface>();
                            var valueObject = new List<ValueObject> ();
                            int index = 0;
                            // A running index becomes each line's RowIndex, which is what
                            // loadSavedBondAndConnectionFee groups on when the request is
                            // reopened.
                            foreach (var line in finaleLines)
                            {
                                var columnsvalue = this.generateDgvRowValue(index, line);

                                valueObject.AddRange(columnsvalue);

                                index++;
                            }

                            // RequestDataId 0 marks a new entry; removing by property name before
                            // adding keeps exactly one grid entry per request across repeated
                            // runs.
                            var gridViewRequestData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = dgvBondControlTag.PropertyName,
                                Value = valueObject.SerializeObject(),
                                ValueType = dgvBondControlTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == gridViewRequestData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(gridViewRequestData);

                            // The format comes from the first line with a non-zero currency id,
                            // and falls back to the default currency format when there is none.
                            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (finaleLines.FirstOrDefault(l => l.CurrencyId != 0)?.CurrencyId ?? 0));
                            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Currency];

                            // The tuple's items are written, in order, to the bond, connection
                            // fee, total and read-digit properties below.
                            var totalCalulateFromDgv = this.bondAndConnectionFeeMVHelper.CalculateAmountByLines(finaleLines);

                            // Amounts are formatted first and then converted to each control's
                            // value type, so the stored text matches what the control itself would
                            // save.
                            var bondToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtBondToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat(totalCalulateFromDgv.Item1.ToString(format), txtBondToPayTag.ValueType),
                                ValueType = txtBondToPayTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == bondToPayData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(bondToPayData);

                            var connectionFeeToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = connectionFeeToPayTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat($"{totalCalulateFromDgv.Item2.ToString(format)}" ?? "", connectionFeeToPayTag.ValueType),
                                ValueType = connectionFeeToPayTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == connectionFeeToPayData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(connectionFeeToPayData);

                            var totalAmountData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtTotalAmountTag.PropertyName,
                                Value = DynamicControlHelper.ChangeValueFormat($"{totalCalulateFromDgv.Item3.ToString(format)}" ?? "", txtTotalAmountTag.ValueType),
                                ValueType = txtTotalAmountTag.ValueType
                            };
                            request.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == totalAmountData.PropertyName);
                            request.Value.RequestDataOutfaces.Add(totalAmountData);

                            // The read-digit text is stored as returned, without conversion to the
                            // value type.
                            var readDigitData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = lblReadDigitTag.PropertyName,
                                Value = $"{totalCalulateFromDgv.Item4}" ?? "",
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
        /// Returning true blocks the save. The checks run in order: a pending grid edit, the
        /// control-tag rules, the helper's bond rules, and finally capacity consistency.
        /// </summary>
        public override bool Invalid()
        {
            if (InvalidInputControl())
            {
                return true;
            }

            if (DynamicControlHelper.InvalidByControlTags(this._controlTags))
            {
                return true;
            }

            if (this.bondAndConnectionFeeMVHelper.InvalidBondBeforeSave())
            {
                return true;
            }

            // Only the first row's capacity is compared with the text box. Spaces are removed, the
            // KVA key is stripped without regard to case, and both sides are rendered as an
            // integer plus the key. For example, "50 X" with key X and a text box of "50" give
            // equal strings and pass.
            if (this.dgvBond.RowCount > 0)
            {
                var key = CustomCalculationExtension.KVADisplay;
                var value = this.dgvBond.Rows[0].Cells[this.colTotalCapacity.Name].Value?.ToString();
                value = value.Replace(" ", string.Empty);
                if (value.ToUpper().Contains(key.ToUpper()))
                {
                    value = value.ToUpper().Replace(key.ToUpper(), string.Empty);
                }
                var f1 = $"{Parse.ToInt(value).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Integer])} {key}";
                var f2 = $"{Parse.ToInt(this.txtTotalCapacity.Text).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Integer])} {key}";
                // On a mismatch the user is asked to confirm; Yes lets the save go ahead and any
                // other answer blocks it.
                if (f1 != f2)
                {
                    var dialogResult = MsgBox.ShowQuestion(string.Format(Resources.MsgIncorrectBetween__And__AreYouSureToSave, this.lblTotalCapacity.Text, f2, this.colTotalCapacity.HeaderText, f1), Zentalia.Domain.Resources.NotAllow);
                    if (dialogResult == DialogResult.Yes)
                        return false;

                    return true;
                }
            }

            return false;
        }

        protected override bool InvalidInputControl()
        {
            // EndEdit commits a pending edit, and moving focus to the save button takes focus off
            // the grid. If the total cell is still in edit mode after that, its value was not
            // accepted, so the user is warned and the save is blocked.
            this.dgvBond.EndEdit();
            var cell = this.dgvBond.CurrentCell;
            if (cell != null && cell.ColumnIndex == this.colTotal.Index)
            {
                this.btnSave.Focus();
                if (this.dgvBond.IsCurrentCellInEditMode)
                {
                    MsgBox.ShowWarning(string.Format(Zentalia.Domain.Resources.MsgPleaseVerifyDataInTable_, this.lblInvoiceDetail.Text), Zentalia.Domain.Resources.NotAllow);
                    return true;
                }
            }

            return false;
        }


        private void SigBMSignature_Refreshed(object sender, EventArgs e)
        {
            // The sign date is stamped with the current time in the request-data format, the same
            // format setValue uses.
            var now = DateTime.Now.ToString(Formats.RequestDataDateTimeFormat);
            DynamicControlHelper.SetControlValue(this.dtpInvoiceManagementManagerSignDate, now);
        }

        private void SigBMSignature_Cleared(object sender, EventArgs e)
        {
            // Clearing resets the date to MIN_DATE, the same value an empty stored date loads as,
            // and empties the role.
            DynamicControlHelper.SetControlValue(this.dtpInvoiceManagementManagerSignDate, Consts.MIN_DATE.ToString(Formats.RequestDataDateTimeFormat));
            this.txtInvoiceManagementManagerRole.Text = string.Empty;
        }

        private void SigBMSignature_SelectedValueChange(object sender, EventArgs e)
        {
            var now = DateTime.Now.ToString(Formats.RequestDataDateTimeFormat); 
            DynamicControlHelper.SetControlValue(this.dtpInvoiceManagementManagerSignDate, now);

            // The role is taken from the selected signature's Title, and is empty when nothing is
            // selected.
            this.txtInvoiceManagementManagerRole.Text = this.sigInvoiceManagementManagerSignature.SeletedObject?.Title ?? string.Empty;
        }
    }
}
