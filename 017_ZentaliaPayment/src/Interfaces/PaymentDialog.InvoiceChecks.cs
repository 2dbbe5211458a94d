/*
 * Validates a payment entered against a consumer's outstanding invoices and splits the paid amount
 * into receipt details. It keeps the invoice grid, the account-division grid and the check-all box
 * in step, and it resets or lazily loads the dialog's tabs. Toggling an invoice or division calls
 * CheckInvoiceHeaderColumn, which recomputes the header state and then the total through
 * TotalAmount. ClearAllControlValue clears the per-consumer state, including the two tab-loaded
 * flags that TabMain_SelectedIndexChanged uses to load each history tab only on its first visit.
 * SearchDebtHistory fills the debt grid between a summary row at the top and a previous-balance
 * row at the bottom.
 */
using Newtonsoft.Json;
using SocketIOClient;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Payment.Logics;
using Zentalia.Security.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Payment.Interfaces
{
    public partial class PaymentDialog : ExDialog
    {
        #region Method(s)
        /// <summary>
        /// Returns true when the input is not acceptable. Most checks run even after an earlier one
        /// fails, so every bad field gets its own message in one pass. It is async only because a
        /// missing counter session can lead to opening one and rebinding the combobox.
        /// </summary>
        private async Task<bool> Invalid()
        {
            if (_payableModel == null)
                return true;

            var invalid = false;
            // Earlier messages are hidden first, so only the results of this pass stay on screen.
            Validator.HideValidation(panelPayAmount);
            if (!Validator.IsValidNumberic(txtActualAmount, false))
            {
                Validator.ShowValidation(panelPayAmount, Resources.MsgPleaseInputNumber);
                panelTotalAmount.Focus();
                panelPayAmount.Focus();
                txtActualAmount.Focus();
                invalid = true;
            }
            else if (chkCompareAmountToPay_.Checked && Parse.ToDecimal(txtActualAmount.Text) != Parse.ToDecimal(txtTotalAmount.Text))
            {
                // This applies only when comparison is on and the actual amount differs from the
                // total. The partial amount must then lie in [0, currency rounding). With rounding
                // 100, a partial of 50 passes, while 100 or -1 fail. With no current currency the
                // bound is 0, so every mismatch fails.
                if ((Parse.ToDecimal(txtPartialAmount.Text) < 0) || (Parse.ToDecimal(txtPartialAmount.Text) >= (_currentCurrency?.Rounding ?? 0)))
                {
                    Validator.ShowValidation(panelPayAmount, Resources.PleaseInputValidAmount);
                    panelTotalAmount.Focus();
                    panelPayAmount.Focus();
                    txtActualAmount.Focus();
                    invalid = true;
                }
            }

            // A zero actual amount is rejected whether or not comparison is enabled.
            if (Parse.ToDecimal(txtActualAmount.Text) == 0)
            {
                Validator.ShowValidation(panelPayAmount, string.Format(Properties.Resources._AmountCanNotEqualZero, Resources.ActualAmount));
                panelTotalAmount.Focus();
                panelPayAmount.Focus();
                txtActualAmount.Focus();
                invalid = true;
            }

            if (!Validator.IsValidRequired(cboPaymentMethod, Resources.PaymentMethod))
            {
                invalid = true;
            }

            Validator.HideValidation(cboCounterSession);
            // A null SelectedValue counts as 0, so an empty combobox is reported as a required
            // field.
            if ((int)(cboCounterSession.SelectedValue ?? 0) == 0)
            {
                Validator.ShowValidation(cboCounterSession, string.Format(Resources.MsgFieldRequire, Resources.Counter));
                invalid = true;
            }
            else
            {
                // Only sessions in the current currency count, and the selected session must be
                // one of them.
                var counterSessions = _counterSessionListModels.Where(x => x.CurrencyId == _currentCurrency.Id);
                if (counterSessions?.Select(x => x.Id).Contains((int)cboCounterSession.SelectedValue) != true)
                {
                    if (counterSessions == null && MsgBox.ShowQuestion(Resources.HaveNotCounterSessionAvailableForThisConsumerPleaseOpenCounterFirst, Resources.OpenCounterSession) == DialogResult.Yes)
                    {
                        // The new session is opened for the current currency. After OK, the
                        // combobox is rebound and the new session is selected. The commit handler
                        // is then called by hand, because setting SelectedValue in code does not
                        // raise SelectionChangeCommitted.
                        var openCounter = new OpenCounterSessionDialog(null, _currentCurrency?.Id ?? 0);
                        if (openCounter.ShowDialog() == DialogResult.OK)
                        {
                            await BindCounterSessionCombobox();
                            cboCounterSession.SelectedValue = openCounter.Model.Id;
                            cboCounterSession_SelectionChangeCommitted(cboCounterSession, EventArgs.Empty);
                        }
                    }
                    else if (counterSessions != null)
                    {
                        MsgBox.ShowWarning(Resources.CounterChoosedCanNotUseWithThisConsumer, Text);
                    }
                    // The result stays invalid even after a session is opened, so the user submits
                    // again and the rebound list is validated on that pass.
                    invalid = true;
                }
            }
            return invalid;
        }

        /// <summary>
        /// Spreads the actual amount over the checked invoice rows. OrderBy on a bool puts rows
        /// with a total of zero or less first, and its stable sort keeps grid order within each
        /// group. Each row takes the smaller of its amount to pay and what remains. With 150
        /// against 100 and 80, the details are 100 and 50. With 200, they are 100 and 80, plus a
        /// line of 20 with no InvoiceDebtId. A negative credit of -30 placed first raises the
        /// remainder from 150 to 180.
        /// </summary>
        private List<PaymentManualDetailModel> GetReceiptDetails()
        {
            var models = new List<PaymentManualDetailModel>();
            var actualAmount = Parse.ToDecimal(txtActualAmount.Text);
            var invoice = dgvInvoice.Rows.Cast<DataGridViewRow>().Where(x => Parse.ToBoolean(x.Cells[colCheck_.Name].Value.ToString())).OrderBy(x => Parse.ToDecimal(x.Cells[colTotalAmount.Name].Value.ToString()) > 0).ToList();
            foreach (var row in invoice)
            {
                var amount = Parse.ToDecimal(row.Cells[colAmountToPay.Name].Value.ToString());
                var ammount = actualAmount >= amount ? amount : actualAmount;
                actualAmount -= ammount;
                var receipt = new PaymentManualDetailModel
                {
                    InvoiceDebtId = (long)(row.Cells[colInvoiceDebtId.Name].Value ?? 0),
                    Amount = ammount
                };
                models.Add(receipt);
                // Once the money runs out, the remaining checked rows get no detail rather than
                // zero-amount ones.
                if (actualAmount <= 0)
                    break;
            }
            if (actualAmount > 0)
            {
                models.Add(new PaymentManualDetailModel
                {
                    Amount = actualAmount
                });
            }
            return models;
        }

        /// <summary>
        /// Resets the dialog for the next consumer. The title and the default payment method depend
        /// on verify mode.
        /// </summary>
        private void ClearAllControlValue()
        {
            _payableModel = null;
            _usageHistories = null;
            // Clearing these flags makes both history tabs reload on their next visit.
            _debtHistoryTab = false;
            _usageHistoryTab = false;
            Text = !chkVerifyPayment_.Checked ? Resources.Payment : Properties.Resources.VerifyPayment;
            // The current method is kept so it can be restored if selecting value 1 throws.
            var paymentMethod = cboPaymentMethod.SelectedValue;
            try
            {
                if (!chkVerifyPayment_.Checked)
                {
                    cboPaymentMethod.SelectedValue = 1;
                }
            }
            catch (Exception)
            {
                if (paymentMethod != null)
                {
                    cboPaymentMethod.SelectedValue = paymentMethod;
                }
            }
            txtSearch.ReadOnly = false;
            txtSearch.Text = txtConsumer.Text = txtInstallationStatus.Text = txtBranch.Text = txtRefNo.Text = txtPartialAmount.Text = txtTotalAmount.Text = txtActualAmount.Text = txtNote.Text = string.Empty;
            lblReadDigit_.Text = lblCurrency1.Text = lblCurrency2.Text = lblCurrency3.Text = string.Empty;
            lblStatus_.Image = null;
            // Both boxes go back to checked, their default for a new consumer.
            chkCheckAll_.Checked = true;
            chkCompareAmountToPay_.Checked = true;

            dgvInvoice.Rows.Clear();
            dgvDivisoin_2.Rows.Clear();
            dgvDebt_3.Rows.Clear();
            dgvOutStand_4.Rows.Clear();

            // In verify mode the current tab is left as it is.
            if (!chkVerifyPayment_.Checked && tabMain_.SelectedTab != tabInvoiceToPay_)
            {
                tabMain_.SelectedTab = tabInvoiceToPay_;
            }

            Validator.HideValidations(container);
            dgvUsageHistory_5.DataSource = null;
            chart.Legends.Clear();
            chart.Series.Clear();
            cboInstallation.DataSource = null;
            cboAccountDivision.DataSource = null;
            _consumerId = 0;
            // The branch field's highlight is cleared by copying the installation status panel's
            // color.
            txtBranch.BackColor = pnlBranch.BackColor = pnlInstallationStatus.BackColor;
            txtSearch.Focus();
        }
        /// <summary>
        /// A click in the check column toggles that invoice, if the user holds
        /// AllowToChangeInPayment. Rows with NONPAY_PRIORITY keep their state. The header box, the
        /// total and the row's division checkbox are then synced.
        /// </summary>
        private void dgvInvoice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || !ShareAPI.Instance.IsAuthorized(AuthKey.AllowToChangeInPayment))
                return;

            var row = dgvInvoice.Rows[e.RowIndex];
            if (dgvInvoice.Columns[colCheck_.Name].Index == e.ColumnIndex)
            {
                if (Parse.ToInt(row.Cells[colPriority.Name].Value?.ToString()) != Consts.NONPAY_PRIORITY)
                {
                    row.Cells[colCheck_.Name].Value = !Parse.ToBoolean(row.Cells[colCheck_.Name].Value.ToString());
                    CheckInvoiceHeaderColumn();
                    CheckAccountDivision(row);
                }
            }
        }
        /// <summary>
        /// Clicking the invoice number prints that invoice as a Debt reference. This needs no
        /// change permission.
        /// </summary>
        private void dgvInvoice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;

            var row = dgvInvoice.Rows[e.RowIndex];
            if (colInvoiceNo.Index == e.ColumnIndex)
            {
                var invoiceId = (long)(row.Cells[colId.Name].Value ?? 0);
                Print(invoiceId, DebtRefType.Debt);
            }
        }
        /// <summary>
        /// The space bar toggles the first selected row under the same permission and priority
        /// rules as a mouse click.
        /// </summary>
        private void dgvInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvInvoice.SelectedRows.Count == 0 || !ShareAPI.Instance.IsAuthorized(AuthKey.AllowToChangeInPayment))
                return;

            var row = dgvInvoice.SelectedRows[0];
            if (e.KeyCode == Keys.Space)
            {
                if (Parse.ToInt(row.Cells[colPriority.Name].Value?.ToString()) != Consts.NONPAY_PRIORITY)
                {
                    row.Cells[colCheck_.Name].Value = !Parse.ToBoolean(row.Cells[colCheck_.Name].Value.ToString());
                    CheckInvoiceHeaderColumn();
                    CheckAccountDivision(dgvInvoice.SelectedRows[0]);
                }
            }
        }
        /// <summary>
        /// Sets the header box from the count of checked rows: all rows gives Checked, none gives
        /// unchecked, and any other count gives Indeterminate. An empty grid matches the first test
        /// and shows Checked. The total is then recalculated.
        /// </summary>
        private void CheckInvoiceHeaderColumn()
        {
            var itemsCount = dgvInvoice.Rows.Cast<DataGridViewRow>().Where(x => Parse.ToBoolean(x.Cells[colCheck_.Name].Value.ToString()))?.Count() ?? 0;
            if (itemsCount == dgvInvoice.Rows.Count)
            {
                chkCheckAll_.CheckState = CheckState.Checked;
            }
            else if (itemsCount == 0)
            {
                chkCheckAll_.Checked = false;
            }
            else
            {
                chkCheckAll_.CheckState = CheckState.Indeterminate;
            }
            TotalAmount();
        }
        /// <summary>
        /// Rows are grouped by matching their debt type id against the division grid's
        /// account-division id. Three invoices in a division with two checked give Indeterminate.
        /// The direct bool cast requires check cells to hold bool values.
        /// </summary>
        private void CheckAccountDivision(DataGridViewRow row)
        {
            var divisionId = Parse.ToInt(row.Cells[colDebtTypeId.Name].Value?.ToString());
            var query = dgvInvoice.Rows.Cast<DataGridViewRow>().Where(x => Parse.ToInt(x.Cells[colDebtTypeId.Name].Value?.ToString()) == divisionId);
            if (query.Any())
            {
                var totalCheck = 0;
                var totalCount = query.Count();
                foreach (var item in query)
                {
                    if ((bool)item.Cells[colCheck_.Name].Value)
                    {
                        totalCheck++;
                    }
                }
                var cell = dgvDivisoin_2.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => Parse.ToInt(x.Cells[colAccountDivisionId_2.Name].Value?.ToString()) == divisionId).Cells[colCheck2.Name];
                cell.ValueType = typeof(CheckState);
                cell.Value = totalCheck == totalCount ? CheckState.Checked : totalCheck == 0 ? CheckState.Unchecked : CheckState.Indeterminate;
            }
        }

        /// <summary>
        /// Clicking a division turns Checked into Unchecked, and Unchecked or Indeterminate into
        /// Checked. It then sets every invoice of that division to match. Only the division row's
        /// priority is tested, not each invoice row's.
        /// </summary>
        private void DgvDivisoin_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || !ShareAPI.Instance.IsAuthorized(AuthKey.AllowToChangeInPayment))
                return;

            var row = dgvDivisoin_2.Rows[e.RowIndex];
            if (e.ColumnIndex == colCheck2.Index)
            {
                if (Parse.ToInt(row.Cells[colPriority_2.Name].Value?.ToString()) != Consts.NONPAY_PRIORITY)
                {
                    var check = ((CheckState)row.Cells[colCheck2.Name].Value == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
                    row.Cells[colCheck2.Name].Value = check;
                    foreach (var item in dgvInvoice.Rows.Cast<DataGridViewRow>().Where(x => Parse.ToInt(x.Cells[colDebtTypeId.Name].Value?.ToString()) == Parse.ToInt(row.Cells[colAccountDivisionId_2.Name].Value?.ToString())))
                    {
                        item.Cells[colCheck_.Name].Value = check != CheckState.Unchecked;
                    }
                    CheckInvoiceHeaderColumn();
                }
            }
        }
        
        /// <summary>
        /// Copies the box's state to every row without NONPAY_PRIORITY in both grids. Invoice cells
        /// get a bool and division cells get a CheckState, which are the types the other handlers
        /// read back.
        /// </summary>
        private void ChkCheckAll__Click(object sender, EventArgs e)
        {
            if (dgvInvoice.Rows.Count == 0 || !ShareAPI.Instance.IsAuthorized(AuthKey.AllowToChangeInPayment))
                return;
            foreach (DataGridViewRow row in dgvInvoice.Rows)
            {
                if (Parse.ToInt(row.Cells[colPriority.Name].Value?.ToString()) != Consts.NONPAY_PRIORITY)
                {
                    row.Cells[colCheck_.Name].Value = chkCheckAll_.Checked;
                }
            }
            foreach (DataGridViewRow row in dgvDivisoin_2.Rows)
            {
                if (Parse.ToInt(row.Cells[colPriority_2.Name].Value?.ToString()) != Consts.NONPAY_PRIORITY)
                {
                    row.Cells[colCheck2.Name].Value = chkCheckAll_.CheckState;
                }
            }
            TotalAmount();
        }

        private void chkPrintReceipt_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is saved on every change, so it carries over to later sessions.
            Properties.Settings.Default.PrintReceiptOnPayment = chkPrintReceipt_.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Each history tab loads on its first visit for the current consumer. The debt tab loads
        /// through the view-by handler.
        /// </summary>
        private void TabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(tabMain_.SelectedTab == tabDebtHistory_)
            {
                if (!_debtHistoryTab)
                {
                    cboViewBy_SelectedIndexChanged(sender, new EventArgs());
                    _debtHistoryTab = true;
                }
            }
            else if(tabMain_.SelectedTab == tabUsageHistory1)
            {
                if (!_usageHistoryTab)
                {
                    loadTabReadingSummaries();
                    _usageHistoryTab = true;
                }
            }
        }

        /// <summary>
        /// Does nothing without a payable model. Otherwise it fetches the consumer's debt entries
        /// in the chosen date range through the grid's RunAsync and rebuilds the grid.
        /// </summary>
        public async Task SearchDebtHistory()
        {
            if (_payableModel == null)
            {
                return;
            }

            var search = new ConsumerHistorySearch
            {
                ConsumerId = _payableModel.ConsumerId,
                FromDate = rdtpDate.FromDate,
                ToDate = rdtpDate.ToDate
            };
            var debtHistories = await dgvDebt_3.RunAsync(() =>
            {
                return ConsumerAPI.Instance.GetDebtHistories(search).ToList();
            });
            var format = _currentCurrency?.Format ?? string.Empty;
            var formatDate = FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly];
            dgvDebt_3.Rows.Clear();
            if ((debtHistories?.Count ?? 0) > 0)
            {
                var dHFirst = debtHistories.FirstOrDefault();
                
                // Last balance
                var row = dgvDebt_3.Rows[dgvDebt_3.Rows.Add()];
                row.Cells[colInvoiceTitle_3.Name].Value = Resources.LastBalance;
                // Invoiced is Debt entries plus any non-Paid entry of zero or more. Paid is Paid
                // entries plus any non-Debt negative entry, negated. With Debt 100, Paid -60 and
                // an adjustment of -10, this gives 100 and 70.
                row.Cells[colAmountInInvoice_3.Name].Value = debtHistories?.Where(x => x.RefType == DebtRefType.Debt || (x.RefType != DebtRefType.Paid && x.Amount >= 0))?.Sum(x => x.Amount);
                row.Cells[colPaid_3.Name].Value = debtHistories?.Where(x => x.RefType == DebtRefType.Paid || (x.RefType != DebtRefType.Debt && x.Amount < 0))?.Sum(x => -x.Amount);
                // The first entry's balance is shown as the current balance, so the list is read
                // as newest first.
                row.Cells[colBalance_3.Name].Value = dHFirst.Balance;
                row.Cells[colCurrrency_3_.Name].Value = _currentCurrency?.ToString() ?? string.Empty;
                // The summary row is marked locked.
                row.Cells[colLocked_3.Name].Value = true;

                row.DefaultCellStyle.Font = new Font(dgvDebt_3.Font, FontStyle.Bold);
                if (dHFirst.Balance < 0)
                {
                    row.Cells[colBalance_3.Name].Style.ForeColor = row.Cells[colBalance_3.Name].Style.SelectionForeColor = Color.Red;
                }

                foreach (var item in debtHistories)
                {
                    row = dgvDebt_3.Rows[dgvDebt_3.Rows.Add()];
                    row.Cells[colId_3.Name].Value = item.Id;
                    row.Cells[colInvoiceDate_3.Name].Value = item.TransactionDate;
                    row.Cells[colUser_3.Name].Value = item.CreatedBy;
                    row.Cells[colRefNo_3.Name].Value = item.RefNumber;
                    row.Cells[colInvoiceTitle_3.Name].Value = item.Description;
                    // A MIN_DATE due date means no due date, and it is shown as "-".
                    row.Cells[colDueDate_3.Name].Value = item.DueDate == Consts.MIN_DATE ? "-" : item.DueDate.ToString(formatDate);
                    row.Cells[colDebtType_3.Name].Value = item.AccountDivision;
                    // Debt and Paid entries fill only their own column. Other entries go to
                    // Invoiced or Paid by sign, with paid amounts negated so they show as
                    // positive.
                    if (item.RefType == DebtRefType.Debt ||
                        item.RefType == DebtRefType.Paid)
                    {
                        row.Cells[colAmountInInvoice_3.Name].Value = item.RefType == DebtRefType.Debt ? item.Amount.ToString(format) : null;
                        row.Cells[colPaid_3.Name].Value = item.RefType == DebtRefType.Paid ? (-item.Amount).ToString(format) : null;
                    }
                    else
                    {
                        row.Cells[colAmountInInvoice_3.Name].Value = item.Amount >= 0 ? item.Amount.ToString(format) : null;
                        row.Cells[colPaid_3.Name].Value = item.Amount < 0 ? (-item.Amount).ToString(format) : null;
                    }
                    row.Cells[colBalance_3.Name].Value = item.Balance;
                    row.Cells[colCurrrency_3_.Name].Value = _currentCurrency?.ToString() ?? string.Empty;
                    row.Cells[colRefType_3.Name].Value = item.RefType;
                    row.Cells[colRefId_3.Name].Value = item.RefId;
                    // Reversed entries are locked. Only Paid entries that are not yet reversed get
                    // the reverse icon.
                    row.Cells[colLocked_3.Name].Value = item.IsReverse;
                    if (item.RefType == DebtRefType.Paid && !item.IsReverse)
                    {
                        row.Cells[colReverse_3_.Name].Value = Properties.Resources.img_recycle_bin;
                    }
                    // The cells hold formatted text, so they are parsed back to decide which
                    // negative values turn red.
                    if (Parse.ToDecimal(row.Cells[colAmountInInvoice_3.Name].Value?.ToString()) < 0)
                    {
                        row.Cells[colAmountInInvoice_3.Name].Style.ForeColor = row.Cells[colAmountInInvoice_3.Name].Style.SelectionForeColor = Color.Red;
                    }
                    if (Parse.ToDecimal(row.Cells[colPaid_3.Name].Value?.ToString()) < 0)
                    {
                        row.Cells[colPaid_3.Name].Style.ForeColor = row.Cells[colPaid_3.Name].Style.SelectionForeColor = Color.Red;
                    }
                    if (Parse.ToDecimal(row.Cells[colBalance_3.Name].Value?.ToString()) < 0)
                    {
                        row.Cells[colBalance_3.Name].Style.ForeColor = row.Cells[colBalance_3.Name].Style.SelectionForeColor = Color.Red;
                    }
                }

                var dHLast = debtHistories.LastOrDefault();
                // Previous balance
                row = dgvDebt_3.Rows[dgvDebt_3.Rows.Add()];
                row.Cells[colInvoiceTitle_3.Name].Value = Resources.PreviousBalance;
                // The last entry is the oldest, so subtracting its amount from its balance gives
                // the balance before the range. An amount of 100 with a balance of 250 gives 150.
                row.Cells[colBalance_3.Name].Value = dHLast.Balance - dHLast.Amount;
                row.Cells[colCurrrency_3_.Name].Value = _currentCurrency?.ToString() ?? string.Empty;
                row.DefaultCellStyle.Font = new Font(dgvDebt_3.Font, FontStyle.Bold);
            }
        }

        #endregion
    }
}
