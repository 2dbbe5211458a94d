/*
 * Drives the bond and connection fee grid. Button handlers route to download routines, and
 * downloadBondAndConnectionFee does the fetching. It checks the helper's validation and whether
 * the grid is busy, then builds a search from the selected connection type, the shared branch and
 * company, and, when old bonds are included, the request's installation. It fetches and orders the
 * fee rows inside dgvBond.RunAsync, has the helper prepare the MV lines with the transformer
 * capacity, and then binds the list. The load routine sets the currency, resets many controls,
 * loads saved data or falls back to an automatic download, wires events once, and replays the
 * binding-complete handler.
 */
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces.SystemForm;
using MelneDor.Logics;
using Zentalia.Component;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_ISS_M1_B2 : ExDynamicForm, IDynamicForm
    {
        private void btnBondCertificate_Click(object s, EventArgs e)
        {
            bondAndConnectionFeeMVHelper.OpenBondCertificateReportDialog();
        }

        private void btnDownload_Click(object s, EventArgs e) => download();

        private void btnDownloadAll_Click(object s, EventArgs e) => downloadAll();

        private void btnDownloadIncludeOldBond_Click(object s, EventArgs e) => downloadIncludeOldBond();

        private void btnDownloadAllInclucdeOldBond_Click(object s, EventArgs e) => downloadAllInclucdeOldBond();

        /// <summary>
        /// Tải bond
        /// </summary>
        /// <param name="isAutoDownload"></param>
        /// <param name="includeOld"></param>
        /// <returns></returns>
        public async Task downloadBondAndConnectionFee(bool isAutoDownload, bool includeOld)
        {
            // The helper receives the negation of isAutoDownload, so it gets true for
            // button-triggered downloads and false for the download started from form load. A true
            // result stops the method before any request is built.
            if (this.bondAndConnectionFeeMVHelper.InValidGetBond(isAutoDownload == false))
            {
                return;
            }

            // Returns while the grid reports Executing, so a second fetch is not started while one
            // is still in progress.
            if (dgvBond.Executing)
            {
                return;
            }

            // A null selection falls back to "0" before parsing. InstallationId is taken from the
            // request only when includeOld is set, and becomes 0 when there is no request or no
            // installation.
            var bondSearch = new GetBondAndConnectionFeeOutfaceModel
            {
                ConnectionTypeId = Parse.ToInt(cboConnectionType.SelectedValue?.ToString() ?? "0"),
                BranchId = CCShareValue.Instance.Branch.Id,
                CompanyId = CCShareValue.Instance.Company.Id,
                InstallationId = includeOld ? Model.Request?.InstallationId ?? 0 : 0,
                IncludeOldBond = includeOld
            };
            // Two forms of the same text are kept: a numeric capacity and a display string. For
            // example, "250" becomes "250", a space, and KVADisplay, while empty text yields an
            // empty string.
            var capacity = Parse.ToDecimal(this.txtTotalTransformerPower.Text);
            var capacityValue = string.IsNullOrEmpty(this.txtTotalTransformerPower.Text) ?
                    string.Empty : string.Concat(this.txtTotalTransformerPower.Text, " ",
                                                CustomCalculationExtension.KVADisplay);
            // The fetch, the ordering by IsOld then IsBond, and the wrapping into
            // MVCCBondCharegeAndConnectionFee rows all run inside the delegate, and ToList
            // materializes the list there.
            var bondCharegeAndConnectionFees =
                await dgvBond.RunAsync(() =>
                                    BrideriaBillingAPI.Instance.GetBondCharegeAndConnectionFees(bondSearch)
                                        .OrderBy(x => x.IsOld)
                                        .ThenBy(x => x.IsBond)
                                        .Select(x => new SystemForm.MVCCBondCharegeAndConnectionFee(x))
                                        .ToList());
            // The lines are prepared before the list is assigned to DataSource, so the grid binds
            // the already prepared rows.
            this.bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(bondCharegeAndConnectionFees, includeOld, capacityValue, capacity, true);
            this.dgvBond.DataSource = bondCharegeAndConnectionFees;
        }

        /// <summary>
        /// Runs a user-triggered download without old bonds, then updates the exchange-rate label's
        /// currency only after the download has finished.
        /// </summary>
        private async void getDownloadBondAndConnectionFee()
        {
            await this.downloadBondAndConnectionFee(false, false);
            await this.lblExchangeRate.SetCurrencyId(CurrencyId);
        }

        /// <summary>
        /// Same sequence as the plain download, but with includeOld true, so the request's
        /// installation is sent and old bonds are requested.
        /// </summary>
        private async void getDownloadAllBondAndConnectionFee()
        {
            await this.downloadBondAndConnectionFee(false, true);
            await this.lblExchangeRate.SetCurrencyId(CurrencyId);
        }

        /// <summary>
        /// Bond and connection fee form load.
        /// </summary>
        public async Task bondAndConnectionFeeFormLoad(bool excludeReadOnlyControl, bool onlyReferenceControl)
        {
            // The currency comes from the request and is 0 when there is no request.
            await SetCurrencyId(Model.Request?.CurrencyId ?? 0);

            // Each listed control is passed null through StaticFormSetControlValue before any data
            // is loaded.
            this.StaticFormSetControlValue(this.txtRequestNo, null);
            this.StaticFormSetControlValue(this.txtRequestBy, null);
            this.StaticFormSetControlValue(this.txtExNameLatin, null);
            this.StaticFormSetControlValue(this.txtExInstallationType, null);
            this.StaticFormSetControlValue(this.cboExMVTypeCustomer, null);
            this.StaticFormSetControlValue(this.txtExTransformer, null);
            this.StaticFormSetControlValue(this.txtExBoxCode, null);
            this.StaticFormSetControlValue(this.txtExConsumerCode, null);
            this.StaticFormSetControlValue(this.cboExInstallationTypeMV, null);
            this.StaticFormSetControlValue(this.txtNameRequest, null);
            this.StaticFormSetControlValue(this.txtNameLatinRequest, null);
            this.StaticFormSetControlValue(this.cboTitleRequestMV, null);
            this.StaticFormSetControlValue(this.cboSexRequest, null);
            this.StaticFormSetControlValue(this.txtPhoneRequest, null);
            this.StaticFormSetControlValue(this.txtRequestByPlaceName, null);
            this.StaticFormSetControlValue(this.txtEnterpriseName, null);
            this.StaticFormSetControlValue(this.txtRepresentative, null);
            this.StaticFormSetControlValue(this.txtPhoneRepresentative, null);
            this.StaticFormSetControlValue(this.cboSexRequest, null);
            this.StaticFormSetControlValue(this.cboSexRequest, null);
            this.StaticFormSetControlValue(this.txtTransformerPower, null);
            this.StaticFormSetControlValue(this.txtTotalTransformerPower, null);
            this.StaticFormSetControlValue(this.cboInstallationTypeMV, null);
            this.StaticFormSetControlValue(this.cboMVTypeCustomer, null);
            this.StaticFormSetControlValue(this.cboCheckLocation, null);
            this.StaticFormSetControlValue(this.cboConnectBelowTransformer, null);
            this.StaticFormSetControlValue(this.txtTransformerDTO, null);
            this.StaticFormSetControlValue(this.txtBoxCode, null);
            this.StaticFormSetControlValue(this.txtFeeder, null);
            this.StaticFormSetControlValue(this.cboSOLRAZOBranch, null);
            this.StaticFormSetControlValue(this.cboCompany, null);
            this.StaticFormSetControlValue(this.cboConnectionType, null);
            this.StaticFormSetControlValue(this.cboConsumerType, null);
            this.StaticFormSetControlValue(this.cboDepositPower, null);
            this.StaticFormSetControlValue(this.cboPaymentCustomer, null);
            this.StaticFormSetControlValue(this.cboValidityPaymentDay, null);
            this.StaticFormSetControlValue(this.dtpRequestDate, null);
            this.StaticFormSetControlValue(this.dtpCheckDate, null);
            this.StaticFormSetControlValue(this.seqEstimatedListNumber, null);
            this.StaticFormSetControlValue(this.addAddress, null);
            this.StaticFormSetControlValue(this.txtTotalAsRiel, null);
            this.StaticFormSetControlValue(this.lblExchangeRate, null);
            this.StaticFormSetControlValue(this.fileAttachments, null);
            this.StaticFormSetControlValue(this.txtNote, null);
            this.StaticFormSetControlValue(this.lblMaxUsage_, null);
            this.StaticFormSetControlValue(this.lblUnitPrice_, null);

            // The automatic download runs only when loading saved data returns false. It includes
            // old bonds exactly when the request has a nonzero installation; for example,
            // InstallationId 15 leads to downloadBondAndConnectionFee(true, true) with 15 in the
            // search.
            if (!this.loadSavedBondAndConnectionFee())
            {
                var installationId = Model?.Request?.InstallationId ?? 0;
                await this.downloadBondAndConnectionFee(true, installationId != 0);
            }
            // The _isInitEvent flag makes InitEvent run only on the first load, so repeated loads
            // do not wire the events again.
            if (!this._isInitEvent)
            {
                this.InitEvent();
                this._isInitEvent = true;
            }
            // The handler is called directly with ItemAdded arguments, so its post-binding work
            // runs for whatever data is currently bound, whether saved or downloaded.
            this.Dgv_DataBindingComplete(this.dgvBond, new DataGridViewBindingCompleteEventArgs(ListChangedType.ItemAdded));
        }
    }
}
