/*
 * Lists employees in a paged grid and sends add, edit, view and remove through EmployeeDialog.
 * Search builds a filter from the search box, the current branch Id and the pager's paging,
 * rebinds the grid, and reselects the previously selected row by its Id. Edit, View and Remove
 * load a fresh record through FindSelected and keep it in Model before opening the dialog. Every
 * action that ends with OK reruns Search before selecting a row, so the row exists in the rebound
 * grid.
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
    /// Lists the employees of the current branch; adding, editing, viewing and removing go
    /// through EmployeeDialog.
    /// </summary>
    public partial class EmployeePage : ExPage, IPage
    {
        #region Constructors

        public EmployeePage()
        {
            InitializeComponent();
            Text = Resources.Employee;
            // InitEvent runs after InitializeComponent because it sets properties on designer
            // controls that must already exist.
            InitEvent();
        }

        #endregion

        #region Properties

        public Employee Model { get; set; }

        #endregion

        #region Methods

        private void InitEvent()
        {
            dgv.AllowRowNumber = true;
            txtSearch.RegisterKeyArrowDown(dgv);
            // Permissions are read only here, at construction; a later change in authorization
            // leaves the buttons as they were.
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Staff_Employee_Add);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Staff_Employee_Update);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Staff_Employee_Delete);
        }

        public async void AddNew()
        {
            // A new employee belongs to the branch the user works in.
            var dig = new EmployeeDialog(new Employee { BranchId = ShareAPI.Instance.Branch?.Id ?? 0 }, GeneralProcess.Add, this);
            // Search is awaited before RowSelected so that the saved employee is already in the
            // rebound grid when it is selected.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        public async void Edit()
        {
            // checkActive is true, so a record found inactive raises a concurrency error and
            // reloads the list instead of opening the dialog.
            Model = await FindSelected(btnUpdate, true);
            if (Model == null) return;
            var dig = new EmployeeDialog(Model, GeneralProcess.Update, this);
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
            // The hidden Id cell is cast straight to int, so it must hold a boxed int.
            int id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            // The in-use check runs before the record is loaded; a refusal never opens the dialog.
            var canRemove = await btnRemove.RunAsync(() => EmployeeAPI.Instance.CanRemove(id));
            if (canRemove == false)
            {
                MsgBox.ShowWarning(Resources.RowCannotBeRemoved, Resources.Employee);
                return;
            }
            // The row is read again from the grid here, after the CanRemove call has finished.
            Model = await FindSelected(btnRemove, true);
            if (Model == null) return;
            var dig = new EmployeeDialog(Model, GeneralProcess.Remove, this);
            if (dig.ShowDialog() == DialogResult.OK)
                await Search();
        }

        /// <summary>
        /// Returns a Task, not async void, so callers can wait for the rebind before they reselect
        /// a row.
        /// </summary>
        public async Task Search()
        {
            var search = new EmployeeSearch
            {
                Search = txtSearch.Text,
                BranchId = ShareAPI.Instance.Branch?.Id ?? 0,
                Paging = pagination.Paging
            };
            // Only the Id of the selected row is kept, so it can be selected again after rebinding.
            Employee rowSelected = null;
            // The Id is captured before DataSource is replaced, because rebinding drops the
            // current selection.
            if (dgv.SelectedRows.Count != 0)
                rowSelected = new Employee { Id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value };

            // The list is fetched inside dgv.RunAsync and projected to Id, Code, Name, Position,
            // Phone and Email. The resulting table is stored on pagination and bound to the grid.
            pagination.ListModel = await dgv.RunAsync(() => EmployeeAPI.Instance.List<EmployeeListModel>(search)
                .Select(x => new { x.Id, x.Code, x.Name, x.Position, x.Phone, x.Email }).ToList()._ToDataTable(true));
            dgv.DataSource = pagination.ListModel;

            if (rowSelected != null)
                dgv.RowSelected(rowSelected);
        }

        public async void View()
        {
            // checkActive is false, so inactive employees can still be viewed; btnUpdate serves
            // only as the loading button.
            Model = await FindSelected(btnUpdate, false);
            if (Model == null) return;
            new EmployeeDialog(Model, GeneralProcess.View, this).ShowDialog();
        }

        /// <summary>
        /// Loads the selected row's employee. With checkActive, one found inactive counts as a
        /// concurrency conflict and reloads the list.
        /// </summary>
        private async Task<Employee> FindSelected(ExButtonLoading button, bool checkActive)
        {
            if (dgv.SelectedRows.Count == 0) return null;
            int id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            // A null result, for example when no record matches the Id, is returned as is, and
            // every caller then stops. The inactive check throws so that the failure reaches
            // onError.
            return await button.RunAsync(() =>
            {
                var result = EmployeeAPI.Instance.Find(id);
                if (checkActive && result?.Active == false)
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                return result;
            }, onError: (e) =>
            {
                // Both messages are normalised from \r\n to \n, so a difference only in line
                // endings still matches; on a match the list is reloaded.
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
            // Repaging is called before Search, so Search reads the pager state that Repaging
            // leaves.
            pagination.Repaging();
            await Search();
        }

        #endregion
    }
}
