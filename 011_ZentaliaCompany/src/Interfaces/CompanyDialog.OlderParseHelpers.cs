/*
 * Turns ids stored in the company dialog's settings and grids into domain objects fetched through
 * ShareAPI.Instance.Find. It also rewrites the account-item cells in several grids from
 * currency-to-account mappings. The parse methods read an id column in gridInput and reuse an
 * entity already held in _ledgers or _accountItems. Otherwise they fetch the entity, cache it, and
 * write the object into a companion cell. The fix methods search _accountItems alone, so each
 * wanted account item must already be cached, for example by parseAccountInPutId.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Company.Interfaces
{
    public partial class CompanyDialog : ExDialog, IDialog<Domain.Models.Company>
    {
        private bool parseRelate()
        {
            // A null CompanySetting makes each of these four lookups pass id 0 to Find.
            _paymentPriority = ShareAPI.Instance.Find<PaymentPriority>(Model.CompanySetting?.ExternalReceiptPaymentPriorityId ?? 0);
            _notificationTemplate[NotificationTemplateType.BillingInvoice] = ShareAPI.Instance.Find<NotificationTemplate>(Model.CompanySetting?.BillingInvoiceNotificationTemplateId ?? 0);
            _notificationTemplate[NotificationTemplateType.ReceiptNotification] = ShareAPI.Instance.Find<NotificationTemplate>(Model.CompanySetting?.ReceiptNotificationTemplateId ?? 0);
            _notificationTemplate[NotificationTemplateType.CreditControl] = ShareAPI.Instance.Find<NotificationTemplate>(Model.CompanySetting?.CreditControlNotificationTemplateId ?? 0);

            return true;
        }

        private void parseLedger()
        {
            if (gridInput.RowCount > 0)
            {
                // Rows whose currency id cell is null are skipped, and the cast below expects the
                // remaining cells to hold boxed ints.
                var rows = gridInput.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[colCurrencyId.Name].Value != null).ToList();
                rows.ForEach(row =>
                {
                    int ledgerId = (int)row.Cells[colCurrencyId.Name].Value;
                    Ledger ledger;
                    // A cached ledger is reused. A fetched one is cached only when Find returns
                    // non-null, so a missing id is fetched again for every row that carries it.
                    if (_ledgers.Any(a => a.Id == ledgerId))
                    {
                        ledger = _ledgers.FirstOrDefault(a => a.Id == ledgerId);
                    }
                    else
                    {
                        ledger = ShareAPI.Instance.Find<Ledger>(ledgerId);
                        if (ledger != null)
                        {
                            _ledgers.Add(ledger);
                        }
                    }

                    // The resolved ledger, possibly null, replaces whatever object the display
                    // cell held.
                    row.Cells[colCurrencySell.Name].Value = ledger;
                });

            }
        }

        private void parseAccountInPutId()
        {
            if (gridInput.RowCount > 0)
            {
                // Only rows that already carry an account item id are resolved. Rows with a null
                // id keep their current colAccountItem value.
                var rows = gridInput.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[colAccountItemId.Name].Value != null).ToList();
                rows.ForEach(row =>
                {
                    int id = (int)row.Cells[colAccountItemId.Name].Value;
                    AccountItem accountItem;
                    if (_accountItems.Any(a => a.Id == id))
                    {
                        accountItem = _accountItems.FirstOrDefault(a => a.Id == id);
                    }
                    else
                    {
                        accountItem = ShareAPI.Instance.Find<AccountItem>(id);
                        if (accountItem != null)
                        {
                            _accountItems.Add(accountItem);
                        }
                    }

                    row.Cells[colAccountItem.Name].Value = accountItem;
                });

            }
        }

        /// <summary>
        /// Each entry maps a currency id (key) to an account item id (value). For example, {3: 17}
        /// sets every gridInput row with currency id 3 to account item 17, in both the object and
        /// id columns.
        /// </summary>
        private void fixAccountPage(Dictionary<int, int> finalParam)
        {
            // The grid's placeholder new row does not count, so a grid holding only that row is
            // left unchanged.
            if (!gridInput.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Any())
                return;
            foreach (var finalRound in finalParam)
            {
                var accItem = _accountItems.FirstOrDefault(x => x.Id == finalRound.Value);

                // A null currency id is read as 0, so an entry with key 0 matches every row that
                // has no currency.
                gridInput.Rows.Cast<DataGridViewRow>().Where(x => ((int?)x.Cells[colCurrencyId.Name].Value ?? 0) == finalRound.Key).ToList().ForEach(row =>
                {
                        row.Cells[colAccountItem.Name].Value = accItem;
                        row.Cells[colAccountItemId.Name].Value = accItem.Id;

                });
            }
        }

        /// <summary>
        /// Works like fixAccountPage for one mapping on gridConnectionFeeRate, matching rows by
        /// colConnectionFeeCurrencyId.
        /// </summary>
        private void fixConnectFeePage(KeyValuePair<int, int> defaltConnectionFee)
        {
            if (!gridConnectionFeeRate.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Any())
                return;
            // First throws when the account item is not in _accountItems, and it does so before
            // any row is changed.
            var accountItem = _accountItems.First(x => x.Id == defaltConnectionFee.Value);

            gridConnectionFeeRate.Rows.Cast<DataGridViewRow>().Where(x => ((int?)x.Cells[colConnectionFeeCurrencyId.Name].Value ?? 0) == defaltConnectionFee.Key).ToList().ForEach(row =>
            {
                row.Cells[colAccountItem_11.Name].Value = accountItem;
                row.Cells[colConnectionFeeAccountId.Name].Value = accountItem.Id;
            });
        }

        /// <summary>
        /// Same one-mapping update for gridBank, matched on colBondCurrencyId and written to the
        /// bond account columns.
        /// </summary>
        private void fixBondPage(KeyValuePair<int, int> defaultAcc)
        {
            if (!gridBank.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Any())
                return;

            var accountItem = _accountItems.First(x => x.Id == defaultAcc.Value);

            gridBank.Rows.Cast<DataGridViewRow>().Where(x => ((int?)x.Cells[colBondCurrencyId.Name].Value ?? 0) == defaultAcc.Key).ToList().ForEach(row =>
            {
                row.Cells[colAccountItem_10.Name].Value = accountItem;
                row.Cells[colBondAccountItemId.Name].Value = accountItem.Id;
            });
        }

        /// <summary>
        /// Same one-mapping update for gridCustomerRate, matched on colCurrencyId_12.
        /// </summary>
        private void fixAccountCustomerRate(KeyValuePair<int, int> defaultAcc)
        {
            if (!gridCustomerRate.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Any())
                return;

            var accountItem = _accountItems.First(x => x.Id == defaultAcc.Value);

            gridCustomerRate.Rows.Cast<DataGridViewRow>().Where(x => ((int?)x.Cells[colCurrencyId_12.Name].Value ?? 0) == defaultAcc.Key).ToList().ForEach(row =>
            {
                row.Cells[colAccountItem_12.Name].Value = accountItem;
                row.Cells[colAccountItemId_12.Name].Value = accountItem.Id;
            });
        }
    }
}
