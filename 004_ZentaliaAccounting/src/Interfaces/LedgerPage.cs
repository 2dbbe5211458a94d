/*
 * Shows a searchable, paged list of ledgers filtered by text, currency and visibility, and opens
 * LedgerDialog to add, edit, remove or view one. The constructor builds the designer controls,
 * then Bind fills the two combos, then iniEvent wires filter events, row colouring and permission
 * checks on the buttons. Every filter change goes through txtSearch_QuickSearch into Search.
 * Search queries LedgerAPI, binds the result to both the grid and the pager, and then reselects
 * the previously selected row. Edit and Remove fetch the ledger again before opening the dialog
 * and treat an inactive record as a concurrency conflict, which reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

using Zentalia.Base.Logics;
using System.Threading.Tasks;
using Zentalia.Accounting.Logic;
using Zentalia.Accounting.Properties;

namespace Zentalia.Accounting.Interfaces
{
    /// <summary>
    /// Accounting Ledger Interfaces
    /// </summary>
    public partial class LedgerPage : ExPage, IPage
    {
        #region Properties

        private const string V = "AccountingTransactionPage";

        /// <summary>
        /// Gets or sets the current ledger
        /// </summary>
        public Ledger Model { get; set; }

        #endregion Properties

        /// <summary>
        /// Initializes a new instance of the Accounting.Interfaces.LedgerPage class
        /// </summary>
        public LedgerPage()
        {
            InitializeComponent();
            // Bind sets cboVisibleType.SelectedValue before iniEvent attaches
            // SelectedIndexChanged, so that initial selection does not start a search.
            Bind();
            iniEvent();
        }

        #region Method

        private void Bind()
        {

            // The currency combo pulls its items through these delegates, and each query gets a
            // fresh CurrencySearch from SearchParamFn.
            cboCurrency.DataSourceFn = (p) => ShareAPI.Instance.Search<Currency>(p).ToDropDownItemModelList();
            cboCurrency.SearchParamFn = () => new CurrencySearch();
            cboCurrency.TextAll = Domain.Resources.Currency;
            cboVisibleType.SetDataSource<VisibleType>();
            cboVisibleType.SelectedValue = VisibleType.Visible;
        }

        /// <summary>
        /// Initialize Event and more
        /// </summary>
        private void iniEvent()
        {
            txtSearch.RegisterKeyArrowDown(dgv);
            dgv.AllowRowNumber = true;
            txtSearch.RegisterPrimaryInputWith(cboCurrency);
            // Both combos share the quick-search handler, so changing either one queries the list
            // the same way typing in the search box does.
            cboCurrency.SelectedIndexChanged += txtSearch_QuickSearch;
            cboVisibleType.SelectedIndexChanged += txtSearch_QuickSearch;
            dgv.CellFormatting += dgv_CellFormatting;
            // Permissions are read once here; the buttons keep these states for the life of the
            // page.
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.LEDGER_Add);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.LEDGER_Edit);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.LEDGER_Remove);
        }

        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the visible column drives the styling, but the colour goes on the row's
            // DefaultCellStyle, so the whole row changes.
            if (e.ColumnIndex != colVisible.Index)
            {
                return;
            }
            // A null cell counts as false, so the row turns green. A row with Visible = true keeps
            // WindowText in both normal and selected states.
            var active = (bool?)dgv.Rows[e.RowIndex].Cells[colVisible.Name].Value ?? false;
            var style = dgv.Rows[e.RowIndex].DefaultCellStyle;
            style.ForeColor = active ? System.Drawing.SystemColors.WindowText : System.Drawing.Color.Green;
            style.SelectionForeColor = active ? System.Drawing.SystemColors.WindowText : System.Drawing.Color.Green;
        }

        /// <summary>
        /// Add new item to database
        /// </summary>
        public async void AddNew()
        {
            // The new ledger starts with the currency chosen in the filter, or 0 when none is
            // chosen.
            var dig = new LedgerDialog(new Ledger { CurrencyId = (int?)cboCurrency.SelectedValue ?? 0, Name = string.Empty, Code = string.Empty }, GeneralProcess.Add, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        /// <summary>
        /// Edit current selected item
        /// </summary>
        public async void Edit()
        {
            if (dgv.SelectedRows.Count == 0) return;
            // The hidden Id column holds the key the grid rows are bound to.
            var id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            Model = await btnUpdate.RunAsync(() =>
            {
                // The ledger is fetched fresh from LedgerAPI rather than read from the grid row. A
                // record with Active == false raises the conflict error.
                var item = LedgerAPI.Instance.Find(id);
                if (item?.Active == false)
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                return item;
            }, onError: (e) =>
            {
                // Line endings are normalised on both sides so the message comparison still
                // matches when they differ. A match reloads the list to drop the stale row.
                if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    Reload();
            });
            if (Model == null) return;
            var dig = new LedgerDialog(Model, GeneralProcess.Update, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        /// <summary>
        /// Lets the synchronous onError callbacks start a search without awaiting it.
        /// </summary>
        public async void Reload()
        {
            await Search();
        }

        /// <summary>
        /// Remove selected item from database
        /// </summary>
        public async void Remove()
        {
            if (dgv.SelectedRows.Count == 0) return;
            var id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            // The removal check runs before the fetch; a false result warns the user and no dialog
            // opens.
            var check = await btnRemove.RunAsync(() => LedgerAPI.Instance.CanRemove(id));
            if (check == false)
            {
                MsgBox.ShowWarning(Domain.Resources.RowCannotBeRemoved, GeneralProcess.Remove.GetTextDialog(Properties.Resources.AccountLedger));
                return;
            }
            Model = await btnRemove.RunAsync(() =>
            {
                var item = LedgerAPI.Instance.Find(id);
                if (item?.Active == false)
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                return item;
            }, onError: (e) =>
            {
                if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    Reload();
            });
            if (Model == null) return;
            var dig = new LedgerDialog(Model, GeneralProcess.Remove, this);
            // No row is reselected after a removal.
            if (dig.ShowDialog() == DialogResult.OK)
                await Search();
        }

        /// <summary>
        /// Search data from database
        /// </summary>
        public async Task Search()
        {
            // Both combos must have a selection; the non-short-circuit | evaluates both IsSelected
            // calls before either can cause a return.
            if (!cboCurrency.IsSelected() | !cboVisibleType.IsSelected()) return;
            Ledger rowSelected = null;
            // The selected Id is captured before DataSource is replaced, so the same ledger can be
            // reselected after rebinding.
            if (dgv.SelectedRows.Count != 0)
            {
                rowSelected = new Ledger
                { Id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value };
            }
            var search = new LedgerSearch
            {
                Search = txtSearch.Text,
                Paging = pagination.Paging,
                CurrencyId = (int?)cboCurrency.SelectedValue ?? -1,
                VisibleType = (VisibleType)cboVisibleType.SelectedValue
            };
            // The projection keeps only the properties named by the designer columns'
            // DataPropertyName values. The DataTable is shared by the pager and the grid.
            pagination.ListModel = await dgv.RunAsync(() =>
                LedgerAPI.Instance.List<LedgerListModel>(search)
                .Select(x => new { x.Id, x.Code, x.Name, x.Currency, x.GroupName, x.Visible }).ToList()._ToDataTable(true));
            dgv.DataSource = pagination.ListModel;
            if (rowSelected != null) dgv.RowSelected(rowSelected);
        }

        /// <summary>
        /// View current selected item
        /// </summary>
        public async void View()
        {
            if (dgv.SelectedRows.Count == 0) return;
            var id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            // View reuses btnUpdate for RunAsync, skips the Active check and ignores the dialog
            // result.
            Model = await btnUpdate.RunAsync(() => LedgerAPI.Instance.Find(id));
            if (Model == null) return;
            var dig = new LedgerDialog(Model, GeneralProcess.View, this);
            dig.ShowDialog();
        }

        #endregion Method

        #region Event

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // Repaging runs first so that Search reads the pager state after it has been reset for
            // the new filter.
            pagination.Repaging();
            await Search();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            Remove();
        }

        #endregion Event
    }
}
