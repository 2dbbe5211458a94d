/*
 * Fills the company dialog's fields and grids from a company record, checks them, writes them back
 * into that record and its serialized setting, and saves through the company API. On load, Read
 * fills the controls from Model, which is a fresh Company in add mode. It awaits
 * LoadInvoiceFooterAccountItems, which fetches the referenced account items, ledgers, payment
 * priority and notification templates in one background run, then fills the search combos and the
 * invoice-footer grid. The load handler calls InitEvent only after Read finishes. Save runs
 * InValid, then Write, then a check that the code is not already taken, and only then the add,
 * update or remove call chosen by Flag. The grids, the _accountItems, _ledgers and _currencies
 * lists and the _notificationTemplate map are shared by these steps.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Helpers.ListGridComboBoxHandler;
using Zentalia.Company.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Company.Interfaces
{
    public partial class CompanyDialog : ExDialog, IDialog<Domain.Models.Company>
    {
        /// <summary>
        /// Picks the tooltip to fill by comparing the sender's Name with each help icon's Name, and
        /// sets its title and text each time it is shown. A sender that is not a PictureBox, or
        /// that matches no icon, changes nothing.
        /// </summary>
        private void toolTip_Show(object sender, EventArgs e)
        {
            if (sender is PictureBox picture)
            {
                if (picture.Name.Equals(imgTipPhone.Name))
                {
                    phoneToolTip.ToolTipTitle = Domain.Resources.Phone.Translate();
                    phoneToolTip.SetToolTip(imgTipPhone, Domain.Resources.PhoneTip);
                }
                else if (picture.Name.Equals(imgEmailTip.Name))
                {
                    emailToolTip.ToolTipTitle = Domain.Resources.Email.Translate();
                    emailToolTip.SetToolTip(imgEmailTip, Domain.Resources.EmailTip);
                }
                else if (picture.Name.Equals(imgTipQRCode.Name))
                {
                    QRCodeToolTip.ToolTipTitle = Properties.Resources.Links;
                    QRCodeToolTip.SetToolTip(imgTipQRCode, Properties.Resources.LinkInvoiceQRCodeToolTip);
                }
                else if (picture.Name.Equals(imgTipReceiptQRCode.Name))
                {
                    ReceiptQRCodeTip.ToolTipTitle = Properties.Resources.Links;
                    ReceiptQRCodeTip.SetToolTip(imgTipReceiptQRCode, Properties.Resources.LinkReceiptQRCodeToolTip);
                }
            }
        }
        /// <summary>
        /// Returns true when the email box fails, which is the reverse of the Validator methods. An
        /// empty box fails only if IsValidRequired rejects it, and a non-empty box fails if
        /// IsValidEmail rejects it. The old mark is hidden first, so a corrected value clears a
        /// stale message.
        /// </summary>
        private bool inValidEmail()
        {
            Validator.HideValidation(txtEmail);

            if (string.IsNullOrEmpty(txtEmail.Text))
                return !Validator.IsValidRequired(txtEmail, lblEmail.Text, TabAlignment.Right);
            else if (!string.IsNullOrEmpty(txtEmail.Text) && !Validator.IsValidEmail(txtEmail, TabAlignment.Right))
                return true;

            return false;
        }
        /// <summary>
        /// True when any row's account item id cell is null or 0. The ?? 0 turns a null cell into 0
        /// before unboxing, so an unpicked account counts as missing. The cell must hold a boxed
        /// int or null, because the cast throws on any other type. An empty grid returns false.
        /// </summary>
        private bool inValidFinalRoundAccounts()
        {
            return dgvFinalRoundAccounts.Rows.OfType<DataGridViewRow>().Any(x => (int)(x.Cells[colAccountItemId.Index].Value ?? 0) == 0);
        }
        /// <summary>
        /// The three one-line checks below apply the same null-or-zero rule to the bond,
        /// misc-income and connection-fee grids, each reading its own account id column.
        /// </summary>
        private bool inValidDefaultBNTAccounts() => dgvDefaultBntAcc.Rows.OfType<DataGridViewRow>().Any(x => (int)(x.Cells[colBondAccountItemId.Index].Value ?? 0) == 0);
        private bool inValidDefaultIncomeAccounts() => dgvDefaultMiscIncomeAccounts.Rows.OfType<DataGridViewRow>().Any(x => (int)(x.Cells[colAccountItemId_12.Index].Value ?? 0) == 0);
        private bool inValidDefaultConnectionFeeAccounts() => dgvDefaultConnectionFeeAcc.Rows.OfType<DataGridViewRow>().Any(x => (int)(x.Cells[colConnectionFeeAccountId.Index].Value ?? 0) == 0);

        /// <summary>
        /// Unlike the other grid checks, this one clears and shows its own validation mark on the
        /// collection grid, so InValid only uses its result.
        /// </summary>
        private bool inValidCollectionAccounts()
        {
            Validator.HideValidation(dgvCollection);

            if (dgvCollection.Rows.OfType<DataGridViewRow>().Any(x => (int)(x.Cells[colLedgerId.Index].Value ?? 0) == 0))
            {
                Validator.ShowValidation(dgvCollection, Properties.Resources.MsgPleaseSelectCurrencyForAccountItem, TabAlignment.Right);
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returns true when any check fails, and switches tabMain to the first failing tab in the
        /// order company information, settings, account settings. Each grid or combo that fails
        /// gets its own mark, so the user sees every problem at once and not only the first one.
        /// </summary>
        public bool InValid()
        {
            TabPage control = null;
            // The non-short-circuit | runs all five checks, so an empty code and a bad phone
            // number are both marked in one pass.
            if (!Validator.IsValidRequired(txtCode, lblCode.Text, TabAlignment.Right)
               | !Validator.IsValidRequired(txtName, lblName.Text, TabAlignment.Right)
               | !Validator.IsValidPhone(txtPhone, TabAlignment.Right)
               | inValidEmail()
               | !Validator.IsValidRequired(txtAddressText, lblAddressText.Text, TabAlignment.Right))
            {
                control = tabCompanyInformation;
            }
            // All three combo checks run and mark their combos.
            if (!Validator.IsSelected(cboExternalReceiptPaymentPriority, TabAlignment.Right)
                | !Validator.IsSelected(cboDecimalTriming, TabAlignment.Right)
                | !Validator.IsSelected(cboFinalRounding, TabAlignment.Right)
                && control == null)
            {
                control = tabSetting;
            }
            // The final-round grid's old mark is cleared here because inValidFinalRoundAccounts
            // only tests the rows and does not hide anything itself.
            Validator.HideValidation(dgvFinalRoundAccounts);
            if (inValidFinalRoundAccounts())
            {
                Validator.ShowValidation(dgvFinalRoundAccounts, Properties.Resources.MsgPleaseSelectCurrencyForAccountItem, TabAlignment.Right);
                // control ?? tabAccountSetting keeps any tab already chosen, so the earliest
                // failing tab wins.
                control = control ?? tabAccountSetting;
            }
            if (inValidDefaultBNTAccounts())
            {
                Validator.ShowValidation(dgvDefaultBntAcc, Properties.Resources.MsgPleaseSelectCurrencyForAccountItem, TabAlignment.Right);
                control = control ?? tabAccountSetting;
            }
            if (inValidDefaultConnectionFeeAccounts())
            {
                Validator.ShowValidation(dgvDefaultConnectionFeeAcc, Properties.Resources.MsgPleaseSelectCurrencyForAccountItem, TabAlignment.Right);
                control = control ?? tabAccountSetting;
            }

            // inValidCollectionAccounts is evaluated first in the &&, so its mark is shown even
            // when an earlier tab has already been chosen.
            if (inValidCollectionAccounts() && control == null)
                control = tabAccountSetting;

            // Invoice footer account items need at least one real row. The blank entry line (the
            // "new row" placeholder, which Mono commits as a row as soon as EditOnEnter enters it)
            // is excluded, so a grid showing only the blank entry line still counts as empty.
            if (dgvIFAccountItem.Rows.OfType<DataGridViewRow>().Where(x => x.Cells[colInvoiceFooterAccountItemId.Name].Value != null).Count() == 0)
            {
                Validator.ShowValidation(dgvIFAccountItem, string.Format(Domain.Resources.MsgPleaseSelectValue_, Domain.Resources.AccountItem), TabAlignment.Right);
                control = control ?? tabAccountSetting;
            }

            if (inValidDefaultIncomeAccounts())
            {
                Validator.ShowValidation(dgvDefaultMiscIncomeAccounts, Properties.Resources.MsgPleaseSelectCurrencyForAccountItem, TabAlignment.Left);
                control = control ?? tabAccountSetting;
            }
            // Only a failure changes the selected tab. A true result tells Save to stop before
            // Write.
            if (control != null)
            {
                tabMain.SelectedTab = control;
                return true;
            }

            return false;
        }
        /// <summary>
        /// Fills every control from Model. Outside add mode, Model must already be set by whoever
        /// opened the dialog. Any exception is caught and shown with MsgBox.ShowError, so the
        /// controls may be only partly filled while Read still completes normally and the load
        /// handler goes on.
        /// </summary>
        public async Task Read()
        {
            try
            {
                if (Flag == GeneralProcess.Add) Model = new Domain.Models.Company() { ExchangeRates = new List<ExchangeRate>() };

                txtCode.Text = Model.Code;
                txtName.Text = Model.Name;
                txtPhone.Text = Model.Phone;
                txtPhone.Text = Model.Phone;
                txtEmail.Text = Model.Email;

                txtAddressText.Address = Model.Address.CopyAddress();
                cboDecimalTriming.SelectedValue = Model.CompanySetting.DecimalTrimming;
                cboFinalRounding.SelectedValue = Model.CompanySetting.FinalRounding;
                txtFinalBillReverseableDay.Value = Model.CompanySetting.FinalBillReversableDay;

                chkPrintQRCodeOnInvoice.Checked = Model.CompanySetting.PrintQRCodeOnInvoice;
                txtInvoiceQRCodeLinks.Text = Model.CompanySetting.InvoiceQRCodeLinks;
                chkPrintQRCodeOnReceipt.Checked = Model.CompanySetting.PrintQRCodeOnReceipt;
                txtReceiptQRCodeLinks.Text = Model.CompanySetting.ReceiptQRCodeLinks;
                txtReceiptDescription.Text = Model.CompanySetting.ReceiptDescription;

                // The stored attachments and the public URL are each added to the file control
                // when present, so either one or both may appear.
                if (Model.CompanySetting.BackgroundInvoiceAttachments != null)
                {
                    fileBackgroundInvoice.Add(Model.CompanySetting.BackgroundInvoiceAttachments);
                }
                if (!string.IsNullOrEmpty(Model.CompanySetting.BackgroundInvoicePublicUrl))
                {
                    fileBackgroundInvoice.Add(Model.CompanySetting.BackgroundInvoicePublicUrl);
                }
                txtPrefixConsumerCodePaymentOffline.Text = Model.CompanySetting.PrefixConsumerCodePaymentOffline;
                txtConsumerCodeLengthPaymentOffline.Value = Model.CompanySetting.ConsumerCodeLengthPaymentOffline;
                chkUsePrefixConsumerCodePaymentOffline.Checked = Model.CompanySetting.UsePrefixConsumerCodePaymentOffline;

                chkBlockAllBIlling.Checked = Model.CompanySetting.BlockAllBIlling;
                chkReceivePaymentForOtherCompany.Checked = Model.CompanySetting.ReceivePaymentForOtherCompany;
                chkRemovableMeterRegister.Checked = Model.CompanySetting.RemovableMeterRegisterWhenActivateInstallation;
                cboExternalReceiptPaymentPriority.SelectedValue = Model.CompanySetting.ExternalReceiptPaymentPriorityId;

                // A template id of 0 or less leaves the combo unset. LoadInvoiceFooterAccountItems
                // later sets all three combos again through SetValue.
                if (Model.CompanySetting.BillingInvoiceNotificationTemplateId > 0)
                    cboBillingInvoiceNotificationTemplate.SelectedValue = Model.CompanySetting.BillingInvoiceNotificationTemplateId;
                if (Model.CompanySetting.CreditControlNotificationTemplateId > 0)
                    cboCreditControlNotificationTemplate.SelectedValue = Model.CompanySetting.CreditControlNotificationTemplateId;
                if (Model.CompanySetting.ReceiptNotificationTemplateId > 0)
                    cboReceiptNotificationTemplate.SelectedValue = Model.CompanySetting.ReceiptNotificationTemplateId;

                // A stored count of 0 or less is shown as 0. For example, -3 reads back as 0, and
                // Write then saves 0.
                if (Model.CompanySetting.SolrazoAppCreditControlQtySendPerday > 0)
                {
                    txtQtySendPerday.Value = Model.CompanySetting.SolrazoAppCreditControlQtySendPerday;
                }
                else
                {
                    txtQtySendPerday.Value = 0;
                }

                // The saved accounts take the place of the empty rows Bind laid out.
                dgvFinalRoundAccounts.Rows.Clear();
                // Each pair maps a currency id to an account item id. The row cells are the
                // currency id, the account id, and the currency and account item objects looked up
                // in _currencies and _accountItems. A lookup with no match leaves a null display
                // cell.
                if (Model.CompanySetting.FinalRoundAccounts != null)
                    Model.CompanySetting.FinalRoundAccounts.ToList().ForEach(acc =>
                    {
                        dgvFinalRoundAccounts.Rows.Add(acc.Key, acc.Value,
                            _currencies.FirstOrDefault(x => x.Id == acc.Key),
                            _accountItems.FirstOrDefault(x => x.Id == acc.Value));
                    });

                // Default misc-income rows are seeded only when the grid is still empty, so
                // reopening Read does not add them twice.
                if (dgvDefaultMiscIncomeAccounts.Rows.Count == 0)
                    AddDefaultMiscIncomeRows(0);

                // Awaited before the collection, bond, misc-income and connection-fee grids are
                // filled, because those grids read _accountItems and Model.Ledgers, BondCurrencies
                // and ConnectionFeeCurrencies, which this call fills or defaults.
                await LoadInvoiceFooterAccountItems();

                // IncomingCollectionLedgers maps a currency id to a ledger id. In CreateCompany a
                // row is added for a currency that has no row yet. In NetworkCoverage the existing
                // incoming row for that currency is updated. Any other process type leaves the
                // grid unchanged.
                if (Model.CompanySetting.IncomingCollectionLedgers != null && Model.CompanySetting.IncomingCollectionLedgers.Count > 0)
                {
                    int index = 0;
                    foreach (var ledger in Model.CompanySetting.IncomingCollectionLedgers)
                    {
                        if (CompanySettingProcess == CompanySettingProcessTypes.CreateCompany && !dgvCollection.Rows.OfType<DataGridViewRow>().Any(x => x.Cells[colCurrencyNameCollection.Name] is DataGridViewLedgerComboBoxCell row && row.Currency?.Id == Convert.ToInt32(ledger.Key)))
                        {
                            // The new row's visible cells get the ledger's currency, an empty
                            // text, the direction and the ledger. The hidden currency and ledger
                            // id cells are then set, because Write and InValid read those ids.
                            index = dgvCollection.Rows.Add(Model.Ledgers.FirstOrDefault(y => y.Id == ledger.Value)?.Currency, string.Empty, CollectionType.Incoming, Model.Ledgers.FirstOrDefault(y => y.Id == ledger.Value));
                            dgvCollection.Rows[index].Cells[colCurrId.Name].Value = ledger.Key;
                            dgvCollection.Rows[index].Cells[colLedgerId.Name].Value = ledger.Value;
                        }
                        else if (CompanySettingProcess == CompanySettingProcessTypes.NetworkCoverage && dgvCollection.Rows.OfType<DataGridViewRow>().Any(x => x.Cells[colCurrencyNameCollection.Name] is DataGridViewLedgerComboBoxCell row && row.Currency?.Id == Convert.ToInt32(ledger.Key)))
                        {
                            // Picks the row for that currency whose direction is Incoming, then
                            // sets both the ledger id cell and the ledger object cell.
                            var row = dgvCollection.Rows.OfType<DataGridViewRow>().First(x => x.Cells[colCurrencyNameCollection.Name] is DataGridViewLedgerComboBoxCell cell && cell.Currency?.Id == Convert.ToInt32(ledger.Key) && (CollectionType?)x.Cells[colCollectionType.Name].Value == CollectionType.Incoming);
                            row.Cells[colLedgerId.Name].Value = ledger.Value;
                            row.Cells[colLedger.Name].Value = Model.Ledgers.FirstOrDefault(y => y.Id == ledger.Value);
                        }

                    }
                }

                // Uses the same two process-type branches as the incoming loop, applied to the
                // outgoing map and matched against Outgoing rows.
                if (Model.CompanySetting.OutgoingCollectionLedgers != null && Model.CompanySetting.OutgoingCollectionLedgers.Count > 0)
                {
                    int index = 0;
                    foreach (var ledger in Model.CompanySetting.OutgoingCollectionLedgers)
                    {
                        if (CompanySettingProcess == CompanySettingProcessTypes.CreateCompany && !dgvCollection.Rows.OfType<DataGridViewRow>().Any(x => x.Cells[colCurrencyNameCollection.Name] is DataGridViewLedgerComboBoxCell row && row.Currency?.Id == Convert.ToInt32(ledger.Key)))
                        {
                            index = dgvCollection.Rows.Add(Model.Ledgers.FirstOrDefault(y => y.Id == ledger.Value).Currency, string.Empty, CollectionType.Outgoing, Model.Ledgers.FirstOrDefault(y => y.Id == ledger.Value));
                            dgvCollection.Rows[index].Cells[colCurrId.Name].Value = ledger.Key;
                            dgvCollection.Rows[index].Cells[colLedgerId.Name].Value = ledger.Value;
                        }
                        else if (CompanySettingProcess == CompanySettingProcessTypes.NetworkCoverage && dgvCollection.Rows.OfType<DataGridViewRow>().Any(x => x.Cells[colCurrencyNameCollection.Name] is DataGridViewLedgerComboBoxCell row && row.Currency?.Id == Convert.ToInt32(ledger.Key)))
                        {
                            var row = dgvCollection.Rows.OfType<DataGridViewRow>().First(x => x.Cells[colCurrencyNameCollection.Name] is DataGridViewLedgerComboBoxCell cell && cell.Currency?.Id == Convert.ToInt32(ledger.Key) && (CollectionType?)x.Cells[colCollectionType.Name].Value == CollectionType.Outgoing);
                            row.Cells[colLedgerId.Name].Value = ledger.Value;
                            row.Cells[colLedger.Name].Value = Model.Ledgers.FirstOrDefault(y => y.Id == ledger.Value);
                        }
                    }
                }

                // The bond grid is rebuilt only when the setting carries a DefaultBondAccounts
                // map, with one row per currency in Model.BondCurrencies. For example, bond
                // currencies {1, 2} with the map {1: 40} give a row for 1 with account 40 and its
                // item, and a row for 2 with nulls. InValid then flags the row for 2.
                if (Model.CompanySetting.DefaultBondAccounts != null)
                {
                    dgvDefaultBntAcc.Rows.Clear();
                    Model.BondCurrencies.ToList().ForEach(x =>
                    {
                        dgvDefaultBntAcc.Rows.Add(x.Id, _currencies.FirstOrDefault(y => y.Id == x.Id).Code,
                            Model.CompanySetting.DefaultBondAccounts.ContainsKey(x.Id) ? (int?)Model.CompanySetting.DefaultBondAccounts[x.Id] : null,
                            Model.CompanySetting.DefaultBondAccounts.ContainsKey(x.Id) ? _accountItems.FirstOrDefault(y => y.Id == Model.CompanySetting.DefaultBondAccounts[x.Id]) : null);
                    });
                }

                // ?.Count > 0 is false for both a null and an empty map, so the seeded rows stay
                // in place. The row cells are the currency object, the currency id, the account id
                // and the account item.
                if (Model.CompanySetting.DefaultMiscIncomeTaxBillAccounts?.Count > 0)
                {
                    // Each saved entry takes the place of its currency's empty row: the setting keeps
                    // one misc-income and tax-bill account a currency.
                    dgvDefaultMiscIncomeAccounts.Rows.Clear();
                    Model.CompanySetting.DefaultMiscIncomeTaxBillAccounts.ToList().ForEach(acc =>
                    {
                        dgvDefaultMiscIncomeAccounts.Rows.Add(_currencies.FirstOrDefault(x => x.Id == acc.Key), acc.Key,
                            acc.Value,
                            _accountItems.FirstOrDefault(x => x.Id == acc.Value));
                    });
                }

                // Follows the same pattern as the bond grid, with rows taken from
                // Model.ConnectionFeeCurrencies and account ids looked up in
                // DefaultConnectionFeeAccounts.
                if (Model.CompanySetting.DefaultConnectionFeeAccounts != null)
                {
                    dgvDefaultConnectionFeeAcc.Rows.Clear();
                    Model.ConnectionFeeCurrencies.ToList().ForEach(x =>
                    {
                        dgvDefaultConnectionFeeAcc.Rows.Add(x.Id, _currencies.FirstOrDefault(y => y.Id == x.Id).Code,
                            Model.CompanySetting.DefaultConnectionFeeAccounts.ContainsKey(x.Id) ? (int?)Model.CompanySetting.DefaultConnectionFeeAccounts[x.Id] : null,
                            Model.CompanySetting.DefaultConnectionFeeAccounts.ContainsKey(x.Id) ? _accountItems.FirstOrDefault(y => y.Id == Model.CompanySetting.DefaultConnectionFeeAccounts[x.Id]) : null);
                    });
                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowError(ex);
            }
        }
        /// <summary>
        /// Fetches the account items and ledgers the setting names, then lists the invoice-footer
        /// accounts in their stored order.
        /// </summary>
        private async Task LoadInvoiceFooterAccountItems()
        {
            var setting = Model.CompanySetting;
            // Collects account item ids from the values of the four maps that are not null, plus
            // the invoice-footer list. Distinct makes each item fetched once. For example,
            // final-round {1:10}, bond {1:10, 2:11} and footer [11, 12] give the ids 10, 11 and
            // 12.
            var ids = new[] { setting.FinalRoundAccounts, setting.DefaultBondAccounts, setting.DefaultMiscIncomeTaxBillAccounts, setting.DefaultConnectionFeeAccounts }
                .Where(x => x != null).SelectMany(x => x.Values).Concat(setting.InvoiceFooterAccounts ?? new List<int>()).Distinct().ToList();
            var ledgerIds = new[] { setting.IncomingCollectionLedgers, setting.OutgoingCollectionLedgers }.Where(x => x != null).SelectMany(x => x.Values).Distinct().ToList();
            PaymentPriority paymentPriority = null;
            // All lookups run inside one RunAsync delegate. Ids for which Find returns null are
            // dropped, so the lists hold only records that were found.
            await this.RunAsync(() =>
            {
                _accountItems.AddRange(ids.Select(id => ShareAPI.Instance.Find<AccountItem>(id)).Where(x => x != null));
                _ledgers.AddRange(ledgerIds.Select(id => ShareAPI.Instance.Find<Ledger>(id)).Where(x => x != null));
                paymentPriority = ShareAPI.Instance.Find<PaymentPriority>(setting.ExternalReceiptPaymentPriorityId);
                // Each template slot is overwritten with whatever Find returns, including null.
                _notificationTemplate[NotificationTemplateType.Invoice] = ShareAPI.Instance.Find<NotificationTemplate>(setting.BillingInvoiceNotificationTemplateId);
                _notificationTemplate[NotificationTemplateType.CreditControl] = ShareAPI.Instance.Find<NotificationTemplate>(setting.CreditControlNotificationTemplateId);
                _notificationTemplate[NotificationTemplateType.Receipt] = ShareAPI.Instance.Find<NotificationTemplate>(setting.ReceiptNotificationTemplateId);
            });
            // The search combos list nothing before a search, so the SelectedValue that Read sets finds no
            // item: the records the setting names are listed and selected here.
            cboExternalReceiptPaymentPriority.SetValue(paymentPriority);
            cboBillingInvoiceNotificationTemplate.SetValue(_notificationTemplate[NotificationTemplateType.Invoice]);
            cboCreditControlNotificationTemplate.SetValue(_notificationTemplate[NotificationTemplateType.CreditControl]);
            cboReceiptNotificationTemplate.SetValue(_notificationTemplate[NotificationTemplateType.Receipt]);
            // A record that comes without the ledgers and currencies the server joins to it takes
            // the ledgers its setting names and the currencies Bind laid the grids out for.
            Model.Ledgers = Model.Ledgers ?? _ledgers;
            Model.BondCurrencies = Model.BondCurrencies ?? _currencies;
            Model.ConnectionFeeCurrencies = Model.ConnectionFeeCurrencies ?? _currencies;
            // Adds one row per stored footer id, in stored order. An id whose item was not fetched
            // keeps its id with a null display cell, and it still counts as a real row in InValid.
            foreach (var id in setting.InvoiceFooterAccounts ?? new List<int>())
            {
                // Rows.Add() returns the new row's index, which is used to get the row and set its
                // id and item cells.
                var row = dgvIFAccountItem.Rows[dgvIFAccountItem.Rows.Add()];
                row.Cells[colInvoiceFooterAccountItemId.Name].Value = id;
                row.Cells[colAccountItem_2.Name].Value = _accountItems.FirstOrDefault(x => x.Id == id);
            }
        }

        /// <summary>
        /// For one currency-id and ledger-id pair, finds the ledger in _ledgers and sets it on
        /// every collection row with that currency id and the given direction. Nothing changes when
        /// the ledger has not been loaded.
        /// </summary>
        private void initCollectionAccount(KeyValuePair<int, int> incoming, CollectionType collection)
        {
            var ledger = _ledgers.FirstOrDefault(x => x.Id == incoming.Value);
            if (ledger != null)
            {
                dgvCollection.Rows.OfType<DataGridViewRow>()
                         .Where(x => (int)(x.Cells[colCurrId.Name].Value ?? 0) == incoming.Key && (CollectionType?)x.Cells[colCollectionType.Name].Value == collection)
                         .ToList()
                         .ForEach(row =>
                         {
                             row.Cells[colLedgerId.Name].Value = ledger.Id;
                             row.Cells[colLedger.Name].Value = ledger;
                         });
            }
        }
        /// <summary>
        /// Copies the controls back into Model and replaces CompanySetting with a newly built
        /// object, so setting values not assigned here are not carried over from the old one. Save
        /// calls it only after InValid passes, because the unboxing casts below need every id cell
        /// filled.
        /// </summary>
        public void Write()
        {
            Model.Code = txtCode.Text;
            Model.Name = txtName.Text;
            Model.Phone = txtPhone.Text;
            Model.Email = txtEmail.Text;
            Model.AddressId = txtAddressText.Address.Id;
            Model.Address = txtAddressText.Address;
            Model.AddressText = txtAddressText.Text;

            var roundAccounts = new Dictionary<int, int>();
            // Each row becomes a currency-to-account entry. The casts need both cells to hold
            // ints, and a second row with the same currency id would make Dictionary.Add throw.
            if (dgvFinalRoundAccounts.Rows.Count > 0)
            {
                dgvFinalRoundAccounts.Rows.OfType<DataGridViewRow>().ToList().ForEach(x =>
                {
                    int currencyId = (int)x.Cells[colCurrencyId.Name].Value;
                    int accountItemId = (int)x.Cells[colAccountItemId.Name].Value;
                    roundAccounts.Add(currencyId, accountItemId);
                });
            }
            // EndEdit commits the cell being edited, so a value the user just picked is read. Rows
            // whose id cell is null, such as the blank entry line, are skipped.
            dgvIFAccountItem.EndEdit();
            var accountItems = dgvIFAccountItem.Rows.OfType<DataGridViewRow>().Where(x => x.Cells[colInvoiceFooterAccountItemId.Name].Value != null).Select(x =>
              (int)x.Cells[colInvoiceFooterAccountItemId.Name].Value).ToList();
            dgvDefaultBntAcc.EndEdit();
            // The new-row placeholder is left out, and ToDictionary keys each entry by currency
            // id. The same steps build the connection-fee and misc-income maps below.
            var defaultBondAccounts = dgvDefaultBntAcc.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow)
                                                  .ToDictionary(k => (int)k.Cells[colBondCurrencyId.Name].Value,
                                                                v => (int)v.Cells[colBondAccountItemId.Name].Value);
            dgvDefaultConnectionFeeAcc.EndEdit();
            var defaultconnectionFeeAccounts = dgvDefaultConnectionFeeAcc.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow)
                                                  .ToDictionary(k => (int)k.Cells[colConnectionFeeCurrencyId.Name].Value,
                                                                v => (int)v.Cells[colConnectionFeeAccountId.Name].Value);
            dgvDefaultMiscIncomeAccounts.EndEdit();
            var defaultMiscIncomeAccounts = dgvDefaultMiscIncomeAccounts.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow)
                                                  .ToDictionary(k => (int)k.Cells[colCurrencyId_12.Name].Value,
                                                                v => (int)v.Cells[colAccountItemId_12.Name].Value);
            // The rounding casts need a selection, which InValid requires. The four id combos fall
            // back to 0 when nothing is selected. The background public URL is taken from the
            // first media, or is an empty string when there is none.
            Model.CompanySetting = new CompanySetting
            {
                DecimalTrimming = (RoundingModes)cboDecimalTriming.SelectedValue,
                FinalRounding = (RoundingModes)cboFinalRounding.SelectedValue,
                FinalRoundAccounts = roundAccounts,
                InvoiceFooterAccounts = accountItems,
                DefaultBondAccounts = defaultBondAccounts,
                DefaultConnectionFeeAccounts = defaultconnectionFeeAccounts,
                DefaultMiscIncomeTaxBillAccounts = defaultMiscIncomeAccounts,
                IncomingCollectionLedgers = getCollectionLedgers(CollectionType.Incoming),
                OutgoingCollectionLedgers = getCollectionLedgers(CollectionType.Outgoing),
                FinalBillReversableDay = (int)txtFinalBillReverseableDay.Value,

                PrintQRCodeOnInvoice = chkPrintQRCodeOnInvoice.Checked,
                InvoiceQRCodeLinks = txtInvoiceQRCodeLinks.Text,
                PrintQRCodeOnReceipt = chkPrintQRCodeOnReceipt.Checked,
                ReceiptQRCodeLinks = txtReceiptQRCodeLinks.Text,
                ReceiptDescription = txtReceiptDescription.Text,

                BackgroundInvoiceAttachments = fileBackgroundInvoice.GetValue(),
                BackgroundInvoicePublicUrl = fileBackgroundInvoice.GetMedias()?.FirstOrDefault()?.PublicUrl ?? string.Empty,
                PrefixConsumerCodePaymentOffline = txtPrefixConsumerCodePaymentOffline.Text,
                ConsumerCodeLengthPaymentOffline = (int)txtConsumerCodeLengthPaymentOffline.Value,
                UsePrefixConsumerCodePaymentOffline = chkUsePrefixConsumerCodePaymentOffline.Checked,

                BlockAllBIlling = chkBlockAllBIlling.Checked,
                ReceivePaymentForOtherCompany = chkReceivePaymentForOtherCompany.Checked,
                RemovableMeterRegisterWhenActivateInstallation = chkRemovableMeterRegister.Checked,
                ExternalReceiptPaymentPriorityId = (int)(cboExternalReceiptPaymentPriority.SelectedValue ?? 0),
                BillingInvoiceNotificationTemplateId = (int)(cboBillingInvoiceNotificationTemplate.SelectedValue ?? 0),
                CreditControlNotificationTemplateId = (int)(cboCreditControlNotificationTemplate.SelectedValue ?? 0),
                ReceiptNotificationTemplateId = (int)(cboReceiptNotificationTemplate.SelectedValue ?? 0),
                SolrazoAppCreditControlQtySendPerday = (int)txtQtySendPerday.Value,
            };

            // The setting is kept both as the object and as its serialized form in SettingData,
            // using CompanyAPI's serializer.
            Model.SettingData = CompanyAPI.Instance.Serializer.Serialize(Model.CompanySetting);
        }
        /// <summary>
        /// Builds a currency-id-to-ledger-id map from the rows of one direction. Rows with no
        /// direction value fall into neither map, and two rows of the same direction with the same
        /// currency make Add throw.
        /// </summary>
        private Dictionary<int, int> getCollectionLedgers(CollectionType collection)
        {
            var collectionLedgers = new Dictionary<int, int>();
            dgvCollection.Rows.OfType<DataGridViewRow>().Where(x => (CollectionType?)x.Cells[colCollectionType.Name].Value == collection).ToList()
                .ForEach(row =>
                {
                    collectionLedgers.Add((int)row.Cells[colCurrId.Name].Value, (int)row.Cells[colLedgerId.Name].Value);
                });
            return collectionLedgers;
        }
        /// <summary>
        /// Runs as async void from the OK button. Validation and Write come first, so nothing is
        /// sent while a field is invalid. Each API call runs through btnSave.RunAsync.
        /// </summary>
        public async void Save()
        {
            // In view mode the dialog is closed and nothing is validated or saved.
            if (Flag == GeneralProcess.View) { Close(); return; }
            if (InValid()) return;
            Write();

            var isExists = await btnSave.RunAsync(() => CompanyAPI.Instance.IsExists(Model));
            // A null answer from the existence check ends Save with nothing further done here.
            if (isExists == null) return;
            // A code that is already taken switches to the company information tab, marks txtCode,
            // and stops before any save.
            if (isExists == true)
            {
                if (tabMain.SelectedTab != tabCompanyInformation) tabMain.SelectedTab = tabCompanyInformation;
                Validator.IsExists(txtCode, lblCode.Text, TabAlignment.Right);
                return;
            }

            // Flag picks the API call. Any other Flag returns null, so the code after this step is
            // skipped.
            Domain.Models.Company result = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add) return CompanyAPI.Instance.Add(Model);
                else if (Flag == GeneralProcess.Update) return CompanyAPI.Instance.Update(Model);
                else if (Flag == GeneralProcess.Remove) return CompanyAPI.Instance.Remove(Model);
                return null;
            }, Page);

            if (result != null)
            {
                // Model is replaced with the record the server returned. When that record is the
                // company held in ShareAPI.Instance.Company, that shared company is replaced as
                // well.
                Model = result;
                if (Model.Id == ShareAPI.Instance.Company.Id)
                    ShareAPI.Instance.Company = Model;
                // After an add, a modal branch dialog opens with the new company, its id and an
                // address built by CopyAddress(LocationType.Address), and with the company choice
                // turned off. DialogResult is set to OK after the branch dialog closes, whatever
                // that dialog returned.
                if (Flag == GeneralProcess.Add)
                {
                    var dialog = new BranchDialog(new Branch
                    {
                        Company = Model,
                        CompanyId = Model.Id,
                        Address = Model.Address.CopyAddress(LocationType.Address)
                    }, GeneralProcess.Add, Page, enableCompany: false);
                    dialog.ShowDialog();
                }
                DialogResult = DialogResult.OK;
            }
        }
        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }
        private void btnOk_Click(object sender, EventArgs e) => Save();
        private void btnClose_Click(object sender, EventArgs e) => Close();
        private void btnChangeLog_Click(object sender, EventArgs e) => ViewChangeLog();
        /// <summary>
        /// The QR link boxes start read-only, and their checkbox handlers unlock them later.
        /// ConfigureAwait(true) resumes on the UI thread, so InitEvent and the focus change after
        /// Read touch controls on that thread. In add and update modes the cursor starts in the
        /// code box.
        /// </summary>
        private async void CompanyDialog_Load(object sender, EventArgs e)
        {
            txtInvoiceQRCodeLinks.ReadOnly = true;
            txtReceiptQRCodeLinks.ReadOnly = true;
            await Read().ConfigureAwait(true);
            InitEvent();
            if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Update) ActiveControl = txtCode;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the exchange rate dialog with Model's list, or with a new empty list when it has
        /// none. Only an OK result replaces Model.ExchangeRates.
        /// </summary>
        private void lblView_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var dialog = new FixedExchangeRateDialog(Model.ExchangeRates ?? new List<ExchangeRate>(), Model.Id);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Model.ExchangeRates = dialog.Model;
            }
        }
        /// <summary>
        /// The explicit IDialog.Read has an empty body. The async Read above is the one the load
        /// handler awaits.
        /// </summary>
        void IDialog.Read()
        {
        }

        /// <summary>
        /// In view mode the checkbox does not unlock the box, so it stays read-only as set on load.
        /// </summary>
        private void chkPrintQRCodeOnInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (Flag != GeneralProcess.View)
                txtInvoiceQRCodeLinks.ReadOnly = !chkPrintQRCodeOnInvoice.Checked;
        }

        private void chkPrintQRCodeOnReceipt_CheckedChanged(object sender, EventArgs e)
        {
            if (Flag != GeneralProcess.View)
                txtReceiptQRCodeLinks.ReadOnly = !chkPrintQRCodeOnReceipt.Checked;
        }

        /// <summary>
        /// One checkbox locks or unlocks both the prefix box and the length box together. This
        /// handler has no view-mode check.
        /// </summary>
        private void ChkUsePrefixConsumerCodePaymentOffline_CheckedChanged(object sender, EventArgs e)
        {
            txtPrefixConsumerCodePaymentOffline.ReadOnly = txtConsumerCodeLengthPaymentOffline.ReadOnly = !chkUsePrefixConsumerCodePaymentOffline.Checked;
        }

        /// <summary>
        /// Does nothing while a cell is in edit mode. When the only row is the new-row placeholder
        /// and no cell is current, Rows.Clear resets the grid first. The current cell then moves to
        /// the account item cell of the new row, and BeginEdit(true) starts editing with the cell's
        /// content selected.
        /// </summary>
        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvIFAccountItem.CurrentCell?.IsInEditMode != true)
            {
                if (dgvIFAccountItem.Rows.OfType<DataGridViewRow>().Where(x => x.IsNewRow).Count() == 1 && dgvIFAccountItem.CurrentCell == null)
                    dgvIFAccountItem.Rows.Clear();

                dgvIFAccountItem.CurrentCell = dgvIFAccountItem.Rows[dgvIFAccountItem.NewRowIndex].Cells[colAccountItem_2.Name];
                dgvIFAccountItem.BeginEdit(true);
            }
        }

        /// <summary>
        /// Removes the first selected row unless it is the new-row placeholder, which cannot be
        /// removed.
        /// </summary>
        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvIFAccountItem?.SelectedRows?.Count > 0)
            {
                var row = dgvIFAccountItem.SelectedRows[0];
                if (!row.IsNewRow)
                {
                    dgvIFAccountItem.Rows.Remove(row);
                    dgvIFAccountItem.EndEdit();
                }
            }
        }

        /// <summary>
        /// Shows the warning icon only when GetTotalSize exceeds 307200. A total of exactly 307200
        /// keeps it hidden, and 307201 shows it.
        /// </summary>
        private void FileBackgroundInvoice_OnValueChanged(object sender, EventArgs e)
        {
            imgBackgroundInvoiceWarning.Visible = fileBackgroundInvoice.GetTotalSize() > 307200;
        }

        /// <summary>
        /// When disposing, the designer's components container is disposed first, then the base
        /// dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
