/*
 * Edits one bond charge in a dialog: the deposit and installation amounts for a company, customer
 * class, installation type and currency, with effective dates and two account items. The
 * constructor stores the flag, model and page, enables editing for every flag except Remove and
 * View, and binds each search combo to a ShareAPI search. On Load, Read copies the model into the
 * controls, then InitEvent attaches the handlers, and the currency code labels are refreshed.
 * Changing the currency or installation type limits both account searches to the selected currency
 * and clears any account that does not match it. Save validates the fields, writes them back to
 * Model, checks IsExists, then sends the matching Add, Update or Remove call to BondChargeAPI.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Billing.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace Zentalia.Billing.Interfaces
{
    public partial class BondChargeDialog : ExDialog, IDialog<BondCharge>
    {
        public GeneralProcess Flag { get; set; }

        public BondCharge Model { get; set; }

        public IPage Page { get; set; }


        /// <param name="model"></param>
        /// <param name="flag"></param>
        /// <param name="page"></param>
        public BondChargeDialog(BondCharge model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Page = page;
            // The same two flags turn off editing here and, in InitEvent, grey the two amount
            // panels, so those two conditions must stay in step.
            ControlExt.SetEnabled(this, (flag != GeneralProcess.Remove && flag != GeneralProcess.View));
            Text = ControlExt.GetTextDialog(flag, Resources.BondCharge);
            // Bind runs in the constructor, before Load. The search lambdas read the Model
            // property each time they are invoked, so later changes to Model.CurrencyId in the
            // handlers take effect on the next search.
            Bind();
        }

        public void Bind()
        {
            cboCurrency.DataSourceFn = (ISearchModel p) =>
            {
                return ShareAPI.Instance.Search<Currency>(p).ToDropDownItemModelList();
            };

            cboCurrency.SearchParamFn = () =>
            {
                return new CurrencySearch();
            };
            cboCustomerClass.DataSourceFn = (ISearchModel p) =>
            {
                return ShareAPI.Instance.Search<CustomerClass>(p).ToDropDownItemModelList();
            };
            cboCustomerClass.SearchParamFn = () =>
            {
                return new CustomerClassSearch();
            };
            cboInstallationType.DataSourceFn = (ISearchModel p) =>
            {
                return ShareAPI.Instance.Search<InstallationType>(p).ToDropDownItemModelList();
            };
            cboInstallationType.SearchParamFn = () =>
            {
                return new InstallationTypeSearch();
            };
            cboConectionAccount.DataSourceFn = (ISearchModel p) =>
            {
                return ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList();
            };
            cboConectionAccount.SearchParamFn = () =>
            {
                // An unset currency (CurrencyId 0) is sent as -1 rather than 0. For example, a new
                // model with CurrencyId 0 searches with CurrencyId -1, while a model with
                // CurrencyId 2 searches with 2.
                return new AccountItemSearch
                {
                    AccountOperationType = AccountOperationType.Bond,
                    CurrencyId = Model.CurrencyId == 0 ? -1 : Model.CurrencyId,
                };
            };
            cboBondAccount.DataSourceFn = (ISearchModel p) =>
            {
                return ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList();
            };
            cboBondAccount.SearchParamFn = () =>
            {
                return new AccountItemSearch
                {
                    AccountOperationType = AccountOperationType.Bond,
                    CurrencyId = Model.CurrencyId == 0 ? -1 : Model.CurrencyId,
                };
            };
            cboBondAccount.ShowAll = cboConectionAccount.ShowAll = true;

            cboCompany.TextAll = Resources.Company;
            cboCompany.DataSourceFn = (ISearchModel p) =>
            {
                return ShareAPI.Instance.Search<Domain.Models.Company>(p).ToDropDownItemModelList();
            };
            cboCompany.SearchParamFn = () =>
            {
                return new CompanySearch();
            };
        }

        public void InitEvent()
        {
            // The bordered panels around the amount text boxes set their own background, so they
            // follow the read-only state here instead of through SetEnabled.
            panelBond.BackColor = panelInstallationAmount.BackColor = (Flag == GeneralProcess.Remove || Flag == GeneralProcess.View) ? System.Drawing.SystemColors.Control : System.Drawing.SystemColors.Window;
            cboCustomerClass.RegisterEnglishInputWith(cboInstallationType, cboConectionAccount, cboBondAccount, txtBondAmount, txtInstallationAmount,dtpEffectiveFromDate,dtpEffectiveToDate);
            txtNote.RegisterPrimaryInputWith(cboCompany);
            cboCompany.RegisterKeyEnterNextControlWith(cboCustomerClass, cboInstallationType, dtpEffectiveFromDate, dtpEffectiveToDate, txtBondAmount, cboBondAccount, txtInstallationAmount, cboConectionAccount, txtNote);

            lblBond.ForeColor = System.Drawing.ColorTranslator.FromHtml(Resources.ColorPrimary);
            lblInstallationAmount_1.ForeColor = System.Drawing.ColorTranslator.FromHtml(Resources.ColorPrimary);

            // The model's date is shown unless it equals the MIN_DATE placeholder; in that case
            // today's date is offered. The To picker does the same with MAX_DATE.
            dtpEffectiveFromDate.RegisterChangeValue(Model.EffectiveFrom.Equals(Consts.MIN_DATE) ? DateTime.Now : Model.EffectiveFrom, Consts.MIN_DATE);
            dtpEffectiveToDate.RegisterChangeValue(Model.EffectiveTo.Equals(Consts.MAX_DATE) ? DateTime.Now : Model.EffectiveTo, Consts.MAX_DATE);

            txtBondAmount.RegisterDecimalSeparaterWith();
            txtInstallationAmount.RegisterDecimalSeparaterWith();

            cboInstallationType.SelectedIndexChanged += cboInstallationType_SelectedIndexChanged;
            txtBondAmount.TextChanged += txtBondAmount_TextChanged;
            // Both amount boxes share one handler because readDigit always refreshes both
            // spelled-out labels together.
            txtInstallationAmount.TextChanged += txtBondAmount_TextChanged;

            cboCurrency.SelectedIndexChanged += cboCurrency_SelectedIndexChanged;
        }

        /// <summary>
        /// The handler looks up the chosen currency in ShareAPI's currency list and updates the
        /// code labels. It then stores the currency id in Model before any account search runs,
        /// because those searches read Model.CurrencyId when they are invoked.
        /// </summary>
        private void cboCurrency_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            if (cboCurrency.SelectedValue == null)
            {
                return;
            }
            var currency = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == (int)cboCurrency.SelectedValue);
            updateCurrencyText(currency);
            // An id that is not in the currency list is stored as -1.
            Model.CurrencyId = currency?.Id ?? -1;

            // A selected bond account is kept only if its CurrencyId equals the new currency.
            // Otherwise, or when nothing is selected, its search is limited to the new currency
            // and the selection is cleared. For example, switching from currency 1 to 2 clears a
            // bond account whose CurrencyId is 1.
            var bondAccount = cboBondAccount.SelectedObject?.ItemObject as AccountItem;
            if (bondAccount != null)
            {
                if (bondAccount.CurrencyId != currency.Id)
                {
                    cboBondAccount.SearchParamFn = () =>
                    {
                        return new AccountItemSearch
                        {
                            CurrencyId = Model.CurrencyId,
                            AccountOperationType = AccountOperationType.Bond,
                        };
                    };
                    cboBondAccount.SetValue<List<DropDownItemModel>>(null);
                }    
            }
            else
            {
                cboBondAccount.SearchParamFn = () =>
                {
                    return new AccountItemSearch
                    {
                        CurrencyId = Model.CurrencyId,
                        AccountOperationType = AccountOperationType.Bond,
                    };
                };
                cboBondAccount.SetValue<List<DropDownItemModel>>(null);
            }    

            // The connection account follows the same rule as the bond account above.
            var conectionAccount = cboConectionAccount.SelectedObject?.ItemObject as AccountItem;
            if (conectionAccount != null)
            {
                if (conectionAccount.CurrencyId != currency.Id)
                {
                    cboConectionAccount.SearchParamFn = () =>
                    {
                        return new AccountItemSearch
                        {
                            CurrencyId = Model.CurrencyId,
                            AccountOperationType = AccountOperationType.Bond,
                        };
                    };
                    cboConectionAccount.SetValue<List<DropDownItemModel>>(null);
                    return;
                }    
            }
            else
            {
                cboConectionAccount.SearchParamFn = () =>
                {
                    return new AccountItemSearch
                    {
                        CurrencyId = Model.CurrencyId,
                        AccountOperationType = AccountOperationType.Bond,
                    };
                };
                cboConectionAccount.SetValue<List<DropDownItemModel>>(null);
            }    
        }

        private void txtBondAmount_TextChanged(
            object sender, EventArgs e)
        {
            // Debouncing with an argument of 30 collapses a burst of keystrokes into one readDigit
            // call once typing pauses.
            _debounce.Debounce(30, (object p) =>
            {
                readDigit();
            });
        }

        /// <summary>
        /// Each amount is spelled out with the code shown in its currency label. The labels must
        /// therefore be updated before this runs, which is the order updateCurrencyText follows.
        /// Text that is not numeric clears the label instead of being parsed.
        /// </summary>
        private void readDigit()
        {
            if (!Zentalia.Domain.Helpers.Validator.IsNumeric(txtBondAmount.Text))
            {
                lblBondAmountRead_.Text = string.Empty;
            }
            else
            {
                lblBondAmountRead_.Text = Resources.BondAmount + ": " + Parse.ToDouble(txtBondAmount.Text).ReadDigit(lblCurrency_.Text);
            }

            if (!Zentalia.Domain.Helpers.Validator.IsNumeric(txtInstallationAmount.Text))
            {
                lblInstallationAmount_.Text = string.Empty;
            }
            else
            {
                lblInstallationAmount_.Text = Resources.InstallationAmount + ": " + Parse.ToDouble(txtInstallationAmount.Text).ReadDigit(lblCurrency1_.Text);
            }
        }

        /// <returns></returns>
        public bool InValid()
        {
            // The non-short-circuit | makes every check run, so each control shows or hides its
            // own message in one pass. Note that inValidEffectiveToDate returns true when the
            // dates are valid, so it is negated, while inValidBond and inValidIstallationAmount
            // return true on failure. If both amounts are invalid, focus ends on the installation
            // amount box, because it is focused last.
            if (!cboCompany.IsSelected(TabAlignment.Right) |
                !cboCustomerClass.IsSelected(TabAlignment.Right) |
                !cboInstallationType.IsSelected(TabAlignment.Right) |
                !cboCurrency.IsSelected(TabAlignment.Right) |
                !inValidEffectiveToDate() |
                inValidBond() |
                !cboBondAccount.IsSelected(TabAlignment.Right) |
                inValidIstallationAmount() |
                !cboConectionAccount.IsSelected(TabAlignment.Right))
            {
                return true;
            }

            // This step is reached only when every combo has a selection, so the currency cast
            // below has a value. It flags each selected account whose currency differs from the
            // chosen one, and both accounts are checked before it returns.
            var isInValid = false;
            cboBondAccount.HideValidation();
            var currencyId = (int)cboCurrency.SelectedValue;
            var bondAccount = cboBondAccount.SelectedObject?.ItemObject as AccountItem;
            if (bondAccount != null && bondAccount.CurrencyId != currencyId)
            {
                cboBondAccount.ShowValidation(Resources.CurrencyNotMatch, TabAlignment.Right);
                isInValid = true;
            }

            cboConectionAccount.HideValidation();
            var conenctionAccount = cboConectionAccount.SelectedObject?.ItemObject as AccountItem;
            if (conenctionAccount != null && conenctionAccount.CurrencyId != currencyId)
            {
                cboConectionAccount.ShowValidation(Resources.CurrencyNotMatch, TabAlignment.Right);
                isInValid = true;
            }

            return isInValid;
        }

        /// <returns></returns>
        private bool inValidBond()
        {
            bool isInvalid = false;
            // Any earlier message is hidden first so that it disappears once the amount is
            // corrected.
            panelBond.HideValidation();
            if (!Zentalia.Domain.Helpers.Validator.IsNumeric(txtBondAmount.Text))
            {
                panelBond.ShowValidation(Resources.MsgPleaseInputData, TabAlignment.Right);
                txtBondAmount.Focus();
                isInvalid = true;
            }
            return isInvalid;
        }

        /// <returns></returns>
        private bool inValidIstallationAmount()
        {
            bool isInvalid = false;
            panelInstallationAmount.HideValidation();
            if (!Zentalia.Domain.Helpers.Validator.IsNumeric(txtInstallationAmount.Text))
            {
                panelInstallationAmount.ShowValidation(Resources.MsgPleaseInputData, TabAlignment.Right);
                txtInstallationAmount.Focus();
                isInvalid = true;
            }
            return isInvalid;
        }


        /// <returns></returns>
        private bool inValidEffectiveToDate()
        {
            var isValid = true;
            // An unchecked To date means no end date, so it passes and any old message is cleared.
            if (!dtpEffectiveToDate.Checked)
            {
                dtpEffectiveToDate.HideValidation();
                return isValid;
            }
            // Only the dates are compared and only a strictly earlier To date fails. A From date
            // of the 10th with a To date of the 10th passes; a To date of the 9th fails.
            if (dtpEffectiveToDate.Value.Date < dtpEffectiveFromDate.Value.Date)
            {
                dtpEffectiveToDate.ShowValidation(string.Format(Resources._ValueMustBeBiggerThan_, Resources.EffectiveToDate, Resources.EffectiveFromDate), TabAlignment.Bottom);
                isValid = false;
            }
            return isValid;
        }

        public void Read()
        {
            // The amounts use the currency's own format string when the model has a currency, and
            // the two-decimal format otherwise.
            string decimalFormat = Model.Currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.DECIMAL_POINT_TWO];
            cboBondAccount.SetValue(Model.BondAccount);
            cboConectionAccount.SetValue(Model.ConectionAccount);
            cboCustomerClass.SetValue(Model.CustomerClass);
            cboCompany.SetValue(Model.Company);
            cboCurrency.SetValue(Model.Currency);
            cboInstallationType.SetValue(Model.InstallationType);
            txtInstallationAmount.Text = Model.InstallationAmount.ToString(decimalFormat);
            txtBondAmount.Text = Model.BondAmount.ToString(decimalFormat);
            dtpEffectiveFromDate.SetValue(Model.EffectiveFrom, Consts.MIN_DATE);
            dtpEffectiveToDate.SetValue(Model.EffectiveTo, Consts.MAX_DATE);
            txtNote.Text = Model.Note ?? string.Empty;

            // Read fills the code labels before readDigit so that the spelled-out amounts use the
            // model's currency code.
            var currencyText = Model.Currency?.Code ?? string.Empty;
            lblCurrency_.Text = currencyText;
            lblCurrency1_.Text = currencyText;
            readDigit();
        }

        /// <summary>
        /// The int casts expect every combo to hold a selection, which InValid confirms before Save
        /// calls this method.
        /// </summary>
        public void Write()
        {
            Model.Note = txtNote.Text;
            Model.EffectiveTo = dtpEffectiveToDate.Value;
            Model.CompanyId = (int)cboCompany.SelectedValue;
            Model.EffectiveFrom = dtpEffectiveFromDate.Value;
            Model.CurrencyId = (int)cboCurrency.SelectedValue;
            Model.BondAccountId = (int)cboBondAccount.SelectedValue;
            Model.CustomerClassId = (int)cboCustomerClass.SelectedValue;
            Model.InstallationTypeId = (int)cboInstallationType.SelectedValue;
            Model.ConectionAccountId = (int)cboConectionAccount.SelectedValue;
            Model.BondAmount = Parse.ToDecimal(txtBondAmount.Text);
            Model.InstallationAmount = Parse.ToDecimal(txtInstallationAmount.Text);
        }

        /// <summary>
        /// Runs as async void from the Save button click. In View mode the dialog only closes.
        /// </summary>
        public async void Save()
        {
            // In View mode the dialog is closed and nothing is validated or saved.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            // Remove also goes through InValid and the IsExists check before the call.
            if (InValid())
            {
                return;
            }
            Write();
            var isOverlapping = await IAsyncTaskExt.RunAsync(btnSave, () => BondChargeAPI.Instance.IsExists(Model));

            // A null result from the existence check stops the save. A true result also stops it
            // and leaves the dialog open for editing.
            if (isOverlapping == null)
            {
                return;
            }
            if ((bool)isOverlapping)
            {
                return;
            }

            // The flag chooses the API call. Any other flag yields null, so nothing is saved.
            var result = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return BondChargeAPI.Instance.Add(this.Model);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return BondChargeAPI.Instance.Update(this.Model);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return BondChargeAPI.Instance.Remove(this.Model);
                }
                else
                {
                    return null;
                }
            }, Page);

            // The returned record replaces Model. Setting DialogResult to OK closes a dialog that
            // was shown modally, and the caller can read the saved Model.
            if (result != null)
            {
                Model = result;
                this.DialogResult = DialogResult.OK;
            }

        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }

        private void btnOk_Click(
            object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(
            object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(
            object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// Unlike the currency handler, this leaves Model.CurrencyId unchanged. The new searches
        /// still read Model.CurrencyId when invoked, and the account check against the looked-up
        /// currency follows the same rule.
        /// </summary>
        private void cboInstallationType_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            if (cboCurrency.SelectedValue == null)
            {
                return;
            }
            var currency = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == (int)cboCurrency.SelectedValue);
            updateCurrencyText(currency);

            var bondAccount = cboBondAccount.SelectedObject?.ItemObject as AccountItem;
            if (bondAccount != null)
            {
                if (bondAccount.CurrencyId != currency.Id)
                {
                    clearAccountItemSearch(cboBondAccount, currency.Id);
                }
            }
            else
            {
                clearAccountItemSearch(cboBondAccount, currency.Id);
            }    

            var conectionAccount = cboConectionAccount.SelectedObject?.ItemObject as AccountItem;
            if (conectionAccount != null)
            {
                if (conectionAccount.CurrencyId != currency.Id)
                {
                    clearAccountItemSearch(cboConectionAccount, currency.Id, false);
                    return;
                }
            }
            else
            {
                clearAccountItemSearch(cboConectionAccount, currency.Id, false);
            }
        }

        /// <summary>
        /// Replaces the combo's search with one limited to bond accounts in Model.CurrencyId, then
        /// clears its current selection.
        /// </summary>
        private void clearAccountItemSearch(
            ExSearchCombo cbo, 
            int currencyId, 
            bool isBond = true)
        {
            cbo.SearchParamFn = () =>
            {
                return new AccountItemSearch
                {
                    CurrencyId = Model.CurrencyId,
                    AccountOperationType = AccountOperationType.Bond,
                };
            };
            cbo.SetValue<List<DropDownItemModel>>(null);
        }

        private void updateCurrencyText(Currency currency)
        {
            // A currency that is not found leaves the current labels and amount text unchanged.
            if (currency != null)
            {
                lblCurrency_.Text = currency.Code ?? string.Empty;
                lblCurrency1_.Text = currency.Code ?? string.Empty;
                readDigit();
            }
        }

        private void BondChargeDialog_Load(
            object sender, EventArgs e)
        {
            // Read runs before InitEvent, so the handlers are not yet attached while Read fills
            // the combos, and the initial values do not clear the account selections.
            Read();
            InitEvent();
            // The code labels are then taken from ShareAPI's currency list by Model.CurrencyId,
            // which replaces the text Read set when that currency is found.
            var currency = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == Model.CurrencyId);
            updateCurrencyText(currency);
        }

    }
}
