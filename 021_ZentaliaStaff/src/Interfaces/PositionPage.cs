/*
 * Shows a searchable, paged grid of the current company's positions, and opens PositionDialog to
 * add, edit, view or remove one. The Add, Update and Remove buttons are enabled from the user's
 * rights when the page is built. After a dialog closes with OK, each action runs Search again and
 * selects the affected row by its Id. FindSelected loads the selected record afresh, and Model
 * holds the last position it loaded. For edit and remove, a record found inactive is reported as a
 * concurrency conflict and the list is reloaded.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Staff.Logics;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Staff.Interfaces
{
    /// <summary>
    /// Lists the positions of the current company; adding, editing, viewing and removing go
    /// through PositionDialog.
    /// </summary>
    public partial class PositionPage : ExPage, IPage
    {
        #region Constructors

        public PositionPage()
        {
            InitializeComponent();
            Text = Resources.Position;
            InitEvent();
        }

        #endregion

        #region Properties

        public Position Model { get; set; }

        #endregion

        #region Methods

        private void InitEvent()
        {
            dgv.AllowRowNumber = true;
            txtSearch.RegisterKeyArrowDown(dgv);
            // Rights are read once, here; nothing on this page sets these buttons again.
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Staff_Position_Add);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Staff_Position_Update);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Staff_Position_Delete);
        }

        /// <summary>
        /// This is async void, so the click handler that calls it does not wait for the dialog or
        /// the search.
        /// </summary>
        public async void AddNew()
        {
            // A new position belongs to the company the user works in.
            var dig = new PositionDialog(new Position { CompanyId = ShareAPI.Instance.Company?.Id ?? 0 }, GeneralProcess.Add, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                // The list is searched again with the current text and page, and then the row
                // matching the dialog's Model is selected.
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        public async void Edit()
        {
            Model = await FindSelected(btnUpdate, true);
            if (Model == null) return;
            var dig = new PositionDialog(Model, GeneralProcess.Update, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        public async void Reload()
        {
            await Search();
        }

        public async void Remove()
        {
            if (dgv.SelectedRows.Count == 0) return;
            // The Id column's cell must hold a boxed int; any other value makes this cast throw.
            int id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            // The in-use check runs before the record is loaded; a refusal never opens the dialog.
            var canRemove = await btnRemove.RunAsync(() => PositionAPI.Instance.CanRemove(id));
            if (canRemove == false)
            {
                MsgBox.ShowWarning(Resources.RowCannotBeRemoved, Resources.Position);
                return;
            }
            // The record is then loaded with the active check, so a position made inactive since
            // the list was shown reloads the list instead of opening the dialog.
            Model = await FindSelected(btnRemove, true);
            if (Model == null) return;
            var dig = new PositionDialog(Model, GeneralProcess.Remove, this);
            if (dig.ShowDialog() == DialogResult.OK)
                await Search();
        }

        public async Task Search()
        {
            var search = new PositionSearch
            {
                Search = txtSearch.Text,
                CompanyId = ShareAPI.Instance.Company?.Id ?? 0,
                Paging = pagination.Paging
            };
            // Only the Id of the selected row is kept, so it can be selected again after rebinding.
            Position rowSelected = null;
            // Rebinding replaces the rows, so the selection is captured first; with no row
            // selected, nothing is reselected afterwards.
            if (dgv.SelectedRows.Count != 0)
                rowSelected = new Position { Id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value };

            // Only Id, Code, Name and Note reach the grid, and the grid's Id column must be named
            // to match. The DataTable is kept in pagination.ListModel and bound as the grid's
            // source.
            pagination.ListModel = await dgv.RunAsync(() => PositionAPI.Instance.List<PositionListModel>(search)
                .Select(x => new { x.Id, x.Code, x.Name, x.Note }).ToList()._ToDataTable(true));
            dgv.DataSource = pagination.ListModel;

            if (rowSelected != null)
                dgv.RowSelected(rowSelected);
        }

        public async void View()
        {
            // View passes checkActive as false, so an inactive position still opens; it uses
            // btnUpdate to show loading.
            Model = await FindSelected(btnUpdate, false);
            if (Model == null) return;
            new PositionDialog(Model, GeneralProcess.View, this).ShowDialog();
        }

        /// <summary>
        /// Loads the selected row's position. With checkActive, one found inactive counts as a
        /// concurrency conflict and reloads the list.
        /// </summary>
        private async Task<Position> FindSelected(ExButtonLoading button, bool checkActive)
        {
            if (dgv.SelectedRows.Count == 0) return null;
            int id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            return await button.RunAsync(() =>
            {
                var result = PositionAPI.Instance.Find(id);
                // A null result (no such position) passes this check, because null?.Active ==
                // false is false; callers then return on null.
                if (checkActive && result?.Active == false)
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                return result;
            }, onError: (e) =>
            {
                // Line endings are made the same on both sides, so the conflict message matches
                // whether it carries CRLF or LF; only that message triggers Reload here.
                if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    Reload();
            });
        }

        #endregion

        #region Events

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            Remove();
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // Repaging runs before Search, which reads pagination.Paging when it builds the query.
            pagination.Repaging();
            await Search();
        }

        #endregion
    }
}
