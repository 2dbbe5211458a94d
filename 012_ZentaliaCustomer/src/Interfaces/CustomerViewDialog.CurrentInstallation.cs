/*
 * Drives the current-installation part of the customer dialog. On load, it makes the installation
 * combo box fetch a fresh record from the server and reload the view, while guarding against
 * changes to the selection mid-fetch. Most button handlers check the shared InstallationModel,
 * fetch a starting model through an API, open a modal dialog, and refresh the installation or a
 * list when it returns OK. Payment bills, digital-bill settings and meter updates also set
 * ModelChanged after a successful edit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using InstallationAPI = Zentalia.Customer.Logics.InstallationAPI;
using Zentalia.Customer.Properties;
using Zentalia.Domain;
using Resources = Zentalia.Domain.Resources;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Customer.Interfaces
{
    public partial class CustomerViewDialog : ExDialog, IDialog<Domain.Models.Customer>
    {
        #region Main

        #region Read

        private void ctrlCustomerView_Load(object sender, EventArgs e)
        {
            // The handler is async void, so a second selection can come while the first fetch
            // runs (its own fetch refused as busy); the selection current when a fetch ends is
            // the one fetched and shown.
            cboInstallation.SelectedValueChanged += async (sender1, e1) =>
            {
                // A cleared selection drops the current model and reloads the installation view
                // with no model.
                if (cboInstallation.SelectedValue == null)
                {
                    InstallationModel = null;
                    await this.LoadInstallationAsync();
                }
                else
                {
                    var id = (int)cboInstallation.SelectedValue;
                    // Re-selecting the installation that is already loaded skips the server round
                    // trip.
                    if (InstallationModel?.Id != id)
                    {
                        // fetch from server for latest update
                        var fetchedModel = await this.RunAsync(() => ((TBaseAPILogic<Installation, int, InstallationAPI>)InstallationAPI.Instance).Find(id));
                        // If the user picks another installation during the await, the fetch
                        // repeats for the newer id. For example, 5 is selected and fetched, 7 is
                        // picked meanwhile, so id becomes 7 and 7 is fetched. The loop stops once
                        // the fetched id matches the selection or the selection is no longer an
                        // int.
                        while (cboInstallation.SelectedValue is int selectedId && selectedId != id)
                        {
                            id = selectedId;
                            fetchedModel = await this.RunAsync(() => ((TBaseAPILogic<Installation, int, InstallationAPI>)InstallationAPI.Instance).Find(id));
                        }
                        // A selection that became null or non-int during the fetch discards the
                        // result, leaving that change to its own handler call.
                        if (!Equals(cboInstallation.SelectedValue, id))
                        {
                            return;
                        }

                        // A null fetch result still clears the model but skips the reload below.
                        InstallationModel = fetchedModel;

                        // search
                        if (InstallationModel != null)
                        {
                            await this.LoadInstallationAsync();
                        }
                    }
                }
            };
        }

        #endregion Read

        #endregion Main 

        #region Current Installation

        private async void btnOndemandBill_Click(object sender, EventArgs e)
        {
            if (InstallationModel != null)
            {
                // Unassigned installations get no bill and no message.
                if (InstallationModel.Status != InstallationStatus.Unassigned)
                {
                    // An installation already in a billing process is refused before any server
                    // call is made.
                    if (InstallationModel.IsInBillingProcess())
                    {
                        MsgBox.ShowInformation(Properties.Resources.MsgInstallationIsInBillingProcess);
                        return;
                    }

                    var instanceBillModel = await this.RunAsync(() => BillingAPI.Instance.GetNewOndemand(InstallationModel.Id), true);
                    // A null model from the server means no dialog opens.
                    if (instanceBillModel != null)
                    {
                        var dialog = new InstanceBillDialog(instanceBillModel, InstallationModel);
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            // The currently selected detail tab is passed along with the id.
                            reloadInstallation(InstallationModel.Id, tabInstallationDetail.SelectedTab);
                        }
                    }
                }
            }
        }

        private async void btnOndemandBillPayment_Click(object sender, EventArgs e)
        {
            if (InstallationModel != null)
            {
                var canClose = await this.RunAsync(() => InstallationAPI.Instance.CanClose(InstallationModel.Id));
                // The handler continues only when CanClose yields false; any other result ends it
                // without a message.
                if (canClose != false)
                {
                    return;
                }

                if (InstallationModel.Status == InstallationStatus.Unassigned)
                {
                    return;
                }

                if (InstallationModel.IsInBillingProcess())
                {
                    MsgBox.ShowInformation(Properties.Resources.MsgInstallationIsInBillingProcess);
                    return;
                }

                var instanceBillModel = await this.RunAsync(() => BillingAPI.Instance.GetNewOndemand(InstallationModel.Id), true);
                if (instanceBillModel != null)
                {
                    // The extra true argument is the only difference from the plain on-demand
                    // dialog. On OK, this path also marks the customer model as changed.
                    var dialog = new InstanceBillDialog(instanceBillModel, InstallationModel, true);
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        ModelChanged = true;
                        reloadInstallation(InstallationModel.Id, tabInstallationDetail.SelectedTab);
                    }
                }
            }
        }

        private async void btnDigitalBillObject_Click(object sender, EventArgs e)
        {
            var digitalBillConsumer = await PrepareDigitalBillObject();
            // A null result from preparation means no settings dialog is shown.
            if (digitalBillConsumer != null)
            {
                var dlg = new DigitalBillDataObjectSettingDialog(digitalBillConsumer);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ModelChanged = true;
                    await searchDigitalBillConsumer();
                }
            }
        }

        private async void btnInstallationMeterPositionUpdate_Click(object sender, EventArgs e)
        {
            if (InstallationModel != null)
            {
                if (InstallationModel.Status == InstallationStatus.Unassigned)
                {
                    MsgBox.ShowWarning(Domain.Resources.MsgCannotAddOrEditInstallationMeters, this.Text);
                    return;
                }

                var billingCycle = InstallationModel.BillingCycle;
                // Meter positions can change only while the installation's billing cycle is Ready;
                // a missing cycle is refused the same way.
                if (billingCycle == null || billingCycle.BillingStatus != BillingStatus.Ready)
                {
                    MsgBox.ShowInformation(Properties.Resources.MsgBillingCycleNotReadyCannotUpdateMeterPosition);
                    return;
                }

                var dlg = new UpdateInstallationMeterPositionDialog(InstallationModel, GeneralProcess.Add);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The meter list is refreshed with the current status filter, using 0 when
                    // none is selected, before the installation is reloaded.
                    await searchInstallatioMeter((int?)cboMeterStatus.SelectedValue ?? 0);
                    reloadInstallation(InstallationModel.Id, tabInstallationDetail.SelectedTab);
                }
            }
        }

        #endregion Current Installation

        #region tabInstallationDetail = transaction(invoice + reading) + concession + fixed charge

        private async void btnInstallationTransactionAdd_Click(object sender, EventArgs e)
        {
            if (InstallationModel != null)
            {
                // The consumer is refetched so the entry dialog sees current consumer data; the
                // call runs through btnAdd rather than the dialog itself.
                InstallationModel.Consumer = await this.btnAdd.RunAsync(() => ((TBaseAPILogic<Consumer, int, ConsumerAPI>)ConsumerAPI.Instance).Find(InstallationModel.ConsumerId));

                var entryModel = await this.btnAdd.RunAsync(() => InvoiceAPI.Instance.GetTransactionEntry());
                // If no transaction entry template comes back, nothing opens.
                if (entryModel != null)
                {
                    var dialog = new TransactionEntryDialog(entryModel, InstallationModel, GeneralProcess.Add);
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        reloadInstallation(InstallationModel.Id, tabInstallationDetail.SelectedTab);
                    }
                }
            }
        }

        #endregion tabInstallationDetail = transaction(invoice + reading) + concession + fixed charge
    }
}
