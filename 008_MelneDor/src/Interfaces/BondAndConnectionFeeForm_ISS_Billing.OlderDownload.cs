/*
 * Loads the bond and connection fee lines into the dgvBond grid, either from button clicks or
 * automatically when the form is prepared. Prepare copies values into the form's controls and
 * tries the saved lines first. If that fails, it downloads with old bonds included whenever the
 * request has an installation. downloadBondAndConnectionFee skips the load when the helper rejects
 * the input or the grid is already running a load. Otherwise it builds a search from the form and
 * the shared branch and company, fetches and orders the lines, lets the helper prepare them, and
 * binds them. The manual handlers then refresh the exchange rate label.
 */
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces.SystemForm;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_ISS_Billing : ExDynamicForm, IDynamicForm
    {
        /// <summary>
        /// Shared by the certificate button and every download, which uses it both to validate and
        /// to prepare lines, so it must be set before any of these run or a NullReferenceException
        /// follows.
        /// </summary>
        private BondAndConnectionFeeMVHelper bondAndConnectionFeeMVHelper;
        #region Events

        private void btnBondCertificate_Click(object s, EventArgs e)
        {
            this.bondAndConnectionFeeMVHelper.OpenBondCertificateReportDialog();
        }
        private void btnDownload_Click(object s, EventArgs e) => this.download();
        private void btnDownloadAll_Click(object s, EventArgs e) => this.downloadAll();
        /// <summary>
        /// Same download as btnDownload, but it also asks for old bonds tied to the request's
        /// installation.
        /// </summary>
        private void btnDownloadIncludeOldBond_Click(object s, EventArgs e) => this.downloadIncludeOldBond();
        private void btnDownloadAllIncludeOldBond_Click(object s, EventArgs e) => this.downloadAllInclucdeOldBond();
        #endregion

        #region Methods
        /// <summary>
        /// Because this is async void, the click returns at the first await. The exchange rate
        /// label is refreshed even when the download returned early from its guard.
        /// </summary>
        private async void download()
        {
            // Passing false for isAutoDownload makes the helper validate with softValid set to
            // true.
            await this.downloadBondAndConnectionFee(false, false);
            await this.lblExchangeRate.SetCurrencyId(this.CurrencyId);
        }

        private async void downloadIncludeOldBond()
        {
            await this.downloadBondAndConnectionFee(false, true);
            await this.lblExchangeRate.SetCurrencyId(this.CurrencyId);
        }
        #endregion
    }

    partial class BondAndConnectionFeeForm_ISS_Billing
    {
        #region Interfacemenbers

        public async Task Prepare()
        {
            // A form without a request falls back to currency id 0.
            await SetCurrencyId(this.Model.Request?.CurrencyId ?? 0);

            this.StaticFormSetControlValue(txtRequestNo);
            this.StaticFormSetControlValue(txtPoleNumber);
            this.StaticFormSetControlValue(cboValidityPaymentDay);
            this.StaticFormSetControlValue(cboConsumerType);
            this.StaticFormSetControlValue(dtpReceiveDate);
            this.StaticFormSetControlValue(dtpBondInvoiceDate);
            this.StaticFormSetControlValue(dtpBillingSubmit);
            this.StaticFormSetControlValue(dtpCreateBondInvoiceDate);
            this.StaticFormSetControlValue(cboConnectionTypeIGRO);
            this.StaticFormSetControlValue(cboCustomerTypeIGRO);
            this.StaticFormSetControlValue(cboTariffIGRO);

            this.StaticFormSetControlValue(txtExConsumerCode);
            this.StaticFormSetControlValue(txtExSOLRAZOBranch);
            this.StaticFormSetControlValue(txtExCboTitle);
            this.StaticFormSetControlValue(txtRequestBy);
            this.StaticFormSetControlValue(txtExSex);
            this.StaticFormSetControlValue(dtpExDateOfBirth);
            this.StaticFormSetControlValue(txtExcboIdentificationType);
            this.StaticFormSetControlValue(txtExIdentification);
            this.StaticFormSetControlValue(txtExRepresentative);
            this.StaticFormSetControlValue(txtExConnectionType);
            this.StaticFormSetControlValue(txtExCustomerType);
            this.StaticFormSetControlValue(txtExInstallationType);
            this.StaticFormSetControlValue(txtExTariff);
            this.StaticFormSetControlValue(txtExTransformer);
            this.StaticFormSetControlValue(txtExFeeder);
            this.StaticFormSetControlValue(txtExBoxCode);

            this.StaticFormSetControlValue(txtConsumerCode);
            this.StaticFormSetControlValue(cboSOLRAZOBranch);
            this.StaticFormSetControlValue(cboCboTitle);
            this.StaticFormSetControlValue(txtNameRequest);
            this.StaticFormSetControlValue(cboSex);
            this.StaticFormSetControlValue(dtpDateOfBirth);
            this.StaticFormSetControlValue(cboIdentificationType);
            this.StaticFormSetControlValue(txtIdentification);
            this.StaticFormSetControlValue(txtRepresentative);
            this.StaticFormSetControlValue(cboConnectionType);
            this.StaticFormSetControlValue(cboCustomerType);
            this.StaticFormSetControlValue(txtTotalTransformerPower);
            this.StaticFormSetControlValue(cboTariff);
            this.StaticFormSetControlValue(cboTransformer);
            this.StaticFormSetControlValue(cboFeeder);
            this.StaticFormSetControlValue(txtBoxCode);
            this.StaticFormSetControlValue(txtNote);
            this.StaticFormSetControlValue(txtTotalAsRiel);
            this.StaticFormSetControlValue(lblExchangeRate);
            this.StaticFormSetControlValue(fileAttachments);
            this.StaticFormSetControlValue(lblMaxUsage_);
            this.StaticFormSetControlValue(lblUnitPrice_);

            // The download runs only when saved lines could not be loaded. Old bonds are included
            // exactly when the request has a nonzero installation: InstallationId 57 gives true,
            // while a null Request gives 0 and so false.
            if (!loadSavedBondAndConnectionFee())
            {
                int installationId = this.Model?.Request?.InstallationId ?? 0;
                await this.downloadBondAndConnectionFee(true, installationId != default(int));
            }
            // The flag makes InitEvent run once per form instance, even if Prepare is called
            // again.
            if (!_isInitEvent)
            {
                InitEvent();
                _isInitEvent = true;
            }
            // The binding-complete handler is called directly with ItemAdded, so its grid handling
            // also runs when the lines came from saved data or the download was skipped.
            Dgv_DataBindingComplete(this.dgvBond, new DataGridViewBindingCompleteEventArgs(System.ComponentModel.ListChangedType.ItemAdded));
        }

        private async Task downloadBondAndConnectionFee(bool isAutoDownload, bool includeOld = false)
        {
            BondAndConnectionFeeForm_ISS_Billing form = this;
            // Returns with the grid unchanged when validation fails or another RunAsync load is
            // still running, so two loads never overlap. Auto-downloads validate with softValid
            // false, manual ones with true.
            if (bondAndConnectionFeeMVHelper.InValidGetBond(softValid: !isAutoDownload) || form.dgvBond.Executing)
                return;

            // An unselected connection type becomes "0". InstallationId stays 0 unless includeOld
            // is set, and even then it is 0 when there is no request.
            var bondSearch = new GetBondAndConnectionFeeOutfaceModel
            {
                ConnectionTypeId = ((form.cboConnectionType.SelectedValue?.ToString() ?? "0")).ToInt(),

                BranchId = CCShareValue.Instance.Branch.Id,
                CompanyId = CCShareValue.Instance.Company.Id,

                InstallationId = !includeOld ? 0 : form.Model.Request?.InstallationId ?? 0,
                IncludeOldBond = includeOld
            };

            decimal KVA = form.txtTotalTransformerPower.Text.ToDecimal();
            // For example, the text "250" gives "250" followed by a space and Resources.KVA, while
            // empty text leaves unitKVA empty.
            var unitKVA = string.IsNullOrEmpty(form.txtTotalTransformerPower.Text) ? string.Empty : $"{form.txtTotalTransformerPower.Text} {Resources.KVA}";

            /**
             * Download bond and connection fee.
             */
            List<MVCCBondCharegeAndConnectionFee> bonds = await form.dgvBond.RunAsync(()
                => BrideriaBillingAPI.Instance.GetBondCharegeAndConnectionFees(bondSearch)
                                               .OrderBy(x => x.IsOld)
                                               .ThenBy(x => x.IsBond)
                                               .Select(x => new MVCCBondCharegeAndConnectionFee(x))
                                               .ToList());
            // The lines reach this point sorted by IsOld and then IsBond. Since false sorts before
            // true, current lines come before old ones, and within each group non-bond lines come
            // before bond lines. The helper adjusts them before binding.
            this.bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(bonds, includeOld, unitKVA, KVA, false);
            // Assigning DataSource last makes the grid show the lines only after they have been
            // prepared.
            form.dgvBond.DataSource = bonds;
        }
        #endregion
    }
}
