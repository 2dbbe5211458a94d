/*
 * Lets a user record a transaction for one consumer and submit it. The user finds the consumer in
 * the search box, picks an installation, and enters detail lines (account item plus amount) in a
 * grid. The grid is bound through _bindingTransaction to Model.Details. Running totals and the
 * final balance (total plus the consumer's debt) are recomputed as amounts change. The constructor
 * calls Bind to set up search patterns and lookup functions. At Load, Read builds a fresh detail
 * list and binds it, then InitEvent turns on editing and hooks the handlers. Save validates,
 * copies the controls into Model, submits it, and closes with OK when an invoice comes back.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Payment.Logics;
using InstallationAPI = Zentalia.Billing.Logics.InstallationAPI;
using InvoiceAPI = Zentalia.Billing.Logics.InvoiceAPI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;
using ExControl = Zentalia.Component.ControlExt;
using Validator = Zentalia.Domain.Helpers.Validator;

namespace Zentalia.Payment.Interfaces
{
    public partial class TransactionDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Currency of the selected consumer; it picks the number format for the totals.
        /// </summary>
        private int _currencyId;
        /// <summary>
        /// Snapshot of the shared currency list, taken when the dialog is built and used for
        /// formats and currency labels.
        /// </summary>
        private List<Currency> _currencies = ShareAPI.Instance.Currencies;
        /// <summary>
        /// Currency of the previously loaded consumer. It starts at 0, and initSearch compares
        /// against it to decide whether existing lines must be dropped.
        /// </summary>
        private int _lastCurrencyId;
        /// <summary>
        /// A single debouncer shared by the amount typing handler and the read-out label update, so
        /// a burst of changes runs the work once.
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();
        /// <summary>
        /// Column index captured when the amount editor is hooked. The shared text editor checks it
        /// so typing in other text columns does not change amounts.
        /// </summary>
        private int _amountCellIndex;
        /// <summary>
        /// Cached grid editing TextBox. The grid reuses one editor, so its TextChanged handler is
        /// attached only once, or again when the old one was disposed.
        /// </summary>
        private TextBox _txtAmount;
        private ExSearchCombo _cboAccountItem;
        /// <summary>
        /// Account items already fetched in full, so selecting the same item again skips the server
        /// call.
        /// </summary>
        private List<AccountItem> _accountItems = new List<AccountItem>();
        /// <summary>
        /// Sits between Model.Details and the grid. Lines are added here, and EndEdit on it pushes
        /// pending edits into the model.
        /// </summary>
        private BindingSource _bindingTransaction = new BindingSource { AllowNew = true };

        /// <summary>
        /// Layout is built first, because Bind configures controls created by InitializeComponent.
        /// Data loading and event wiring wait for the Load event.
        /// </summary>
        public TransactionDialog(TransactionEntryModel model, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Text = ExControl.GetTextDialog(flag, Resources.Transaction);
            Bind();
        }

        public GeneralProcess Flag { get; set; }
        public Consumer Consumer { get; set; }
        public Invoice Invoice { get; set; }
        public TransactionEntryModel Model { get; set; }

        /// <summary>
        /// Registers the two search modes (consumer code and customer info) with their shortcuts,
        /// and shows consumer code as the default. The lookup functions wrap each search result in
        /// a DropDownItemModel that keeps the entity in ItemObject; the selection handlers later
        /// read it back from SelectedObject.ItemObject.
        /// </summary>
        public void Bind()
        {
            txtCustomerSearch.ClearMenuPatter();
            txtCustomerSearch.AddMenuPattern(CustomerSearchKey.ConsumerCode.ToString(),
                CustomerSearchKey.ConsumerCode,
                Properties.Resources.money,
                Resources.ConsumerNo,
                Conts.KeyShourtcut[CustomerSearchKey.ConsumerCode]);
            txtCustomerSearch.AddMenuPattern(CustomerSearchKey.CustomerInfo.ToString(),
                CustomerSearchKey.CustomerInfo,
                Properties.Resources.customer,
                Resources.CustomerInfo,
                Conts.KeyShourtcut[CustomerSearchKey.CustomerInfo]);
            txtCustomerSearch.ShowMenuPattern(CustomerSearchKey.ConsumerCode);
            cboInstallation.DataSourceFn = P => ShareAPI.Instance.Search<Installation>(P)
                .Select(x => new DropDownItemModel { Id = x.Id, Name = x.ToString(), Code = x.ToString(), ItemObject = x })
                .ToList();
            colAccountItem.DataSourceFn = P => ShareAPI.Instance.Search<AccountItem>(P)
                .Select(x => new DropDownItemModel { Id = x.Id, Code = x.Code, Name = x.ToString(), ItemObject = x })
                .ToList();
            // Lets the account column list all items instead of only matches. The search
            // parameters are set later by initSearch or by a canceled search.
            colAccountItem.ShowAll = true;
        }

        public void InitEvent()
        {
            // The designer makes the grid read-only with no add row. Editing is switched on here
            // at Load, so nothing can be typed into the grid before Read has bound it. Lines are
            // added by Enter in Ref No and the Add link: a bound grid's new row adds a blank line
            // under Mono each time it is entered.
            dgv.ReadOnly = false;
            dgv.AllowRowNotFound = false;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            // .NET ignores the designer's read-only columns of a read-only grid; Mono keeps them.
            colAccountItem.ReadOnly = colItemName.ReadOnly = colAmount.ReadOnly = false;
            // Marks the editable columns and gives the amount column right alignment and a bold
            // font. Its number format is switched per edit in CellBeginEdit and CellEndEdit.
            dgv.EditColumnIcon(colAccountItem, colItemName, colAmount);
            colAmount.Format(string.Empty, DataGridViewContentAlignment.MiddleRight);
            colAmount.DefaultCellStyle.Font = new Font("Arial Narrow", 12.25f, FontStyle.Bold);
            txtNote.RegisterPrimaryInput();
            // Installation, grid, ref no and due date are set to English input; the note uses the
            // primary input language.
            cboInstallation.RegisterEnglishInputWith(dgv, txtRefNo, dtpDueDate);

            txtRefNo.KeyDown += txtRefNo_KeyDown;
            dgv.CellEndEdit += dgv_CellEndEdit;
            dgv.CellBeginEdit += dgv_CellBeginEdit;
            dgv.EditingControlShowing += dgv_EditingControlShowing;
            txtCustomerSearch.QuickSearch += txtCustomerSearch_QuickSearch;
            txtCustomerSearch.CanceledSearch += txtCustomerSearch_CanceledSearch;
            cboInstallation.SelectedIndexChanged += cboInstallation_SelectedIndexChanged;
        }

        /// <summary>
        /// Pressing Enter in Ref No starts a new detail line, unless a grid cell is already being
        /// edited, in which case nothing happens.
        /// </summary>
        private void txtRefNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (dgv.CurrentCell?.IsInEditMode != true)
                {
                    // Editing starts on the account cell of a new line.
                    _bindingTransaction.Add(new TransactionEntryDetailModel());
                    // The new line is the last row, because the grid has no add row.
                    // BeginEdit(true) opens the account picker with its text selected.
                    dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells[colAccountItem.Name];
                    dgv.BeginEdit(true);
                }
            }
        }

        /// <summary>
        /// When an amount edit ends, the cell goes back to the display (dollar decimal) format.
        /// CellBeginEdit set the edit format for the duration of the edit.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colAmount.Index)
            {
                dgv.CurrentCell.Style.Format = FormatHelper.Decimal[FormatHelper.DecimalType.Dollar];
            }
        }

        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == colAmount.Index)
            {
                dgv.CurrentCell.Style.Format = FormatHelper.Decimal[FormatHelper.DecimalType.Edit];
            }
            // The item name column takes the primary input language; every other column switches
            // to English.
            this.ChangeInput(e.ColumnIndex == colItemName.Index ? UI.Primary : UI.English);
        }

        /// <summary>
        /// Reloads the consumer and the installation in the background, then fills the read-only
        /// location and type boxes. A missing installation leaves both boxes unchanged.
        /// </summary>
        private async void cboInstallation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboInstallation.SelectedValue != null)
            {
                if (cboInstallation.SelectedObject?.ItemObject is Installation installation)
                {
                    Consumer consumer = null;
                    installation = await this.RunAsync(() =>
                    {
                        consumer = ConsumerAPI.Instance.Find(Consumer.Id);
                        return InstallationAPI.Instance.Find(installation.Id);
                    });
                    if (installation == null)
                    {
                        return;
                    }
                    // Uses the consumer's own location when it is set. Otherwise the location is
                    // formatted from the installation and the connection type code, with an empty
                    // code when there is none.
                    txtInstallationLocation.Text = !string.IsNullOrEmpty(consumer?.Location) ? consumer.Location : FormatHelper.LocationFormat(installation, consumer?.ConnectionType?.Code ?? string.Empty);
                    txtInstallationType.Text = consumer == null ? string.Empty : FormatHelper.TypeFormat(consumer);
                }
            }
        }

        /// <summary>
        /// Clears the consumer and every figure and currency label, then reopens the search box for
        /// typing. Totals show zero rather than blank. Account item searches get CurrencyId -1 in
        /// place of a consumer currency.
        /// </summary>
        private void txtCustomerSearch_CanceledSearch(object sender, EventArgs e)
        {
            Consumer = null;
            txtBalance.Clear();
            lblCurrency_.Text = "";
            txtTransaction.Text = decimal.Zero.ToString();
            txtFinalBalance.Text = decimal.Zero.ToString();
            lblBanlanceCurrency_.Text = "";
            lblFinalBalanceCur_.Text = "";
            cboInstallation.SetValue(null);
            txtCustomerSearch.ReadOnly = false;
            txtCustomerSearch.Focus();
            txtInstallationType.Text = txtInstallationLocation.Text = string.Empty;
            colAccountItem.SearchParamFn = () => new AccountItemSearch
            {
                CurrencyId = -1
            };
        }

        /// <summary>
        /// Empty text is ignored. In consumer code mode an exact code lookup runs first, and the
        /// search dialog opens only when no consumer has that code. In customer info mode the
        /// dialog always opens. initSearch ignores a null consumer.
        /// </summary>
        private void txtCustomerSearch_QuickSearch(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCustomerSearch.Text))
            {
                return;
            }
            if ((CustomerSearchKey)txtCustomerSearch.SelectedPattern == CustomerSearchKey.ConsumerCode)
            {
                Consumer = ConsumerAPI.Instance.FindByCode(txtCustomerSearch.Text.Trim());
                if (Consumer == null)
                {
                    var csDialog = new CustomerSearchDialog(txtCustomerSearch.Text, CustomerSearchType.MVCustomer, (CustomerSearchKey)txtCustomerSearch.SelectedPattern);
                    if (csDialog.ShowDialog() == DialogResult.OK)
                    {
                        Consumer = csDialog.Consumer;
                    }
                }
                initSearch(Consumer);
            }
            else if ((CustomerSearchKey)txtCustomerSearch.SelectedPattern == CustomerSearchKey.CustomerInfo)
            {
                var csDialog = new CustomerSearchDialog(txtCustomerSearch.Text, CustomerSearchType.MVCustomer, (CustomerSearchKey)txtCustomerSearch.SelectedPattern);
                if (csDialog.ShowDialog() == DialogResult.OK)
                {
                    Consumer = csDialog.Consumer;
                    initSearch(Consumer);
                }
            }
        }

        /// <summary>
        /// Loads the chosen consumer into the form. It sets the formats, the balance, the currency
        /// labels, the search filters and the default installation, then moves focus to Ref No so
        /// Enter can add the first line.
        /// </summary>
        private async void initSearch(Consumer consumer)
        {
            if (consumer != null)
            {
                // Lines priced in one currency must not stay under a consumer with another, so the
                // lines are cleared when the currency changes. Example: last currency 1, new
                // consumer currency 2, all lines removed.
                if (consumer.CurrencyId != _lastCurrencyId)
                {
                    _bindingTransaction.Clear();
                }
                Consumer = consumer;
                _currencyId = Consumer.CurrencyId;
                var currencyFormat = getCurrencyFormat(_currencyId);
                txtTransaction.Text = decimal.Zero.ToString(currencyFormat);
                txtCustomerSearch.ReadOnly = true;
                txtCustomerSearch.TextBox.Text = Consumer + "";
                // Both the balance and the final balance start at the consumer's debt, since there
                // are no amounts yet.
                txtBalance.Text = txtFinalBalance.Text = Consumer.Debt.ToString(currencyFormat);
                lblCurrency_.Text = lblFinalBalanceCur_.Text = lblBanlanceCurrency_.Text =
                    _currencies.FirstOrDefault(x => x.Id == _currencyId)?.ToString();
                // The account picker offers only items in the consumer's currency with the
                // DeductBalance operation type.
                colAccountItem.SearchParamFn = () => new AccountItemSearch
                {
                    CurrencyId = Consumer.CurrencyId,
                    AccountOperationType = AccountOperationType.DeductBalance
                };
                // Preselects the consumer's last installation. Installation searches are then
                // limited to this consumer and the current branch, with -1 when no consumer is set
                // at search time.
                var installation = await this.RunAsync(() => InstallationAPI.Instance.Find(Consumer.LastInstallationId));
                cboInstallation.SetValue(installation);
                cboInstallation.SearchParamFn = () => new InstallationSearch
                {
                    ConsumerId = Consumer?.Id ?? -1,
                    BranchId = ShareAPI.Instance.Branch.Id
                };
                txtCustomerSearch.ShowMenuPattern(CustomerSearchKey.ConsumerCode);
                txtRefNo.Focus();
                // Recorded only after a consumer has loaded, for the next currency comparison.
                _lastCurrencyId = Consumer.CurrencyId;
            }
        }

        /// <summary>
        /// Returns the currency's own format, or the dollar decimal format when the id is not in
        /// the snapshot (for example 0 before any consumer is chosen).
        /// </summary>
        private string getCurrencyFormat(int currencyId)
        {
            var currency = _currencies.FirstOrDefault(x => x.Id == currencyId);
            return currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Dollar];
        }

        /// <summary>
        /// Returns true when the form must not be saved. The non-short-circuit | runs every check,
        /// so each failing control shows its error at once instead of only the first one.
        /// </summary>
        public bool InValid()
        {
            if (!cboInstallation.IsSelected(TabAlignment.Right) |
                !txtRefNo.IsValidRequired(lblRefNo.Text, TabAlignment.Right) |
                !txtAdjustmentBy.IsValidRequired(lblTransactionBy.Text, TabAlignment.Right) |
                !txtNote.IsValidRequired(lblNote.Text, TabAlignment.Right) |
                !inValidTransactionLine())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Despite its name, this returns true when the lines are acceptable. There must be at
        /// least one bound line, every bound line needs an account item (id not 0), and its amount
        /// cell must hold a number. Each check first clears that cell's old error text.
        /// </summary>
        private bool inValidTransactionLine()
        {
            bool isValid = true;
            bool isExist = dgv.Rows.OfType<DataGridViewRow>().Count(x => x.DataBoundItem is TransactionEntryDetailModel) > 0;
            if (!isExist)
            {
                MsgBox.ShowWarning(Component.Properties.Resources.MsgRequiredTransactionDetail, Text);
                isValid = false;
            }
            foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                var cellAmount = row.Cells[colAmount.Name];
                var cellCboAccountItem = row.Cells[colAccountItem.Name];
                if (row.DataBoundItem is TransactionEntryDetailModel detail)
                {
                    cellCboAccountItem.ErrorText = string.Empty;
                    if (detail.AccountItemId == 0)
                    {
                        cellCboAccountItem.ErrorText = Domain.Resources.MsgPleaseSelectValue;
                        isValid = false;
                    }
                    cellAmount.ErrorText = string.Empty;
                    if (!Validator.IsNumeric(cellAmount.Value?.ToString()))
                    {
                        cellAmount.ErrorText = Domain.Resources.MsgPleaseInputNumber;
                        isValid = false;
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Prepares the form for a new entry. The due date is locked and display in next billing is
        /// forced on. A date equal to Consts.MIN_DATE counts as unset and becomes now.
        /// </summary>
        public void Read()
        {
            dtpDueDate.Enabled = false;
            chkIsDisplayInNextBilling.Checked = true;
            chkIsDisplayInNextBilling.Enabled = false;

            txtNote.Text = Model.Note ?? string.Empty;
            txtRefNo.Text = Model.RefNo ?? string.Empty;
            txtAdjustmentBy.Text = ShareAPI.Instance.FormalUserName;
            txtTransaction.Text = txtFinalBalance.Text = decimal.Zero.ToString();
            dtpDueDate.SetValue(Model.DueDate.Equals(Consts.MIN_DATE) ? DateTime.Now : Model.DueDate, Consts.MIN_DATE);
            dtpTransactionDate.SetValue(Model.AdjustDate.Equals(Consts.MIN_DATE) ? DateTime.Now : Model.AdjustDate, Consts.MIN_DATE);
            // Replaces any details the caller passed in with an empty list, so the grid starts
            // empty and only lines entered here are saved.
            Model.Details = new List<TransactionEntryDetailModel>();
            _bindingTransaction.DataSource = Model.Details;
            dgv.DataSource = _bindingTransaction;
        }

        /// <summary>
        /// Submits on the Save button's RunAsync. Only a non-null invoice is stored and closes the
        /// dialog with OK; otherwise the dialog stays open.
        /// </summary>
        public async void Save()
        {
            if (InValid())
            {
                return;
            }
            Write();
            var invoice = await btnSave.RunAsync(() => InvoiceAPI.Instance.SubmitTransactionEntry(Model));
            if (invoice != null)
            {
                Invoice = invoice;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// Copies the controls into Model. The casts and Consumer.Id rely on InValid having passed
        /// first.
        /// </summary>
        public void Write()
        {
            Model.Note = txtNote.Text;
            Model.RefNo = txtRefNo.Text;
            Model.AdjustBy = txtAdjustmentBy.Text;
            Model.ConsumerId = Consumer.Id;
            Model.DueDate = dtpDueDate.Value;
            Model.AdjustDate = dtpTransactionDate.Value;
            Model.InstallationId = (int)cboInstallation.SelectedValue;
            Model.IsDisplayInNextBilling = chkIsDisplayInNextBilling.Checked;
            // Commits the cell still being edited, then the binding source, so the last typed
            // value reaches Model.Details before lines without an account item are dropped.
            dgv.EndEdit();
            _bindingTransaction.EndEdit();
            Model.Details.RemoveAll(x => x.AccountItemId == 0);
        }

        private void updateTransactionAmount()
        {
            if (dgv.Rows.Count > 0)
            {
                decimal totalAmount = dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow)?.Sum(x => (x.DataBoundItem as TransactionEntryDetailModel).Amount) ?? decimal.Zero;
                txtTransaction.Text = totalAmount.ToString(getCurrencyFormat(_currencyId));
                txtFinalBalance.Text = (totalAmount + Consumer?.Debt).GetValueOrDefault(decimal.Zero).ToString(getCurrencyFormat(_currencyId));
                // The read-out label is refreshed through the debouncer from the formatted total
                // and the currency label. It stays empty when the total text does not parse as a
                // number.
                _debounce.Debounce(30, p =>
                {
                    lblReadDigit_.Text = !Validator.IsNumeric(txtTransaction.Text) ? string.Empty : NumericExt.ReadDigit(Parse.ToDouble(txtTransaction.Text), lblCurrency_.Text);
                });
            }
        }

        /// <summary>
        /// The grid creates or reuses an editing control when a cell enters edit mode. Each handler
        /// is hooked only on first sight, or after disposal, so repeated edits never add duplicate
        /// subscriptions.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colAccountItem.Name)
            {
                if (e.Control is ExSearchCombo cboAccountItem)
                {
                    if (_cboAccountItem == null || _cboAccountItem.IsDisposed)
                    {
                        _cboAccountItem = cboAccountItem;
                        _cboAccountItem.SelectedIndexChanged += cboAccountItem_SelectedIndexChanged;
                    }
                }
            }
            else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colAmount.Name)
            {
                if (e.Control is TextBox txtAmount)
                {
                    if (_txtAmount == null || _txtAmount.IsDisposed)
                    {
                        _txtAmount = txtAmount;
                        _amountCellIndex = colAmount.Index;
                        _txtAmount.TextChanged += _txtAmount_TextChanged;
                    }
                }
            }
        }

        /// <summary>
        /// The text editor is shared by all text columns, so work happens only while the current
        /// cell is in the amount column. Non-numeric or empty text is not pushed into the line.
        /// </summary>
        private void _txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentCell.ColumnIndex == _amountCellIndex)
            {
                TextBox txtAmount = sender as TextBox;
                if (!string.IsNullOrEmpty(txtAmount.Text) && Validator.IsNumeric(txtAmount.Text))
                {
                    _debounce.Debounce(30, p =>
                    {
                        DataGridViewRow currentRow = dgv.CurrentRow;
                        if (currentRow.DataBoundItem is TransactionEntryDetailModel transactionLine)
                        {
                            var amount = Parse.ToDecimal(txtAmount.Text);
                            // Writes when the value differs from the line, and always writes a
                            // zero. It then recomputes the totals and restores the caret, which
                            // writing the cell value can move.
                            if (amount != transactionLine.Amount || amount == decimal.Zero)
                            {
                                var selectionStart = txtAmount.SelectionStart;
                                transactionLine.Amount = amount;
                                currentRow.Cells[colAmount.Name].Value = transactionLine.Amount;
                                updateTransactionAmount();
                                txtAmount.Select(selectionStart, 0);
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Looks up the full account item, from the cache first or otherwise from the server once
        /// (adding it to the cache), then fills the current line from it. Nothing changes if the
        /// fetch returns null.
        /// </summary>
        private async void cboAccountItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo cboType)
            {
                if (cboType.SelectedObject?.ItemObject is AccountItem accountItem)
                {
                    if (_accountItems?.Any(x => x.Id == accountItem.Id) == true)
                    {
                        var item = _accountItems.FirstOrDefault(x => x.Id == accountItem.Id);
                        updateTransactionEntryRow(item);
                    }
                    else
                    {
                        accountItem = await this.RunAsync(() => ShareAPI.Instance.Find<AccountItem>(accountItem.Id), true);
                        if (accountItem != null)
                        {
                            _accountItems.Add(accountItem);
                            updateTransactionEntryRow(accountItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the line's account id and name from the item and rewrites the amount cell. EndEdit
        /// commits the line to the model, and the cursor then moves past the account column.
        /// </summary>
        private void updateTransactionEntryRow(AccountItem accountItem)
        {
            DataGridViewRow currentRow = dgv.CurrentRow;
            if (currentRow.DataBoundItem is TransactionEntryDetailModel transactionLine)
            {
                transactionLine.AccountItemId = accountItem.Id;
                transactionLine.ItemName = accountItem.Name;
                currentRow.Cells[colAmount.Name].Value = transactionLine.Amount;
                _bindingTransaction.EndEdit();
                dgv.MoveToNextEditableColumn(colAccountItem.Index);
            }
        }

        /// <summary>
        /// Read must run before InitEvent so the grid is bound before editing is turned on.
        /// </summary>
        private void TransactionDialog_Load(object sender, EventArgs e)
        {
            Read();
            InitEvent();
        }

        /// <summary>
        /// The two search shortcuts reopen the search box in English input with the matching mode
        /// and are marked handled. Escape cancels the search but still passes the key to the base
        /// handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Conts.KeyShourtcut[CustomerSearchKey.ConsumerCode])
            {
                InputLanguage.CurrentInputLanguage = Component.UI.English;
                txtCustomerSearch.ReadOnly = false;
                txtCustomerSearch.ShowMenuPattern(CustomerSearchKey.ConsumerCode);
                return true;
            }
            else if (keyData == Conts.KeyShourtcut[CustomerSearchKey.CustomerInfo])
            {
                InputLanguage.CurrentInputLanguage = Component.UI.English;
                txtCustomerSearch.ReadOnly = false;
                txtCustomerSearch.ShowMenuPattern(CustomerSearchKey.CustomerInfo);
                return true;
            }
            if (keyData == Keys.Escape)
            {
                txtCustomerSearch.CancelSearch(true);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Event

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Event

        /// <summary>
        /// Same as Enter in Ref No: adds a line and opens its account picker, unless a cell is
        /// being edited.
        /// </summary>
        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv.CurrentCell?.IsInEditMode != true)
            {
                _bindingTransaction.Add(new TransactionEntryDetailModel());
                dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells[colAccountItem.Name];
                dgv.BeginEdit(true);
            }
        }

        /// <summary>
        /// Removes the selected row when there is one and it is not the new row, then commits and
        /// recomputes the totals.
        /// </summary>
        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv?.SelectedRows?.Count > 0)
            {
                var row = dgv.SelectedRows[0];
                if (!row.IsNewRow)
                {
                    dgv.Rows.Remove(row);
                    dgv.EndEdit();
                    updateTransactionAmount();
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
