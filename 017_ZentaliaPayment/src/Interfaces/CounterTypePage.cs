/*
 * Lists counter types in a paged, searchable grid and opens CounterTypeDialog to add, edit, remove
 * or view one. After a dialog closes with OK, the grid is reloaded through Search. Search sends
 * the search text and the pager's Paging to CounterTypeAPI, turns the rows into a data table and
 * reselects the previously selected row. Edit and Remove fetch the record again before opening the
 * dialog and treat an inactive record as a concurrency conflict. The add, update and remove
 * buttons are enabled or disabled by the user's authorization keys, checked once at construction.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    public partial class CounterTypePage : ExPage, IPage
    {
        #region Constructors

        public CounterTypePage()
        {
            // InitializeComponent must run first, because InitEvent uses dgv, txtSearch and the
            // buttons it creates.
            InitializeComponent();
            Bind();
            InitEvent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holds the record fetched by the last Edit, Remove or View, and is handed to the dialog.
        /// </summary>
        public CounterType Model { get; set; }

        #endregion

        #region Methods

        private void InitEvent()
        {
            // Turns on row numbers at runtime, overriding the designer's false setting.
            dgv.AllowRowNumber = true;
            txtSearch.RegisterKeyArrowDown(dgv);
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.CounterType_AddNew);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.CounterType_Update);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.CounterType_Remove);
        }

        private void Bind()
        {
        }

        public async void AddNew()
        {
            var dig = new CounterTypeDialog(new CounterType(), GeneralProcess.Add, this);

            // Only an OK result refreshes the grid, and then the dialog's Model row is selected.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        public async void Edit()
        {
            // With no selected row nothing happens; the hidden Id column still holds each row's
            // key.
            if (dgv.SelectedRows.Count == 0) return;

            int id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            Model = await btnUpdate.RunAsync(() =>
            {
                var result = CounterTypeAPI.Instance.Find(id);
                // An existing but inactive record is treated as changed elsewhere; a null result
                // passes through and stops the method at the Model check below.
                if (result?.Active == false)
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                return result;
            }, onError: (e) =>
            {
                // Both messages have CRLF turned into LF before comparing, so a line-ending
                // difference does not hide the conflict; on a match the grid is reloaded.
                if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    Reload();
            });

            if (Model == null) return;
            var dig = new CounterTypeDialog(Model, GeneralProcess.Update, this);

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

            int id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            // The API is asked first whether the record may be removed; false shows a warning and
            // stops before the record is fetched.
            var canRemove = await btnRemove.RunAsync(() => CounterTypeAPI.Instance.CanRemove(id));
            if (canRemove == false)
            {
                MsgBox.ShowWarning(Resources.RowCannotBeRemoved,
                    GeneralProcess.Remove.GetTextDialog(Resources.CounterType));
                return;
            }

            Model = await btnRemove.RunAsync(() =>
            {
                var result = CounterTypeAPI.Instance.Find(id);
                if (result?.Active == false)
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                return result;
            }, onError: (e) =>
            {
                if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    Reload();
            });
            
            if (Model == null) return;
            var dig = new CounterTypeDialog(Model, GeneralProcess.Remove, this);

            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        public async Task Search()
        {
            // The designer starts the pager at page 1 with 25 rows per page.
            var search = new CounterTypeSearch
            {
                Search = txtSearch.Text,
                Paging = pagination.Paging
            };
            // The selected Id is captured before the grid is rebound and passed back to
            // RowSelected afterwards.
            CounterType rowSelected = null;
            if (dgv.SelectedRows.Count != 0)
                rowSelected = new CounterType() { Id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value };

            // Only Id, Name and Note are kept, matching the columns' DataPropertyName values; the
            // table is stored on the pager and bound to the grid.
            pagination.ListModel = await dgv.RunAsync(() => CounterTypeAPI.Instance.List<CounterTypeListModel>(search)
                .Select(x => new
                {
                    x.Id,
                    x.Name,
                    x.Note,
                }).ToList()._ToDataTable(true));
            dgv.DataSource = pagination.ListModel;
            
            if (rowSelected != null)
                dgv.RowSelected(rowSelected);
        }

        public async void View()
        {
            if (dgv.SelectedRows.Count == 0) return;

            int id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            // View runs its fetch on btnUpdate and has no inactive check, so an inactive record
            // can still be viewed.
            Model = await btnUpdate.RunAsync(() =>
            {
                return CounterTypeAPI.Instance.Find(id);
            });

            if (Model == null) return;
            var dig = new CounterTypeDialog(Model, GeneralProcess.View, this);
            dig.ShowDialog();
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
            // Repaging runs before Search, so Search reads the pager state it leaves.
            pagination.Repaging();
            await Search();
        }

        #endregion
    }
}
