/*
 * Shows branches a page at a time and routes every action through BranchDialog. Search builds a
 * BranchSearch from the search box and the pager's paging, flattens each branch into an anonymous
 * row, turns the rows into a DataTable and gives it to both the pager and the grid. The hidden Id
 * column is how every action finds the chosen branch again. After OK, add and edit run a fresh
 * Search and then reselect the dialog's Model. Button permissions are read from ShareAPI once, in
 * the constructor.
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
using Zentalia.Domain.Models;

namespace Zentalia.Company.Interfaces
{
    /// <summary>
    /// Paged list of the branches (Company_Branch), with BranchDialog to add one to a company (the session's
    /// company picked first), edit, remove and view one (the layout of CompanyPage).
    /// </summary>
    public class BranchPage : ExPage, IPage
    {
        private readonly ExTextbox txtSearch = new ExTextbox { Width = 200, Margin = new Padding(2, 4, 2, 2) };
        private readonly ExButtonLoading btnAdd = new ExButtonLoading { Text = Resources.Add, Width = 90 };
        private readonly ExButtonLoading btnUpdate = new ExButtonLoading { Text = Resources.Edit, Width = 90 };
        private readonly ExButtonLoading btnRemove = new ExButtonLoading { Text = Resources.Remove, Width = 90 };
        private readonly ExDataGridView dgv = new ExDataGridView();
        private readonly ExPaging pagination = new ExPaging { Dock = DockStyle.Bottom, Height = 33 };
        /// <summary>
        /// Hidden but required: Search and Open read the branch id from this cell and cast it to
        /// int.
        /// </summary>
        private readonly DataGridViewTextBoxColumn colId = PageLayout.Column("Id", "Id", false);

        public Branch Model { get; set; }

        public BranchPage()
        {
            PageLayout.Build(this, dgv, pagination, new Control[] { txtSearch }, new Control[] { btnAdd, btnUpdate, btnRemove },
                colId, PageLayout.Column("Code", Resources.Code), PageLayout.Column("Name", Resources.Name, fill: true),
                PageLayout.Column("Company", Resources.Company, fill: true), PageLayout.Column("Phone", Resources.Phone),
                PageLayout.Column("Email", Resources.Email), PageLayout.Column("AddressText", Resources.Address, fill: true));
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            txtSearch.RegisterKeyArrowDown(dgv);
            // The pager calls Reload to fetch a different page.
            pagination.Action = Reload;
            btnAdd.Click += (s, e) => AddNew();
            btnUpdate.Click += (s, e) => Edit();
            btnRemove.Click += (s, e) => Remove();
            // Permissions are checked only here, so a change made while the page is open takes
            // effect only when the page is rebuilt.
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Company_Branch_Add);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Company_Branch_Update);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Company_Branch_Delete);
            Load += async (s, e) => await Search();
        }

        public async void AddNew()
        {
            var company = ShareAPI.Instance.Company;
            // A new branch belongs to the session company and starts from that company's address
            // by way of CopyAddress with LocationType.Address.
            var dig = new BranchDialog(new Branch { Company = company, CompanyId = company.Id, Address = company.Address.CopyAddress(LocationType.Address) },
                GeneralProcess.Add, this);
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
            await Open(btnRemove, GeneralProcess.Remove);
        }

        public async void View()
        {
            // There is no View button, so btnUpdate shows the busy state while the record loads.
            await Open(btnUpdate, GeneralProcess.View);
        }

        public async void Reload()
        {
            await Search();
        }

        public async Task Search()
        {
            // Only the id is kept, because the grid's data source is about to be replaced;
            // RowSelected finds the same branch again afterwards.
            Branch rowSelected = null;
            if (dgv.SelectedRows.Count != 0)
                rowSelected = new Branch { Id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value };
            var search = new BranchSearch { Search = txtSearch.Text, Paging = pagination.Paging };
            // The query and the conversion both run inside RunAsync; Company is reduced to its
            // ToString text for display.
            pagination.ListModel = await dgv.RunAsync(() => BranchAPI.Instance.Search(search)
                .Select(x => new { x.Id, x.Code, x.Name, Company = x.Company?.ToString(), x.Phone, x.Email, x.AddressText }).ToList()._ToDataTable(true));
            dgv.DataSource = pagination.ListModel;
            if (rowSelected != null) dgv.RowSelected(rowSelected);
        }

        /// <summary>
        /// Loads the selected branch and opens it in the dialog for flag; an inactive record
        /// (changed by someone else) is reported as a conflict, except for View.
        /// </summary>
        private async Task Open(ExButtonLoading button, GeneralProcess flag)
        {
            if (dgv.SelectedRows.Count == 0) return;
            var id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value;
            Model = await button.RunAsync(() =>
            {
                var item = BranchAPI.Instance.Find(id);
                // Only a record that was found and is inactive counts as a conflict; a null item
                // passes through and the Model check below stops the dialog from opening.
                if (flag != GeneralProcess.View && item?.Active == false)
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                return item;
            }, onError: e =>
            {
                // Both sides are normalised from CRLF to LF so a line-ending difference cannot
                // hide the conflict; when it matches, the list reloads to show current data.
                if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    Reload();
            });
            if (Model == null) return;
            var dig = new BranchDialog(Model, flag, this);
            // View never refreshes the list, even when the dialog closes with OK.
            if (dig.ShowDialog() == DialogResult.OK && flag != GeneralProcess.View)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // The pager is reset before searching, so new text is run with fresh paging rather
            // than the current page position.
            pagination.Repaging();
            await Search();
        }
    }
}
