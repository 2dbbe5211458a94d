/*
 * Handles counter-session choice, the customer-search menu, keyboard shortcuts and the invoice
 * grid of the payment dialog. Sessions are loaded in the background into _counterSessionListModels
 * and bound to cboCounterSession. Committing a session can swap _counterSetting and recolor the
 * container, then rebuilds the search menu and recomputes invoice priorities, the header check,
 * totals and account divisions. UpdateCounterSession picks the session for the loaded payable's
 * currency, first from _lastCounterByCurrency, or asks the user to open one.
 * AddInvoiceDatagridview fills dgvInvoice from _payableModel.Debts, and UpdateInvoicePriority
 * greys out debts that the selected session's counter type does not accept.
 */
using Zentalia.Domain.Models;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.Enums;
using Zentalia.Base.Logics;
using Resources = Zentalia.Domain.Resources;
using Zentalia.Payment.Logics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Media;
using System.Linq;
using Zentalia.Billing.Logics;
using Zentalia.Security;
using Zentalia.Component;
using Zentalia.Component.Helpers;

namespace Zentalia.Payment.Interfaces
{
    public partial class PaymentDialog : ExDialog
    {
        #region Method

        /// <summary>
        /// Rebuilds the search box's pattern menu: it is cleared first because this runs again
        /// after every committed session. Each of the four patterns gets an icon that matches the
        /// current theme, a shortcut from Conts.KeyShourtcut and a handler that switches the input
        /// language. Individual switches to UI.Primary and the others to UI.English. ConsumerCard
        /// is shown as the starting pattern.
        /// </summary>
        private void initTextSearch()
        {
            txtSearch.ClearMenuPatter();

            // Keeps the box's font family but fixes the dropdown text at size 10.
            txtSearch.SetDropDownFont(new Font(txtSearch.Font.FontFamily, 10));

            txtSearch.AddMenuPattern(CustomerSearchKey.Installation.ToString(), CustomerSearchKey.Installation, getImage(CustomerSearchKey.Installation), Resources.InstallationNo, Conts.KeyShourtcut[CustomerSearchKey.Installation], (s, e) => { InputLanguage.CurrentInputLanguage = UI.English; });
            txtSearch.AddMenuPattern(CustomerSearchKey.ConsumerCard.ToString(), CustomerSearchKey.ConsumerCard, getImage(CustomerSearchKey.ConsumerCard), Resources.ConsumerNo, Conts.KeyShourtcut[CustomerSearchKey.ConsumerCard], (s, e) => { InputLanguage.CurrentInputLanguage = UI.English; });
            txtSearch.AddMenuPattern(CustomerSearchKey.Individual.ToString(), CustomerSearchKey.Individual, getImage(CustomerSearchKey.Individual), Resources.CustomerInfo, Conts.KeyShourtcut[CustomerSearchKey.Individual], (s, e) => { InputLanguage.CurrentInputLanguage = UI.Primary; });
            txtSearch.AddMenuPattern(CustomerSearchKey.OldCustomerCode.ToString(), CustomerSearchKey.OldCustomerCode, getImage(CustomerSearchKey.OldCustomerCode), Resources.OldConsumerCode, Conts.KeyShourtcut[CustomerSearchKey.OldCustomerCode], (s, e) => { InputLanguage.CurrentInputLanguage = UI.English; });

            txtSearch.ShowMenuPattern(CustomerSearchKey.ConsumerCard);
        }

        /// <summary>
        /// Picks a search-key icon by background brightness. If R + G + B is above 100 the
        /// background counts as light and gets the dark icons; otherwise it gets the _white
        /// variants. For example, (40, 40, 40) sums to 120 and is light, while (30, 30, 30) sums to
        /// 90 and gets white icons. Any key other than the first three falls to the old-code icon.
        /// </summary>
        private Image getImage(CustomerSearchKey key)
        {
            var isLightMode = getBackgroundColor().R + getBackgroundColor().G + getBackgroundColor().B > 100;
            if (isLightMode)
            {
                if (key == CustomerSearchKey.Installation)
                    return Properties.Resources.house;
                else if (key == CustomerSearchKey.ConsumerCard)
                    return Properties.Resources.money;
                else if (key == CustomerSearchKey.Individual)
                    return Properties.Resources.customer;
                else
                    return Properties.Resources.imgOldConsumerCode;
            }
            else
            {
                if (key == CustomerSearchKey.Installation)
                    return Properties.Resources.house_white;
                else if (key == CustomerSearchKey.ConsumerCard)
                    return Properties.Resources.money_white;
                else if (key == CustomerSearchKey.Individual)
                    return Properties.Resources.customer_white;
                else
                    return Properties.Resources.imgOldConsumerCode_white;
            }
        }

        /// <summary>
        /// Applies the current currency's format to the amount columns of the invoice, debt and
        /// payment grids. With no currency set, it falls back to the generic currency decimal
        /// format.
        /// </summary>
        private void ChangeFormatCurrency()
        {
            var format = _currentCurrency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Currency];
            colTotalAmount.FormatWith(format, DataGridViewContentAlignment.MiddleRight, colPartialAmount, colPaidAmount,
                colTotalAmount_2, colPaidAmount_2, colPartialAmount_2, colPaid_3, colBalance_3);
        }

        #endregion

        /// <summary>
        /// Runs on a user commit, and is also called directly by OpenCounterSession and
        /// UpdateCounterSession after they set SelectedValue. Setting SelectedValue from code does
        /// not raise SelectionChangeCommitted, so those callers invoke this handler themselves.
        /// </summary>
        private void cboCounterSession_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboCounterSession.SelectedIndex == -1) return;

            // Id 0 is the placeholder row that BindCounterSessionCombobox inserts, so choosing it
            // opens the create-session dialog instead of switching sessions.
            if ((int)cboCounterSession.SelectedValue == 0)
            {
                OpenCounterSession();
            }
            else
            {
                var sessionModel = _counterSessionListModels.FirstOrDefault(x => x.Id == (int)cboCounterSession.SelectedValue);

                // The setting is replaced and the colors reapplied only when the theme value
                // differs, or when the new session's theme is Custom. In any other case the
                // previous _counterSetting object stays in place.
                if (_counterSetting.CounterTheme != sessionModel.Setting.CounterTheme)
                {
                    _counterSetting = sessionModel.Setting;
                    updateControlColor(container);
                }
                else
                {
                    if (sessionModel.Setting.CounterTheme == CounterTheme.Custom)
                    {
                        _counterSetting = sessionModel.Setting;
                        updateControlColor(container);
                    }
                }

                // The steps run in this order because the menu icons follow the new colors.
                // Priorities depend on the session's counter type, and the header check, totals
                // and account-division grid are built from the resulting row checks.
                initTextSearch();
                UpdateInvoicePriority();
                CheckInvoiceHeaderColumn();
                TotalAmount();
                AddAccountDivisionDatagridview();
            }

            // With no customer loaded, focus goes to the search box; otherwise it goes to the
            // amount box.
            if (_payableModel == null)
            {
                txtSearch.Focus();
            }
            else
            {
                txtActualAmount.Focus();
            }
        }

        /// <summary>
        /// Loads currencies and the current user's opening sessions at the current branch inside
        /// RunAsync, then binds them on the UI thread. If the background work does not yield true,
        /// the method returns at once and leaves the combo as it was.
        /// </summary>
        private async Task<bool> BindCounterSessionCombobox()
        {
            var taskResult = await this.RunAsync(() =>
            {
                var search = new CounterSessionSearch()
                {
                    BranchId = ShareAPI.Instance.Branch.Id,
                    CounterStatus = CounterStatus.Opening,
                    UserId = ShareAPI.Instance.User.Id
                };

                _currencies = ShareAPI.Instance.Search<Currency>(new CurrencySearch());

                _counterSessionListModels = CounterSessionAPI.Instance.List<CounterSessionListModel>(search);

                _counterSessionListModels.ForEach(x =>
                {
                    // Rewrites each label as counter, currency name in parentheses, and session
                    // date. When the currency id is not found in _currencies, the label falls back
                    // to the entry's own Currency text.
                    x.Counter = $@"{x.Counter} ({_currencies?.FirstOrDefault(y => y.Id == x.CurrencyId)?.Name ?? x.Currency}) {x.SessionDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date_Completed])}";
                });

                if (ShareAPI.Instance.IsAuthorized(AuthKey.Payment_Payment_CreateCounter))
                {
                    // The placeholder is inserted after labelling, so it keeps the plain resource
                    // text and gets no currency or date suffix.
                    _counterSessionListModels.Insert(0, new CounterSessionListModel { Id = 0, Counter = Resources.OpenCounterSession });
                }

                return true;
            });

            if (taskResult == false)
            {
                return taskResult;
            }
            
            cboCounterSession.SetDataSource2(_counterSessionListModels.ToDropDownItemModelList());
            
            // In verify-payment mode no session is preselected. Index -1 is ignored by the commit
            // handler.
            if (chkVerifyPayment_.Checked)
            {
                cboCounterSession.SelectedIndex = -1;
            }

            return taskResult;
        }
        
        /// <summary>
        /// Works like ChangeFormatCurrency but with a format given by the caller. It also covers
        /// the fourth grid's amount columns and the usage column.
        /// </summary>
        private void ChangeDecimalFromatColumn(string format)
        {
            colTotalAmount.FormatWith(format, DataGridViewContentAlignment.MiddleRight, colPartialAmount, colPaidAmount,
                colTotalAmount_2, colPaidAmount_2, colPartialAmount_2);

            colAmountInInvoice_3.FormatWith(format, DataGridViewContentAlignment.MiddleRight, colPaid_3, colBalance_3, colAmount_4, colUnPaidAmount_4);

            colTotalUsage_5.Format(format, DataGridViewContentAlignment.MiddleRight);
        }

        /// <summary>
        /// Available only to users with the create-counter right. The dialog is seeded with the
        /// payable's currency id, or 0 when no customer is loaded. On OK the list is reloaded so
        /// the new session exists, the session is selected by id, its date is shown in long format,
        /// and the commit handler is run so the theme and priorities follow it.
        /// </summary>
        private async Task OpenCounterSession()
        {
            if (ShareAPI.Instance.IsAuthorized(AuthKey.Payment_Payment_CreateCounter))
            {
                var dialog = new OpenCounterSessionDialog(null, _payableModel?.CurrencyId ?? 0);
                    
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    await BindCounterSessionCombobox();
                    cboCounterSession.SelectedValue = dialog.Model.Id;
                    var sessionModel = _counterSessionListModels.FirstOrDefault(x => x.Id == dialog.Model.Id);
                    txtCounterSessionDate.Text = sessionModel.SessionDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Long_Date_Time]);
                    cboCounterSession_SelectionChangeCommitted(cboCounterSession, e: EventArgs.Empty);
                }
            }
        }

        #region Event

        /// <summary>
        /// The four search shortcuts switch the pattern and input language, then return true so the
        /// key goes no further. Escape clears the form, and in verify mode a period or decimal key
        /// also clears it. Those keys fall through the Control checks below and reach the base
        /// class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Conts.KeyShourtcut[CustomerSearchKey.Installation])
            {
                txtSearch.ShowMenuPattern(CustomerSearchKey.Installation);
                InputLanguage.CurrentInputLanguage = UI.English;

                return true;
            }
            else if (keyData == Conts.KeyShourtcut[CustomerSearchKey.ConsumerCard])
            {
                txtSearch.ShowMenuPattern(CustomerSearchKey.ConsumerCard);
                InputLanguage.CurrentInputLanguage = UI.English;

                return true;
            }
            else if (keyData == Conts.KeyShourtcut[CustomerSearchKey.Individual])
            {
                txtSearch.ShowMenuPattern(CustomerSearchKey.Individual);
                InputLanguage.CurrentInputLanguage = UI.Primary;

                return true;
            }
            else if (keyData == Conts.KeyShourtcut[CustomerSearchKey.OldCustomerCode])
            {
                txtSearch.ShowMenuPattern(CustomerSearchKey.OldCustomerCode);
                InputLanguage.CurrentInputLanguage = UI.English;

                return true;
            }
            else if (keyData == Keys.Escape)
            {
                ClearAllControlValue();
            }
            else if (chkVerifyPayment_.Checked)
            {
                if (keyData == Keys.OemPeriod || keyData == Keys.Decimal)
                {
                    ClearAllControlValue();
                }
            }

            // Each Control combination runs its action and still passes the key to the base class.
            // The exception is Ctrl+M, which returns true.
            if (keyData == (Keys.S | Keys.Control))
            {
                Save();
            }
            else if (keyData == (Keys.Q | Keys.Control))
            {
                Close();
            }
            else if (keyData == (Keys.F | Keys.Control))
            {
                txtSearch.Focus();
            }
            else if (keyData == (Keys.R | Keys.Control))
            {
                txtRefNo.Focus();
            }
            else if (keyData == (Keys.B | Keys.Control))
            {
                // Ctrl+B toggles the session dropdown, but only while the combo can be used.
                if (cboCounterSession.Enabled && cboCounterSession.Visible)
                {
                    cboCounterSession.DroppedDown = !cboCounterSession.DroppedDown;
                    cboCounterSession.Focus();
                }
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
            }
            else if (keyData == (Keys.I | Keys.Control))
            {
                // The toggle shortcuts act only on enabled checkboxes, so a disabled option cannot
                // be flipped from the keyboard.
                if (chkAutoInputAmount_.Enabled)
                {
                    chkAutoInputAmount_.Checked = !chkAutoInputAmount_.Checked;
                }
            }
            else if (keyData == (Keys.O | Keys.Control))
            {
                if (chkCompareAmountToPay_.Enabled)
                {
                    chkCompareAmountToPay_.Checked = !chkCompareAmountToPay_.Checked;
                }
            }
            else if (keyData == (Keys.P | Keys.Control))
            {
                if (chkPrintReceipt_.Enabled)
                {
                    chkPrintReceipt_.Checked = !chkPrintReceipt_.Checked;
                }
            }
            else if (keyData == (Keys.T | Keys.Control))
            {
                txtActualAmount.Focus();
            }
            else if (keyData == (Keys.N | Keys.Control))
            {
                txtNote.Focus();
            }
            else if (keyData == (Keys.M | Keys.Control))
            {
                if (btnAddMiscIncome.Enabled && btnAddMiscIncome.Visible)
                {
                    this.BtnAddMiscIncome_Click(btnAddMiscIncome, e: EventArgs.Empty);
                }

                return true;
            }
            else if (keyData == (Keys.J | Keys.Control))
            {
                // Ctrl+J, Ctrl+K and Ctrl+L jump straight to the invoice, debt-history and
                // usage-history tabs.
                tabMain_.SelectedTab = tabInvoiceToPay_;
            }
            else if (keyData == (Keys.K | Keys.Control))
            {
                tabMain_.SelectedTab = tabDebtHistory_;
            }
            else if (keyData == (Keys.L | Keys.Control))
            {
                tabMain_.SelectedTab = tabUsageHistory1;
            }
            else if (keyData == (Keys.Y | Keys.Control))
            {
                if (chkVerifyPayment_.Enabled)
                {
                    chkVerifyPayment_.Checked = !chkVerifyPayment_.Checked;
                }
            }
            else if (keyData == (Keys.E | Keys.Control))
            {
                if (btnPrintLastReceipt.Enabled && btnPrintLastReceipt.Visible)
                {
                    PrintLastReceipt();
                }
            }
            else if (keyData == (Keys.W | Keys.Control))
            {
                btnSetting_Click(btnSetting, e: EventArgs.Empty);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Chooses the session for the loaded payable's currency, and does nothing in verify mode.
        /// It first looks for a remembered counter id for that currency, then for the first listed
        /// session with that currency, and otherwise prompts the user to open a session.
        /// </summary>
        private void UpdateCounterSession()
        {
            if (chkVerifyPayment_.Checked) return;

            // The dictionary is created on first use so the lookup below never runs on null.
            if (_lastCounterByCurrency == null) _lastCounterByCurrency = new Dictionary<int, int>();

            // A missing key yields the default pair, whose Value is 0. That reads the same as no
            // remembered counter.
            var counterId = _lastCounterByCurrency.FirstOrDefault(x => x.Key == _payableModel.CurrencyId).Value;

            if (counterId == 0)
            {
                var item = _counterSessionListModels.FirstOrDefault(x => x.CurrencyId == (_payableModel?.CurrencyId ?? 0));

                if (item == null && !chkVerifyPayment_.Checked)
                {
                    // The message depends on the list size. A count of one or less means at most
                    // one entry, which may be only the Id 0 placeholder.
                    if (_counterSessionListModels?.Count() > 1)
                    {
                        if (MsgBox.ShowQuestion(Resources.HaveNotCounterSessionAvailableForThisConsumerPleaseOpenCounterFirst, Resources.OpenCounterSession, showCancel: false) == DialogResult.Yes)
                        {
                            OpenCounterSession();
                        }
                    }
                    else
                    {
                        if (MsgBox.ShowQuestion(Resources.UserDoNotHaveCounterSessionToPaymentPleaseOpenCounterFirst, Resources.OpenCounterSession, showCancel: false) == DialogResult.Yes)
                        {
                            OpenCounterSession();
                        }
                    }
                }
                else if (item != null)
                {
                    // Selects the matching session and runs the commit handler by hand, so the
                    // theme and priorities switch just as they would for a user pick.
                    cboCounterSession.SelectedValue = item.Id;
                    cboCounterSession_SelectionChangeCommitted(cboCounterSession, e: EventArgs.Empty);
                }
            }
            else
            {
                cboCounterSession.SelectedValue = counterId;
                cboCounterSession_SelectionChangeCommitted(cboCounterSession, e: EventArgs.Empty);
            }
        }

        /// <summary>
        /// Rebuilds dgvInvoice from the payable's debts, filtered by the selected account division,
        /// where 0 means all divisions. It returns before clearing anything when no division is
        /// selected.
        /// </summary>
        private void AddInvoiceDatagridview()
        {
            if (cboAccountDivision.SelectedIndex == -1)
            {
                return;
            }

            lblRowNotFound_.Visible = false;

            var date = DateTime.Now;
            var accountDivisionId = (int)(cboAccountDivision.SelectedValue ?? 0);

            var invoices = _payableModel?.Debts?.Where(x => accountDivisionId == 0 || x.AccountDivisionId == accountDivisionId);

            dgvInvoice.Rows.Clear();

            if (invoices == null || !invoices.Any())
            {
                // With no matching debts, the grid stays empty. The total and actual amounts show
                // zero in the currency format, or in the quantity format when no currency is set.
                txtTotalAmount.Text = txtActualAmount.Text = decimal.Zero.ToString(_currentCurrency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Quantity]);
                return;
            }

            foreach (var invoice in invoices)
            {
                var row = dgvInvoice.Rows[dgvInvoice.Rows.Add()];

                row.Cells[colId.Name].Value = invoice.Id;
                row.Cells[colInvoiceDebtId.Name].Value = invoice.InvoiceDebtId;

                var priority = invoice.Priority;

                // The first check comes from the debt's own priority; NONPAY_PRIORITY rows start
                // unchecked and grey. UpdateInvoicePriority recomputes these against the session
                // at the end.
                if (priority != Consts.NONPAY_PRIORITY)
                {
                    row.Cells[colCheck_.Name].Value = true;
                }
                else
                {
                    row.Cells[colCheck_.Name].Value = false;
                    row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = Color.Gray;
                }

                row.Cells[colInvoiceNo.Name].Value = invoice.InvoiceNo;
                row.Cells[colInvoiceTitle.Name].Value = invoice.Title;
                row.Cells[colInvoiceDate.Name].Value = invoice.InvoiceDate;
                // Consts.MIN_DATE marks a debt with no due date, which is shown as "-".
                row.Cells[colDueDate.Name].Value = invoice.DueDate == Consts.MIN_DATE ? "-" : invoice.DueDate.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);
                row.Cells[colTotalAmount.Name].Value = invoice.TotalAmount;
                row.Cells[colPaidAmount.Name].Value = invoice.PaidAmount;
                row.Cells[colPartialAmount.Name].Value = invoice.UnpaidAmount;
                row.Cells[colAmountToPay.Name].Value = invoice.AmountToPay;
                row.Cells[colDebtType.Name].Value = invoice.AccountDivision;
                row.Cells[colDebtTypeId.Name].Value = invoice.DebtTypeId;
                row.Cells[colPriority.Name].Value = priority;

                var status = string.Empty;
                // Counts whole days between dates only, so the time of day is ignored. For
                // example, a debt due on the 10th, viewed on the 13th, gives 3 and shows as 3 days
                // late in red. One due on the 15th gives -5 and shows 5 days remaining.
                var timeSpan = (date.Date - invoice.DueDate.Date).TotalDays;
                if (timeSpan == 0)
                {
                    status = Resources.Today;
                }
                else if (timeSpan < 0)
                {
                    status = string.Format(Resources._DaysRemain, -timeSpan);
                }
                else
                {
                    if (invoice.DueDate != Consts.MIN_DATE)
                    {
                        status = string.Format(Resources._DaysLate, timeSpan);
                        row.Cells[colStatusExpireDate.Name].Style.ForeColor = Color.Red;
                        row.Cells[colStatusExpireDate.Name].Style.SelectionForeColor = Color.Red;
                    }
                }
                // For MIN_DATE the computed day count would be meaningless, so the status is
                // forced to "-". The red style was already skipped above.
                if (invoice.DueDate == Consts.MIN_DATE)
                {
                    status = "-";
                }
                row.Cells[colStatusExpireDate.Name].Value = status;
            }

            // The same steps, in the same order, follow a session change, so the grid ends up
            // consistent either way.
            UpdateInvoicePriority();
            CheckInvoiceHeaderColumn();
            TotalAmount();
            AddAccountDivisionDatagridview();
        }

        /// <summary>
        /// For each row, finds the debt by InvoiceDebtId and starts from its priority. Outside
        /// verify mode, a debt whose type is not listed for the selected session's counter type
        /// becomes NONPAY_PRIORITY. With no session or an unknown counter type the list is empty,
        /// so All is true and every row becomes non-payable. In verify mode each debt keeps its own
        /// priority.
        /// </summary>
        private void UpdateInvoicePriority()
        {
            if (dgvInvoice.Rows.Count == 0)
            {
                return;
            }
            var sessionId = (int)(cboCounterSession.SelectedValue ?? 0);
            var session = _counterSessionListModels.FirstOrDefault(x => x.Id == sessionId);
            var counterTypeId = session?.CounterTypeId ?? 0;
            var counterDebtTypes = _counterTypes?.FirstOrDefault(x => x.Id == counterTypeId)?.CounterTypeDebtTypes
                                   ?? new List<CounterTypeDebtType>();

            foreach (DataGridViewRow row in dgvInvoice.Rows)
            {
                // A null cell is read as 0, which matches no debt, so the row gets priority 0 and
                // debt type 0.
                var invoiceDebtId = long.Parse((row.Cells[colInvoiceDebtId.Name].Value ?? "0").ToString());
                var debt = _payableModel?.Debts?.FirstOrDefault(x => x.InvoiceDebtId == invoiceDebtId);
                var priority = debt?.Priority ?? 0;
                var debtTypeId = debt?.DebtTypeId ?? 0;

                if (counterDebtTypes.All(x => x.DebtTypeId != debtTypeId) && !chkVerifyPayment_.Checked)
                {
                    priority = Consts.NONPAY_PRIORITY;
                }
                if (priority != Consts.NONPAY_PRIORITY)
                {
                    row.Cells[colCheck_.Name].Value = true;
                    // Payable rows are given the primary text color, which restores rows that an
                    // earlier session had greyed out.
                    row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = getPrimaryTextColor();
                }
                else
                {
                    row.Cells[colCheck_.Name].Value = false;
                    row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = Color.Gray;
                }
                // The computed priority is written back to the row, so a debt not accepted by the
                // session is stored as non-payable in the grid.
                row.Cells[colPriority.Name].Value = priority;
            }
        }

        #endregion

    }
}
