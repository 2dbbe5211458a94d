/*
 * Handles four parts of the payment dialog: theming, miscellaneous income, debt history and usage
 * history. The theme colours come from `_counterSetting` through `themeSetting`; changing a
 * counter's setting replaces that field and repaints the container. Income taking, setting changes
 * and debt lookups all find the session by matching `cboCounterSession.SelectedValue` against
 * `_counterSessionListModels`, and they need a loaded `_payableModel` wherever the consumer
 * matters. Debt history switches between a detail grid and a pending grid; both grids open
 * documents through `Print`. Usage history first fetches summaries into `_usageHistories` and
 * rebinds the installation box, then `drawUsageHistory` builds the list and chart from that cached
 * list without another request.
 */
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.OutfaceModels;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Payment.Logics;
using Zentalia.Payment.Reports;
using CounterAPI = Zentalia.Report.Logics.CounterAPI;
using ReadingAPI = Zentalia.Billing.Logics.ReadingAPI;
using Resources = Zentalia.Domain.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Zentalia.Payment.Interfaces
{
    public partial class PaymentDialog : ExDialog
    {
        #region Theme

        /// <summary>
        /// The colours of the session's theme: a preset theme's own (Conts.CounterSetting), Custom's
        /// as the counter stores them.
        /// </summary>
        private CounterSetting themeSetting =>
            _counterSetting.CounterTheme != CounterTheme.Custom && Conts.CounterSetting.ContainsKey(_counterSetting.CounterTheme)
                ? Conts.CounterSetting[_counterSetting.CounterTheme] : _counterSetting;

        /// <summary>
        /// A theme with no background colour falls back to the system control colour instead of
        /// leaving the colour unset.
        /// </summary>
        private Color getBackgroundColor() => themeSetting.BackgroundColor?.ToColor() ?? SystemColors.Control;

        private Color getPrimaryTextColor() => themeSetting.PrimaryTextColor?.ToColor() ?? SystemColors.ControlText;

        /// <summary>
        /// Blue is the fallback when the theme sets no secondary colour; only `lblReadDigit_` uses
        /// this colour.
        /// </summary>
        private Color getSecondTextColor() => themeSetting.SecondTextColor?.ToColor() ?? Color.Blue;

        /// <summary>
        /// Paints the control and everything in it with the theme: background and primary text;
        /// grids and the chart keep their own colours.
        /// </summary>
        private void updateControlColor(Control parent)
        {
            // The parent is painted before its children, so a control with no children still takes
            // the theme.
            parent.BackColor = getBackgroundColor();
            parent.ForeColor = getPrimaryTextColor();
            foreach (Control item in parent.Controls)
            {
                // Skipping these controls also skips everything inside them, because the recursion
                // stops there.
                if (item is DataGridView || item is Chart || item is Button)
                    continue;
                updateControlColor(item);
            }
            // This runs at every level of the recursion, so the label is set once per container
            // visited; the final colour is the same either way.
            lblReadDigit_.ForeColor = getSecondTextColor();
        }

        /// <summary>
        /// A consumer of another branch than the user's is marked on its branch box.
        /// </summary>
        private void changeBranchBackColor()
        {
            // The text box and its panel share one colour. With no consumer loaded, or with a
            // consumer of the user's own branch, they copy `pnlInstallationStatus`'s colour, so
            // that panel should already carry the theme.
            txtBranch.BackColor = pnlBranch.BackColor = _payableModel != null && _payableModel.ConsumerBranchId != ShareAPI.Instance.Branch.Id
                ? Color.Yellow : pnlInstallationStatus.BackColor;
        }

        /// <summary>
        /// Opens the payment setting of the selected session's counter; a saved setting takes
        /// effect at once.
        /// </summary>
        private async void btnSetting_Click(object sender, EventArgs e)
        {
            // An empty selection becomes Id 0, and the next check treats Id 0 as no counter
            // chosen.
            var session = _counterSessionListModels?.FirstOrDefault(x => x.Id == (int)(cboCounterSession.SelectedValue ?? 0));
            if (session == null || session.Id == 0)
            {
                Validator.ShowValidation(cboCounterSession, string.Format(Resources.MsgFieldRequire, Resources.Counter));
                return;
            }
            // A counter that is not found ends the click silently, with no message.
            var counter = await this.RunAsync(() => CounterAPI.Instance.Find(session.CounterId));
            if (counter == null) return;
            var dialog = new PaymentSettingDialog(counter);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The parsed setting is stored on the session as well as in `_counterSetting`, so
                // choosing this session again keeps the new setting.
                session.Setting = CounterSetting.FromJson(dialog.Model.SettingData);
                _counterSetting = session.Setting;
                // The whole container is repainted with the new theme before `initTextSearch` runs
                // again.
                updateControlColor(container);
                initTextSearch();
            }
        }

        #endregion Theme

        #region Misc income

        /// <summary>
        /// Takes a miscellaneous income from the loaded consumer at the selected session, then
        /// shows (and with Print receipt, prints) its receipt.
        /// </summary>
        private void BtnAddMiscIncome_Click(object sender, EventArgs e)
        {
            // Income needs a consumer, so the search box gets focus to load one.
            if (_payableModel == null)
            {
                MsgBox.ShowWarning(Properties.Resources.MsgPleaseSelectCustomerFirst, Text);
                txtSearch.Focus();
                return;
            }
            var session = _counterSessionListModels?.FirstOrDefault(x => x.Id == (int)(cboCounterSession.SelectedValue ?? 0));
            if (session == null || session.Id == 0)
            {
                Validator.ShowValidation(cboCounterSession, string.Format(Resources.MsgFieldRequire, Resources.Counter));
                return;
            }
            // The income is prefilled from the session. Its date is the session date, not today,
            // and the payment method falls back to Cash when none is selected.
            var dialog = new MiscIncomeDialog(new MiscIncome
            {
                BranchId = ShareAPI.Instance.Branch.Id,
                ConsumerId = _payableModel.ConsumerId,
                CurrencyId = session.CurrencyId,
                CounterSessionId = session.Id,
                CounterId = session.CounterId,
                PaymentMethodId = (int)(cboPaymentMethod.SelectedValue ?? (int)PaymentMethodType.Cash),
                TransBy = ShareAPI.Instance.FormalUserName,
                TransDate = session.SessionDate,
                RefNo = txtRefNo.Text
            });
            // On cancel nothing is printed or shown.
            if (dialog.ShowDialog() != DialogResult.OK) return;
            var income = dialog.Model;
            // The currency is looked up from the returned income, not from the session, because
            // the dialog may change it. When it is unknown, the money format is used with no
            // symbol. For example, a Total of 1500 with format "N2" and symbol "$" shows
            // "1,500.00$".
            var currency = _currencies?.FirstOrDefault(x => x.Id == income.CurrencyId);
            var slip = new MiscIncomeSlipReportModel
            {
                Id = income.Id,
                TransNo = income.TransNo,
                SessionDate = income.TransDate,
                ConsumerNo = _payableModel.Consumer,
                ConsumerName = _payableModel.Customer,
                Total = income.Total.ToString(currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Money]) + (currency?.Symbol ?? string.Empty),
                CurrencyId = income.CurrencyId,
                Note = income.Note,
                AccountItemCodes = string.Join(", ", income.Details?.Select(x => x.ItemName) ?? Enumerable.Empty<string>())
            };
            // A session with no setting counts as text-format printing. The receipt dialog below
            // opens whether or not anything is printed.
            if (chkPrintReceipt_.Checked && (session.Setting?.PrintReceiptInTextFormat ?? true))
            {
                var printerName = cboPrinter.SelectedItem?.ToString() ?? string.Empty;
                // A printer name that the system does not recognise only raises a warning; the
                // receipt dialog still opens afterwards.
                if (!new PrinterSettings { PrinterName = printerName }.IsValid)
                {
                    MsgBox.ShowWarning(Properties.Resources.InvalidPrinter, Properties.Resources.PrintRecieptSlip);
                }
                else if (income.PaymentMethodId == (int)PaymentMethodType.Cheque)
                {
                    EPSON_Helper.PrintChequeMisc(slip, printerName);
                }
                else
                {
                    EPSON_Helper.PrintMiscSlip(slip, printerName);
                }
            }
            new MiscIncomeReceiptDialog(slip).ShowDialog();
        }

        #endregion Misc income

        #region Debt history

        private async void cboViewBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every view type other than Peding, including an empty selection, shows the detail
            // grid. Only the grid being shown is refilled.
            var detail = (ConsumerDebtHistory?)cboViewType.SelectedValue != ConsumerDebtHistory.Peding;
            dgvDebt_3.Visible = detail;
            dgvOutStand_4.Visible = !detail;
            if (detail)
                await SearchDebtHistory();
            else
                await SearchPendingDebt();
        }

        /// <summary>
        /// Lists the consumer's unpaid debts of the chosen debt type (all when none is chosen).
        /// </summary>
        private Task SearchPendingDebt()
        {
            // The grid is rebuilt from the already loaded model, with no request. The method
            // returns a completed task so it can be awaited like `SearchDebtHistory`.
            dgvOutStand_4.Rows.Clear();
            // A division that is missing or does not parse gives 0, which matches every debt type.
            var debtTypeId = Parse.ToInt(cboDivision.SelectedValue?.ToString());
            var format = _currentCurrency?.Format ?? string.Empty;
            // With no consumer or no debts, the grid is left empty.
            foreach (var debt in _payableModel?.Debts?.Where(x => debtTypeId == 0 || x.DebtTypeId == debtTypeId) ?? Enumerable.Empty<PayableDebtModel>())
            {
                var row = dgvOutStand_4.Rows[dgvOutStand_4.Rows.Add()];
                row.Cells[colId_4.Name].Value = debt.Id;
                row.Cells[colInvoiceDate_4.Name].Value = debt.InvoiceDate;
                row.Cells[colRefNo_4.Name].Value = debt.InvoiceNo;
                row.Cells[colInvoiceTitle_4.Name].Value = debt.Title;
                // `Consts.MIN_DATE` marks a debt with no due date, which is shown as "-".
                row.Cells[colDueDate_4.Name].Value = debt.DueDate == Consts.MIN_DATE ? "-" : debt.DueDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly]);
                row.Cells[colDebtType_4.Name].Value = debt.AccountDivision;
                row.Cells[colAmount_4.Name].Value = debt.TotalAmount.ToString(format);
                row.Cells[colUnPaidAmount_4.Name].Value = debt.UnpaidAmount.ToString(format);
                row.Cells[colCurrency_4_.Name].Value = _currentCurrency?.ToString() ?? string.Empty;
                row.Cells[colRefType_4.Name].Value = DebtRefType.Debt;
            }
            return Task.CompletedTask;
        }

        private async void btnExportDebt__Click(object sender, EventArgs e)
        {
            // The export takes whichever grid is visible, and the file is named after the debt
            // history and the consumer text.
            var dgv = dgvDebt_3.Visible ? dgvDebt_3 : dgvOutStand_4;
            if (dgv.Rows.Count == 0) return;
            await btnExportDebt_.RunAsync(() => dgv.ToExcelAsync($"{Resources.DebtHistory} {txtConsumer.Text}", ShareAPI.Instance.FormalUserName));
        }

        /// <summary>
        /// A reference opens its document; the bin of an unreversed payment reverses it.
        /// </summary>
        private async void DgvDebt_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row, whose index is -1, are ignored.
            if (e.RowIndex == -1) return;
            var row = dgvDebt_3.Rows[e.RowIndex];
            // Rows with no `DebtRefType` in the reference-type column do nothing.
            if (!(row.Cells[colRefType_3.Name].Value is DebtRefType refType)) return;
            // A missing reference id becomes 0.
            var refId = Convert.ToInt64(row.Cells[colRefId_3.Name].Value ?? 0);
            if (e.ColumnIndex == colRefNo_3.Index)
            {
                Print(refId, refType);
            }
            else if (e.ColumnIndex == colReverse_3_.Index && refType == DebtRefType.Paid && row.Cells[colReverse_3_.Name].Value != null)
            {
                // A locked row is a payment that has already been reversed, so the call is not
                // sent again.
                if (Parse.ToBoolean(row.Cells[colLocked_3.Name].Value?.ToString()))
                {
                    MsgBox.ShowWarning(Properties.Resources.Ms_IsAlreadyReverse, Text);
                    return;
                }
                if (MsgBox.ShowQuestion($"{Resources.Reverse} {row.Cells[colRefNo_3.Name].Value}?", Text, true) != DialogResult.Yes) return;
                // A non-null result counts as success, and the history is reloaded so the reversal
                // shows.
                if (await dgvDebt_3.RunAsync(() => PaymentAPI.Instance.ReverseReceipt(refId)) != null)
                {
                    await SearchDebtHistory();
                }
            }
        }

        private void DgvOutStand_4_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex != colRefNo_4.Index) return;
            // The row's own id is passed as an invoice id, so the pending grid always opens the
            // invoice preview.
            Print(Convert.ToInt64(dgvOutStand_4.Rows[e.RowIndex].Cells[colId_4.Name].Value ?? 0), DebtRefType.Debt);
        }

        /// <summary>
        /// Shows the document of a debt (its invoice) or of a payment (its receipt).
        /// </summary>
        private async void Print(long id, DebtRefType refType)
        {
            // Paid and Receipt are both payments. Every other type is treated as an invoice.
            if (refType == DebtRefType.Paid || refType == DebtRefType.Receipt)
            {
                var receipt = await this.RunAsync(() => PaymentAPI.Instance.Find(id));
                if (receipt == null) return;
                // The receipt report is loaded with a single data source that holds just this
                // receipt. Being `async void`, the caller does not wait for the viewer.
                var doc = await this.RunAsync(() => Report.Helpers.ReportHelper.Instance.Load("ReceiptReport_A4Receipt", new List<System.Collections.IEnumerable> { new List<Receipt> { receipt } }));
                if (doc != null) Report.Helpers.ReportHelper.Instance.View(doc);
            }
            else
            {
                ((Form)ModuleManager.Instance.GetDialog(AuthKey.Billing, "PreviewInvoiceDialog", id)).ShowDialog();
            }
        }

        #endregion Debt history

        #region Usage history

        /// <summary>
        /// Loads the consumer's reading summaries of the chosen period, one per installation, and
        /// shows the chosen installation's.
        /// </summary>
        private async void loadTabReadingSummaries()
        {
            // With no consumer loaded, the previous summaries and chart stay as they were.
            if (_payableModel == null) return;
            var search = new ReadingSumarrySearch
            {
                ConsumerId = _payableModel.ConsumerId,
                FromDate = rdtpUsageHistory.FromDate,
                ToDate = rdtpUsageHistory.ToDate
            };
            // A failed or empty request becomes an empty list, so the box and chart show nothing
            // instead of failing.
            _usageHistories = await chart.RunAsync(() => ReadingAPI.Instance.Summarries(search)) ?? new List<ReadingStatisticSumarry>();
            // The selection is saved first because clearing the `DataSource` drops it.
            var selected = cboInstallation.SelectedValue;
            // The `DataSource` is cleared before the members change, so they are not applied to
            // the old list. Both display and value are the installation id.
            cboInstallation.DataSource = null;
            cboInstallation.DisplayMember = nameof(UsageHistory.InstallationId);
            cboInstallation.ValueMember = nameof(UsageHistory.InstallationId);
            cboInstallation.DataSource = _usageHistories.Select(x => new UsageHistory { InstallationId = x.InstallationId, MeterClass = x.MeterClass }).ToList();
            // The previous installation is selected again when it is still present.
            if (selected != null) cboInstallation.SelectedValue = selected;
            drawUsageHistory();
        }

        private void drawUsageHistory()
        {
            // No selection gives 0, which leaves the grid and the chart empty when no summary has
            // that installation.
            var installationId = (int)(cboInstallation.SelectedValue ?? 0);
            var summary = _usageHistories?.FirstOrDefault(x => x.InstallationId == installationId);
            // Each history entry becomes a row carrying its summary's installation and meter
            // class. Rows are sorted by current date so the chart's columns run in time order.
            var rows = summary?.Histories?.Select(x => new UsageHistory
            {
                InstallationId = summary.InstallationId,
                MeterClass = summary.MeterClass,
                PreviousDate = x.PreviousDate,
                CurrentDate = x.CurrentDate,
                Total = x.Total
            }).OrderBy(x => x.CurrentDate).ToList() ?? new List<UsageHistory>();
            dgvUsageHistory_5.DataSource = rows;
            // The series is rebuilt on each draw. A chart area is added only when none exists.
            chart.Series.Clear();
            if (chart.ChartAreas.Count == 0) chart.ChartAreas.Add(new ChartArea());
            var series = new Series(Resources.UsageHistory) { ChartType = SeriesChartType.Column, IsValueShownAsLabel = true };
            // X values are date strings, so two readings on the same date give two columns with
            // the same label.
            rows.ForEach(x => series.Points.AddXY(x.CurrentDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly]), x.Total));
            chart.Series.Add(series);
        }

        private void CboInstallation_SelectionChangeCommitted(object sender, EventArgs e) => drawUsageHistory();

        /// <summary>
        /// A change of date range fetches the summaries again from the server.
        /// </summary>
        private void RdtpUsageHistory_ValueChanged(object sender, EventArgs e) => loadTabReadingSummaries();

        /// <summary>
        /// Checked shows the usage as a list, unchecked as a chart.
        /// </summary>
        private void chkList__CheckedChanged(object sender, EventArgs e)
        {
            dgvUsageHistory_5.Visible = chkList_.Checked;
            chart.Visible = !chkList_.Checked;
        }

        /// <summary>
        /// Copies what the usage tab shows: the list's rows, or the chart as an image.
        /// </summary>
        private void btnCopy_Export__Click(object sender, EventArgs e)
        {
            if (chkList_.Checked)
            {
                // Everything is selected first so the whole list is copied, not just the selected
                // cells; the selection stays on all rows afterwards.
                dgvUsageHistory_5.SelectAll();
                var content = dgvUsageHistory_5.GetClipboardContent();
                if (content != null) Clipboard.SetDataObject(content);
            }
            else if (chart.Series.Any())
            {
                // The chart is rendered at its current on-screen size.
                using (var image = new Bitmap(chart.Width, chart.Height))
                {
                    chart.DrawToBitmap(image, new Rectangle(0, 0, chart.Width, chart.Height));
                    Clipboard.SetImage(image);
                }
            }
        }

        #endregion Usage history
    }
}
