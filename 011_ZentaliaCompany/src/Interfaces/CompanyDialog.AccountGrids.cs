/*
 * Wires the account and ledger lookup columns of six grids on the company dialog (connection fee,
 * bond and interest, misc income, invoice footer, collection and final round accounts) to
 * server-side search and to shared item caches. When editing starts in an account column, the
 * column gets a search function and a parameter builder that filters by the currency stored in the
 * same row. Editing-control handlers keep a reference to the grid's search combo and subscribe
 * once to its selection change. A selection is looked up in the _accountItems or _ledgers list,
 * fetched through ShareAPI on a miss and appended. It is then written into the current row's
 * display and id cells before the edit is committed.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Domain.Enums;

namespace Zentalia.Company.Interfaces
{
    public partial class CompanyDialog : ExDialog, IDialog<Domain.Models.Company>
    {
        #region Events
        //Connection Fee default Account field change event
        private async void _cboConnectionFeeAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only an AccountItem carried in the selected item's ItemObject is used; an empty
            // selection or any other object type leaves the row unchanged.
            if (sender is ExSearchCombo ExCboCnFeeAcc)
            {
                var accountItem = ExCboCnFeeAcc?.SelectedObject?.ItemObject as AccountItem;
                if (accountItem != null)
                {
                    // Looks up the shared _accountItems cache by Id; on a hit, the cached instance
                    // is written to the row, not the one the combo carries.
                    if (_accountItems?.Any(x => x.Id == accountItem.Id) == true)
                    {
                        accountItem = _accountItems?.FirstOrDefault(x => x.Id == accountItem.Id);
                        fillDefaultConnectionFeeAccount(accountItem);
                    }
                    else
                    {
                        // On a cache miss, the full AccountItem is fetched by Id through RunAsync.
                        // A null result stops here silently; otherwise the item is cached, so a
                        // later pick of the same Id in any account grid skips the request.
                        // Example: picking Id 42 twice issues one Find call.
                        accountItem = await this.RunAsync(() => ShareAPI.Instance.Find<AccountItem>(accountItem.Id));
                        if (accountItem == null) return;
                        _accountItems.Add(accountItem);
                        fillDefaultConnectionFeeAccount(accountItem);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the chosen account into the current row of the connection fee grid: the display
        /// text goes into the account column and the Id into colConnectionFeeAccountId. accountItem
        /// must be non-null because .Id is read directly; callers check this before calling.
        /// </summary>
        private void fillDefaultConnectionFeeAccount(AccountItem accountItem)
        {

            var currRow = dgvDefaultConnectionFeeAcc.CurrentRow;
            //Display selected ledger name on cell
            currRow.Cells[colAccountItem_11.Name].Value = accountItem?.ToString();

            //Connection Fee Account Id
            currRow.Cells[colConnectionFeeAccountId.Name].Value = accountItem.Id;

            // Commits the pending edit and leaves edit mode once both cells are set.
            dgvDefaultConnectionFeeAcc.EndEdit();

        }

        private void dgvDefaultConnectionFeeAcc_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

            // Reacts only to the account column and rebuilds its search functions each time
            // editing starts, so they read the row being edited.
            if (e.ColumnIndex == colAccountItem_11.Index)
            {

                // DataSourceFn receives the search model, asks ShareAPI for matching AccountItems
                // and turns them into dropdown items for the combo.
                colAccountItem_11.DataSourceFn = (ISearchModel p) => ShareAPI.Instance.Search<AccountItem>(p)
                    .ToDropDownItemModelList<AccountItem>();


                // The lambda reads the row's currency cell when a search runs, not when it is
                // assigned, and an empty cell becomes -1. The cell must hold a boxed int or null,
                // because the (int) unboxing cast fails on any other type. Example: currency 3
                // gives CurrencyId = 3.
                colAccountItem_11.SearchParamFn = () => new AccountItemSearch { CurrencyId = (int)(dgvDefaultConnectionFeeAcc.CurrentRow.Cells[colConnectionFeeCurrencyId.Name].Value ?? -1) };
                this.ChangeInput(UI.English);
            }
        }
        #endregion Events

        #region BondInterest Account Item

        /// <summary>
        /// Same setup as the connection fee account column, but the search also sets IsBond = true,
        /// so results are limited by that flag as well as by the row's bond currency.
        /// </summary>
        private void dgvDefaultBntAcc_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

            if (e.ColumnIndex == colAccountItem_10.Index)
            {

                colAccountItem_10.DataSourceFn = (ISearchModel p) => ShareAPI.Instance.Search<AccountItem>(p)
                    .ToDropDownItemModelList<AccountItem>();


                colAccountItem_10.SearchParamFn = () => new AccountItemSearch { IsBond = true, CurrencyId = (int)(dgvDefaultBntAcc.CurrentRow.Cells[colBondCurrencyId.Name].Value ?? -1) };
                this.ChangeInput(UI.English);
            }
        }
        //Autocopmlete event
        private void dgvDefaultBntAcc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Acts only when the editing control belongs to the bond account column; editing in
            // other columns of this grid is ignored.
            if (dgvDefaultBntAcc.Columns[dgvDefaultBntAcc.CurrentCell.ColumnIndex].Name == colAccountItem_10.Name)
            {
                if (e.Control is ExSearchCombo cbo)
                {
                    // The handler is attached only when no live combo is stored. A reused editing
                    // control therefore does not gain a second subscription that would fill the
                    // row twice per selection. A disposed combo is replaced by the new one.
                    if (this._cboDefaultAccItem == null || this._cboDefaultAccItem.IsDisposed)
                    {
                        this._cboDefaultAccItem = cbo;
                        _cboDefaultAccItem.SelectedIndexChanged += _cboDefaultAccItem_SelectedIndexChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same resolve-then-fill sequence as the connection fee handler and ends in
        /// fillDefaultBNTAccount.
        /// </summary>
        private async void _cboDefaultAccItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo ExCboAccItem)
            {
                var accountItem = ExCboAccItem?.SelectedObject?.ItemObject as AccountItem;
                if (accountItem != null)
                {
                    if (_accountItems?.Any(x => x.Id == accountItem.Id) == true)
                    {
                        accountItem = _accountItems?.FirstOrDefault(x => x.Id == accountItem.Id);
                        fillDefaultBNTAccount(accountItem);
                    }
                    else
                    {
                        accountItem = await this.RunAsync(() => ShareAPI.Instance.Find<AccountItem>(accountItem.Id));
                        if (accountItem == null) return;
                        _accountItems.Add(accountItem);
                        fillDefaultBNTAccount(accountItem);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the bond and interest account on the current row: the text goes into
        /// colAccountItem_10 and the Id into colBondAccountItemId, then the edit is committed.
        /// Requires a non-null accountItem.
        /// </summary>
        private void fillDefaultBNTAccount(AccountItem accountItem)
        {

            var currRow = dgvDefaultBntAcc.CurrentRow;
            //Display selected ledger name on cell
            currRow.Cells[colAccountItem_10.Name].Value = accountItem?.ToString();

            //Bond& Interest Account Id
            currRow.Cells[colBondAccountItemId.Name].Value = accountItem.Id;

            dgvDefaultBntAcc.EndEdit();
        }
        #endregion

        #region Default misc income Account List

        /// <summary>
        /// The misc income account search is filtered only by the row's colCurrencyId_12 value,
        /// with -1 when that cell is empty.
        /// </summary>
        private void dgvDefaultMiscIncomeAccounts_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == colAccountItem_12.Index)
            {

                colAccountItem_12.DataSourceFn = (ISearchModel p) => ShareAPI.Instance.Search<AccountItem>(p)
                    .ToDropDownItemModelList<AccountItem>();

                colAccountItem_12.SearchParamFn = () => new AccountItemSearch { CurrencyId = (int)(dgvDefaultMiscIncomeAccounts.CurrentRow.Cells[colCurrencyId_12.Name].Value ?? -1) };
                this.ChangeInput(UI.English);
            }
        }

        private void dgvDefaultMiscIncomeAccounts_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Hooks the selection handler for the misc income account column only, under the same
            // once-per-live-combo rule as the bond grid.
            if (dgvDefaultMiscIncomeAccounts.Columns[dgvDefaultMiscIncomeAccounts.CurrentCell.ColumnIndex].Name == colAccountItem_12.Name)
            {
                if (e.Control is ExSearchCombo cbo)
                {

                    if (this._cboDefaultIncomeAccItem == null || this._cboDefaultIncomeAccItem.IsDisposed)
                    {
                        this._cboDefaultIncomeAccItem = cbo;
                        _cboDefaultIncomeAccItem.SelectedIndexChanged += _cboDefaultIncomeAccItem_SelectedIndexChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the picked account through the shared cache or ShareAPI, then passes it to
        /// fillDefaultIncomeAccount.
        /// </summary>
        private async void _cboDefaultIncomeAccItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo ExCboAccItem)
            {
                var accountItem = ExCboAccItem?.SelectedObject?.ItemObject as AccountItem;
                if (accountItem != null)
                {
                    if (_accountItems?.Any(x => x.Id == accountItem.Id) == true)
                    {
                        accountItem = _accountItems?.FirstOrDefault(x => x.Id == accountItem.Id);
                        fillDefaultIncomeAccount(accountItem);
                    }
                    else
                    {
                        accountItem = await this.RunAsync(() => ShareAPI.Instance.Find<AccountItem>(accountItem.Id));
                        if (accountItem == null) return;
                        _accountItems.Add(accountItem);
                        fillDefaultIncomeAccount(accountItem);
                    }
                }
            }

        }

        /// <summary>
        /// Sets the display text and colAccountItemId_12 on the current misc income row and
        /// commits; the caller guarantees a non-null account.
        /// </summary>
        private void fillDefaultIncomeAccount(AccountItem accountItem)
        {
            var currRow = dgvDefaultMiscIncomeAccounts.CurrentRow;
            //Display selected ledger name on cell
            currRow.Cells[colAccountItem_12.Name].Value = accountItem?.ToString();

            currRow.Cells[colAccountItemId_12.Name].Value = accountItem.Id;

            dgvDefaultMiscIncomeAccounts.EndEdit();
        }

        #endregion Default misc income Account List

        #region Invoice Footer Account
        private void dgvInvoiceFooterAccount_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Checks the current column of dgvIFAccountItem against colAccountItem_2 before
            // hooking the combo.
            if (dgvIFAccountItem.Columns[dgvIFAccountItem.CurrentCell.ColumnIndex].Name == colAccountItem_2.Name)
            {
                if (e.Control is ExSearchCombo cbo)
                {

                    if (this._cboIFAccountitem == null || this._cboIFAccountitem.IsDisposed)
                    {
                        this._cboIFAccountitem = cbo;
                        _cboIFAccountitem.SelectedIndexChanged += _cboIFAccountitem_SelectedIndexChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same cache lookup as the other account handlers; a null result from the server
        /// leaves the footer row unchanged.
        /// </summary>
        private async void _cboIFAccountitem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo ExCboAccItem)
            {
                var accountItem = ExCboAccItem?.SelectedObject?.ItemObject as AccountItem;
                if (accountItem != null)
                {
                    if (_accountItems?.Any(x => x.Id == accountItem.Id) == true)
                    {
                        accountItem = _accountItems?.FirstOrDefault(x => x.Id == accountItem.Id);
                        fillInvoiceFooterAccountItemCell(accountItem);
                    }
                    else
                    {
                        accountItem = await this.RunAsync(() => ShareAPI.Instance.Find<AccountItem>(accountItem.Id));
                        if (accountItem == null) return;
                        _accountItems.Add(accountItem);
                        fillInvoiceFooterAccountItemCell(accountItem);
                    }
                }
            }
        }

        /// <summary>
        /// Fills colAccountItem_2 and colInvoiceFooterAccountItemId on the current row of
        /// dgvIFAccountItem and commits; accItem must be non-null.
        /// </summary>
        private void fillInvoiceFooterAccountItemCell(AccountItem accItem)
        {
            var currenRow = dgvIFAccountItem.CurrentRow;
            //Display selected ledger name on cell
            currenRow.Cells[colAccountItem_2.Name].Value = accItem?.ToString();


            //Account Id
            currenRow.Cells[colInvoiceFooterAccountItemId.Name].Value = accItem.Id;

            dgvIFAccountItem.EndEdit();
        }


        #endregion Invoice Footer Account

        #region Collection Account List

        /// <summary>
        /// The collection grid works with Ledger objects and the _ledgers cache instead of account
        /// items.
        /// </summary>
        private void dgvCollection_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvCollection.Columns[dgvCollection.CurrentCell.ColumnIndex].Name == colLedger.Name)
            {
                if (e.Control is ExSearchCombo cbo)
                {
                    if (this._cboLedger == null || this._cboLedger.IsDisposed)
                    {
                        this._cboLedger = cbo;
                        _cboLedger.SelectedIndexChanged += _cboLedger_SelectedIndexChanged;
                    }
                    // Unlike the account grids, the ledger search parameters are assigned here,
                    // each time the editing control is shown, even when the combo is already
                    // hooked. The currency is read from colCurrId when the search runs, with -1
                    // when that cell is empty.
                    colLedger.SearchParamFn = () => new LedgerSearch { CurrencyId = (int)(dgvCollection.CurrentRow.Cells[colCurrId.Name].Value ?? -1) };
                }
            }
        }

        private async void _cboLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo ExCboLedger)
            {
                var ledger = ExCboLedger?.SelectedObject?.ItemObject as Ledger;
                if (ledger != null)
                {
                    // On a hit in _ledgers, the cached ledger with the same Id is written. On a
                    // miss, the ledger is fetched by Id, cached and written, or ignored if the
                    // server returns null.
                    if (_ledgers?.Any(x => x.Id == ledger.Id) == true)
                    {
                        this.fillLedgerCellForCollectionAccount(_ledgers.FirstOrDefault(x => x.Id == ledger.Id));
                    }
                    else
                    {
                        ledger = await this.RunAsync(() => ShareAPI.Instance.Find<Ledger>(ledger.Id));
                        if (ledger == null) return;
                        _ledgers.Add(ledger);
                        fillLedgerCellForCollectionAccount(ledger);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the ledger text and Id into the current collection row, commits the edit, then
        /// calls MoveToNextEditableColumn starting from the ledger column index.
        /// </summary>
        private void fillLedgerCellForCollectionAccount(Ledger ledger)
        {
            var currRow = dgvCollection.CurrentRow;
            //Display selected ledger name on cell
            currRow.Cells[colLedger.Name].Value = ledger?.ToString();

            //Ledger Id
            currRow.Cells[colLedgerId.Name].Value = ledger.Id;

            dgvCollection.EndEdit();
            dgvCollection.MoveToNextEditableColumn(colLedger.Index, 0);
        }
        #endregion Collection Account List

        #region Final Round Account List

        //Fix dataFormat Problem
        private void DgvFinalRoundAccounts_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Stops the grid from throwing for a cell value it cannot format or parse, and cancels
            // the failing operation instead.
            e.ThrowException = false;
            e.Cancel = true;
        }

        private void DgvFinalRoundAccounts_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on a column header discards any pending cell edit in this grid.
            dgvFinalRoundAccounts.CancelEdit();
        }

        private void dgvFinalRoundAccounts_MouseClick(object sender, MouseEventArgs e)
        {
            // A mouse click on the grid also discards the pending edit.
            this.dgvFinalRoundAccounts.CancelEdit();
        }

        private void dgvFinalRoundAccounts_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Hooks the search combo of the final round account column, once per live combo.
            if (dgvFinalRoundAccounts.Columns[dgvFinalRoundAccounts.CurrentCell.ColumnIndex].Name == colAccountItem.Name)
            {
                if (e.Control is ExSearchCombo cbo)
                {
                    if (this.cboAccountItem == null || this.cboAccountItem.IsDisposed)
                    {
                        this.cboAccountItem = cbo;
                        cboAccountItem.SelectedIndexChanged += cboAccountItem_SelectedIndexChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the picked account through _accountItems or ShareAPI and passes it to
        /// updateAccountItemCell.
        /// </summary>
        private async void cboAccountItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo ExCboAccItem)
            {
                var accountItem = ExCboAccItem?.SelectedObject?.ItemObject as AccountItem;
                if (accountItem != null)
                {
                    if (_accountItems?.Any(x => x.Id == accountItem.Id) == true)
                    {
                        accountItem = _accountItems?.FirstOrDefault(x => x.Id == accountItem.Id);
                        updateAccountItemCell(accountItem);
                    }
                    else
                    {
                        accountItem = await this.RunAsync(() => ShareAPI.Instance.Find<AccountItem>(accountItem.Id));
                        if (accountItem == null) return;
                        _accountItems.Add(accountItem);
                        updateAccountItemCell(accountItem);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the account text and colAccountItemId on the current final round row, commits, then
        /// calls MoveToNextEditableColumn from the account column, as the collection grid does.
        /// </summary>
        private void updateAccountItemCell(AccountItem accountItem)
        {
            DataGridViewRow currentRow = dgvFinalRoundAccounts.CurrentRow;
            currentRow.Cells[colAccountItem.Name].Value = accountItem?.ToString();

            //GL Account Id
            currentRow.Cells[colAccountItemId.Name].Value = accountItem.Id;
            dgvFinalRoundAccounts.EndEdit();
            dgvFinalRoundAccounts.MoveToNextEditableColumn(colAccountItem.Index, 0);
        }

        private void dgvFinalRoundAccounts_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Runs only when the account column enters edit mode; the input change happens before
            // the search functions are installed.
            if (e.ColumnIndex == colAccountItem.Index)
            {
                this.ChangeInput(UI.English);
                // Unlike the other grids, the currency is read once when editing starts; an empty
                // currency cell falls back to -1 as the other grids do.
                int currencyId = (int)(this.dgvFinalRoundAccounts.CurrentRow.Cells[colCurrencyId.Name].Value ?? -1);
                colAccountItem.DataSourceFn = (ISearchModel p) => ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList<AccountItem>();
                colAccountItem.SearchParamFn = () => new AccountItemSearch { CurrencyId = currencyId };
            }
        }
        #endregion Final Round Account List
    }
}
