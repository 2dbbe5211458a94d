/*
 * Takes a payment in the dialog and prints its receipt. The invoice rows in dgvInvoice hold the
 * shared amounts. They are grouped by debt type and priority into the division grid, summed into
 * the total, and copied or rounded into the amount-to-pay column. CalculateAmount compares that
 * total with the typed amount. Save validates the input, builds the payment with Write, posts it
 * on a background task, and passes the returned receipt to PrintReceipt. PrintReceipt stores the
 * slip in _lastReceiptSlip so that PrintLastReceipt can reprint it. It prints either as EPSON text
 * or as a Crystal Reports slip, depending on the counter session's setting.
 */
using Zentalia.Domain.ReportModels;
using ClosedXML.Excel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interface;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Payment.Logics;
using CounterAPI = Zentalia.Report.Logics.CounterAPI;
using Zentalia.Payment.Reports;
using Zentalia.Report.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    public partial class PaymentDialog : ExDialog
    {
        /// <summary>
        /// Rebuilds the division grid with one row per distinct pair of debt type and priority
        /// among the invoice rows. Example: three invoices of debt type 4, two with priority 1 and
        /// one with NONPAY_PRIORITY, give two division rows. The first sums both invoices' total,
        /// paid and partial amounts; the second is unchecked and gray.
        /// </summary>
        private void AddAccountDivisionDatagridview()
        {
            // Clearing first stops repeated calls from appending the same groups again.
            this.dgvDivisoin_2.Rows.Clear();

            // Manipulate dgvInvoice!row to divisionDgv
            var datas = this.dgvInvoice.Rows.OfType<DataGridViewRow>().GroupBy(x =>
            {
                // Both keys are read as cell text and parsed, so an empty cell is passed to
                // Parse.ToInt as null.
                return new
                {
                    DebtTypeId = Parse.ToInt(x.Cells[colDebtTypeId.Name].Value?.ToString()),
                    Priority = Parse.ToInt(x.Cells[colPriority.Name].Value?.ToString())
                };
            });

            foreach (var data in datas)
            {
                var row = dgvDivisoin_2.Rows[dgvDivisoin_2.Rows.Add()];

                row.Cells[colAccountDivisionId_2.Name].Value = data.Key.DebtTypeId;
                // Groups with NONPAY_PRIORITY start unchecked and gray. Every other priority
                // starts checked in the primary text color, for both normal and selected display.
                if (data.Key.Priority != Consts.NONPAY_PRIORITY)
                {
                    row.Cells[colCheck2.Name].Value = CheckState.Checked;
                    row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = getPrimaryTextColor();
                }
                else
                {
                    row.Cells[colCheck2.Name].Value = CheckState.Unchecked;
                    row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = Color.Gray;
                }

                // Each amount column is summed over the group's rows after parsing each cell's
                // text.
                var totalAmount = data.Sum(x => Parse.ToDecimal(x.Cells[colTotalAmount.Name].Value?.ToString()));
                var paidAmount = data.Sum(x => Parse.ToDecimal(x.Cells[colPaidAmount.Name].Value?.ToString()));
                var partialAmount = data.Sum(x => Parse.ToDecimal(x.Cells[colPartialAmount.Name].Value?.ToString()));

                // Shows the debt type code when _debtTypes is loaded and has a matching Id, and an
                // empty string otherwise.
                row.Cells[colDebtType_2.Name].Value = _debtTypes?.FirstOrDefault(x => x.Id == data.Key.DebtTypeId)?.Code ?? string.Empty;
                row.Cells[colTotalAmount_2.Name].Value = totalAmount;
                row.Cells[colPaidAmount_2.Name].Value = paidAmount;
                row.Cells[colPartialAmount_2.Name].Value = partialAmount;
                row.Cells[colPriority_2.Name].Value = data.Key.Priority;
            }
        }

        private void txtActualAmount_TextChanged(object sender, EventArgs e)
        {
            // On every text change, rewrites the amount in words for the current currency code,
            // refreshes the remaining balance and clears any validation mark on the amount panel.
            this.lblReadDigit_.Text = Parse.ToDecimal(txtActualAmount.Text).ReadDigit(_currentCurrency?.Code ?? string.Empty);
            CalculateAmount();
            this.panelPayAmount.HideValidation();
        }

        private void txtActualAmount_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter submits the payment. When verification is on, the controls are cleared first.
            // Save itself still returns early while that box is checked or a task is running.
            if (e.KeyCode == Keys.Return)
            {
                if (chkVerifyPayment_.Checked) ClearAllControlValue();
                this.Save();
            }
        }

        private void cboCounterSession_SelectedValueChanged(object sender, EventArgs e)
        {
            // _lastCounterByCurrency maps a currency id to the counter session last chosen for it.
            // It is created on the first selection.
            _lastCounterByCurrency ??= new();
            // A null selection becomes 0, and 0 skips the update.
            int counterSessionId = (int)(this.cboCounterSession.SelectedValue ?? 0);
            if (counterSessionId != 0)
            {
                CounterSessionListModel? counter = this._counterSessionListModels.FirstOrDefault(x => x.Id == counterSessionId);
                this.txtCounterSessionDate.Text = counter.SessionDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]);
                // FirstOrDefault on the dictionary yields a default pair whose Value is 0 when the
                // currency has no entry, so 0 means nothing is recorded yet. A missing currency is
                // keyed as 0.
                var lastCounterByCureency = _lastCounterByCurrency.FirstOrDefault(x => x.Key == (counter?.CurrencyId ?? 0)).Value;
                if (lastCounterByCureency == 0)
                {
                    _lastCounterByCurrency.Add(counter?.CurrencyId ?? 0, counterSessionId);

                }
                else if (lastCounterByCureency != counterSessionId)
                {
                    // Remove before Add replaces the stored session, since Add on an existing key
                    // throws. Example: currency 2 stored with session 7; picking session 9 stores
                    // 9; picking 9 again changes nothing.
                    _lastCounterByCurrency.Remove(counter?.CurrencyId ?? 0);
                    _lastCounterByCurrency.Add(counter?.CurrencyId ?? 0, counterSessionId);
                }
            }
        }

        /// <summary>
        /// Recomputes the payable total from checked invoice rows only, summing their partial
        /// amounts.
        /// </summary>
        private void TotalAmount()
        {
            decimal total = dgvInvoice.Rows?.Cast<DataGridViewRow>()?.Where(x => Parse.ToBoolean(x.Cells[colCheck_.Name].Value.ToString()))?.Sum(x => Parse.ToDecimal(x.Cells[colPartialAmount.Name].Value?.ToString())) ?? 0;
            txtTotalAmount.Text = total.ToString(_currentCurrency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Double]);

            // With auto input on, the actual amount follows the total after the currency's
            // rounding. With no current currency it is set to an empty string.
            if (chkAutoInputAmount_.Checked)
            {
                txtActualAmount.Text = _currentCurrency?.Round(total) is not null and decimal result ? result.ToString(_currentCurrency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Double]) : "";
            }

            CopyPartialAmountsToPay();
            // CalculateAmount is called here because the actual amount text may be unchanged, and
            // then no TextChanged event would run it.
            CalculateAmount();
        }

        /// <summary>
        /// Copies each row's partial amount into its amount-to-pay cell, for checked and unchecked
        /// rows alike, without rounding.
        /// </summary>
        private void CopyPartialAmountsToPay()
        {
            dgvInvoice.Rows.Cast<DataGridViewRow>().ToList().ForEach(row =>
            {
                row.Cells[colAmountToPay.Name].Value = row.Cells[colPartialAmount.Name].Value;
            });
        }

        /// <summary>
        /// Round down the amount to pay of each checked, prioritized row.
        /// The remaining amount, rounded down, is paid to the rows that still have a remainder.
        /// </summary>
        private void RoundDownAmountsToPay()
        {
            var rows = dgvInvoice.Rows.Cast<DataGridViewRow>().ToList();
            rows.ForEach(row =>
            {
                row.Cells[colAmountToPay.Name].Value = row.Cells[colPartialAmount.Name].Value;
            });
            // Every row is reset to its partial amount before this check, so an empty grid simply
            // has nothing to round.
            if (!rows.Any()) return;

            // Only checked rows whose priority is neither NONPAY_PRIORITY nor 0 are rounded; all
            // other rows keep their full partial amount. The casts expect the cells to hold bool,
            // int and decimal values.
            var editableRows = rows.Where(x => (bool)x.Cells[colCheck_.Name].Value).Where(x => (int)x.Cells[colPriority.Name].Value != Consts.NONPAY_PRIORITY && (int)x.Cells[colPriority.Name].Value != 0).ToList();
            foreach (var e in editableRows)
            {
                e.Cells[colAmountToPay.Name].Value = _currentCurrency.RoundDown((decimal)e.Cells[colPartialAmount.Name].Value);
            }

            // Rows that lost something to rounding share a pool equal to the rounded-down sum of
            // their full partial amounts. The pool is handed out in grid order and capped at each
            // row's partial amount. Example, if RoundDown cuts to whole hundreds: partials 150 and
            // 230 round to 100 and 200, the pool is 300, the first row gets 150 and the second
            // gets the remaining 150.
            var hasRemainingData = editableRows.Where(x => (decimal)x.Cells[colPartialAmount.Name].Value > (decimal)x.Cells[colAmountToPay.Name].Value).ToList();
            var debtAmount = _currentCurrency.RoundDown(hasRemainingData.Sum(x => (decimal)x.Cells[colPartialAmount.Name].Value));
            foreach (var e in hasRemainingData)
            {
                // Once the pool is spent, the remaining rows keep their individually rounded
                // amount.
                if (debtAmount <= 0) return;
                var debt = Math.Min(debtAmount, (decimal)e.Cells[colPartialAmount.Name].Value);
                debtAmount = debtAmount - debt;
                e.Cells[colAmountToPay.Name].Value = debt;
            }
        }

        /// <summary>
        /// Shows total minus actual amount as the remaining balance and colors it against the
        /// currency's rounding step.
        /// </summary>
        private void CalculateAmount()
        {
            decimal totalAmount = Parse.ToDecimal(txtTotalAmount.Text);
            decimal actualAmount = Parse.ToDecimal(txtActualAmount.Text);
            decimal partialAmount = totalAmount - actualAmount;
            this.txtPartialAmount.Text = partialAmount.ToString(_currentCurrency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Double]);
            var rounding = _currentCurrency?.Rounding ?? 0;
            // Example with rounding 100 and total 1,050: actual 1,000 leaves 50, below one step,
            // and takes the actual amount's color; actual 900 leaves 150 and turns blue; actual
            // 1,100 leaves -50 and turns red. A balance exactly equal to the rounding matches no
            // branch and keeps its previous color.
            if (partialAmount >= 0 && partialAmount < rounding)
            {
                this.txtPartialAmount.ForeColor = txtActualAmount.ForeColor;
            }
            else if (partialAmount > (_currentCurrency?.Rounding ?? 0))
            {
                // On a blue panel, the secondary text color is used instead of blue so the text
                // stands out from the background.
                if (this.panelPayAmount.BackColor == Color.Blue)
                {
                    this.txtPartialAmount.ForeColor = getSecondTextColor();
                }
                else this.txtPartialAmount.ForeColor = Color.Blue;
            }
            else if (partialAmount < (_currentCurrency?.Rounding ?? 0))
            {
                this.txtPartialAmount.ForeColor = Color.Red;
            }
        }

        private async void Save()
        {
            if (this.chkVerifyPayment_.Checked || this.Executing) return;
            // Validation runs before Write, so the payment model is built only from input that
            // passed the checks.
            if (await Invalid()) return;
            PaymentManualModel payment = Write();
            // The payment is added and its consumer attached on a background task, because
            // PrintReceipt reads the consumer's name and code.
            Receipt? result = await this.RunAsync(() =>
            {
                Receipt? receipt = PaymentAPI.Instance.AddPayment(payment);
                if (receipt != null)
                {
                    receipt.Consumer = ConsumerAPI.Instance.Find(receipt.ConsumerId);
                }
                return receipt;
            });
            // A null receipt leaves the dialog as it is. On success the title changes and the
            // receipt prints. Only after printing finishes are the consumer and search reset for
            // the next payment.
            if (result != null)
            {
                this.Text = Domain.Resources.PrintReceipt;
                await PrintReceipt(result);
                _consumerId = 0;
                txtSearch.CancelSearch(true);
            }
        }

        /// <summary>
        /// Builds the slip from the receipt, keeps it in _lastReceiptSlip for reprinting, and
        /// prints it when printing is switched on.
        /// </summary>
        private async Task PrintReceipt(Receipt receipt)
        {
            var currency = _currencies.FirstOrDefault(x => x.Id == receipt.CurrencyId);
            var format = currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Currency];
            var consumerName = receipt.Consumer?.Name ?? string.Empty;
            // Strips the currency code in parentheses from the consumer name, e.g. "Name (USD)"
            // becomes "Name". Replace removes every occurrence of that text, not only the one at
            // the end.
            if (consumerName.EndsWith($" ({currency.Code})"))
            {
                consumerName = consumerName.Replace($" ({currency.Code})", string.Empty);
            }
            _lastReceiptSlip = new ReceiptSlipModel()
            {
                ReceiptNo = receipt.ReceiptNo,
                CustomerName = consumerName,
                ConsumerCode = receipt.Consumer?.Code ?? string.Empty,
                PayDate = receipt.ReceiptDate,
                SessionDate = receipt.TransDate,
                Amount = receipt.Amount,
                AmountString = receipt.Amount.ToString(format),
                CurrencySign = currency?.Symbol ?? string.Empty,
                Cashier = receipt.ReceiptBy,
                Counter = _counterSessionListModels?.FirstOrDefault(x => x.CounterId == receipt.CounterId)?.CounterName ?? string.Empty,
                Description = ShareAPI.Instance.Company?.CompanySetting?.ReceiptDescription ?? string.Empty
            };
            // The QR code stays empty unless the Crystal Reports branch below generates one.
            _lastReceiptSlip.QRCode = string.Empty;

            // The slip is already stored at this point, so it stays available to PrintLastReceipt
            // even when printing is off or the printer turns out invalid.
            if (chkPrintReceipt_.Checked)
            {
                var printerName = cboPrinter.SelectedItem?.ToString() ?? string.Empty;
                PrinterSettings setting = new PrinterSettings
                {
                    PrinterName = printerName
                };
                // An invalid printer shows a warning and skips all printing, including the reprint
                // offer below.
                if (!setting.IsValid)
                {
                    MsgBox.ShowWarning(Properties.Resources.InvalidPrinter, Properties.Resources.PrintRecieptSlip);
                    return;
                }
                var counterSetting = _counterSessionListModels?.FirstOrDefault(x => x.Id == receipt.CounterSessionId)?.Setting;
                await this.RunAsync(() =>
                {
                    // Text format is the default when the session has no setting; the choice is
                    // kept in _printTextFormat.
                    _printTextFormat = counterSetting?.PrintReceiptInTextFormat ?? true;
                    if (_printTextFormat)
                    {
                        EPSON_Helper.PrintReceipt(_lastReceiptSlip, printerName);
                    }
                    else
                    {
                        var QRCodeLink = ShareAPI.Instance.Company?.CompanySetting?.ReceiptQRCodeLinks ?? string.Empty;
                        bool suppressQRCode = true;
                        // A QR code is printed only when the company enables it and supplies a
                        // link. "{key}" in the link is replaced by the receipt's encrypted id
                        // before the image file is generated; otherwise SuppressQRCode hides it in
                        // the report.
                        if ((ShareAPI.Instance.Company?.CompanySetting?.PrintQRCodeOnReceipt ?? false) && !string.IsNullOrEmpty(QRCodeLink))
                        {
                            suppressQRCode = false;
                            _lastReceiptSlip.QRCode = QRCodeLink.Trim().Replace("{key}", receipt.GetEncryptedId().ToString()).GenerateQRCodeFile();
                        }
                        var otherFormulaFields = new Dictionary<string, object>()
                        {
                            {"SuppressQRCode", suppressQRCode },
                            {"Company", ShareAPI.Instance.Company.Name },
                            {"BranchAddress", ShareAPI.Instance.Branch.AddressText},
                            {"BranchPhone", ShareAPI.Instance.Branch.Phone}
                        };
                        // The report is filled with a one-item list holding the slip, sent to the
                        // validated printer with default page settings, then closed.
                        ReportDocument doc = ReportHelper.Instance.Load("ReceiptReport_SlipReceipt", new List<IEnumerable>() { new List<ReceiptSlipModel>() { _lastReceiptSlip } }, null, otherFormulaFields);
                        doc.PrintToPrinter(setting, new PageSettings(), false);
                        doc.Close();
                        return true;
                    }
                    return true;
                });
                // A second print is offered only for payment method id 2. In text format it goes
                // through PrintLastReceipt to the printer chosen in cboPrinter. Otherwise it
                // requires PrintChequeWhenNotTextFormat and uses the counter's own printer.
                if ((int)(cboPaymentMethod.SelectedValue ?? 0) == 2)
                {
                    if (counterSetting?.PrintReceiptInTextFormat ?? true)
                    {
                        if (MsgBox.ShowQuestion(Properties.Resources.MsDoYouWantToPrintReceiptAgain, Properties.Resources.PrintLastReceipt, true) == DialogResult.Yes)
                        {
                            await PrintLastReceipt();
                        }
                    }
                    else if ((counterSetting?.PrintChequeWhenNotTextFormat ?? false) && MsgBox.ShowQuestion(Properties.Resources.MsDoYouWantToPrintReceiptAgain, Properties.Resources.PrintLastReceipt, true) == DialogResult.Yes)
                    {
                        var prSetting = new PrinterSettings()
                        {
                            PrinterName = counterSetting?.PrinterName ?? string.Empty
                        };
                        // When the counter's printer is invalid, the cashier picks one. The choice
                        // is written into the counter setting and saved as JSON in the counter's
                        // SettingData, so later prints for that counter use it. Cancelling or
                        // choosing nothing warns and stops without printing.
                        if (!prSetting.IsValid)
                        {
                            var dialog = new PrinterPickerDialog(prSetting.PrinterName);
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                if (!string.IsNullOrEmpty(dialog.SelectedPrinter))
                                {
                                    prSetting.PrinterName = dialog.SelectedPrinter;
                                    counterSetting.PrinterName = prSetting.PrinterName;
                                    await this.RunAsync(() =>
                                    {
                                        Counter? receiptCounter = CounterAPI.Instance.Find(receipt.CounterId);
                                        if (receiptCounter != null)
                                        {
                                            receiptCounter.SettingData = Newtonsoft.Json.JsonConvert.SerializeObject(counterSetting);
                                            receiptCounter = CounterAPI.Instance.Update(receiptCounter);
                                        }
                                        return true;
                                    });
                                }
                                else
                                {
                                    MsgBox.ShowWarning(Properties.Resources.InvalidPrinter, Properties.Resources.PrintOnCheque);
                                    return;
                                }
                            }
                            else
                            {
                                MsgBox.ShowWarning(Properties.Resources.InvalidPrinter, Properties.Resources.PrintOnCheque);
                                return;
                            }
                        }
                        await PrintLastReceipt(prSetting.PrinterName);
                    }
                }
            }
        }

        /// <summary>
        /// Reprints the stored slip through EPSON_Helper.PrintCheuqueReceipt, and does nothing
        /// while _lastReceiptSlip is null.
        /// </summary>
        private async Task PrintLastReceipt(string printerName = "")
        {
            if (_lastReceiptSlip != null)
            {
                _lastReceiptSlip.ReceiptNo.PadRight(12);
                // An empty printerName falls back to the printer chosen in cboPrinter, which is
                // then validated like any other.
                printerName = string.IsNullOrEmpty(printerName) ? cboPrinter.SelectedItem?.ToString() ?? string.Empty : printerName;
                PrinterSettings setting = new PrinterSettings
                {
                    PrinterName = printerName
                };
                if (!setting.IsValid)
                {
                    MsgBox.ShowWarning(Properties.Resources.InvalidPrinter, Properties.Resources.PrintRecieptSlip);
                    return;
                }
                await this.RunAsync(() =>
                {
                    EPSON_Helper.PrintCheuqueReceipt(_lastReceiptSlip, printerName);
                    return true;
                });
            }
        }

        /// <summary>
        /// Turns the dialog state into the payment that Save posts. Consumer, branch and currency
        /// come from _payableModel, and the amount is the typed actual amount. PartialPayment
        /// follows chkCompareAmountToPay_. ReceiptNo is sent empty with the current time as
        /// ReceiptDate. An empty counter session or payment method selection becomes 0.
        /// </summary>
        private PaymentManualModel Write()
        {
            PaymentManualModel transfer = new PaymentManualModel()
            {
                CounterSessionId = (int)(this.cboCounterSession.SelectedValue ?? 0),
                ConsumerId = _payableModel.ConsumerId,
                ConsumerBranchId = _payableModel.ConsumerBranchId,
                ReceiptNo = string.Empty,
                ReceiptDate = DateTime.Now,
                ReceiptBy = ShareAPI.Instance.FormalUserName,
                PaymentMethodId = (int)(this.cboPaymentMethod.SelectedValue ?? 0),
                CurrencyId = _payableModel.CurrencyId,
                Amount = Parse.ToDecimal(txtActualAmount.Text),
                PartialPayment = this.chkCompareAmountToPay_.Checked,
                Note = txtNote.Text,
                RefNo = txtRefNo.Text,
                PreferredDivisionId = 1,
                Details = GetReceiptDetails()
            };
            return transfer;
        }
    }
}
