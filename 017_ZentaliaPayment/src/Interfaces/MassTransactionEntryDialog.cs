/*
 * Builds a batch of transaction entries, one amount per consumer account, for a chosen account
 * item and submits them together. The account item picked first sets the currency. Consumers are
 * then found through the search box, checked against that currency and for duplicates, and added
 * as grid rows whose amount cell opens for editing. Each amount edit is debounced, written back to
 * its cell, and all amounts are summed into the total box, whose own change handler refreshes the
 * label above the note. Saving validates, lets Write turn each grid row into a
 * TransactionEntryModel sharing the header fields, and submits the list through InvoiceAPI.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Payment.Logics;
using InvoiceAPI = Zentalia.Billing.Logics.InvoiceAPI;
using Zentalia.Payment.Properties;
using static Zentalia.Component.Helpers.FormatHelper;
using Parse = Zentalia.Domain.Helpers.Parse;
using Validator = Zentalia.Component.Helpers.Validator;
using DomainResources = Zentalia.Domain.Resources;

namespace Zentalia.Payment.Interfaces
{
    public partial class MassTransactionEntryDialog : ExDialog, IDialog
    {
        #region Attribute

        /// <summary>
        /// The editing TextBox the grid shows for the amount column, held so its TextChanged
        /// handler is attached once per control instance rather than on every cell edit.
        /// </summary>
        private TextBox _txtAmount;
        public Consumer Consumer { get; set; } = new Consumer();
        /// <summary>
        /// Currency of the selected account item; its Format drives the balance, amount and total
        /// text, with _defaultFormat used when it is null.
        /// </summary>
        private Currency _currency { get; set; } = new Currency();
        public TransactionEntryModel EntryModel { get; set; } = new TransactionEntryModel();
        private string _defaultFormat { get; set; } = FormatHelper.Decimal[DecimalType.Number];

        /// <summary>
        /// Rebuilt from the grid by Write before each submit, and replaced by the server's returned
        /// list after a successful one.
        /// </summary>
        public List<TransactionEntryModel> TransactionEntries { get; set; } =
            new List<TransactionEntryModel>();

        /// <summary>
        /// One debouncer serves both the amount editor's and the total box's change handlers.
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();

        #endregion Attribute

        #region Init

        public MassTransactionEntryDialog()
        {
            InitializeComponent();
            Text = DomainResources.TransactionEntryReport;

            // Bind sets the combo and search sources before InitEvent attaches handlers; the
            // designer-wired Load handler fetches EntryModel once the dialog is shown.
            Bind();
            Read();
            InitEvent();
        }

        #endregion Init

        #region Method

        #region Interface

        public GeneralProcess Flag { get; set; }

        public void Bind()
        {
            txtSearchConsumer.ClearMenuPatter();
            txtSearchConsumer.AddMenuPattern(CustomerSearchKey.AccountNo.ToString(), CustomerSearchKey.AccountNo,
                Resources.money,
                DomainResources.ConsumerNo, Conts.KeyShourtcut[CustomerSearchKey.AccountNo]);
            txtSearchConsumer.AddMenuPattern(CustomerSearchKey.Customer.ToString(), CustomerSearchKey.Customer,
                Resources.customer,
                DomainResources.CustomerInfo, Conts.KeyShourtcut[CustomerSearchKey.Customer]);

            txtSearchConsumer.ShowMenuPattern(CustomerSearchKey.AccountNo);

            cboAccountItem.DataSourceFn = p => ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList();

            cboAccountItem.SearchParamFn =
                () => new AccountItemSearch() {CompanyId = ShareAPI.Instance.Company.Id};

            // The ledger search is filtered by the account item currently chosen; with none
            // selected, -1 is sent as AccountItemId.
            cboAccountLadger.DataSourceFn = p => ShareAPI.Instance.Search<Ledger>(p).ToDropDownItemModelList();

            cboAccountLadger.SearchParamFn =
                () => new LedgerSearch()
                {
                    AccountItemId = (int) (cboAccountItem.SelectedValue ?? -1)
                };
        }

        public void InitEvent()
        {
            // The grid is read-only in the designer; it is made editable here while every other
            // column stays read-only, and EditOnEnter opens the amount editor as soon as its cell
            // becomes current.
            dgv.ReadOnly = false;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            // .NET ignores the designer's read-only column of a read-only grid; Mono keeps it.
            colAmount.ReadOnly = false;
            dgv.EditColumnIcon(colAmount);
            colBalance.FormatWith("", DataGridViewContentAlignment.MiddleRight, colAmount);

            cboAccountItem.RegisterKeyEnterNextControlWith(
                txtRefNo, txtSearchConsumer, txtTransactionBy, dtpTransaction, dgv, txtNote
            );
            cboAccountItem.RegisterEnglishInputWith(
                txtRefNo, txtSearchConsumer, txtTransactionBy, dtpTransaction, dgv, txtNote
            );
            colAmount.DefaultCellStyle.Font = new Font("Arial Narrow", 12.25f, FontStyle.Bold);

            txtSearchConsumer.QuickSearch += txtSearchConsumer_QuickSearch;
            cboAccountItem.SelectedIndexChanged += cboAccountItem_SelectedIndexChanged;
            dgv.EditingControlShowing += dgv_EditingControlShowing;
            txtTransaction.TextChanged += txtTransaction_TextChanged;
            btnSave.Click += (sender, e) => { Save(); };
            btnClose.Click += (sender, e) => { Close(); };
        }

        private void txtTransaction_TextChanged(object sender, EventArgs e)
        {
            // After a 30 ms pause, a non-numeric total clears the label; otherwise it shows what
            // ReadDigit makes from the total and the currency code in lblCurrency_.
            _debounce.Debounce(30, p =>
            {
                _lblKHDigit.Text = !txtTransaction.Text.IsNumeric()
                    ? string.Empty
                    : txtTransaction.Text.ToDouble().ReadDigit(lblCurrency_.Text);
            }, null, DispatcherPriority.ApplicationIdle);
        }

        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the amount column's editor gets decimal-only input, the 13-character limit and
            // the change handler.
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colAmount.Name)
            {
                if (e.Control is TextBox txtAmount)
                {
                    // The grid reuses its editing TextBox across cells, so wiring it on every edit
                    // would stack duplicate handlers; a disposed editor is replaced and wired
                    // afresh.
                    if ((_txtAmount == null) || (_txtAmount.IsDisposed))
                    {
                        _txtAmount = txtAmount;
                        _txtAmount.InputDecimalOnly();
                        _txtAmount.TextChanged += _txtAmount_TextChanged;
                        _txtAmount.SelectAll();
                        _txtAmount.MaxLength = 13;
                    }
                }
            }
        }

        private void _txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox txtAmount)
            {
                // amount starts at the edited cell's value, so any typed value that differs from it
                // writes back to the cell, zero or a cleared box too.
                var amount = Parse.ToDecimal(this.dgv.CurrentCell.Value?.ToString());
                // Example: the cell holds 0 and the user types "15"; after 50 ms the value 15
                // differs, so the cell becomes 15, the total is re-summed from every row's
                // formatted amount, and the caret is put back where it was. Text that is neither
                // empty nor numeric is ignored and leaves the cell unchanged.
                _debounce.Debounce(50, p =>
                {
                    if ((string.IsNullOrEmpty(txtAmount.Text)) ||
                        (txtAmount.Text.IsNumeric()))
                    {
                        var value = 0M;
                        if (!string.IsNullOrEmpty(txtAmount.Text))
                        {
                            value = txtAmount.Text.ToDecimal();
                        }

                        if (value != amount)
                        {
                            var start = txtAmount.SelectionStart;
                            amount = value;
                            this.dgv.CurrentCell.Value = value;
                            txtTransaction.Text = this.dgv.Rows
                                .OfType<DataGridViewRow>()
                                .Select(x => x.Cells[this.colAmount.Name])
                                .Sum(x => Parse.ToDecimal(x.FormattedValue?.ToString()))
                                .ToString(this._currency?.Format ?? this._defaultFormat);
                            txtAmount.Select(start, 0);
                        }
                    }
                }, null, DispatcherPriority.ApplicationIdle);
            }
        }

        /// <summary>
        /// Choosing an account item fixes the currency that later consumers must match and resets
        /// the total text to zero in that currency's format; rows already in the grid are left as
        /// they are.
        /// </summary>
        private void cboAccountItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAccountItem.SelectedObject?.ItemObject is AccountItem item)
            {
                _currency = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == item.CurrencyId);
                lblCurrency_.Text = _currency.Code ?? string.Empty;
                txtTransaction.Text = decimal.Zero.ToString(_currency?.Format ?? _defaultFormat);
            }
        }

        /// <summary>
        /// Nothing happens until there is search text and a selected account item, since
        /// validConsumer compares against that item's currency. For account numbers a direct lookup
        /// runs first and the search dialog opens only when nothing matches; a cancelled dialog
        /// leaves Consumer null, which initSearch rejects. The customer pattern always goes through
        /// the dialog.
        /// </summary>
        private async void txtSearchConsumer_QuickSearch(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSearchConsumer.Text))
            {
                return;
            }

            if (!cboAccountItem.IsSelected(TabAlignment.Right))
            {
                return;
            }

            if ((CustomerSearchKey) txtSearchConsumer.SelectedPattern == CustomerSearchKey.AccountNo)
            {
                Consumer = await this.RunAsync(() => ConsumerAPI.Instance.FindByCode(txtSearchConsumer.Text.Trim()));

                if (Consumer == null)
                {
                    // Show Pattern Search Customer.
                    var dlg = new CustomerSearchDialog(txtSearchConsumer.Text, CustomerSearchType.Contract,
                        (CustomerSearchKey) txtSearchConsumer.SelectedPattern);
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        Consumer = dlg.Consumer;
                    }
                }

                initSearch(Consumer);
            }
            else if ((CustomerSearchKey) txtSearchConsumer.SelectedPattern == CustomerSearchKey.Customer)
            {
                var dlg =
                    new CustomerSearchDialog(txtSearchConsumer.Text, CustomerSearchType.Contract,
                        (CustomerSearchKey) txtSearchConsumer.SelectedPattern);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Consumer = dlg.Consumer;
                    initSearch(Consumer);
                }
            }
        }

        /// <summary>
        /// Rejects null, a consumer whose currency differs from the selected account item's, and
        /// one whose Id is already in the grid, clearing and refocusing the search box in that last
        /// case. The checks read the Consumer property, which both callers pass in as the argument.
        /// </summary>
        private bool validConsumer(Consumer consumer)
        {
            if (consumer == null)
            {
                return false;
            }

            // validate currency.
            if (_currency.Id != Consumer.CurrencyId)
            {
                MsgBox.ShowWarning(string.Empty, Text);
                return false;
            }

            // validate duplicate
            if (dgv.Rows.OfType<DataGridViewRow>().Select(x => x.Cells[colId.Name]).Any(x =>
                (int) (x.Value ?? 0) == Consumer.Id))
            {
                MsgBox.ShowWarning(string.Empty, this.Text);
                this.txtSearchConsumer.Text = string.Empty;
                this.txtSearchConsumer.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Pressing Enter while editing a cell in the last row sends focus to the search box for
        /// the next consumer; the key still reaches the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if ((dgv.IsCurrentCellInEditMode) && dgv.CurrentRow.Index == dgv.Rows.Count - 1)
                {
                    txtSearchConsumer.Focus();
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// For a valid consumer, appends a row with its balance and a zero amount as formatted text
        /// and updates the count. It then selects the row by Id and opens its amount cell for
        /// editing, so the user can type at once.
        /// </summary>
        private void initSearch(Consumer consumer)
        {
            if (!validConsumer(consumer))
            {
                return;
            }

            var row = dgv.Rows[dgv.Rows.Add()];
            row.Cells[colId.Name].Value = consumer.Id;
            row.Cells[colConsumerNumber.Name].Value = consumer.Code;
            row.Cells[colCustomerName.Name].Value = consumer.Name;
            row.Cells[colBalance.Name].Value = consumer.Debt.ToString(this._currency?.Format ?? this._defaultFormat);
            row.Cells[colAmount.Name].Value = decimal.Zero.ToString(this._currency?.Format ?? this._defaultFormat);

            lblTotalConsumer.Text = string.Format(Resources.TotalConsumer, this.dgv.Rows.Count);

            txtSearchConsumer.CancelSearch(true);

            this.dgv.RowSelected(colId.Name, consumer.Id);
            if (dgv.SelectedRows.Count > 0)
            {
                dgv.CurrentCell = dgv.SelectedRows[0].Cells[colAmount.Name];
                dgv.BeginEdit(true);
            }
        }

        /// <summary>
        /// Errors are cleared first so cells fixed since the last save lose their marks. Only an
        /// empty amount fails: "0" passes, and an empty grid is valid.
        /// </summary>
        private bool validAmount()
        {
            var cells =
                this.dgv.Rows.OfType<DataGridViewRow>().Select(x => x.Cells[colAmount.Name])
                    .ToList();

            cells.ForEach(cell => cell.ErrorText = string.Empty);
            cells.ForEach(cell =>
                cell.ErrorText = !string.IsNullOrEmpty(cell.Value?.ToString()) ? string.Empty : DomainResources.MsgPleaseInputData);

            return !cells.Any(x => !string.IsNullOrEmpty(x.ErrorText));
        }

        /// <summary>
        /// Returns true when the input is invalid. The single | operators run all three checks, so
        /// every faulty field is flagged in one pass instead of stopping at the first.
        /// </summary>
        public bool InValid()
        {
            if (!cboAccountItem.IsSelected(TabAlignment.Right) |
                !txtRefNo.IsValidRequired(this.lblRefNo.Text, TabAlignment.Right) |
                !validAmount())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Resets the header: note and reference cleared, user taken from the current session's
        /// name, date set to now.
        /// </summary>
        public void Read()
        {
            txtNote.Text = string.Empty;
            txtRefNo.Text = string.Empty;
            txtTransactionBy.Text = ShareAPI.Instance.FormalUserName;
            dtpTransaction.SetValue(System.DateTime.Now);
        }

        /// <summary>
        /// Stops on invalid input. A null result from the submission leaves the dialog open with
        /// the grid intact; otherwise the returned entries replace the list and the dialog closes
        /// with OK.
        /// </summary>
        public async void Save()
        {
            if (InValid())
            {
                return;
            }

            // Write rebuilds TransactionEntries from the grid, so a second save after a failed
            // submit sends each row once.
            Write();

            var model = await this.btnSave.RunAsync(() => InvoiceAPI.Instance.SubmitBatchTransactionEntries(this.TransactionEntries));
            if (model != null)
            {
                this.TransactionEntries = model;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        public void Write()
        {
            // EndEdit commits a value still held in the amount editor before the rows are read.
            this.dgv.EndEdit();
            TransactionEntries.Clear();
            
            foreach (var row in this.dgv.Rows.OfType<DataGridViewRow>())
            {
                // Every entry gets the same date, user, note and reference. Each entry also gets
                // one detail carrying the selected account item and its row's amount. Rows whose
                // Id is 0 are skipped.
                var model = new TransactionEntryModel()
                {
                    AdjustDate = this.dtpTransaction.Value,
                    AdjustBy = this.txtTransactionBy.Text,
                    Note = this.txtNote.Text,
                    RefNo = this.txtRefNo.Text,
                    Details = new List<TransactionEntryDetailModel>()
                };
                
                if ((int) row.Cells[this.colId.Name].Value != 0)
                {
                    model.ConsumerId = (int) (row.Cells[this.colId.Name].Value ?? 0);
                    model.Details.Add(new TransactionEntryDetailModel()
                    {
                        AccountItemId = (int) cboAccountItem.SelectedValue,
                        ItemName = cboAccountItem.Text,
                        Amount = Parse.ToDecimal(row.Cells[this.colAmount.Name].Value?.ToString())
                    });

                    TransactionEntries.Add(model);
                }
            }
        }

        #endregion Interface

        #endregion Method

        #region Events

        /// <summary>
        /// On a null result the default EntryModel is kept and the count label keeps its designer
        /// text.
        /// </summary>
        private async void TransactionEntryDialog_Load(object sender, EventArgs e)
        {
            var entry = await this.RunAsync(() => InvoiceAPI.Instance.GetTransactionEntry());
            if (entry == null)
            {
                return;
            }

            this.EntryModel = entry; 
            lblTotalConsumer.Text = string.Format(Resources.TotalConsumer, 0.ToString("N0"));
        }

        #endregion Events

        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.dgv.CurrentRow == null)
            {
                return;
            }

            // Any open amount edit is ended before its row is removed.
            this.dgv.EndEdit();
            this.dgv.Rows.Remove(this.dgv.CurrentRow);
            // The count and the total follow the rows left, as when a consumer or amount is added.
            lblTotalConsumer.Text = string.Format(Resources.TotalConsumer, this.dgv.Rows.Count);
            txtTransaction.Text = this.dgv.Rows
                .OfType<DataGridViewRow>()
                .Select(x => x.Cells[this.colAmount.Name])
                .Sum(x => Parse.ToDecimal(x.FormattedValue?.ToString()))
                .ToString(this._currency?.Format ?? this._defaultFormat);
        }
    }
}
