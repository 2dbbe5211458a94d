/*
 * Loads the customer view and drives its installation tabs and menu actions. Load fetches the
 * customer by the id the form already holds and closes the form if none comes back. It then sets
 * up bindings, lazy loaders and events before loading the first tab. Nearly every action works on
 * the shared InstallationModel: it returns early while that is null, opens a modal dialog on it,
 * and on OK sets ModelChanged and calls reloadInstallation. That method fetches the installation
 * again, redraws it and reselects the tab the user was on. The bond and usage tabs fetch through
 * RunAsync on the control they fill, then rebuild their grids, totals and charts from the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using InstallationAPI = Zentalia.Customer.Logics.InstallationAPI;
using InvoiceAPI = Zentalia.Billing.Logics.InvoiceAPI;
using Zentalia.Base.BaseModules;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// The customer view's loading (the customer, the installation, its bonds and usage), and the
    /// installation actions of its menus: status changes, location and type, bonds, reading log.
    /// </summary>
    public partial class CustomerViewDialog
    {
        /// <summary>
        /// The page hands over the ids only: the customer is fetched, then the lookups, the lazy
        /// loaders and the events are set up, and the tab of the object opened is loaded.
        /// </summary>
        private async void CustomerViewDialog_Load(object sender, EventArgs e)
        {
            // At this point Model holds only the id from the page, and a null result ends the
            // dialog before anything is bound.
            var customer = await this.RunAsync(() => CustomerAPI.Instance.Find(Model.Id));
            if (customer == null)
            {
                Close();
                return;
            }
            // Model is replaced before Bind so the bindings, lazy loaders and events all work on
            // the full customer rather than the id-only model.
            Model = customer;
            Bind();
            LazyLoading();
            InitEvent();
            // The tab's load handler is called directly, so the first tab is filled without any
            // user action.
            ctrlCustomerView_Load(sender, e);
            ReadState();
        }

        /// <summary>
        /// The installation opened (its id from the page), else the customer's first one.
        /// </summary>
        private async Task<int> lazyInstallation()
        {
            // An id of 0 means no installation was opened. The customer's installations are then
            // listed unpaged and the first one's id is used. With no installations the chain
            // yields 0, and Find(0) decides what is shown.
            var id = InstallationModel?.Id ?? 0;
            InstallationModel = await this.RunAsync(() => InstallationAPI.Instance.Find(id != 0 ? id
                : CustomerAPI.Instance.InstallationList(new InstallationSearch { CustomerId = Model.Id, Paging = new Paging { IsPaging = false } })?.FirstOrDefault()?.Id ?? 0));
            await LoadInstallationAsync();
            // The returned 0 is fixed and carries no data; the task only marks completion.
            return 0;
        }

        /// <summary>
        /// Fetches the installation again and shows it, on the detail tab given.
        /// </summary>
        private async void reloadInstallation(int installationId, TabPage selectedTab)
        {
            // Being async void, this returns to callers such as afterAction at the first await,
            // and the fetch and redraw finish later on the UI thread.
            InstallationModel = await this.RunAsync(() => InstallationAPI.Instance.Find(installationId));
            await LoadInstallationAsync();
            // The Contains check keeps SelectedTab from being set to a page that is not in
            // tabInstallationDetail. The index-changed handler is called by hand because selecting
            // the tab that is already selected raises no event, and its content would not be
            // refreshed.
            if (selectedTab != null && tabInstallationDetail.TabPages.Contains(selectedTab))
            {
                tabInstallationDetail.SelectedTab = selectedTab;
                tabInstallationDetail_SelectedIndexChanged(tabInstallationDetail, EventArgs.Empty);
            }
        }

        /// <summary>
        /// UseWaitCursor on the form also applies to all of its child controls.
        /// </summary>
        private void ShowLoading() => UseWaitCursor = true;

        private void HideLoading() => UseWaitCursor = false;

        /// <summary>
        /// The installation's actions can be used only while an installation is shown.
        /// </summary>
        private void enableActionControls(bool enabled)
        {
            // Every control in the action panel follows the flag except lblAdd, which stays
            // enabled whatever the installation state. The buttons outside the panel are set
            // separately below.
            foreach (Control control in fplAction.Controls)
            {
                if (control != lblAdd) control.Enabled = enabled;
            }
            btnAdd.Enabled = btnEdit.Enabled = btnEdit_1.Enabled = btnAddBond.Enabled = btnRefund.Enabled = enabled;
        }

        private void clearInstallationMeter() => dgvMeter.DataSource = null;

        private void clearInstalaltionFixedCharge() => dgvFixedCharge.DataSource = null;

        #region Bond

        /// <summary>
        /// The bond lines of the installation's consumer, with the bond and installation totals.
        /// </summary>
        private async Task searchInvoiceBond()
        {
            // Without an installation, the grid and the totals keep what they showed before.
            if (InstallationModel == null) return;
            var bonds = await dgvInvoiceBond.RunAsync(() => InstallationAPI.Instance.ConsumerBondList(InstallationModel.Id, InstallationModel.ConsumerId));
            dgvInvoiceBond.DataSource = bonds;
            // The currency's own format is used, and a two-digit decimal format is the fallback
            // when FormatCurrency gives null.
            var format = _currencies.FormatCurrency(InstallationModel.CurrencyId) ?? FormatHelper.Decimal[FormatHelper.DecimalType.Decimal2Digit];
            var currency = _currencies.FirstOrDefault(x => x.Id == InstallationModel.CurrencyId)?.ToString() ?? string.Empty;
            // A null list gives totals of 0. For example, bond lines with Amount 50 and 25.5 sum
            // to 75.5, shown as 75.50 under a two-digit format.
            lblTotalBondAmount.Text = (bonds?.Sum(x => x.Amount) ?? 0).ToString(format);
            // The same lines are summed over NonBondFee for the installation total, and both
            // totals share the currency label.
            lblTotalInstallationAmount.Text = (bonds?.Sum(x => x.NonBondFee) ?? 0).ToString(format);
            lblBondAmountCurrency_.Text = lblInstallationAmountCurrency_.Text = currency;
        }

        /// <summary>
        /// Issues the bond invoice the server prepared for the installation.
        /// </summary>
        private void addInstallationBond(Invoice bond)
        {
            // Consumer and ConsumerId are overwritten from the installation, so the invoice goes
            // to the installation's consumer whatever the server filled in.
            bond.Consumer = InstallationModel.Consumer;
            bond.ConsumerId = InstallationModel.ConsumerId;
            if (new InvoiceDialog(bond, GeneralProcess.Add).ShowDialog() == DialogResult.OK)
            {
                ModelChanged = true;
                // The reload asks for tabBond, so the new bond line and totals show once the
                // installation is fetched again.
                reloadInstallation(InstallationModel.Id, tabBond);
            }
        }

        private async void btnRefund_Click(object sender, EventArgs e)
        {
            if (InstallationModel == null) return;
            // The server builds the refund invoice, and a null result opens no dialog.
            var refund = await btnRefund.RunAsync(() => InstallationAPI.Instance.GetRefundInvoice(InstallationModel.Id, InstallationModel.ConsumerId));
            if (refund == null) return;
            if (new InvoiceDialog(refund, GeneralProcess.Add).ShowDialog() == DialogResult.OK)
            {
                ModelChanged = true;
                reloadInstallation(InstallationModel.Id, tabBond);
            }
        }

        /// <summary>The invoice of the selected bond line.</summary>
        private long selectedBondInvoiceId() => dgvInvoiceBond.SelectedRows.Count == 0 ? 0 : Convert.ToInt64(dgvInvoiceBond.SelectedRows[0].Cells[colRefParentId.Name].Value ?? 0L);

        private void btnPrintBond_Click(object sender, EventArgs e)
        {
            // An id of 0 comes from no selected row or an empty cell, and then nothing is
            // previewed.
            var invoiceId = selectedBondInvoiceId();
            if (invoiceId != 0) new Billing.Interfaces.PreviewInvoiceDialog(invoiceId).ShowDialog();
        }

        private async void btnReverseRefundBond_Click(object sender, EventArgs e)
        {
            var invoiceId = selectedBondInvoiceId();
            if (invoiceId == 0) return;
            // The full invoice is fetched because the grid row holds only its id, and the reverse
            // dialog gets a blank InvoiceReverse to fill.
            var invoice = await this.RunAsync(() => InvoiceAPI.Instance.Find(invoiceId));
            if (invoice == null) return;
            if (new InvoiceReverseDialog(new InvoiceReverse(), invoice, GeneralProcess.Add).ShowDialog() == DialogResult.OK)
            {
                ModelChanged = true;
                reloadInstallation(InstallationModel.Id, tabBond);
            }
        }

        private async void _btnExportBond_Click(object sender, EventArgs e)
        {
            // The export runs only when the grid has rows, and it is passed the tab caption and
            // the user's formal name.
            if (dgvInvoiceBond.Rows.Count > 0) await dgvInvoiceBond.ToExcelAsync(tabBond.Text, ShareAPI.Instance.FormalUserName);
        }

        #endregion Bond

        #region Invoice

        private async void invoiceListsToExcel()
        {
            await dgvInvoice.ToExcelAsync(tabInvoice.Text, ShareAPI.Instance.FormalUserName);
        }

        /// <summary>
        /// One column per account division: its estimated amount over the period.
        /// </summary>
        private void initInvoiceStatisticChart(List<InvoiceSummaryStatistic> summaries)
        {
            // Series are cleared first so that a reload replaces the chart instead of adding
            // another set of columns. X is the division and Y the estimate, and each column is
            // labelled with its value.
            chtInvoiceHistory.Series.Clear();
            var series = new Series(tabInvoice.Text) { ChartType = SeriesChartType.Column, IsValueShownAsLabel = true };
            foreach (var summary in summaries) series.Points.AddXY(summary.AccountDivision, summary.Estimate);
            chtInvoiceHistory.Series.Add(series);
        }

        /// <summary>The consumer's debt history, from the balance shown under the invoices.</summary>
        private async void showDebtHistory()
        {
            if (InstallationModel == null) return;
            // The consumer already attached to the installation is used when present. Otherwise it
            // is fetched by ConsumerId, and a null result stops here.
            var consumer = InstallationModel.Consumer ?? await this.RunAsync(() => ConsumerAPI.Instance.Find(InstallationModel.ConsumerId));
            if (consumer == null) return;
            var dialog = new ConsumerHistoryDialog(consumer);
            dialog.ShowDialog();
            // Invoices are reloaded only when the history dialog reports a change.
            if (dialog.ModelChanged) await reloadInvoiceAsync();
        }

        /// <summary>
        /// All four handlers below open the same history.
        /// </summary>
        private void flFimalBalance_Click(object sender, EventArgs e) => showDebtHistory();

        private void lblPaidCurrency__LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => showDebtHistory();

        private void lblTotalPaid__LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => showDebtHistory();

        private void btnPaymentHistory_Click(object sender, EventArgs e) => showDebtHistory();

        #endregion Invoice

        #region Usage history

        private Task<int> lazyLoadReadingSummary()
        {
            // loadReadingSummary is async void, so the task completes at once, before the usage
            // has loaded.
            loadReadingSummary();
            return Task.FromResult(0);
        }

        private Task<int> lazyLoadDigitalBillConsumer()
        {
            // The discard starts the search without awaiting it, so this task also completes at
            // once.
            _ = searchDigitalBillConsumer();
            return Task.FromResult(0);
        }

        /// <summary>
        /// The installation's usage between the picked dates: a line per meter class in the chart,
        /// and the readings (of the class chosen) in the list.
        /// </summary>
        private async void loadReadingSummary()
        {
            if (InstallationModel == null) return;
            var search = new ReadingSumarrySearch
            {
                InstallationId = InstallationModel.Id,
                ConsumerId = InstallationModel.ConsumerId,
                FromDate = rdtpReadingHistory.FromDate,
                ToDate = rdtpReadingHistory.ToDate
            };
            // A null result becomes an empty list, so the chart and the list are cleared instead
            // of failing.
            var summaries = await chtUsageHistory.RunAsync(() => ReadingAPI.Instance.Summarries(search)) ?? new List<ReadingStatisticSumarry>();
            chtUsageHistory.Series.Clear();
            foreach (var summary in summaries)
            {
                // Each meter class becomes one line series, named by its translated class and
                // plotted by reading date against total.
                var series = new Series(ResourceHelper.Translate(summary.MeterClass)) { ChartType = SeriesChartType.Line };
                foreach (var reading in summary.Histories ?? new List<ReadingListModel>()) series.Points.AddXY(reading.CurrentDate, reading.Total);
                chtUsageHistory.Series.Add(series);
            }
            // A null selected value, meaning no class is chosen, lists every class. The filter
            // applies only to the list; the chart always shows all classes.
            var meterClass = (MeterClass?)cboMeterClass.SelectedValue;
            // Each reading becomes a row with its day count and its average per day, and a zero
            // day count gives an average of 0 instead of a division by zero. For example, a total
            // of 300 over 30 days averages 10. The newest readings come first.
            dgvReadingList.DataSource = summaries.Where(x => meterClass == null || x.MeterClass == meterClass)
                .SelectMany(x => (x.Histories ?? new List<ReadingListModel>()).Select(r => new
                {
                    x.MeterClass,
                    r.PreviousDate,
                    r.CurrentDate,
                    TotalDay = r.GetTotalDay(),
                    TotalReading = r.Total,
                    Average = r.GetTotalDay() == 0 ? 0 : r.Total / r.GetTotalDay()
                })).OrderByDescending(x => x.CurrentDate).ToList();
            dgvReadingList.ShowRowNotFound();
            // The view state is applied again after each load, so only the chosen view shows.
            showReadingState();
        }

        /// <summary>Unchecked shows the usage chart, checked the readings list.</summary>
        private void showReadingState()
        {
            ReadingState = _chkViewType.Checked ? ViewState.List : ViewState.Chart;
            // The chart and its copy button belong to the chart view, and the list, its export and
            // the class filter belong to the list view, so exactly one set is visible.
            chtUsageHistory.Visible = btnCopy1.Visible = ReadingState == ViewState.Chart;
            dgvReadingList.Visible = _btnExportHistory.Visible = cboMeterClass.Visible = ReadingState == ViewState.List;
        }

        /// <summary>
        /// Changing the dates or the class fetches from the server again, even though the class
        /// only filters the list.
        /// </summary>
        private void rdtpReadingHistory_ValueChanged(object sender, EventArgs e) => loadReadingSummary();

        private void cboMeterClass_SelectedIndexChanged(object sender, EventArgs e) => loadReadingSummary();

        /// <summary>
        /// Switching views only toggles visibility and fetches nothing.
        /// </summary>
        private void _chkViewType_CheckedChanged(object sender, EventArgs e) => showReadingState();

        private void btnReadingLog_Click(object sender, EventArgs e)
        {
            if (InstallationModel != null) new ReadingLogDialog(InstallationModel).ShowDialog();
        }

        #endregion Usage history

        #region Installation actions

        private void lblAction__Click(object sender, EventArgs e)
        {
            // The action menu opens just under the label, at its left edge.
            cmsInstallationAction.Show(lblAction_, new Point(0, lblAction_.Height));
        }

        /// <summary>Reloads the installation when the action's dialog saved.</summary>
        private void afterAction(Form dialog)
        {
            // On OK, ModelChanged is set and the installation is fetched again, keeping the detail
            // tab currently selected. Any other result changes nothing here.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ModelChanged = true;
                reloadInstallation(InstallationModel.Id, tabInstallationDetail.SelectedTab);
            }
        }

        private void btnSuspend_Click(object sender, EventArgs e)
        {
            if (InstallationModel != null) afterAction(new InstallationSuspendDialog(InstallationModel));
        }

        private void btnResume_Click(object sender, EventArgs e)
        {
            // The status actions each pass their dialog a blank model of that action to fill,
            // together with the installation.
            if (InstallationModel != null) afterAction(new InstallationResumeDialog(new InstallationResumeModel(), InstallationModel));
        }

        private void btnDisConnect_Click(object sender, EventArgs e)
        {
            if (InstallationModel != null) afterAction(new InstallationDisConnectDialog(new InstallationDisconnectModel(), InstallationModel));
        }

        private void btnReConnect_Click(object sender, EventArgs e)
        {
            if (InstallationModel != null) afterAction(new InstallationReConnectDialog(new InstallationReconnectModel(), InstallationModel));
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (InstallationModel != null) afterAction(new InstallationRemoveDialog(new InstallationRemoveModel(), InstallationModel));
        }

        private void btnTerminated_Click(object sender, EventArgs e)
        {
            if (InstallationModel != null) afterAction(new InstallationCloseDialog(new InstallationCloseModel(), InstallationModel));
        }

        private void btnReuse_Click(object sender, EventArgs e)
        {
            if (InstallationModel != null) afterAction(new InstallationReuseDialog(new InstallationReuseModel(), InstallationModel));
        }

        private void btnRecover_Click(object sender, EventArgs e)
        {
            if (InstallationModel != null) afterAction(new InstallationRecoverDialog(new InstallationRecoverModel(), InstallationModel));
        }

        private void btnUpdateLocation_Click(object sender, EventArgs e)
        {
            // An installation not yet activated (pending or waiting for its activation) has its own location dialog.
            if (InstallationModel != null) afterAction(InstallationModel.Status is InstallationStatus.PendingActivate or InstallationStatus.Activate
                ? new InstallationLocationBeforeActivateDialog(InstallationModel, GeneralProcess.Update) : new InstallationLocationDialog(InstallationModel, GeneralProcess.Update));
        }

        private void btnUpdateInstallationType_Click(object sender, EventArgs e)
        {
            // The installation dialog opens in Update mode on the installation shown.
            if (InstallationModel != null) afterAction(new InstallationDialog(InstallationModel, GeneralProcess.Update));
        }

        /// <summary>The consumer of the installation is changed with its type.</summary>
        private void lblSwitch__Click(object sender, EventArgs e) => btnUpdateInstallationType_Click(sender, e);

        /// <summary>
        /// The installation's status and its history; its actions change the status.
        /// </summary>
        private void showInstallationStatus()
        {
            if (InstallationModel == null) return;
            // Unlike afterAction, this ignores the result of ShowDialog. A reload follows when the
            // dialog reports IsChanged or RequireReload, so changes made inside it count however
            // it was closed.
            var dialog = new InstallationStatusChangeDialog(InstallationModel);
            dialog.ShowDialog();
            if (dialog.IsChanged || dialog.RequireReload)
            {
                ModelChanged = true;
                reloadInstallation(InstallationModel.Id, tabInstallationDetail.SelectedTab);
            }
        }

        private void lblInstallationStatus1_Click(object sender, EventArgs e) => showInstallationStatus();

        private void btnInstallationProfile_Click(object sender, EventArgs e) => showInstallationStatus();

        /// <summary>
        /// A new installation of the customer, starting from the one shown.
        /// </summary>
        private void btnCopy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (InstallationModel == null) return;
            // Only family size, customer type, installation type, transformer and address carry
            // over, and the request date is now. Other fields keep their defaults.
            var copy = new Installation
            {
                TotalFamily = InstallationModel.TotalFamily,
                CustomerTypeId = InstallationModel.CustomerTypeId,
                InstallationTypeId = InstallationModel.InstallationTypeId,
                TransformerId = InstallationModel.TransformerId,
                RequestDate = DateTime.Now,
                Address = InstallationModel.Address
            };
            // The customer dialog opens in Copy mode at the installation step, for the same
            // customer.
            var dialog = new CustomerDialog(Model, copy, GeneralProcess.Copy, CreatingState.Installation);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ModelChanged = true;
                // The new installation is shown when the dialog returns one; otherwise the
                // installation shown before is fetched again.
                reloadInstallation(dialog.InstallationModel?.Id ?? InstallationModel.Id, tabInstallationDetail.SelectedTab);
            }
        }

        #endregion Installation actions
    }
}
