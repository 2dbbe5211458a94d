/*
 * Loads and shows the bond and connection fee lines for a request in the dgvBond grid. The button
 * handlers and the form-load and reset paths all reach downloadBondAndConnectionFee. That method
 * checks the grid is idle, builds a search model from the form and the shared branch and company,
 * and fetches the rows through the grid's RunAsync. It then sorts and wraps the rows, lets
 * bondAndConnectionFeeMVHelper prepare them and binds them. ResetFormAsync clears the form, then
 * either restores saved data or downloads again.
 */
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Interfaces.SystemForm;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Field = MelneDor.Domain.Models.Field;
using IDynamicForm = MelneDor.Helpers.IDynamicForm;

namespace MelneDor.Interfaces
{
    public partial class BondAndConnectionFeeForm_ISS_M2_B2 : ExDynamicForm, IDynamicForm
    {
        private void btnBondCertificate_Click(object s, EventArgs e)
        {
            bondAndConnectionFeeMVHelper.OpenBondCertificateReportDialog();
        }

        /// <summary>
        /// The four download buttons each call a private wrapper that chooses whether old bonds are
        /// included.
        /// </summary>
        private void Download_Click(object s, EventArgs e)
        {
            download();
        }

        private void DownloadAll_Click(object s, EventArgs e)
        {
            downloadAll();
        }

        private void DownloadIncludeOldBond_Click(object s, EventArgs e)
        {
            downloadIncludeOldBond();
        }

        private void DownloadAllIncludeOldBond_Click(object s, EventArgs e)
        {
            // This passes includeOld true, the same request that DownloadIncludeOldBond makes.
            downloadAllInclucdeOldBond();
        }

        /// <summary>
        /// On first load old bonds are left out. The exchange-rate label gets its currency only
        /// after the fetch has finished.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            // Load Default Information
            await downloadBondAndConnectionFee(false, false);
            await lblExchangeRate.SetCurrencyId(CurrencyId);
        }

        private async void loadIncludeOldBond()
        {
            await downloadBondAndConnectionFee(false, true);
            await lblExchangeRate.SetCurrencyId(CurrencyId);
        }

        public async System.Threading.Tasks.Task ResetFormAsync(bool excludeReadOnlyControl, bool onlyReferenceControl)
        {
            // With no Request loaded, the currency id falls back to 0.
            await SetCurrencyId(Model.Request?.CurrencyId ?? 0);

            // Every control is cleared first, so saved values or downloaded lines are applied to
            // an empty form rather than over leftovers from the previous request.
            StaticFormSetControlValue(txtRequestNo, null);
            StaticFormSetControlValue(txtRequestBy, null);
            StaticFormSetControlValue(txtExNameLatin, null);
            StaticFormSetControlValue(txtExInstallationType, null);
            StaticFormSetControlValue(cboExMVTypeCustomer, null);
            StaticFormSetControlValue(txtExTransformer, null);
            StaticFormSetControlValue(txtExBoxCode, null);
            StaticFormSetControlValue(txtExConsumerCode, null);
            StaticFormSetControlValue(cboExInstallationTypeMV, null);
            StaticFormSetControlValue(txtNameRequest, null);
            StaticFormSetControlValue(txtNameLatinRequest, null);
            StaticFormSetControlValue(cboTitleRequestMV, null);
            StaticFormSetControlValue(cboSexRequest, null);
            StaticFormSetControlValue(txtPhoneRequest, null);
            StaticFormSetControlValue(txtRequestByPlaceName, null);
            StaticFormSetControlValue(txtEnterpriseName, null);
            StaticFormSetControlValue(txtRepresentative, null);
            StaticFormSetControlValue(txtPhoneRepresentative, null);
            StaticFormSetControlValue(cboSexRequest, null);
            StaticFormSetControlValue(cboSexRequest, null);
            StaticFormSetControlValue(txtTransformerPower, null);
            StaticFormSetControlValue(txtTotalTransformerPower, null);
            StaticFormSetControlValue(cboInstallationTypeMV, null);
            StaticFormSetControlValue(cboMVTypeCustomer, null);
            StaticFormSetControlValue(cboCheckLocation, null);
            StaticFormSetControlValue(cboTransformerPostType, null);
            StaticFormSetControlValue(txtTransformerDTO, null);
            StaticFormSetControlValue(txtBoxCode, null);
            StaticFormSetControlValue(txtFeeder, null);
            StaticFormSetControlValue(cboSOLRAZOBranch, null);
            StaticFormSetControlValue(cboCompany, null);
            StaticFormSetControlValue(txtSubstationCurrentDoor, null);
            StaticFormSetControlValue(txtBetweenConnectFrom, null);
            StaticFormSetControlValue(cboConnectionType, null);
            StaticFormSetControlValue(cboConsumerType, null);
            StaticFormSetControlValue(cboDepositPower, null);
            StaticFormSetControlValue(cboPaymentCustomer, null);
            StaticFormSetControlValue(cboValidityPaymentDay, null);
            StaticFormSetControlValue(dtpRequestDate, null);
            StaticFormSetControlValue(dtpCheckDate, null);
            StaticFormSetControlValue(seqEstimatedListNumber, null);
            StaticFormSetControlValue(addAddress, null);
            StaticFormSetControlValue(txtTotalAsRiel, null);
            StaticFormSetControlValue(lblExchangeRate, null);

            StaticFormSetControlValue(fileAttachments, null);
            StaticFormSetControlValue(txtNote, null);
            StaticFormSetControlValue(lblMaxUsage_, null);
            StaticFormSetControlValue(lblUnitPrice_, null);

            // When loadSavedBondAndConnectionFee returns false, the lines are downloaded instead.
            // Old bonds are included only if the request has an installation: for example, a null
            // Request gives id 0, so includeOld is false.
            if (!loadSavedBondAndConnectionFee()) //Load Saved data
            {
                int installationId = Model?.Request?.InstallationId ?? 0;
                await downloadBondAndConnectionFee(true, installationId != 0);
            }
            // _isInitEvent makes InitEvent run only on the first reset, however many times the
            // form is reset.
            if (!_isInitEvent)
            {
                InitEvent();
                _isInitEvent = true;
            }
            // The grid's binding-complete handler is called directly with ItemAdded, so it runs
            // after every reset, even when the download above returned early and bound nothing.
            Dgv_DataBindingComplete(dgvBond, new DataGridViewBindingCompleteEventArgs(System.ComponentModel.ListChangedType.ItemAdded));
        }

        private async void download()
        {
            // This skips the request while the grid is still running a fetch.
            // downloadBondAndConnectionFee checks the same flag again.
            if (dgvBond.Executing)
                return;
            await downloadBondAndConnectionFee(false, true);
        }

        /// <summary>
        /// Unlike downloadAllInclucdeOldBond, this fetches without old deposits.
        /// </summary>
        private async void downloadAll()
        {
            if (dgvBond.Executing)
                return;
            await downloadBondAndConnectionFee(false, false);
        }

        private async void downloadIncludeOldBond()
        {
            if (dgvBond.Executing)
                return;
            await downloadBondAndConnectionFee(false, true);
        }

        private async void downloadAllInclucdeOldBond()
        {
            if (dgvBond.Executing)
                return;
            await downloadBondAndConnectionFee(false, true);
        }

        /// <summary>
        /// isAutoDownload is true only for the reset-time download. includeOld sets both
        /// IncludeOldBond and whether the installation id is sent.
        /// </summary>
        public async System.Threading.Tasks.Task downloadBondAndConnectionFee(bool isAutoDownload, bool includeOld)
        {
            // The helper's check gets !isAutoDownload, so button-driven downloads pass true and
            // the reset download passes false. A failed check or a busy grid ends the call with
            // the grid unchanged.
            if (bondAndConnectionFeeMVHelper.InValidGetBond(!isAutoDownload) || dgvBond.Executing)
                return;

            // With no connection type selected, the search uses the string "0" for
            // ConnectionTypeId. Branch and company always come from CCShareValue.Instance.
            var bondSearch = new GetBondAndConnectionFeeOutfaceModel
            {
                ConnectionTypeId = Parse.ToInt(cboConnectionType.SelectedValue?.ToString() ?? "0"),
                InstallationId = includeOld == false ?  0 : Model.Request?.InstallationId ?? 0,
                IncludeOldBond = includeOld,
                BranchId = CCShareValue.Instance.Branch.Id,
                CompanyId = CCShareValue.Instance.Company.Id,
            };
            // An empty transformer-power box gives an empty display string. Otherwise the KVA
            // suffix is added to the text, for example "250" becomes "250 " followed by
            // KVADisplay.
            decimal totalTransformerPower = Parse.ToDecimal(txtTotalTransformerPower.Text);
            string displayTotalTransformerPower = string.IsNullOrEmpty(txtTotalTransformerPower.Text)
                ? string.Empty
                : $"{txtTotalTransformerPower.Text} {CustomCalculationExtension.KVADisplay}";

            // The API call and the mapping run inside dgvBond.RunAsync. The rows are ordered by
            // IsOld and then by IsBond, so false sorts before true. Current non-bond rows come
            // first, then current bonds, then old rows in the same order.
            List<MVCCBondCharegeAndConnectionFee> bonds = await dgvBond.RunAsync<List<MVCCBondCharegeAndConnectionFee>>(() =>
            {
                var bondCharegeAndConnectionFees = BrideriaBillingAPI.Instance.GetBondCharegeAndConnectionFees(bondSearch);
                return bondCharegeAndConnectionFees
                    .OrderBy(x => x.IsOld)
                    .ThenBy(x => x.IsBond)
                    .Select(x => new MVCCBondCharegeAndConnectionFee(x)).ToList();
            });

            // The helper prepares the list before it is bound, so the grid shows the prepared
            // lines. The same display text and decimal power go to the helper, and
            // applyCollectionBondAfterRefresh is set to true.
            bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(bonds, includeOld, displayTotalTransformerPower, totalTransformerPower, applyCollectionBondAfterRefresh: true);
            dgvBond.DataSource = bonds;
        }
    }
}
