/*
 * Shows companies in a searchable, paged grid and opens CompanyDialog to add, edit, remove or view
 * the selected one. Each action takes the record id from the Id column of the first selected row.
 * It calls CompanyAPI through a loading button, or through the grid's RunAsync for searches. After
 * a dialog closes with OK, the page runs Search again and selects the saved model. The Load event,
 * the pager and the quick-search box all lead into Search. Edit, Remove and View share Open.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

namespace Zentalia.Company.Interfaces
{
    /// <summary>
    /// Paged list of companies, with CompanyDialog to add (and then the new company's first
    /// branch), edit, remove and view one (the layout of the accounting module's LedgerPage).
    /// </summary>
    public class CompanyPage : ExPage, IPage
    {
        private readonly ExTextbox txtSearch = new ExTextbox { Width = 200, Margin = new Padding(2, 4, 2, 2) };
        private readonly ExButtonLoading btnAdd = new ExButtonLoading { Text = Resources.Add, Width = 90 };
        private readonly ExButtonLoading btnUpdate = new ExButtonLoading { Text = Resources.Edit, Width = 90 };
        private readonly ExButtonLoading btnRemove = new ExButtonLoading { Text = Resources.Remove, Width = 90 };
        private readonly ExDataGridView dgv = new ExDataGridView();
        private readonly ExPaging pagination = new ExPaging { Dock = DockStyle.Bottom, Height = 33 };
        /// <summary>
        /// Search and Open read the record id through this column's Name and cast it straight to
        /// int, so this column must stay in the grid and hold the Id.
        /// </summary>
        private readonly DataGridViewTextBoxColumn colId = PageLayout.Column("Id", "Id", false);

        public Domain.Models.Company Model { get; set; }

        public CompanyPage()
        {
            // Each first argument given to PageLayout.Column is repeated as a property name in the
            // projection inside Search, so a column added or renamed here must be changed there as
            // well.
            PageLayout.Build(this, dgv, pagination, new Control[] { txtSearch }, new Control[] { btnAdd, btnUpdate, btnRemove },
                colId, PageLayout.Column("Code", Resources.Code), PageLayout.Column("Name", Resources.Name, fill: true),
                PageLayout.Column("Phone", Resources.Phone), PageLayout.Column("Email", Resources.Email),
                PageLayout.Column("AddressText", Resources.Address, fill: true));
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            txtSearch.RegisterKeyArrowDown(dgv);
            pagination.Action = Reload;
            btnAdd.Click += (s, e) => AddNew();
            btnUpdate.Click += (s, e) => Edit();
            btnRemove.Click += (s, e) => Remove();
            // Rights are read here once, while the page is built; nothing in this class reads them
            // again.
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Company_Company_Add);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Company_Company_Update);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Company_Company_Delete);
            // The grid is filled when the form loads, not in the constructor.
            Load += async (s, e) => await Search();
        }

        public async void AddNew()
        {
            // A blank Company goes into the dialog, and dig.Model is read back after OK so the new
            // row can be selected once the list has reloaded.
            var dig = new CompanyDialog(new Domain.Models.Company(), GeneralProcess.Add, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        public async void Edit()
        {
            await Open(btnUpdate, GeneralProcess.Update);
        }

        public async void Remove()
        {
            if (dgv.SelectedRows.Count == 0) return;
            var id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value;
            // When the server refuses the removal, a warning is shown and no dialog opens.
            var check = await btnRemove.RunAsync(() => CompanyAPI.Instance.CanRemove(id));
            if (check == false)
            {
                MsgBox.ShowWarning(Resources.RowCannotBeRemoved, GeneralProcess.Remove.GetTextDialog(Resources.Company));
                return;
            }
            // Open still loads the record again and rejects it if it has become inactive since the
            // list was shown.
            await Open(btnRemove, GeneralProcess.Remove);
        }

        public async void View()
        {
            // View borrows btnUpdate for its loading indicator.
            await Open(btnUpdate, GeneralProcess.View);
        }

        /// <summary>
        /// This async void wrapper lets Search be handed to pagination.Action and be called from
        /// Open's error handler without awaiting.
        /// </summary>
        public async void Reload()
        {
            await Search();
        }

        public async Task Search()
        {
            Domain.Models.Company rowSelected = null;
            if (dgv.SelectedRows.Count != 0)
                rowSelected = new Domain.Models.Company { Id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value };
            var search = new CompanySearch { Search = txtSearch.Text, Paging = pagination.Paging };
            // The API result is projected onto the grid's columns and turned into a DataTable. It
            // is kept as the pager's ListModel and then bound to the grid.
            pagination.ListModel = await dgv.RunAsync(() => CompanyAPI.Instance.Search(search)
                .Select(x => new { x.Id, x.Code, x.Name, x.Phone, x.Email, x.AddressText }).ToList()._ToDataTable(true));
            dgv.DataSource = pagination.ListModel;
            if (rowSelected != null) dgv.RowSelected(rowSelected);
        }

        /// <summary>
        /// Loads the selected company and opens it in the dialog for flag; an inactive record
        /// (changed by someone else) is reported as a conflict, except for View.
        /// </summary>
        private async Task<bool> Open(ExButtonLoading button, GeneralProcess flag)
        {
            if (dgv.SelectedRows.Count == 0) return false;
            var id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value;
            Model = await button.RunAsync(() =>
            {
                var item = CompanyAPI.Instance.Find(id);
                // A null item makes item?.Active == false evaluate to false, so a missing record
                // does not throw here. It comes back as null and Open returns false below.
                if (flag != GeneralProcess.View && item?.Active == false)
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                return item;
            }, onError: e =>
            {
                // Line endings are normalised to LF on both sides, so the conflict text matches
                // whether it holds CRLF or LF; only that error reloads the list.
                if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    Reload();
            });
            if (Model == null) return false;
            var dig = new CompanyDialog(Model, flag, this);
            // In View an OK changes nothing, so only the other modes reload.
            if (dig.ShowDialog() == DialogResult.OK && flag != GeneralProcess.View)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
            return true;
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // Repaging runs first, so the request built in Search takes pagination.Paging as
            // Repaging left it for the new filter.
            pagination.Repaging();
            await Search();
        }
    }
}
