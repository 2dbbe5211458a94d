/*
 * Loads the selected installation's invoices into a grid, marks digital bills, styles each row and
 * fills the debt and total labels. It also opens the dialogs that add a miscellaneous invoice,
 * adjust consumption, amount or reading, reverse or preview the selected invoice. The invoice view
 * switches between a list and a statistics chart. The status combo, the archive checkbox and the
 * date picker all feed loadInvoice, which picks the path from InvoiceState. After a dialog returns
 * OK the installation is reloaded, and the add and adjustment flows also refresh the invoice grids
 * through reloadInvoiceAsync.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using InvoiceAPI = Zentalia.Billing.Logics.InvoiceAPI;
using Zentalia.Base.BaseModules;

namespace Zentalia.Customer.Interfaces
{
    public partial class CustomerViewDialog : ExDialog, IDialog<Domain.Models.Customer>
    {
        #region invoice
        /// <summary>
        /// Does nothing until an installation is loaded, because every search field and label below
        /// reads InstallationModel.
        /// </summary>
        private async Task searchInvoice()
        {
            if (InstallationModel == null) return;

            // When the filter is Activated, the date range is widened to MIN_DATE..MAX_DATE, so
            // every active invoice appears whatever the picker shows. A null SelectedValue is not
            // equal to Activated, so the picker range is used.
            bool isActive = (InvoiceStatus?)cboInvoiceStatus.SelectedValue == InvoiceStatus.Activated;

            var search = new InvoiceSearch
            {
                FromDate = isActive ? Consts.MIN_DATE : rdtp.FromDate,
                ToDate = isActive ? Consts.MAX_DATE : rdtp.ToDate,
                CurrencyId = 0,
                InstallationId = InstallationModel.Id,
                ConsumerId = InstallationModel.ConsumerId,
                InvoiceStatus = (InvoiceStatus?)cboInvoiceStatus.SelectedValue,
                IsVisibleArchive = chkIsVisibleArchive.Checked
            };

            // The consumer is fetched again before the grid is filled, so the Debt and CurrencyId
            // read further down are current.
            InstallationModel.Consumer = await this.RunAsync(() =>
              ConsumerAPI.Instance.Find(InstallationModel.ConsumerId));

            // Each list row becomes an InvoiceModel. A DueDate equal to MIN_DATE turns into "-",
            // and any other date into the current culture's short date, for example 2024-03-05
            // becomes 3/5/2024 under en-US.
            List<InvoiceModel> list = await dgvInvoice.RunAsync(() =>
                InvoiceAPI.Instance.LongList<InvoiceListModel>(search)
                .Select(x => new InvoiceModel()
                {
                    Id = x.Id,
                    CreatedBy = x.CreatedBy,
                    InvoiceDate = x.InvoiceDate,
                    InvoiceNo = x.InvoiceNo,
                    Title = x.Title,
                    TotalAmount = x.TotalAmount,
                    UnpaidAmount = x.UnpaidAmount,
                    Currency = x.Currency,
                    InvoiceStatus = x.InvoiceStatus,
                    IsReversable = x.IsReversable(),
                    InvoiceType = x.InvoiceType,
                    DueDate = x.DueDate == Consts.MIN_DATE ? "-" : x.DueDate.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern),
                    IsDigitalBill = x.IsDigitalBill,
                    BillGateWaySyncStatus = x.BillGetWaySyncStatus
                }).ToList());

            // The list is null-checked here and below before use. Non-digital bills get blank
            // notification and sync columns. Digital bills only hide the Sync_Pending_Veify state.
            list?.ForEach((InvoiceModel item) =>
            {
                if (item.IsDigitalBill == false)
                {
                    item.NotificationStatus = null;
                    item.BillGateWaySyncStatus = null;
                    return;
                }
                if (item.BillGateWaySyncStatus == BillGateWaySyncStatus.Sync_Pending_Veify) item.BillGateWaySyncStatus = null;

            });

            dgvInvoice.DataSource = list;
            if (list != null && list.Any())
            {
                // Runs after DataSource is assigned, because the grid rows exist only once the
                // list is bound. Each digital-bill row gets a Tag pairing its invoice number with
                // the letter_d bitmap.
                dgvInvoice.Rows.OfType<DataGridViewRow>().ToList().ForEach((DataGridViewRow row) =>
                {
                    if (row.Cells[__colInvIsDigitalBill.Name].Value?.ToString().ToBoolean() == true)
                        row.Cells[colInvoiceNo.Name].Tag = new KeyValuePair<string, Bitmap>(row.Cells[colInvoiceNo.Name].Value?.ToString(), Properties.Resources.letter_d);
                });
            }


            var dgvRows = dgvInvoice.Rows.OfType<DataGridViewRow>().ToList();

            // The amount format comes from the installation's currency, while the currency label
            // uses the consumer's currency. With no consumer the id falls back to 0, and the label
            // is empty if no currency has that id.
            string numberFormat = _currencies.FormatCurrency(InstallationModel.CurrencyId);
            var currencyMoney = _currencies.FirstOrDefault(x => x.Id == (InstallationModel.Consumer?.CurrencyId ?? 0));

            dgvRows.ForEach((DataGridViewRow row) =>
            {
                row.ChangeRowStyle((InvoiceType?)row.Cells[colInvoiceType.Name].Value);
            });
            lblPaidCurrency_.Text = lblTotalCurrency_.Text = currencyMoney?.ToString() ?? string.Empty;
            // The paid label shows the consumer's Debt, not a sum of grid rows. It shows zero when
            // the consumer could not be loaded.
            lblTotalPaid_.Text = (InstallationModel.Consumer?.Debt ?? decimal.Zero).ToString(numberFormat);
            // A null or unparsable cell counts as zero. For example, rows of 100.50 and 49.50 give
            // 150.00 in numberFormat.
            lblTotalAmount_.Text = dgvRows.Sum(x => x.Cells[colTotalAmount.Name].Value?.ToString().ToDecimal() ?? decimal.Zero).ToString(numberFormat);

            initInvoiceColumn();
        }

        /// <summary>
        /// Both the invoice and the bond grids are searched again, in that order. InitConsumer is
        /// replaced with a fresh Lazy, so the consumer loads again the next time it is read.
        /// </summary>
        private async Task reloadInvoiceAsync(bool isBond = false)
        {
            await searchInvoice();
            await searchInvoiceBond();

            InitConsumer = new Lazy<Task>(lazyLoadConsumer);

            if (isBond)
            {
                InstallationModel.Consumer = await this.RunAsync(() =>
                    ConsumerAPI.Instance.Find(InstallationModel.ConsumerId)
                );
            }
        }

        /// <summary>
        /// Needs a selected installation. It fetches a blank invoice for it and fills in the
        /// current consumer and that consumer's currency. If either the consumer or the blank
        /// invoice is null, no dialog opens.
        /// </summary>
        private async void addInvoiceMisc()
        {
            if (cboInstallation.SelectedValue != null)
            {
                int installationId = (int)cboInstallation.SelectedValue;
                var blankInvoice = await this.RunAsync(() => InvoiceAPI.Instance.GetBlankInvoice(installationId), true);

                if (InstallationModel.Consumer != null && blankInvoice != null)
                {
                    blankInvoice.Consumer = InstallationModel.Consumer;
                    blankInvoice.ConsumerId = InstallationModel.ConsumerId;

                    blankInvoice.CurrencyId = InstallationModel.Consumer.CurrencyId;
                    blankInvoice.Currency = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == InstallationModel.Consumer.CurrencyId);

                    InvoiceDialog idlg = new InvoiceDialog(blankInvoice, GeneralProcess.Add);

                    if (idlg.ShowDialog() == DialogResult.OK)
                    {
                        // Sets ModelChanged, then reloads the installation on the tab that is open
                        // and refreshes the invoice grids.
                        ModelChanged = true;
                        reloadInstallation(installationId, tabInstallationDetail.SelectedTab);

                        await reloadInvoiceAsync();
                    }
                }
            }
        }

        private async void adjustConsumption()
        {
            if (InstallationModel == null) return;

            // Reads the first selected row, so at least one row must be selected. An id of 0 skips
            // all the work.
            long invoiceId = (long)(dgvInvoice.SelectedRows[0].Cells[colInvoiceId.Name].Value ?? 0);

            if (invoiceId != 0)
            {
                InvoiceType invoiceType = (InvoiceType)dgvInvoice.SelectedRows[0].Cells[colInvoiceType.Name].Value;

                // Only Cycle_Recurring and Cycle_Adhoc invoices can have their consumption
                // adjusted. Any other type shows a message and stops.
                if (invoiceType != InvoiceType.Cycle_Recurring && invoiceType != InvoiceType.Cycle_Adhoc)
                {
                    MsgBox.ShowInformation(Properties.Resources.MsgCannotAdjustmentableNonInvoiceCycle);
                    return;
                }

                var model = await this.RunAsync(() => InvoiceAPI.Instance.GetAdjustmentConsmption(invoiceId), true);

                if (model == null) return;

                // Water meter lines are removed before the dialog opens. A null or empty line list
                // is passed on unchanged.
                model.Lines = model.Lines?.Any() == true ? model.Lines.Where(x => x.MeterClass != MeterClass.Water).ToList() : model.Lines;

                AdjustmentConsumptionDialog dlg = new AdjustmentConsumptionDialog(model, InstallationModel);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    reloadInstallation(InstallationModel.Id, tabInstallationDetail.SelectedTab);
                    await reloadInvoiceAsync();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as adjustConsumption but loads the amount-adjustment model, and
        /// it applies no invoice-type check.
        /// </summary>
        private async void adjustmentInvoice()
        {
            if (InstallationModel == null) return;

            long invoiceId = (long)(dgvInvoice.SelectedRows[0].Cells[colInvoiceId.Name].Value ?? 0);

            if (invoiceId != 0)
            {
                var model = await this.RunAsync(() => InvoiceAPI.Instance.GetAdjustmentAmount(invoiceId), true);
                if (model == null) return;

                AdjustmentAmountDialog dlg = new AdjustmentAmountDialog(model, InstallationModel);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    reloadInstallation(InstallationModel.Id, tabInstallationDetail.SelectedTab);
                    await reloadInvoiceAsync();
                }
            }
        }

        private async void adjustReading()
        {
            if (InstallationModel == null) return;

            // Reading adjustments are refused while the installation is in a billing process.
            if (InstallationModel.IsInBillingProcess())
            {
                MsgBox.ShowInformation(Properties.Resources.MsgInstallationIsInBillingProcess);
                return;
            }

            long invoiceId = (long)(dgvInvoice.SelectedRows[0].Cells[colInvoiceId.Name].Value ?? 0);

            if (invoiceId != 0)
            {
                var model = await this.RunAsync(() => InvoiceAPI.Instance.GetAdjustmentReading(invoiceId));
                if (model == null) return;

                AdjustmentReadingDialog dlg = new AdjustmentReadingDialog(model, InstallationModel);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Only the installation is reloaded here. The invoice grid is not searched
                    // again.
                    reloadInstallation(InstallationModel.Id, tabInstallationDetail.SelectedTab);
                }
            }
        }

        private async void reverseInvoice()
        {
            if (InstallationModel == null) return;

            long invoiceId = (long)(dgvInvoice.SelectedRows[0].Cells[colInvoiceId.Name].Value ?? 0);

            if (invoiceId != 0)
            {
                var invoice = await this.RunAsync(() => InvoiceAPI.Instance.Find(invoiceId));

                if (invoice != null)
                {
                    // CanRemove has three outcomes. A null result stops without a message. False
                    // shows a reason chosen first by type (Adjustment, then Revert), then by
                    // Reversed status, and otherwise a generic message.
                    var isAbleRevert = await this.RunAsync(() => InvoiceAPI.Instance.CanRemove(invoiceId));

                    if (isAbleRevert == null) return;

                    if (isAbleRevert == false)
                    {
                        if (invoice.InvoiceType == InvoiceType.Adjustment)
                        {
                            MsgBox.ShowInformation(string.Format(Properties.Resources.MsgInvoice_CanNotDelete, Properties.Resources.Adjustment));
                        }
                        else if (invoice.InvoiceType == InvoiceType.Revert)
                        {
                            MsgBox.ShowInformation(string.Format(Properties.Resources.MsgInvoice_CanNotDelete, Properties.Resources.Reversed));
                        }
                        else if (invoice.InvoiceStatus == InvoiceStatus.Reversed)
                        {
                            MsgBox.ShowInformation(string.Format(Properties.Resources.MsgInvoice_CanNotDelete, Properties.Resources.Reversed));
                        }
                        else MsgBox.ShowInformation(Domain.Resources.MsgInvoiceCannotRemove);

                        return;
                    }

                    // The reverse dialog gets a new InvoiceReverse together with the invoice just
                    // loaded.
                    InvoiceReverseDialog idlg = new InvoiceReverseDialog(new InvoiceReverse(), invoice, GeneralProcess.Add);

                    if (idlg.ShowDialog() == DialogResult.OK)
                    {
                        reloadInstallation(InstallationModel.Id, tabInstallationDetail.SelectedTab);
                    }
                }
            }
        }

        private void previewInvoice()
        {
            string invoiceId = dgvInvoice.SelectedRows[0].Cells[colInvoiceId.Name].Value?.ToString();
            string title = dgvInvoice.SelectedRows[0].Cells[colInvoiceTitle.Name].Value?.ToString();
            // The id and title are passed as strings, and either may be null if its cell is empty.
            new PreviewInvoiceDialog(invoiceId) { Text = title, SingleInvoiceMultiPage = true }.ShowDialog();
        }

        /// <summary>
        /// The archive checkbox also uses this handler. A checkbox toggle skips initInvoiceFilter,
        /// so the date range the user chose is kept.
        /// </summary>
        private void cboInvoiceStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(sender is CheckBox))
                initInvoiceFilter();

            loadInvoice();
        }

        private void initInvoiceFilter()
        {
            bool isActive = (InvoiceStatus?)cboInvoiceStatus.SelectedValue == InvoiceStatus.Activated;
            if (isActive)
            {
                // With Activated the list ignores dates, so the picker is enabled only in chart
                // view, where statistics still use the range.
                rdtp.Enabled = InvoiceState == ViewState.Chart;
            }
            else
            {
                rdtp.Enabled = true;
                // Any other status enables the picker and resets it to the Year range.
                rdtp.Value = ReportDatePicker.DateRanges.Year;
            }
        }

        private void rdtp_ValueChanged(object sender, EventArgs e)
        {
            loadInvoice();
        }

        private async void loadInvoice()
        {
            // List view searches the grid. Chart view clears the old series and legends before
            // loading statistics again.
            if (InvoiceState == ViewState.List)
                await searchInvoice();
            else if (InvoiceState == ViewState.Chart)
            {
                chtInvoiceHistory.Series.Clear();
                chtInvoiceHistory.Legends.Clear();
                loadInvoiceStatistic();
            }
        }

        /// <summary>
        /// Runs loadInvoiceStatistic and returns an already completed task. Because
        /// loadInvoiceStatistic is async void, the statistics are still loading when this returns.
        /// </summary>
        private Task<int> lazyLoadChartIvoice()
        {
            loadInvoiceStatistic();
            return Task.FromResult(0);
        }

        private async void loadInvoiceStatistic()
        {
            if (InstallationModel == null) return;

            // Statistics always use the picker range and the currency combo, whatever the status
            // filter is. The cast requires the currency combo to hold an int value.
            var search = new InvoiceSearch
            {
                FromDate = rdtp.FromDate,
                ToDate = rdtp.ToDate,
                InstallationId = InstallationModel.Id,
                ConsumerId = InstallationModel.ConsumerId,
                CurrencyId = (int)cboCurrency.SelectedValue
            };

            var summaries = await chtInvoiceHistory.RunAsync(() => InvoiceAPI.Instance.Statistics(search));

            if (summaries == null) return;
            // The chart is drawn only for a non-empty result. An empty result leaves the chart as
            // loadInvoice cleared it.
            if (summaries != null && summaries.Any())
            {
                initInvoiceStatisticChart(summaries);
            }
        }
        #endregion
    }
}
