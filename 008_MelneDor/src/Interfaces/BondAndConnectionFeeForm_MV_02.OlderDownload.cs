/*
 * Fills the form's controls from its model and loads bond and connection-fee lines into the
 * dgvBond grid. SetModel copies model values into the controls, then either loads saved lines or
 * downloads fresh ones, attaches events once, and runs the grid's binding-complete handler. A
 * download builds a search from the selected connection type, the shared branch and company, and
 * optionally the request's installation. It then fetches and sorts the lines through
 * dgvBond.RunAsync, lets the helper prepare them, and binds them. The async void loaders also
 * refresh the exchange-rate label's currency once their download has finished.
 */
using MelneDor.Components.Interface;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces.SystemForm;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// BondAndConnectionFeeForm.
    /// </summary>
    public partial class BondAndConnectionFeeForm_MV_02 : ExDynamicForm, IDynamicForm
    {
        private void btnBondCertificate_Click(object s, EventArgs e)
        {
            bondAndConnectionFeeMVHelper.OpenBondCertificateReportDialog();
        }
        private async void _autoDowload()
        {
            // Passing false as isAutoDownload makes the helper's validity check receive true; old
            // bonds are left out, so the search's InstallationId is 0.
            await downloadBondAndConnectionFee(false, false);
            await lblExchangeRate.SetCurrencyId(this.CurrencyId);
        }
        private async void loadIncludeOldBond()
        {
            // Same as the plain load, but with old bonds included, so the request's installation
            // id goes into the search.
            await downloadBondAndConnectionFee(false, true);
            await lblExchangeRate.SetCurrencyId(this.CurrencyId);
        }
        private void _download(object s, EventArgs e) => download();
        private void _downloadAll(object s, EventArgs e) => downloadAll();
        private void _downloadIncludeOldBond(object s, EventArgs e) => downloadIncludeOldBond();
        private void _downloadAllInclucdeOldBond(object s, EventArgs e) => downloadAllInclucdeOldBond();
        public override async Task SetModel(bool excludeReadOnlyControl = true, bool onlyReferenceControl = false)
        {
            // The currency is set first; a missing request or currency id falls back to 0.
            await this.SetCurrencyId(this.Model.Request?.CurrencyId ?? 0);
            this.setValue(txtRequestNo);
            this.setValue(cboTitle);
            this.setValue(txtRequestBy);
            this.setValue(cboSex);
            this.setValue(dtpDateOfBirth);
            this.setValue(cboIdentificationType);
            this.setValue(txtIdentification);
            setValue(txtNameRequest);
            setValue(txtNameLatinRequest);
            setValue(txtRepresentative);
            setValue(txtNewID);
            setValue(dtpReceiveDate);
            this.setValue(dtpBillingSubmit);
            setValue(dtpBondInvoiceDate);
            setValue(dtpCreateBondInvoiceDate);
            this.setValue(txtNote);
            this.setValue(cboConnectionType);
            this.setValue(cboCustomerType);
            this.setValue(cboInstallationType);
            this.setValue(txtTransformerPower);
            this.setValue(cboTariff);
            this.setValue(txtTransformerDTO);
            this.setValue(txtConnectFromTransformerDTO);
            this.setValue(cboTransformer);
            this.setValue(cboFeeder);
            this.setValue(cboBranch);
            this.setValue(cboTransformer);
            this.setValue(cboFeeder);
            this.setValue(this.txtPole);
            this.setValue(this.txtBoxCode);
            setValue(cboValidityPaymentDay);
            setValue(cboConsumerType);
            this.setValue(fileAttachments);
            setValue(lblMaxUsage_);
            setValue(lblUnitPrice_);
            setValue(lblExchangeRate);
            setValue(txtTotalAsRiel);

            // Lines are downloaded only when no saved lines were loaded. Old bonds are included
            // only for a non-zero installation id: an id of 0 or a missing request gives
            // includeOld false.
            if (!loadSavedBondAndConnectionFee())
                await downloadBondAndConnectionFee(true, (this.Model?.Request?.InstallationId ?? 0) != 0);

            // add Event After Request Number and Connection Type Allready Setted
            if (!_isInitEvent)
            {
                // The flag makes the handlers attach only once, even when SetModel runs again;
                // otherwise every call would add another copy of each handler.
                InitEvent();
                _isInitEvent = true;
            }

            // Called directly so the grid's post-binding handling runs whichever path filled the
            // grid above.
            Dgv_DataBindingComplete(dgvBond, new DataGridViewBindingCompleteEventArgs(System.ComponentModel.ListChangedType.ItemAdded));

        }
        private async Task downloadBondAndConnectionFee(bool isAutoDownload, bool includeOld)
        {
            // Nothing is fetched or rebound when the helper reports the input invalid or the grid
            // is already running a request, so the grid keeps its current rows.
            if (!bondAndConnectionFeeMVHelper.InValidGetBond(!isAutoDownload) && !dgvBond.Executing)
            {
                // An empty connection-type selection parses as 0. InstallationId is sent only when
                // old bonds are requested; otherwise it is 0.
                var bondSearch = new GetBondAndConnectionFeeOutfaceModel
                {
                    ConnectionTypeId = Parse.ToInt(cboConnectionType.SelectedValue?.ToString() ?? "0"),
                    BranchId = CCShareValue.Instance.Branch.Id,
                    CompanyId = CCShareValue.Instance.Company.Id,
                    InstallationId = includeOld ? (Model.Request?.InstallationId ?? 0) : 0,
                    IncludeOldBond = includeOld
                };

                var transformerPower = Parse.ToDecimal(txtTransformerPower.Text);

                // For example, a power text of "250" gives "250 " followed by the KVA resource
                // text; an empty power text gives an empty title.
                var extensionTitle = string.IsNullOrEmpty(txtTransformerPower.Text) ? string.Empty : txtTransformerPower.Text + " " + Resources.KVA;

                // Sorting booleans puts false first: current lines come before old ones, and
                // within each group, non-bond lines come before bond lines.
                var obj = await dgvBond.RunAsync(() => BrideriaBillingAPI.Instance.GetBondCharegeAndConnectionFees(bondSearch).OrderBy(x => x.IsOld).ThenBy(x => x.IsBond)
                    .Select(x => new MVCCBondCharegeAndConnectionFee(x)).ToList());
                // The lines are prepared before binding, so the grid shows the helper's adjusted
                // values and titles.
                bondAndConnectionFeeMVHelper.PrepareBondMVLinesAndDatas(obj, includeOld, extensionTitle, transformerPower, false);
                dgvBond.DataSource = obj;
            }
        }
    }
}
