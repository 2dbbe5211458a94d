/*
 * Shows and edits the bond and connection-fee lines of a request in a grid, then saves every
 * control value as request data. On load, Bind fills the combos, Render pairs controls with
 * labels, and Read restores stored values; when the grid has no stored lines, Read fetches them
 * from BrideriaBillingAPI, and prepareLines adds computed rows that subtract old bond and old
 * connection fees from new ones. Each rebinding of the grid runs Dgv_DataBindingComplete, which
 * picks the display currency, locks computed cells and calls calculatTotalAmount to fill the three
 * amount boxes and the amount in words. In batch mode, GetBatchBondChargeAndConnectionFees fetches
 * lines for many requests at once and writes the grid JSON and amounts into each preview model's
 * request data, using the row encoding that loadSavedBondAndConnectionFee reads back. Signature
 * events keep the hidden sign-date pickers and signer roles in step with the signature and
 * approver controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Zentalia.Component;
using MelneDor.Properties;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using static Zentalia.Component.Helpers.FormatHelper;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.Enums;
using MelneDor.Report;
using MelneDor.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain.Helpers;
using MelneDor.Helpers;
using Zentalia.Base.BaseModules;
using CrystalDecisions.CrystalReports.Engine;
using static MelneDor.Helpers.UIHelper;
using static MelneDor.Components.DynamicControlHelper;
using Zentalia.Domain.Models;
using Zentalia.Component.Helpers;
using Action = System.Action;
using Currency = Zentalia.Domain.Models.Currency;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm : ExDynamicForm, IDynamicForm
    {
        #region properties

        /// <summary>
        /// Guards InitEvent so its handlers are attached once, because Read runs again on every
        /// template selection and would otherwise subscribe every handler a second time, making
        /// each event fire twice.
        /// </summary>
        private bool _isInitEvent = false;

        /// <summary>
        /// Currency of the first new, non-computed bond row, chosen in Dgv_DataBindingComplete; it
        /// drives _format and the currency codes shown beside the amount boxes, and is null until a
        /// grid binding has found such a row.
        /// </summary>
        private Currency _currency { get; set; }

        /// <summary>
        /// Number format for the three amount boxes: the chosen currency's format, or the shared
        /// costing decimal format when no currency has been picked.
        /// </summary>
        private string _format
        {
            get
            {
                return _currency?.Format ?? Decimal[DecimalType.Costing];
            }
        }

        #region contructor

        /// <summary>
        /// The Load handler does the binding, rendering and reading, so none of it runs here;
        /// controls only exist after InitializeComponent.
        /// </summary>
        public BondAndConnectionFeeForm()
        {
            InitializeComponent();
            this.Load += BondAndConnectionFeeForm_Load;
        }

        /// <summary>
        /// Model is set before the form loads, so Bind and Read in the Load handler already see the
        /// request it carries.
        /// </summary>
        public BondAndConnectionFeeForm(PreviewFormModel previewFormModel)
            : this()
        {
            Model = previewFormModel;
        }

        #endregion

        #region private methods

        #region Custom Entity

        /// <summary>
        /// Grid row type: the API line plus display-only fields that the grid columns bind to;
        /// Currency defaults to an empty string, which is what makes prepareLines look the currency
        /// name and decimal digits up.
        /// </summary>
        class CCBondCharegeAndConnectionFee : BondCharegeAndConnectionFee
        {
            public CCBondCharegeAndConnectionFee()
            {

            }

            public CCBondCharegeAndConnectionFee(BondCharegeAndConnectionFee model)
            {
                // Fills this row from the API line through the shared CopyTo helper, so the
                // inherited properties start with the server values.
                model.CopyTo(this);
            }

            public int CurrencyDecimalDigit { get; set; }
            public string Other { get; set; } = "";
            public string Currency { get; set; } = "";
        }

        #endregion

        #endregion
        #endregion

        #region Core

        #region implement method
        /// <summary>
        /// Fills every combo before Read assigns stored values, so the selections Read restores can
        /// match items that already exist.
        /// </summary>
        public void Bind()
        {
            assignAutoComboBoxDatasource(cboExpiredDate);
            assignAutoComboBoxDatasource(cboDPCDescription);
            assignAutoComboBoxDatasource(cboBMDescription);
            // Each of the three type combos only gets its dynamic search source when its
            // configured control type really is an ExSearchCombo; otherwise it is left empty.
            bindExsearch(cboConnectionType);
            bindExsearch(cboCustomerType);
            bindExsearch(cboInstallationType);

            if (Model.Form.FormStyle == FormStyle.Search)
                btnClose.Visible = false;

            // The certificate dialog is opened with the installation and consumer ids, so the link
            // stays disabled unless both are non-zero.
            if (Model != null && Model.Request != null && Model.Request.InstallationId != 0 && Model.Request.ConsumerId != 0)
            {
                btnBondCertificate.Enabled = true;
            }

             // Registers tooltips only on ComboBox controls placed directly in the container, not
             // on those nested inside panels.
             var cmbs = container.Controls.OfType<ComboBox>();
            foreach (var f in cmbs)
            {
                f.RegisterToolTip();
            }
        }

        /// <summary>
        /// Called once from Read, after the first grid load, so the CellValueChanged and
        /// DataBindingComplete handlers are not attached while the initial values are being
        /// assigned.
        /// </summary>
        public void InitEvent()
        {
            // Edit icons are drawn only on an editable grid; a grid made read-only by its field
            // keeps plain headers.
            colQuantity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvBond.IgnoreDoubleClickView = true;
            if (!dgvBond.ReadOnly)
            {
                dgvBond.EditColumnIcon(colDescription, colOther, colUnit, colUnitPrice, colQuantity, colTotal);
            }

            SelectedTemplate += BondAndConnectionFeeForm_SelectedTemplate;

            // The designer wires LinkClicked to empty handlers; the real actions for both download
            // links and the certificate link come from the Click handlers attached here.
            btnBondCertificate.Click += BtnBondCertificate_Click;
            btnBondAndConnectionFeeIgnoreOldBond.Click += btnBondAndConnectionFeeIgnoreOldBond_Click;
            btnBondAndConnectionFeeIncludeOldBond.Click += btnBondAndConnectionFeeIncludeOldBond_Click;
            dgvBond.DataBindingComplete += Dgv_DataBindingComplete;
            dgvBond.CellValueChanged += Dgv_CellValueChanged;

            // The two menus offer the same pair of actions: the first item fetches for the current
            // request only, the second for all requests in the batch, with or without old bonds.
            btnDownload.Click += (s, e) => download();
            btnDownloadAll.Click += (s, e) => downloadAll();
            btnDownloadIncludeOldBond.Click += (s, e) => downloadIncludeOldBond();
            btnDownloadAllIncludeOldBond.Click += (s, e) => downloadAllInclucdeOldBond();

            lblInvoiceDetail.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);

            txtNote.RegisterMessageTemplate();

            // Refresh, clear and selection on each signature update its hidden sign-date picker
            // and signer role.
            sigDPCSignature.Refreshed += SigDPCSignature_Refreshed;
            sigDPCSignature.Cleared += SigDPCSignature_Cleared;
            sigDPCSignature.SelectedValueChange += SigDPCSignature_SelectedValueChange;

            sigBMSignature.Refreshed += SigBMSignature_Refreshed;
            sigBMSignature.Cleared += SigBMSignature_Cleared;
            sigBMSignature.SelectedValueChange += SigBMSignature_SelectedValueChange;

            // The approver boxes reuse the signature handlers, so refreshing or clearing either
            // control of a pair updates the same sign date.
            txtDPCApproveBy.Refreshed += SigDPCSignature_Refreshed;
            txtDPCApproveBy.Cleared += SigDPCSignature_Cleared;

            txtBMApproveBy.Refreshed += SigBMSignature_Refreshed;
            txtBMApproveBy.Cleared += SigBMSignature_Cleared;

        }

        private void BtnBondCertificate_Click(object sender, EventArgs e)
        {
            printBondCertificateDialogReport();
        }

        /// <summary>
        /// In batch mode the link opens a menu for choosing one request or all, without
        /// auto-clicking its first item; for a single request it fetches new lines straight away
        /// with old bonds left out.
        /// </summary>
        private void btnBondAndConnectionFeeIgnoreOldBond_Click(object sender, EventArgs e)
        {
            if (IsBatchOperation)
            {
                UIHelper.ShowMenuStrip(cmsIgnoreOldBond, btnBondAndConnectionFeeIgnoreOldBond, true, doClickFirstMenuItem: false);
            }
            else
            {
                download();
            }
        }

        /// <summary>
        /// Same choice as the other link, but both paths fetch with old bonds included.
        /// </summary>
        private void btnBondAndConnectionFeeIncludeOldBond_Click(object sender, EventArgs e)
        {
            if (IsBatchOperation)
            {
                UIHelper.ShowMenuStrip(cmsIncludeOldBond, btnBondAndConnectionFeeIncludeOldBond, true, doClickFirstMenuItem: false);
            }
            else
            {
                downloadIncludeOldBond();
            }
        }

        private async void download()
        {
            // A user-started fetch (validation shown) that excludes old bonds, so prepareLines
            // also drops any old or computed rows.
            await downloadBondAndConnectionFee(false, false);
        }

        private async void downloadIncludeOldBond()
        {
            // A user-started fetch with includeOld left at true, so old bond lines come back and
            // computed rows can be added.
            await downloadBondAndConnectionFee(false);
        }

        private async void downloadAll()
        {
            // Refetches for every request, even those already holding grid data, asking the API
            // for new bonds only; the navigator is refreshed afterwards so the shown request
            // reflects the rewritten data.
            await GetBatchBondChargeAndConnectionFees(false, true);
            await RefreshCurrentRequestNavigator();
        }

        private async void downloadAllInclucdeOldBond()
        {
            // Refetches for every request with old bonds included, then refreshes the navigator.
            await GetBatchBondChargeAndConnectionFees(false, false);
            await RefreshCurrentRequestNavigator();
        }

        /// <summary>
        /// Order matters: Bind fills combo sources, Render registers the control tags, and only
        /// then can Read place stored values and the later tag lookups find their controls.
        /// </summary>
        private async void BondAndConnectionFeeForm_Load(object sender, EventArgs e)
        {
            Bind();
            Render();
            ForceRendered();

            await Read();

            ApplyControlSetupAfterFormLoaded();

            // Batch-only setup: the grid's property name is mapped to the three amount boxes and
            // the read-digit label, the same four values GetBatchBondChargeAndConnectionFees
            // writes for each request.
            if (RequestsPreviewForms?.Any() == true)
            {
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);

                CopyReferencePropertyName.Add(dgvBondControlTag.PropertyName, new List<string>()
                {
                    txtBondToPayTag.PropertyName,
                    connectionFeeToPayTag.PropertyName,
                    txtTotalAmountTag.PropertyName,
                    lblReadDigitTag.PropertyName
                });

                // Auto mode fills only requests that have no grid data yet and asks for old bonds
                // only where an installation exists.
                await GetBatchBondChargeAndConnectionFees(isAutoDownload: true);
            }

        }

        /// <summary>
        /// Restores each control from stored request data, then loads the grid from saved lines or,
        /// if there are none, fetches it; the parameters are not used here.
        /// </summary>
        public override async Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {
            setValue(txtNewID);
            setValue(dtpReceiveDate);
            setValue(dtpBillingSubmit);
            setValue(dtpBondInvoiceDate);
            setValue(dtpCreateBondInvoiceDate);
            setValue(txtNote);
            setValue(cboConnectionType);
            setValue(cboCustomerType);
            setValue(cboInstallationType);
            setValue(cboExpiredDate);
            setValue(fileAttachments);

            setValue(cboDPCDescription);
            setValue(txtDPCSignerRole);

            setValue(cboBMDescription);
            setValue(txtBMSignerRole);

            setValue(sigDPCSignature);
            setValue(sigBMSignature);

            setValue(txtDPCApproveBy);
            setValue(txtBMApproveBy);

            setValue(dtpDPCSignDate);
            setValue(dtpBMSignDate);

            // With no saved lines, an automatic fetch follows; it asks for old bonds only when the
            // request has an installation, and it quietly skips if any type combo has no value.
            if (!loadSavedBondAndConnectionFee())
            {
                var installationId = Model?.Request?.InstallationId ?? 0;
                await downloadBondAndConnectionFee(true, installationId != 0);
            }

            if (!_isInitEvent)
            {
                InitEvent();
                _isInitEvent = true;
            }

            // On the first Read the grid is bound before InitEvent attaches this handler, so it is
            // run by hand to set the currency, cell locks, descriptions and totals for whatever
            // the grid now holds.
            Dgv_DataBindingComplete(dgvBond, new DataGridViewBindingCompleteEventArgs(ListChangedType.ItemAdded));
        }

        /// <summary>
        /// Pairs each control with the label that names it; the description and read-digit labels
        /// carry their own values, so each is paired with itself. The parameter is not used.
        /// </summary>
        public void Render(Panel parentPanel = null)
        {

            StaticFormAddControlTags(cboConnectionType, lblConnectionType);
            StaticFormAddControlTags(cboCustomerType, lblCustomerType);
            StaticFormAddControlTags(cboInstallationType, lblInstallationType);
            StaticFormAddControlTags(cboExpiredDate, lblExpiredDate);
            StaticFormAddControlTags(txtNewID, lblNewID);
            StaticFormAddControlTags(dtpReceiveDate, lblReceiveDate);
            StaticFormAddControlTags(dtpBillingSubmit, lblBillingSubmit);
            StaticFormAddControlTags(dtpBondInvoiceDate, lblBondInvoiceDate);
            StaticFormAddControlTags(dtpCreateBondInvoiceDate, lblCreateBondInvoiceDate);
            StaticFormAddControlTags(dgvBond, lblInvoiceDetail);

            StaticFormAddControlTags(txtNote, lblNote);
            StaticFormAddControlTags(txtConnectionFeeToPay, lblConnectionFeeToPay);
            StaticFormAddControlTags(txtBondToPay, lblBondToPay);
            StaticFormAddControlTags(txtTotalAmount, lblTotalInvoiceAmount);
            StaticFormAddControlTags(lblBondDescription_, lblBondDescription_);
            StaticFormAddControlTags(lblNoneBondFeeDescrtiption_, lblNoneBondFeeDescrtiption_);
            StaticFormAddControlTags(lblReadDigit_, lblReadDigit_);

            StaticFormAddControlTags(fileAttachments, lblAttachment_);

            //====Signature
            StaticFormAddControlTags(cboDPCDescription, lblDPCDescription_);
            StaticFormAddControlTags(cboBMDescription, lblBMDescription_);

            StaticFormAddControlTags(sigDPCSignature, lblDPCSignature_);
            StaticFormAddControlTags(sigBMSignature, lblBMSignature_);

            StaticFormAddControlTags(txtDPCApproveBy, lblDPCApproveBy_);
            StaticFormAddControlTags(txtBMApproveBy, lblBMApproveBy_);

            StaticFormAddControlTags(dtpDPCSignDate, lblDPCSignDate_);
            StaticFormAddControlTags(dtpBMSignDate, lblBMSignDate_);

            StaticFormAddControlTags(txtDPCSignerRole, lblDPCSignDescription_);
            StaticFormAddControlTags(txtBMSignerRole, lblBMSignDescription_);
        }

        /// <summary>
        /// Builds one submit entry per control, including the grid, the three computed amounts, the
        /// hidden description labels and the read-digit text, so stored data carries the derived
        /// values as well as the inputs.
        /// </summary>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            return new List<SubmitRequestDataOutface>
            {
                writeRequestDataByControl(cboConnectionType),
                writeRequestDataByControl(cboCustomerType),
                writeRequestDataByControl(cboInstallationType),
                writeRequestDataByControl(cboExpiredDate),
                writeRequestDataByControl(txtNewID),
                writeRequestDataByControl(dtpReceiveDate),
                writeRequestDataByControl(dtpBondInvoiceDate),
                writeRequestDataByControl(dtpBillingSubmit),
                writeRequestDataByControl(dtpCreateBondInvoiceDate),
                writeRequestDataByControl(dgvBond),

                writeRequestDataByControl(txtConnectionFeeToPay),
                writeRequestDataByControl(txtBondToPay),
                writeRequestDataByControl(txtTotalAmount),
                writeRequestDataByControl(txtNote),

                writeRequestDataByControl(lblNoneBondFeeDescrtiption_),
                writeRequestDataByControl(lblBondDescription_),
                writeRequestDataByControl(lblReadDigit_),

                writeRequestDataByControl(fileAttachments),

                //=======signature
                writeRequestDataByControl(cboDPCDescription),
                writeRequestDataByControl(cboBMDescription),

                writeRequestDataByControl(sigDPCSignature),
                writeRequestDataByControl(sigBMSignature),

                writeRequestDataByControl(txtDPCApproveBy),
                writeRequestDataByControl(txtBMApproveBy),

                writeRequestDataByControl(dtpDPCSignDate),
                writeRequestDataByControl(dtpBMSignDate),

                writeRequestDataByControl(txtDPCSignerRole),
                writeRequestDataByControl(txtBMSignerRole)
            };
        }

        private void bindExsearch(ExSearchCombo cbo)
        {
            var field = getField(cbo);
            var controlType = getControlType(field);
            if (controlType?.StaticControlType == Domain.Enums.StaticControlType.ExSearchCombo)
            {
                DynamicControlHelper.SetExSearchComboDynamicDatasource(cbo, controlType, field);
            }
        }

        /// <summary>
        /// Resolves a control's value: stored request data for the field's property wins; with
        /// none, the two sign dates and the bond-invoice creation date get the MIN_DATE sentinel,
        /// and the field's own default, when set, replaces the control type's default passed along.
        /// Returns the stored value or null.
        /// </summary>
        private string setValue(Control control)
        {
            string value = null;
            var field = getField(control);
            var controlType = getControlType(field);
            string defaultValue = string.Empty;
            if (controlType != null)
            {
                defaultValue = controlType.DefaultValue;
                if (!string.IsNullOrEmpty(field.DefaultValue))
                {
                    defaultValue = field.DefaultValue;
                }
                var requestData = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(field.DefaultPropertyName));
                if (requestData != null)
                {
                    value = requestData.Value;
                }
                else
                {
                    // MIN_DATE is the same sentinel the Cleared handlers write, so an unsigned or
                    // unset date reads the same whether it was never stored or was cleared.
                    if (control.Name == dtpBMSignDate.Name || control.Name == dtpDPCSignDate.Name)
                        value = Domain.Helpers.Consts.MIN_DATE.ToString(Domain.Helpers.Formats.RequestDataDateTimeFormat);
                    else if (control.Name == dtpCreateBondInvoiceDate.Name)
                        value = Domain.Helpers.Consts.MIN_DATE.ToString(Domain.Helpers.Formats.RequestDataDateTimeFormat);
                }
            }

            SetControlValue(control, value, defaultValue: defaultValue);
            // A read-only field disables its control after the value is set, so the value is still
            // shown.
            if (field.ReadOnly)
            {
                control.Enabled = false;
            }
            return value;
        }

        /// <summary>
        /// Rebuilds the grid from the saved JSON of the grid's field and reports whether it
        /// produced at least one line; false tells Read to fetch fresh lines instead.
        /// </summary>
        private bool loadSavedBondAndConnectionFee()
        {
            var dgvField = Form.Fields?.FirstOrDefault(x => x.Name == dgvBond.Name);

            var requestData = RequestDatas?.FirstOrDefault(x => x.PropertyName == dgvField?.DefaultPropertyName);
            var hasData = false;
            if (requestData != null)
            {
                // Saved data is a flat list of ValueObject cells; cells sharing a RowIndex form
                // one line, and each column is found by a KeyName equal to the grid column's name,
                // the encoding generateDgvRowValue writes.
                var values = JsonHelper.DeserializeObject<List<ValueObject>>(requestData.Value);
                List<CCBondCharegeAndConnectionFee> lines = new List<CCBondCharegeAndConnectionFee>();
                if (values != null)
                {
                    var valueGroup = values.GroupBy(x => x.RowIndex);
                    foreach (var valueVm in valueGroup)
                    {

                        // A missing cell falls back to an empty string before conversion, so lines
                        // saved without a column still load.
                        var line = new CCBondCharegeAndConnectionFee
                        {
                            AccountItemId = valueVm.FirstOrDefault(x => x.KeyName == colAccountItemId.Name)?.DisplayText?.ToString().ToInt() ?? string.Empty.ToInt(),
                            ItemName = valueVm.FirstOrDefault(x => x.KeyName == colAccountItem.Name)?.DisplayText,
                            ItemNote = valueVm.FirstOrDefault(x => x.KeyName == colDescription.Name)?.DisplayText,
                            Other = valueVm.FirstOrDefault(x => x.KeyName == colOther.Name)?.DisplayText,
                            Quantity = valueVm.FirstOrDefault(x => x.KeyName == colQuantity.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Unit = valueVm.FirstOrDefault(x => x.KeyName == colUnit.Name)?.DisplayText,
                            UnitPrice = valueVm.FirstOrDefault(x => x.KeyName == colUnitPrice.Name)?.DisplayText?.ToString() ?? string.Empty,
                            Total = (valueVm.FirstOrDefault(x => x.KeyName == colTotal.Name)?.DisplayText?.ToString() ?? string.Empty).ToDecimal(),
                            CurrencyId = (valueVm.FirstOrDefault(x => x.KeyName == colCurrencyId.Name)?.DisplayText?.ToString() ?? string.Empty).ToInt(),
                            IsBond = (valueVm.FirstOrDefault(x => x.KeyName == colIsBond.Name)?.DisplayText?.ToString() ?? string.Empty).ToBoolean(),
                            IsOld = (valueVm.FirstOrDefault(x => x.KeyName == colIsOld.Name)?.DisplayText?.ToString() ?? string.Empty).ToBoolean(),
                            IsAutoAdd = (valueVm.FirstOrDefault(x => x.KeyName == colIsAutoAdd.Name)?.DisplayText?.ToString() ?? string.Empty).ToBoolean(),
                            Currency = valueVm.FirstOrDefault(x => x.KeyName == colCurrency.Name)?.DisplayText?.ToString() ?? string.Empty,
                            CurrencyDecimalDigit = (valueVm.FirstOrDefault(x => x.KeyName == colCurrencyDecimalDigit.Name)?.DisplayText?.ToString() ?? string.Empty).ToInt(),
                        };

                        lines.Add(line);
                    }
                }
                // The grid is rebound even when the saved list is empty, which clears rows left
                // from a previous template.
                dgvBond.DataSource = lines;

                if (lines?.Any() == true)
                {
                    hasData = true;
                }
            }
            // Without a field for the grid in the form, the grid keeps its read-only state. A
            // read-only field also disables the download links.
            dgvBond.ReadOnly = dgvField?.ReadOnly ?? dgvBond.ReadOnly;
            if (dgvField?.ReadOnly == true)
            {
                pnlAction.Enabled = false;
            }
            return hasData;
        }

        private Domain.Models.Field getField(Control control)
        {
            return Form?.Fields?.FirstOrDefault(x => x.Name == control.Name);
        }

        private Domain.Models.ControlType getControlType(Domain.Models.Field field)
        {
            return ControlTypes.FirstOrDefault(x => x.Id == field?.ControlTypeId);
        }

        /// <summary>
        /// Adds the two computed rows and fills in currency names, changing the list in place and
        /// returning the same instance. Example: new connection 50,000, old connection 20,000, new
        /// bond 300,000, old bond 100,000 give a connection row of 30,000 and a bond row of
        /// 200,000.
        /// </summary>
        private List<CCBondCharegeAndConnectionFee> prepareLines(List<CCBondCharegeAndConnectionFee> lines, bool includeOld = true)
        {
            // Computed rows are added only when an old bond line exists; an old connection fee
            // without an old bond gets no computed row.
            if (lines.Any(x => x.IsBond && x.IsOld))
            {
                // Old lines count negatively and a result below zero is clamped, so an old fee
                // larger than the new one gives 0, not a refund: 20,000 − 50,000 gives 0.
                var savedConnectionFeeTotal = lines.Where(x => !x.IsBond).Sum(x => x.IsOld ? -x.Total : x.Total);
                savedConnectionFeeTotal = savedConnectionFeeTotal < 0 ? 0 : savedConnectionFeeTotal;
                // The computed connection row takes the first new connection line's note and the
                // currency of the first old bond line, which the Any check above guarantees
                // exists.
                var savedConnectionFee = new CCBondCharegeAndConnectionFee
                {
                    ItemName = Resources.ConnectionFeeToAdd,
                    ItemNote = lines.FirstOrDefault(x => !x.IsBond && !x.IsOld)?.ItemNote ?? string.Empty,
                    Other = "",
                    Quantity = "",
                    Unit = "",
                    UnitPrice = "",
                    Total = savedConnectionFeeTotal,
                    CurrencyId = lines.FirstOrDefault(x => x.IsOld && x.IsBond).CurrencyId,
                    IsBond = false,
                    IsOld = false,
                    IsAutoAdd = true
                };
                lines.Add(savedConnectionFee);

                // This runs after the computed connection row is added, but that row is not a
                // bond, so it never enters the bond sum.
                var savedBondTotal = lines.Where(x => x.IsBond).Sum(x => x.IsOld ? -x.Total : x.Total);
                savedBondTotal = savedBondTotal < 0 ? 0 : savedBondTotal;
                var savedBond = new CCBondCharegeAndConnectionFee
                {
                    ItemName = Resources.BondToAdd,
                    ItemNote = lines.FirstOrDefault(x => x.IsBond && !x.IsOld)?.ItemNote ?? string.Empty,
                    Other = "",
                    Quantity = "",
                    Unit = "",
                    UnitPrice = "",
                    Total = savedBondTotal,
                    CurrencyId = lines.FirstOrDefault(x => x.IsOld && x.IsBond).CurrencyId,
                    IsBond = true,
                    IsOld = false,
                    IsAutoAdd = true
                };

                lines.Add(savedBond);

                // Notes have moved onto the computed rows, so new input lines lose theirs; old
                // lines and the computed rows keep their notes.
                lines.ForEach(x =>
                {
                    if (!x.IsOld && !x.IsAutoAdd)
                    {
                        x.ItemNote = string.Empty;
                    }
                });
            }

            // Without old bonds, old lines and computed rows are both removed, leaving only the
            // new lines.
            if (!includeOld)
            {
                lines.RemoveAll(x => x.IsOld || x.IsAutoAdd);
            }

            lines.ForEach((x) =>
            {
                // Rows whose currency id is not in the shared list keep an empty name and get 0
                // decimal digits.
                if (string.IsNullOrEmpty(x.Currency))
                {
                    var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(c => c.Id == x.CurrencyId);
                    x.Currency = currency?.Name ?? x.Currency;
                    x.CurrencyDecimalDigit = currency?.DecimalDigit ?? 0;
                }
            });

            return lines;
        }

        /// <summary>
        /// Fetches lines for the current request from the three type combos and binds them to the
        /// grid; binding raises DataBindingComplete, which recomputes everything shown below the
        /// grid.
        /// </summary>
        private async Task downloadBondAndConnectionFee(bool isAutoDownload, bool includeOld = true)
        {
            // An automatic call checks the combos silently; a user-started call runs the checks
            // that use IsSelected.
            if (invalidBeforeDownloadBond(!isAutoDownload))
                return;

            // A fetch already running on the grid wins; this call is dropped, not queued.
            if (dgvBond.Executing) return;

            // A combo with no value sends id 0, and the installation id is sent only when old
            // bonds are wanted.
            var bondSearch = new GetBondAndConnectionFeeOutfaceModel
            {
                ConnectionTypeId = (cboConnectionType.SelectedValue?.ToString() ?? "0").ToInt(),
                InstallationTypeId = (cboInstallationType.SelectedValue?.ToString() ?? "0").ToInt(),
                CustomerTypeId = (cboCustomerType.SelectedValue?.ToString() ?? "0").ToInt(),
                InstallationId = includeOld ? Model.Request?.InstallationId ?? 0 : 0,
                IncludeOldBond = includeOld,
                BranchId = CCShareValue.Instance.Branch.Id,
                CompanyId = CCShareValue.Instance.Company.Id,
            };

            var data = await dgvBond.RunAsync(() =>
            {
                // Sorting puts new connection fees first, then new bonds, old connection fees and
                // old bonds; prepareLines then appends the computed rows at the end.
                var bonds = BrideriaBillingAPI.Instance.GetBondCharegeAndConnectionFees(bondSearch)
                                                   .OrderBy(x => x.IsOld)
                                                   .ThenBy(x => x.IsBond)
                                                   .Select(x => new CCBondCharegeAndConnectionFee(x))
                                                   .ToList();
                prepareLines(bonds, includeOld);
                return bonds;
            });

            dgvBond.DataSource = data;
        }

        /// <summary>
        /// Returns true when a fetch must not run. The user path uses the non-short-circuit | so
        /// IsSelected runs on all three combos even after one fails.
        /// </summary>
        private bool invalidBeforeDownloadBond(bool showValidation = true)
        {
            if (showValidation)
            {
                if (!cboConnectionType.IsSelected() |
                    !cboCustomerType.IsSelected() |
                    !cboInstallationType.IsSelected())
                {
                    return true;
                }
            }
            else
            {
                if (cboConnectionType.SelectedValue == null ||
                    cboCustomerType.SelectedValue == null ||
                    cboInstallationType.SelectedValue == null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Header cells report index -1 and are ignored.
        /// </summary>
        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            var row = dgvBond.Rows[e.RowIndex];

            // A changed total reapplies its row's currency format and recomputes the sums, which
            // also rewrites the computed rows' totals.
            if (e.ColumnIndex == colTotal.Index)
            {
                var currencyId = (row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty).ToInt();
                var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
                var format = currency?.Format ?? Decimal[DecimalType.Costing];
                row.Cells[e.ColumnIndex].Style.Format = format;
                calculatTotalAmount();
            }
            else if (e.ColumnIndex == colDescription.Index)
            {
                changeBondAndConnectionFeeDescription();
            }
        }

        /// <summary>
        /// Runs after every rebinding and once by hand from Read; it sets the display currency,
        /// locks computed cells, formats totals, then refreshes the descriptions and sums.
        /// </summary>
        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            var rows = dgvBond.Rows.OfType<DataGridViewRow>();

            // The first new bond line that is neither old nor computed sets the display currency,
            // so the amount boxes use the currency the new bond is billed in.
            var bond = rows.FirstOrDefault(x =>
                    ((x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean()
                        && !(x.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty).ToBoolean()
                        && !(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean()));

            _currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (bond?.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty).ToInt());

            foreach (DataGridViewRow row in dgvBond.Rows)
            {
                var isOldRow = (row.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty).ToBoolean();
                var isAutoAdd = (row.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean();
                // Quantity, unit price and total are locked on computed rows, because
                // calculatTotalAmount overwrites their totals.
                row.Cells[colQuantity.Name].ReadOnly = row.Cells[colUnitPrice.Name].ReadOnly = isAutoAdd;
                row.Cells[colTotal.Name].ReadOnly = isAutoAdd;
                if (isOldRow)
                {
                    row.Cells[colUnitPrice.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                changeRowTotalFormat(row);
            }
            changeBondAndConnectionFeeDescription();
            calculatTotalAmount();

            lblCurrency_.Text = lblCurrency_1_.Text = lblCurrency_2_.Text = _currency?.Code ?? string.Empty;
        }

        /// <summary>
        /// Copies one connection-fee note and one bond note into the hidden description labels,
        /// looking only at non-old rows.
        /// </summary>
        private void changeBondAndConnectionFeeDescription()
        {
            var rows = dgvBond.Rows.OfType<DataGridViewRow>()
                     .Where(x => !(x.Cells[colIsOld.Name].Value?.ToString()).ToBoolean());

            string noneBondFeeDescription = string.Empty;
            string bondDescription = string.Empty;
            // When computed rows exist, their notes are used, because prepareLines moved the new
            // lines' notes onto them; otherwise the first new connection line and the first new
            // bond line supply the notes.
            if ((rows?.Any(x => (x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean())) == true)
            {
                var noneBondRow = rows.FirstOrDefault(x => !(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean()
                                                        && (x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean());
                if (noneBondRow != null)
                {
                    noneBondFeeDescription = noneBondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }

                var bondRow = rows.FirstOrDefault(x => (x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean()
                                                        && (x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean());
                if (bondRow != null)
                {
                    bondDescription = bondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }
            else
            {
                var noneBondRow = rows.FirstOrDefault(x => !(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean());
                if (noneBondRow != null)
                {
                    noneBondFeeDescription = noneBondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
                var bondRow = rows.FirstOrDefault(x => (x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean());
                if (bondRow != null)
                {
                    bondDescription = bondRow.Cells[colDescription.Name].Value?.ToString() ?? string.Empty;
                }
            }

            this.lblNoneBondFeeDescrtiption_.Text = noneBondFeeDescription;
            this.lblBondDescription_.Text = bondDescription;
        }

        /// <summary>
        /// Each row's total is formatted by its own currency, falling back to the costing format
        /// when the currency id is unknown.
        /// </summary>
        private void changeRowTotalFormat(DataGridViewRow row)
        {
            var currencyId = (row.Cells[colCurrencyId.Name].Value?.ToString() ?? string.Empty).ToInt();
            var currency = CCShareValue.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
            var format = currency?.Format ?? Decimal[DecimalType.Costing];
            row.Cells[colTotal.Name].Style.Format = format;
        }

        /// <summary>
        /// Fills the connection-fee, bond and grand-total boxes from the grid and writes the netted
        /// amounts back into the computed rows. Example: connection rows 50,000 new and 20,000 old
        /// with a computed row give 30,000 in both that row and the box.
        /// </summary>
        private void calculatTotalAmount()
        {
            decimal connceetionFeeToPayAmount = 0;
            decimal bondToPayAmount = 0;
            var rows = dgvBond.Rows.OfType<DataGridViewRow>();

            var autoAddRows = rows.Where(x => (x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean());

            var connceetionAutoAddRow = autoAddRows.FirstOrDefault(x => !(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean());
            var bondAutoAddRow = autoAddRows.FirstOrDefault(x => (x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean());

            if (connceetionAutoAddRow != null)
            {
                // The computed row itself is left out of the sum so its previous value is not
                // added again; old rows subtract and a negative result is clamped to 0.
                connceetionFeeToPayAmount = rows.Where(x => !(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean() && !(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean())
                                        .Sum(x => (x.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty).ToBoolean() ? -(x.Cells[colTotal.Name].Value?.ToString() ?? string.Empty).ToDecimal() : (x.Cells[colTotal.Name].Value?.ToString() ?? string.Empty).ToDecimal());
                connceetionFeeToPayAmount = connceetionFeeToPayAmount < 0 ? 0 : connceetionFeeToPayAmount;
                connceetionAutoAddRow.Cells[colTotal.Name].Value = connceetionFeeToPayAmount;
            }
            else
            {
                // With no computed row, every non-bond row is added as is, with no subtraction for
                // old rows.
                connceetionFeeToPayAmount = rows.Where(x => !(x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean() && !(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean())
                                        .Sum(x => (x.Cells[colTotal.Name].Value?.ToString() ?? string.Empty).ToDecimal());
            }

            if (bondAutoAddRow != null)
            {
                bondToPayAmount = rows.Where(x => (x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean() && !(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean())
                                        .Sum(x => (x.Cells[colIsOld.Name].Value?.ToString() ?? string.Empty).ToBoolean() ? -(x.Cells[colTotal.Name].Value?.ToString() ?? string.Empty).ToDecimal() : (x.Cells[colTotal.Name].Value?.ToString() ?? string.Empty).ToDecimal());
                bondToPayAmount = bondToPayAmount < 0 ? 0 : bondToPayAmount;
                bondAutoAddRow.Cells[colTotal.Name].Value = bondToPayAmount;
            }
            else
            {
                bondToPayAmount = rows.Where(x => (x.Cells[colIsBond.Name].Value?.ToString() ?? string.Empty).ToBoolean() && !(x.Cells[colIsAutoAdd.Name].Value?.ToString() ?? string.Empty).ToBoolean())
                                        .Sum(x => (x.Cells[colTotal.Name].Value?.ToString() ?? string.Empty).ToDecimal());
            }

            // All three boxes share _format, the display currency's format, even when rows use
            // other currencies.
            txtConnectionFeeToPay.Text = connceetionFeeToPayAmount.ToString(_format);
            txtBondToPay.Text = bondToPayAmount.ToString(_format);
            txtTotalAmount.Text = (connceetionFeeToPayAmount + bondToPayAmount).ToString(_format);
            // The spoken amount is built after a 30 debounce, so a burst of recalculations updates
            // the label once; a total that is not numeric clears it instead.
            debounceTimer.Debounce(30, (p) =>
            {
                var amount = txtTotalAmount.Text.ToDouble();
                if (!Zentalia.Domain.Helpers.Validator.IsNumeric(txtTotalAmount.Text))
                {
                    lblReadDigit_.Text = string.Empty;
                    return;
                }
                var currency = _currency?.Name ?? string.Empty;
                // ReadDigit spells the total with the display currency's name, and a fixed suffix
                // string is appended.
                var text = amount.ReadDigit(currency) + "គត់";
                lblReadDigit_.Text = Zentalia.Domain.Helpers.Validator.IsNumeric(txtTotalAmount.Text) ? text : string.Empty;
            });
        }

        /// <summary>
        /// Same netting rules as calculatTotalAmount, applied to line models for batch requests;
        /// returns bond amount, connection amount, their sum and the total in words, in that order.
        /// The currency is that of the first line with a non-zero currency id.
        /// </summary>
        private Tuple<decimal, decimal, decimal, string> calculateAmountByLines(List<CCBondCharegeAndConnectionFee> lines)
        {
            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (lines.FirstOrDefault(l => l.CurrencyId != 0)?.CurrencyId ?? 0));

            var format = currency?.Format ?? Decimal[DecimalType.Costing];

            decimal connceetionFeeToPayAmount = 0;
            decimal bondToPayAmount = 0;
            decimal totalAmount = 0;
            string totalAmountText = string.Empty;

            // Computed lines are detected only to pick the rule; like calculatTotalAmount, they
            // are kept out of the sums.
            var autoAddLines = lines.Where(x => x.IsAutoAdd);
            var connceetionAutoAddLine = autoAddLines.FirstOrDefault(x => !x.IsBond);
            var bondAutoAddLine = autoAddLines.FirstOrDefault(x => x.IsBond);

            if (connceetionAutoAddLine != null)
            {
                connceetionFeeToPayAmount = lines.Where(x => !x.IsBond && !x.IsAutoAdd)
                                        .Sum(x => x.IsOld ? -x.Total : x.Total);
                connceetionFeeToPayAmount = connceetionFeeToPayAmount < 0 ? 0 : connceetionFeeToPayAmount;
            }
            else
            {
                connceetionFeeToPayAmount = lines.Where(x => !x.IsBond && !x.IsAutoAdd)
                                        .Sum(x => x.Total);
            }

            if (bondAutoAddLine != null)
            {
                bondToPayAmount = lines.Where(x => x.IsBond && !x.IsAutoAdd)
                                        .Sum(x => x.IsOld ? -x.Total : x.Total);
                bondToPayAmount = bondToPayAmount < 0 ? 0 : bondToPayAmount;
            }
            else
            {
                bondToPayAmount = lines.Where(x => x.IsBond && !x.IsAutoAdd)
                                        .Sum(x => x.Total);
            }
            totalAmount = connceetionFeeToPayAmount + bondToPayAmount;
            totalAmountText = totalAmount.ReadDigit(currency?.Name ?? string.Empty) + "គត់";
            return new Tuple<decimal, decimal, decimal, string>(bondToPayAmount, connceetionFeeToPayAmount, totalAmount, totalAmountText);
        }

        /// <summary>
        /// FormId is always set; field, value and type are filled only when a field matches the
        /// control's name, and the value is read only when the field's control type is also known.
        /// </summary>
        private SubmitRequestDataOutface writeRequestDataByControl(Control control)
        {
            var reqData = new SubmitRequestDataOutface()
            {
                FormId = Form.Id
            };

            var field = Form?.Fields?.FirstOrDefault(x => x.Name == control.Name);
            if (field != null)
            {
                reqData.FieldId = field.Id;
                reqData.DataPropertyName = field.DefaultPropertyName;
                reqData.CanSearch = field.CanSearch;
                var controlType = ControlTypes.FirstOrDefault(x => x.Id == field.ControlTypeId);
                if (controlType != null)
                {
                    reqData.Value = GetControlValue(control);
                    reqData.ValueType = controlType.ValueType;
                    reqData.ControlTypeId = controlType.Id;
                    reqData.StaticControlType = controlType.StaticControlType;
                }
            }

            // Every value passes through ChangeValueFormat for its value type, including one left
            // unset when no field or control type matched.
            reqData.Value = ChangeValueFormat(reqData.Value, reqData.ValueType);

            return reqData;
        }

        public void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {
            if (string.IsNullOrEmpty(code))
                return;
        }

        /// <summary>
        /// A newly selected template means new request data, so validation marks on the three type
        /// combos are cleared and Read reloads every control and the grid.
        /// </summary>
        private void BondAndConnectionFeeForm_SelectedTemplate(object sender, EventArgs e)
        {
            Validator.HideValidation(cboInstallationType);
            Validator.HideValidation(cboCustomerType);
            Validator.HideValidation(cboConnectionType);
            Read();
        }

        /// <summary>
        /// When the grid is editable, the download links follow the form's enabled state.
        /// </summary>
        public override void SetEnabled(bool enabled, bool showSaveButton = false)
        {
            // The base state is applied first; the download links then follow it only when the
            // grid is editable, so a read-only grid field keeps them disabled.
            base.SetEnabled(enabled, showSaveButton);
            if (!dgvBond.ReadOnly)
            {
                pnlAction.Enabled = enabled;
            }
        }

        /// <summary>
        /// Reads the Id from a stored combo value serialized as a ValueObject; any exception,
        /// including one from a value that does not deserialize to an object, gives 0.
        /// </summary>
        private int getIdByValue(string value)
        {
            try
            {
                var vo = JsonHelper.DeserializeObject<ValueObject>(value);
                return vo.Id.ToInt();
            }
            catch
            {
                return 0;
            }
        }

        #region Communication

        /// <summary>
        /// Turns one line into one ValueObject per column, all with the same RowIndex and a KeyName
        /// equal to the column name, the shape loadSavedBondAndConnectionFee groups back into
        /// lines.
        /// </summary>
        private List<ValueObject> generateDgvRowValue(int index, CCBondCharegeAndConnectionFee model)
        {
            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == model.CurrencyId);
            // The total is stored already formatted with the line's currency format, or the
            // costing format when the currency is unknown.
            var format = currency?.Format ?? Decimal[DecimalType.Costing];
            var values = new List<ValueObject>
            {
                new ValueObject { RowIndex = index, KeyName = colAccountItemId.Name, ValueType = Domain.Enums.ValueType.Text, DisplayText = model.AccountItemId.ToString() }
                , new ValueObject { RowIndex = index, KeyName = colAccountItem.Name, ValueType = Domain.Enums.ValueType.Text, DisplayText = model.ItemName }
                , new ValueObject { RowIndex = index, KeyName = colDescription.Name, ValueType = Domain.Enums.ValueType.Text, DisplayText =model.ItemNote }
                , new ValueObject { RowIndex = index, KeyName = colOther.Name, ValueType = Domain.Enums.ValueType.Text, DisplayText = model.Other }
                , new ValueObject { RowIndex = index, KeyName = colQuantity.Name, ValueType = Domain.Enums.ValueType.Text, DisplayText = model.Quantity }
                , new ValueObject { RowIndex = index, KeyName = colUnit.Name, ValueType = Domain.Enums.ValueType.Text, DisplayText = model.Unit }
                , new ValueObject { RowIndex = index, KeyName = colUnitPrice.Name, ValueType = Domain.Enums.ValueType.Text, DisplayText = model.UnitPrice }
                , new ValueObject { RowIndex = index, KeyName = colTotal.Name, ValueType = Domain.Enums.ValueType.Text, DisplayText = model.Total.ToString(format) }
                , new ValueObject { RowIndex = index, KeyName = colCurrencyId.Name, ValueType = Domain.Enums.ValueType.Text, DisplayText = $"{model.CurrencyId}" }
                , new ValueObject { RowIndex = index, KeyName = colIsBond.Name, ValueType = Domain.Enums.ValueType.Text, DisplayText = $"{model.IsBond}" }
                , new ValueObject { RowIndex = index, KeyName = colIsOld.Name, ValueType = Domain.Enums.ValueType.Text, DisplayText = $"{model.IsOld}" }
                , new ValueObject { RowIndex = index, KeyName = colIsAutoAdd.Name, ValueType = Domain.Enums.ValueType.Text, DisplayText = $"{model.IsAutoAdd}" }
                , new ValueObject { RowIndex = index, KeyName = colCurrency.Name, ValueType = Domain.Enums.ValueType.Text, DisplayText = string.IsNullOrEmpty(model.Currency) ? (currency?.Name ?? model.Currency) : $"{model.Currency}" }
            };
            return values;
        }

        /// <summary>
        /// Fetches lines for many requests in one API call and stores each result in that request's
        /// preview model, not in this form's grid. The defaults fill only requests without grid
        /// data; isAutoDownload overrides getOnlyNewBond when deciding on old bonds.
        /// </summary>
        public async Task GetBatchBondChargeAndConnectionFees(bool onlyGetForEmpty = true, bool getOnlyNewBond = false, bool isAutoDownload = false)
        {
            // Skipped while the form or the grid is busy, so a second click cannot start an
            // overlapping batch.
            if (Executing || dgvBond.Executing) return;

            if (RequestsPreviewForms?.Any() == true)
            {
                // These run before the filter below, which reads each preview model's
                // RequestDataOutfaces.
                CollectCurrentRequestDatas();
                await GetRequestDataForRequests();

                // Control tags supply the property names that stored values are read from and
                // written back under.
                var dgvBondControlTag = _controlTags.FirstOrDefault(x => x.Control.Name == dgvBond.Name);
                var cboCustomerTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboCustomerType.Name);
                var cboConnectionTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboConnectionType.Name);
                var cboInstallationTypeTag = _controlTags.FirstOrDefault(x => x.Control.Name == cboInstallationType.Name);
                var txtBondToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtBondToPay.Name);
                var connectionFeeToPayTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtConnectionFeeToPay.Name);
                var txtTotalAmountTag = _controlTags.FirstOrDefault(x => x.Control.Name == txtTotalAmount.Name);
                var lblReadDigitTag = _controlTags.FirstOrDefault(x => x.Control.Name == lblReadDigit_.Name);

                IEnumerable<KeyValuePair<Domain.Models.Request, PreviewFormModel>> needBondRequests = RequestsPreviewForms;
                if (onlyGetForEmpty)
                {
                    // A request counts as filled when it has a non-empty grid entry; filled
                    // requests are skipped only in this mode.
                    needBondRequests = RequestsPreviewForms
                                       .Where(x => !(x.Value.RequestDataOutfaces?.Any(o => o.PropertyName == dgvBondControlTag.PropertyName && !string.IsNullOrEmpty(o.Value)) ?? false));
                }

                if (needBondRequests.Any())
                {
                    var searchParams = needBondRequests.Select(x => new GetBondChargeAndConnectionFeeForRequest
                    {
                        RequestNo = x.Key.RequestNo,
                        InstallationId = x.Key.InstallationId,
                        CompanyId = x.Key.CompanyId,
                        BranchId = x.Key.BranchId,
                        CurrencyId = 0,
                        InstallationTypeId = getIdByValue(x.Value.RequestDataOutfaces?.FirstOrDefault(o => o.PropertyName == cboInstallationTypeTag.PropertyName)?.Value ?? string.Empty),
                        CustomerTypeId = getIdByValue(x.Value.RequestDataOutfaces?.FirstOrDefault(o => o.PropertyName == cboCustomerTypeTag.PropertyName)?.Value ?? string.Empty),
                        ConnectionTypeId = getIdByValue(x.Value.RequestDataOutfaces?.FirstOrDefault(o => o.PropertyName == cboConnectionTypeTag.PropertyName)?.Value ?? string.Empty),
                        IncludeOldBond = isAutoDownload ? x.Key.InstallationId != 0 : !getOnlyNewBond
                    }).ToList();

                    var batchBonds = await this.RunAsync(() => BrideriaBillingAPI.Instance.GetBondChargeAndConnectionFeeBatchAsync(searchParams));
                    batchBonds.ForEach((b) =>
                    {
                        // Results are matched back by request number; with no match FirstOrDefault
                        // returns a default pair whose Key is null, and that result is skipped.
                        var model = RequestsPreviewForms.FirstOrDefault(r => r.Key.RequestNo == b.RequestNo);
                        if (model.Key != null)
                        {
                            // Same ordering as a single fetch, and prepareLines runs with old
                            // lines kept, so the stored rows match what the grid would show.
                            b.Lines = b.Lines.OrderBy(x => x.IsOld).ThenBy(x => x.IsBond).ToList();
                            var finalLines = prepareLines(b.Lines.Select(x => new CCBondCharegeAndConnectionFee(x)).ToList());
                            model.Value.RequestDataOutfaces = model.Value.RequestDataOutfaces ?? new List<RequestDataOutface>();
                            var gridViewDatas = new List<ValueObject>();
                            var index = 0;
                            foreach (var line in finalLines)
                            {
                                var values = generateDgvRowValue(index, line);
                                gridViewDatas.AddRange(values);
                                index++;
                            }
                            var gridViewRequestData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = dgvBondControlTag.PropertyName,
                                Value = JsonHelper.SerializeObject(gridViewDatas),
                                ValueType = dgvBondControlTag.ValueType,
                            };
                            // Removing by property name before adding keeps exactly one entry per
                            // property; RequestDataId 0 marks it as not yet saved.
                            model.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == gridViewRequestData.PropertyName);
                            model.Value.RequestDataOutfaces.Add(gridViewRequestData);

                            // Amounts use the currency of the first line with a non-zero currency
                            // id, the same choice calculateAmountByLines makes.
                            var currency = CCShareValue.Instance.Currencies.FirstOrDefault(x => x.Id == (finalLines.FirstOrDefault(l => l.CurrencyId != 0)?.CurrencyId ?? 0));

                            var format = currency?.Format ?? Decimal[DecimalType.Costing];

                            // Item1 is the bond amount and Item2 the connection amount; the order
                            // is easy to swap by mistake.
                            var amountField = calculateAmountByLines(finalLines);

                            var bondToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtBondToPayTag.PropertyName,
                                Value = ChangeValueFormat(amountField.Item1.ToString(format), txtBondToPayTag.ValueType),
                                ValueType = txtBondToPayTag.ValueType,
                            };
                            model.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == bondToPayData.PropertyName);
                            model.Value.RequestDataOutfaces.Add(bondToPayData);

                            var connectionFeeToPayData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = connectionFeeToPayTag.PropertyName,
                                Value = ChangeValueFormat(amountField.Item2.ToString(format) ?? "", connectionFeeToPayTag.ValueType),
                                ValueType = connectionFeeToPayTag.ValueType,
                            };
                            model.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == connectionFeeToPayData.PropertyName);
                            model.Value.RequestDataOutfaces.Add(connectionFeeToPayData);

                            var totalAmountData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = txtTotalAmountTag.PropertyName,
                                Value = ChangeValueFormat(amountField.Item3.ToString(format) ?? "", txtTotalAmountTag.ValueType),
                                ValueType = txtTotalAmountTag.ValueType,
                            };
                            model.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == totalAmountData.PropertyName);
                            model.Value.RequestDataOutfaces.Add(totalAmountData);

                            // The spoken total is stored as it is, without ChangeValueFormat, as
                            // text for the read-digit label.
                            var readDigitData = new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = lblReadDigitTag.PropertyName,
                                Value = amountField.Item4 ?? "",
                                ValueType = lblReadDigitTag.ValueType,
                            };
                            model.Value.RequestDataOutfaces.RemoveAll(x => x.PropertyName == readDigitData.PropertyName);
                            model.Value.RequestDataOutfaces.Add(readDigitData);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// A combo with no field in the form gets no data source; items come from the field's
        /// control type, and one is selected automatically.
        /// </summary>
        private void assignAutoComboBoxDatasource(ComboBox comboBox)
        {
            var field = getField(comboBox);
            if (field != null)
            {
                var controlType = getControlType(field);
                AssignAutoComboBoxDataSource(controlType, comboBox, autoItemSelected: true);
            }
        }

        #endregion

        #endregion

        #endregion

        #region events

        #region override

        /// <summary>
        /// Grid edit checks run first; tag-based validation runs only when they pass.
        /// </summary>
        public override bool Invalid()
        {
            if (InvalidInputControl())
            {
                return true;
            }
            else if (InvalidByControlTags(_controlTags))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// An uncommitted edit in the Total column is committed and focus moved to Save; if the
        /// grid is still in edit mode, the commit failed, so a warning is shown and saving is
        /// blocked.
        /// </summary>
        protected override bool InvalidInputControl()
        {
            var cell = dgvBond.CurrentCell;
            if (cell != null)
            {
                if (cell.ColumnIndex == colTotal.Index)
                {
                    dgvBond.EndEdit();
                    btnSave.Focus();
                    if (dgvBond.IsCurrentCellInEditMode)
                    {
                        MsgBox.ShowWarning(string.Format(Zentalia.Domain.Resources.MsgPleaseVerifyDataInTable_, lblInvoiceDetail.Text), Zentalia.Domain.Resources.NotAllow);
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

        #region signature event

        /// <summary>
        /// Refreshing a signature or its approver stamps the current time as the sign date.
        /// </summary>
        private void SigDPCSignature_Refreshed(object sender, EventArgs e)
        {
            var signDate = DateTime.Now.ToString(Domain.Helpers.Formats.RequestDataDateTimeFormat);
            DynamicControlHelper.SetControlValue(dtpDPCSignDate, signDate);
        }

        /// <summary>
        /// Clearing resets the sign date to the MIN_DATE sentinel that Read uses for an unsigned
        /// date, and empties the signer role.
        /// </summary>
        private void SigDPCSignature_Cleared(object sender, EventArgs e)
        {
            var signDate = Domain.Helpers.Consts.MIN_DATE.ToString(Domain.Helpers.Formats.RequestDataDateTimeFormat);
            DynamicControlHelper.SetControlValue(dtpDPCSignDate, signDate);
            this.txtDPCSignerRole.Text = string.Empty;
        }

        private void SigBMSignature_Refreshed(object sender, EventArgs e)
        {
            var signDate = DateTime.Now.ToString(Domain.Helpers.Formats.RequestDataDateTimeFormat);
            DynamicControlHelper.SetControlValue(dtpBMSignDate, signDate);
        }

        private void SigBMSignature_Cleared(object sender, EventArgs e)
        {
            var signDate = Domain.Helpers.Consts.MIN_DATE.ToString(Domain.Helpers.Formats.RequestDataDateTimeFormat);
            DynamicControlHelper.SetControlValue(dtpBMSignDate, signDate);
            this.txtBMSignerRole.Text = string.Empty;
        }

        /// <summary>
        /// Choosing a signer stamps the time and copies that signer's title into the role box, or
        /// empties it when none is selected.
        /// </summary>
        private void SigDPCSignature_SelectedValueChange(object sender, EventArgs e)
        {
            var signDate = DateTime.Now.ToString(Domain.Helpers.Formats.RequestDataDateTimeFormat);
            DynamicControlHelper.SetControlValue(dtpDPCSignDate, signDate);
            this.txtDPCSignerRole.Text = this.sigDPCSignature.SeletedObject?.Title ?? string.Empty;
        }

        private void SigBMSignature_SelectedValueChange(object sender, EventArgs e)
        {
            var signDate = DateTime.Now.ToString(Domain.Helpers.Formats.RequestDataDateTimeFormat);
            DynamicControlHelper.SetControlValue(dtpBMSignDate, signDate);
            this.txtBMSignerRole.Text = this.sigBMSignature.SeletedObject?.Title ?? string.Empty;
        }

        /// <summary>
        /// Opens the certificate dialog modally under the PrintBondCertificate permission, passing
        /// installation and consumer ids; either is 0 when the request lacks it, though Bind
        /// enables the link only when both are set.
        /// </summary>
        private void printBondCertificateDialogReport()
        {
            int installationId = Model?.Request?.InstallationId ?? 0;
            int requestConsumerId = Model?.Request?.ConsumerId ?? 0;
            var dialog = ModuleManager.Instance.GetDialog(Zentalia.Domain.Enums.AuthKey.PrintBondCertificate, $"BondCertificateDialogReport", new object[] { installationId, requestConsumerId });
            dialog.ShowDialog();
        }

        #endregion

        #region other events

        private void btnBondAndConnectionFeeIncludeOldBond_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void btnBondAndConnectionFeeIgnoreOldBond_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        #endregion

        #endregion
    }
}
