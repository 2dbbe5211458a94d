/*
 * Fills the company dialog's controls from the bound Company model when the dialog initialises.
 * Plain fields are copied first, and setting-based controls take fixed defaults when
 * CompanySetting is null, in which case loading stops after the address. When settings exist, it
 * collects every account item id referenced by the setting maps, fetches each one through RunAsync
 * into the _accountItems cache, and fetches collection ledgers into _ledgers the same way. It then
 * writes the cached items into the grid rows whose key cell matches each map entry. The
 * grid-filling steps read only the caches, so they must run after the fetch loops.
 */
namespace Zentalia.Company.Interfaces
{
    using Zentalia.Component;
    using Zentalia.Component.Helpers;
    using Zentalia.Domain.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class CompanyDialog : ExDialog, IDialog<Company>
    {
        /// <summary>
        /// Each RunAsync call is awaited before the next step runs. The payment priority, account
        /// items and ledgers are therefore all loaded before any combo or grid reads them.
        /// </summary>
        protected override async Task OnInit()
        {
            this.txtCode.Text = this.Model.Code;
            this.txtName.Text = this.Model.Name;
            this.txtPhone.Text = this.Model.Phone;
            this.txtEmail.Text = this.Model.Email;
            // Declared outside the delegate so the value assigned inside RunAsync can still be
            // read when the combo is set after the await.
            PaymentPriority paymentPriority = null;
            await this.RunAsync(() =>
            {
                // The payment priority row the setting names. It is null when none exists.
                paymentPriority = this.Executer<ZentaliaContext>().NewExecuter().PaymentPriorities.FirstOrDefault(x => x.Id == this.Model.CompanySetting?.ExternalReceiptPaymentPriorityId);
                return true;
            });
            // With no settings, receiving payment for another company defaults to checked. The
            // other checkboxes default to unchecked, numeric fields to 0, text fields to empty and
            // both rounding combos to arithmetic rounding.
            this.chkReceivePaymentForOtherCompany.Checked = this.Model.CompanySetting?.ReceivePaymentForOtherCompany ?? true;
            this.txtFinalBillReverseableDay.Value = this.Model.CompanySetting?.FinalBillReversableDay ?? 0;
            this.cboDecimalTriming.SelectedValue = this.Model.CompanySetting?.DecimalTrimming ?? Domain.Enums.RoundingModes.ArithmeticRounding;
            this.cboFinalRounding.SelectedValue = this.Model.CompanySetting?.FinalRounding ?? Domain.Enums.RoundingModes.ArithmeticRounding;
            this.chkPrintQRCodeOnInvoice.Checked = this.Model.CompanySetting?.PrintQRCodeOnInvoice ?? false;
            this.txtInvoiceQRCodeLinks.Text = this.Model.CompanySetting?.InvoiceQRCodeLinks ?? string.Empty;
            this.chkPrintQRCodeOnReceipt.Checked = this.Model.CompanySetting?.PrintQRCodeOnReceipt ?? false;
            this.txtReceiptQRCodeLinks.Text = this.Model.CompanySetting?.ReceiptQRCodeLinks ?? string.Empty;
            this.txtReceiptDescription.Text = this.Model.CompanySetting?.ReceiptDescription ?? string.Empty;
            this.fileBackgroundInvoice.SetValueAsync(this.Model.CompanySetting?.BackgroundInvoiceAttachments ?? string.Empty);
            this.txtPrefixConsumerCodePaymentOffline.Text = this.Model.CompanySetting?.PrefixConsumerCodePaymentOffline ?? string.Empty;
            this.txtConsumerCodeLengthPaymentOffline.Value = this.Model.CompanySetting?.ConsumerCodeLengthPaymentOffline ?? 0;
            this.chkUsePrefixConsumerCodePaymentOffline.Checked = this.Model.CompanySetting?.UsePrefixConsumerCodePaymentOffline ?? false;
            this.chkBlockAllBIlling.Checked = this.Model.CompanySetting?.BlockAllBIlling ?? false;
            this.chkRemovableMeterRegister.Checked = this.Model.CompanySetting?.RemovableMeterRegisterWhenActivateInstallation ?? false;
            this.cboExternalReceiptPaymentPriority.SetValue(paymentPriority);
            this.cboBillingInvoiceNotificationTemplate.SetValue(_notificationTemplate[Domain.Enums.NotificationTemplateType.BillingInvoice]);
            this.cboCreditControlNotificationTemplate.SetValue(_notificationTemplate[Domain.Enums.NotificationTemplateType.CreditControl]);
            this.cboReceiptNotificationTemplate.SetValue(_notificationTemplate[Domain.Enums.NotificationTemplateType.ReceiptNotification]);
            this.txtQtySendPerday.Value = this.Model.CompanySetting?.SolrazoAppCreditControlQtySendPerday ?? 0;
            // Calls the handler directly once Checked has been set, so whatever it derives from
            // that checkbox matches the loaded value.
            this.ChkUsePrefixConsumerCodePaymentOffline_CheckedChanged(this.chkUsePrefixConsumerCodePaymentOffline, EventArgs.Empty);

            // The address control is assigned only when the model has an address; otherwise it
            // keeps its current value.
            if(this.Model.Address != null)
            {
                this.txtAddressText.Address = this.Model.Address;
            }

            if (this.Model.CompanySetting == null)
            {
                return;
            }

            // From this line on CompanySetting is dereferenced without a null check, so loading
            // stops above when it is not set. Replacing a null misc income tax map
            // with an empty one keeps the Concat below from throwing on a null source.
            this.Model.CompanySetting.DefaultMiscIncomeTaxBillAccounts = this.Model.CompanySetting.DefaultMiscIncomeTaxBillAccounts ?? new Dictionary<int, int>();
            // Footer ids are used as they are, while the other maps contribute their values. For
            // example, footer [5, 7] with bond map {1: 7} produces ids 5 and 7, and Distinct
            // ensures 7 is queried only once.
            var ids = this.Model.CompanySetting.InvoiceFooterAccounts.Concat(this.Model.CompanySetting.FinalRoundAccounts.Select(x => x.Value))
                .Concat(this.Model.CompanySetting.DefaultBondAccounts.Select(x => x.Value))
                .Concat(this.Model.CompanySetting.DefaultMiscIncomeTaxBillAccounts?.Select(x => x.Value))
                .Concat(this.Model.CompanySetting.DefaultConnectionFeeAccounts.Select(x => x.Value))
                .Distinct();
            foreach(var id in ids)
            {
                // Each id is a separate awaited query, run one after another. An id with no
                // matching row adds nothing to _accountItems.
                await this.RunAsync(() =>
                {
                    var item = this.Executer<ZentaliaContext>().NewExecuter().AccountItems.FirstOrDefault(x => x.Id == id);
                    if (item != null)
                    {
                        this._accountItems.Add(item);
                    }
                    return item;
                });
            }

            // Incoming and outgoing ledger ids are concatenated without Distinct, so an id that
            // appears in both maps is queried and added twice.
            var ledgerids = this.Model.CompanySetting.IncomingCollectionLedgers.Select(x => x.Value).Concat(this.Model.CompanySetting.OutgoingCollectionLedgers.Select(x => x.Value));
            if (ledgerids != null && ledgerids.Any())
            {
                foreach (var ledgerId in ledgerids)
                {
                    await this.RunAsync(() =>
                    {
                        var ledger = this.Executer<ZentaliaContext>().NewExecuter().Ledgers.FirstOrDefault(x => x.Id == ledgerId);
                        this._ledgers.Add(ledger);
                        return ledger;
                    });
                }
            }

            // Final-round rows and both kinds of collection ledger are filled only when at least
            // one account item was found. With an empty cache this whole block is skipped,
            // including the initCollectionAccount calls.
            if (this._accountItems?.Any() ?? false)
            {
                if (this.Model.CompanySetting.FinalRoundAccounts?.Any() ?? false)
                {
                    foreach (var finalRound in this.Model.CompanySetting.FinalRoundAccounts)
                    {
                        var accItem = this._accountItems.FirstOrDefault(x => x.Id == finalRound.Value);
                        if (accItem == null) continue;
                        // Rows are matched on text: a map entry whose key prints as "2" fills
                        // every row whose rounding-mode cell prints as "2". An entry whose item
                        // was not cached leaves its rows unchanged.
                        this.dgvFinalRoundAccounts.Rows.OfType<DataGridViewRow>().Where(x => x.Cells[this.colFinalRoundRoundingMode.Name].Value.ToString() == finalRound.Key.ToString())
                            .ToList()
                            .ForEach((x) => { x.Cells[this.colAccountItem.Name].Value = accItem; });
                    }
                }

                if (this.Model.CompanySetting.IncomingCollectionLedgers?.Any() ?? false)
                {
                    foreach (var incomeRound in this.Model.CompanySetting.IncomingCollectionLedgers)
                    {
                        // Every incoming entry is passed with the Inbox direction, and the
                        // outgoing loop below passes Outbox.
                        this.initCollectionAccount(incomeRound, Domain.Enums.CollectionType.Inbox);
                    }
                }

                if (this.Model.CompanySetting.OutgoingCollectionLedgers?.Any() ?? false)
                {
                    foreach (var outgoing in this.Model.CompanySetting.OutgoingCollectionLedgers)
                    {
                        this.initCollectionAccount(outgoing, Domain.Enums.CollectionType.Outbox);
                    }
                }
            }

            if (this.Model.CompanySetting.InvoiceFooterAccounts?.Any() ?? false)
            {
                foreach (var account in this.Model.CompanySetting.InvoiceFooterAccounts)
                {
                    // Unlike the other grids, footer rows are appended rather than matched. One
                    // row is added per footer id that has a cached item, in list order, and it
                    // stores both the item and the id.
                    var accountItem = this._accountItems.FirstOrDefault(x => x.Id == account);
                    if (accountItem != null)
                    {
                        var row = this.dgvIFAccountItem.Rows[this.dgvIFAccountItem.Rows.Add()];
                        row.Cells[this.colAccountItem_2.Name].Value = accountItem;
                        row.Cells[this.colInvoiceFooterAccountItemId.Name].Value = account;
                    }
                }
            }

            // Bond rows are matched by the text of their number-description cell against the map
            // key. Rows with no matching entry, or whose entry has no cached item, stay as they
            // are.
            if (this.Model.CompanySetting.DefaultBondAccounts.Any())
            {
                foreach (var defaultAcc in this.Model.CompanySetting.DefaultBondAccounts)
                {
                    var accountItem = this._accountItems.FirstOrDefault(x => x.Id == defaultAcc.Value);
                    if(accountItem != null)
                    {
                        this.dgvDefaultBntAcc.Rows.OfType<DataGridViewRow>().Where(x => x.Cells[this.colDefaultBondNoDes.Name].Value.ToString() == defaultAcc.Key.ToString())
                            .ToList()
                            .ForEach((x) => { x.Cells[this.colDefaultBndAccountItem.Name].Value = accountItem; });
                    }
                }
            }

            // Connection fee rows follow the same pattern and are matched on the text of their
            // code cell.
            if (this.Model.CompanySetting.DefaultConnectionFeeAccounts.Any())
            {
                foreach (var defaltConnectionFee in this.Model.CompanySetting.DefaultConnectionFeeAccounts)
                {
                    var accountItem = this._accountItems.FirstOrDefault(x => x.Id == defaltConnectionFee.Value);
                    if (accountItem != null)
                    {
                        this.dgvDefaultConnectionFeeAcc.Rows.OfType<DataGridViewRow>().Where(x => x.Cells[this.ColDefaultConnectionFeeCode.Name].Value.ToString() == defaltConnectionFee.Key.ToString())
                            .ToList()
                            .ForEach((x) => { x.Cells[this.colDefaultConnectionFeeAcItem.Name].Value = accountItem; });
                    }
                }
            }
            // The map was replaced with an empty one earlier when it was null, so an absent map
            // skips this block instead of failing.
            if (this.Model.CompanySetting.DefaultMiscIncomeTaxBillAccounts?.Any() ?? false)
            {
                foreach (var defaultAcc in this.Model.CompanySetting?.DefaultMiscIncomeTaxBillAccounts)
                {
                    var accountItem = this._accountItems.FirstOrDefault(x => x.Id == defaultAcc.Value);
                    if (accountItem != null)
                    {
                        // Rows are matched on the text of the tax item code cell, and each
                        // matching row receives the account item cached for that key.
                        this.dgvDefaultMiscIncomeAccounts.Rows.OfType<DataGridViewRow>().Where(x => x.Cells[this.ColDefaultMiscIncomeTaxItemCode.Name].Value.ToString() == defaultAcc.Key.ToString())
                            .ToList()
                            .ForEach((x) => { x.Cells[this.ColDefaultMiscIncomeTaxAcItem.Name].Value = accountItem; });
                    }
                }
            }
        }
    }
}
