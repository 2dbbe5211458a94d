/*
 * Loads a consumer's payable invoices into the payment dialog whenever the search box value
 * changes, choosing the lookup from the selected search pattern. For Individual searches, a
 * CustomerSearchDialog picks the consumer first, and invoices are then loaded by that consumer's
 * id. A null result clears the grid and shows a not-found message. Otherwise the box is locked
 * read-only, the consumer, currency and debt-type controls are filled, and the dialog moves to the
 * invoice tab or the debt history tab. Two row helpers read the check and partial-amount cells of
 * invoice rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain;
using Resources = Zentalia.Domain.Resources;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Company.Logics;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Payment.Logics;
using Zentalia.Report.Logics;
using Zentalia.Report;
using Zentalia.Payment.Properties;
using System.Drawing;
namespace Zentalia.Payment.Interfaces
{
public partial class PaymentDialog : ExDialog
{
    /// <summary>
    /// Converts the check cell's text with ToBoolean, so any value whose text is not a true form
    /// counts as unchecked.
    /// </summary>
    private bool checkIfInvoiceChecked(DataGridViewRow x) => x.Cells[colCheck_.Name].Value.ToString().ToBoolean();

    /// <summary>
    /// A null cell value passes null text to Parse.ToDecimal.
    /// </summary>
    private decimal getPartialAmount(DataGridViewRow x) => Parse.ToDecimal(x.Cells[colPartialAmount.Name].Value?.ToString());

    private async void txtSearch__ValueChanged(object sender, EventArgs e)
    {
        // The handler does nothing when the text is empty, when the box is read-only, or while the
        // grid is still running a request. The read-only case covers the box after a successful
        // load, and the executing case stops a second lookup from overlapping the first.
        if (!string.IsNullOrEmpty(txtSearch.Text) && !txtSearch.ReadOnly && !dgvInvoice.Executing)
        {
            if ((CustomerSearchKey)txtSearch.SelectedPattern == CustomerSearchKey.ConsumerCard)
            {
                var code = txtSearch?.Text?.Trim() ?? string.Empty;
                // The grid's RunAsync wraps the lookup, and the returned model replaces
                // _payableModel.
                _payableModel = await dgvInvoice.RunAsync(() => PaymentAPI.Instance.GetInvoicesByConsumer(code));
            }
            else if ((CustomerSearchKey)txtSearch.SelectedPattern == CustomerSearchKey.OldCustomerCode)
            {
                var code = txtSearch?.Text?.Trim() ?? string.Empty;
                _payableModel = await dgvInvoice.RunAsync(() => PaymentAPI.Instance.GetInvoicesByOldConsumerCode(code));
            }
            else if ((CustomerSearchKey)txtSearch.SelectedPattern == CustomerSearchKey.Installation)
            {
                var code = txtSearch?.Text?.Trim() ?? string.Empty;
                _payableModel = await dgvInvoice.RunAsync(() => PaymentAPI.Instance.GetInvoicesByInstallation(code));
            }
            else if ((CustomerSearchKey)txtSearch.SelectedPattern == CustomerSearchKey.Individual)
            {
                if (!string.IsNullOrEmpty(txtSearch.Text))
                {
                    CustomerSearchDialog dialog = new CustomerSearchDialog(txtSearch.Text, CustomerSearchType.Payment, (CustomerSearchKey)txtSearch.SelectedPattern, false);
                    // When the company has no setting, filtering by other companies is allowed by
                    // default.
                    dialog.AllowCompanyFilter = ShareAPI.Instance.Company.CompanySetting?.ReceivePaymentForOtherCompany ?? true;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // If the dialog returns OK but no consumer, the lookup is made with id 0.
                        var consumerId = dialog.Consumer?.Id ?? 0;
                        _consumerId = consumerId;
                        _payableModel = await dgvInvoice.RunAsync(() => PaymentAPI.Instance.GetInvoicesByConsumerId(consumerId));
                    }
                }
            }
            // If the Individual dialog is cancelled, no lookup runs and _payableModel keeps
            // whatever it held before.
            if (_payableModel == null)
            {
                if (tabMain_.SelectedTab != tabInvoiceToPay_)
                    tabMain_.SelectedTab = tabInvoiceToPay_;
                dgvInvoice.Rows.Clear();
                lblRowNotFound_.Text = Zentalia.Domain.Resources.MsgRowNotFound;
                lblRowNotFound_.Visible = true;
                txtSearch.Focus();
            }
            else
            {
                Text = string.Format(Zentalia.Domain.Resources.PayToConsummer_, _payableModel.Consumer);
                txtSearch.ReadOnly = true;
                txtConsumer.Text = _payableModel.Consumer;
                txtInstallationStatus.Text = _payableModel.Status.Translate();
                lblStatus_.Image = Zentalia.Component.Helpers.Conts.InstallationImageList.Images[_payableModel.Status.ToString()];
                txtBranch.Text = _payableModel.BranchName;
                _consumerId = _payableModel.ConsumerId;
                // Matches the currency by id. If no currency matches, _currentCurrency is null and
                // the three currency labels become empty.
                _currentCurrency = _currencies.FirstOrDefault(x => x.Id == (_payableModel?.CurrencyId ?? 0));
                lblCurrency1.Text = lblCurrency2.Text = lblCurrency3.Text = _currentCurrency?.ToString() ?? string.Empty;
                chkCheckAll_.CheckState = CheckState.Checked;
                ChangeDecimalFromatColumn(_currentCurrency?.Format ?? string.Empty);
                changeBranchBackColor();
                // Restricts the account division list to debt types that occur in the payable
                // debts. If Debts is null, debtTypeId is null, the == true test fails for every
                // type, and the list is empty.
                int[] debtTypeId = _payableModel?.Debts?.Select(x => x.DebtTypeId).ToArray();
                List<DebtType> debtTypes = _debtTypes.Where(x => debtTypeId?.Contains(x.Id) == true)?.ToList();
                cboAccountDivision.SetDataSource(debtTypes, Zentalia.Domain.Resources.DebtType);
                ChangeFormatCurrency();
                AddInvoiceDatagridview();
                // A consumer with no invoice rows is sent to debt history. When that tab is
                // already selected, the history is loaded directly, because selecting the same tab
                // again would not change it.
                if (dgvInvoice.Rows.Count == 0)
                {
                    lblRowNotFound_.Text = Zentalia.Domain.Resources.ConsumerNotHaveInvoiceToPay;
                    lblRowNotFound_.Visible = true;
                    if (tabMain_.SelectedTab != tabDebtHistory_)
                    {
                        _debtHistoryTab = false;
                        tabMain_.SelectedTab = tabDebtHistory_;
                    }
                    else
                    {
                        await SearchDebtHistory();
                        _debtHistoryTab = true;
                    }
                    if (chkVerifyPayment_.Checked)
                    {
                        Text = string.Format(Zentalia.Payment.Properties.Resources.VerifyPaymentConsumer_, _payableModel.Consumer);
                    }
                }
                else
                {
                    // With verification checked, the same tab logic applies even when invoices
                    // exist; otherwise the invoice tab is shown.
                    if (chkVerifyPayment_.Checked)
                    {
                        Text = string.Format(Zentalia.Payment.Properties.Resources.VerifyPaymentConsumer_, _payableModel.Consumer);
                        if (tabMain_.SelectedTab != tabDebtHistory_)
                        {
                            _debtHistoryTab = false;
                            tabMain_.SelectedTab = tabDebtHistory_;
                        }
                        else
                        {
                            await SearchDebtHistory();
                            _debtHistoryTab = true;
                        }
                    }
                    else
                    {
                        if (tabMain_.SelectedTab != tabInvoiceToPay_)
                        {
                            tabMain_.SelectedTab = tabInvoiceToPay_;
                        }
                    }
                }
                UpdateCounterSession();
                txtActualAmount.Focus();
                // Both tab flags are cleared after every branch, so a true set just after
                // SearchDebtHistory does not outlast this handler.
                _debtHistoryTab = false;
                _usageHistoryTab = false;
                Validator.HideValidations(container);
            }
        }
    }

    /// <summary>
    /// Holds one installation's usage figures between two dates, with its meter class and a decimal
    /// total.
    /// </summary>
    private class UsageHistory
    {
        public int InstallationId { get; set; }
        public MeterClass MeterClass { get; set; }
        public DateTime CurrentDate { get; set; }
        public DateTime PreviousDate { get; set; }
        public decimal Total { get; set; }
    }
}
}
