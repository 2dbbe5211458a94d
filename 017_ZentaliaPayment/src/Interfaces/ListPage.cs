using Zentalia.Base.BaseModules;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.Models;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>
    /// A list page in the style of CounterTypePage, laid out in code: quick search, add / update /
    /// remove buttons, the grid and paging. A page names its record's list and find calls and the
    /// dialog that adds, edits, removes or views one record; the grid's "Id" column holds the key.
    /// </summary>
    public abstract class ListPage<TModel> : ExPage, IPage where TModel : class
    {
        protected readonly ExDataGridView dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BackgroundColor = System.Drawing.Color.White };
        protected readonly ExTextbox txtSearch = new ExTextbox { Width = 250 };
        protected readonly ExButtonLoading btnAdd = new ExButtonLoading { Text = Resources.Add, AutoSize = true };
        protected readonly ExButtonLoading btnUpdate = new ExButtonLoading { Text = Resources.Update, AutoSize = true };
        protected readonly ExButtonLoading btnRemove = new ExButtonLoading { Text = Resources.Remove, AutoSize = true };
        protected readonly ExPaging pagination = new ExPaging { Dock = DockStyle.Bottom };
        private readonly string _title;

        public TModel Model { get; set; }

        protected ListPage(string title, AuthKey? add = null, AuthKey? update = null, AuthKey? remove = null)
        {
            Text = _title = title;
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.AddRange(new Control[] { txtSearch, btnAdd, btnUpdate, btnRemove });
            Controls.Add(dgv);
            Controls.Add(pagination);
            Controls.Add(bar);
            dgv.AllowRowNumber = true;
            dgv.AutoGenerateColumns = true;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgv.DataBindingComplete += (s, e) => { if (dgv.Columns["Id"] != null) dgv.Columns["Id"].Visible = false; };
            txtSearch.RegisterKeyArrowDown(dgv);
            txtSearch.QuickSearch += async (s, e) => { pagination.Repaging(); await Search(); };
            pagination.Action = async () => await Search();
            btnAdd.Enabled = add == null || ShareAPI.Instance.IsAuthorized(add.Value);
            btnUpdate.Enabled = update == null || ShareAPI.Instance.IsAuthorized(update.Value);
            btnRemove.Enabled = remove == null || ShareAPI.Instance.IsAuthorized(remove.Value);
            btnAdd.Visible = btnUpdate.Visible = btnRemove.Visible = CanChange;
            btnAdd.Click += (s, e) => AddNew();
            btnUpdate.Click += (s, e) => Edit();
            btnRemove.Click += (s, e) => Remove();
            Load += async (s, e) => await Search();
        }

        /// <summary>False for a page that only lists and views (no add, update or remove).</summary>
        protected virtual bool CanChange => true;
        /// <summary>The rows for one page of the search text (a list or a DataTable).</summary>
        protected abstract object List(string search, Paging paging);
        protected abstract TModel Find(object id);
        protected virtual bool? CanRemove(object id) => true;
        protected abstract TModel NewModel();
        /// <summary>The dialog that runs flag on model, or null when there is none for the flag.</summary>
        protected abstract Form CreateDialog(TModel model, GeneralProcess flag);

        /// <summary>
        /// The dialog class named className, built with args (ModuleManager finds it in the loaded
        /// modules, so the page does not name the dialog's type).
        /// </summary>
        protected Form Dialog(string className, params object[] args) =>
            (Form)ModuleManager.Instance.GetDialog(ModuleKey, className, args);

        /// <summary>The module the page's dialogs are looked up for.</summary>
        protected virtual AuthKey ModuleKey => AuthKey.Payment;

        private object SelectedId => dgv.SelectedRows.Count == 0 || dgv.Columns["Id"] == null ? null : dgv.SelectedRows[0].Cells["Id"].Value;

        public async Task Search()
        {
            var id = SelectedId;
            var search = txtSearch.Text;
            pagination.ListModel = await dgv.RunAsync(() => List(search, pagination.Paging));
            dgv.DataSource = pagination.ListModel;
            if (id != null) dgv.RowSelected("Id", id);
        }

        public new async void Reload() => await Search();

        public void AddNew()
        {
            if (btnAdd.Enabled && CanChange) Run(NewModel(), GeneralProcess.Add);
        }

        public async void Edit()
        {
            if (!btnUpdate.Enabled || !CanChange) return;
            var model = await LoadModel(btnUpdate, true);
            if (model != null) Run(model, GeneralProcess.Update);
        }

        public async void Remove()
        {
            if (!btnRemove.Enabled || !CanChange || SelectedId == null) return;
            var id = SelectedId;
            if (await btnRemove.RunAsync(() => CanRemove(id)) == false)
            {
                MsgBox.ShowWarning(Resources.RowCannotBeRemoved, GeneralProcess.Remove.GetTextDialog(_title));
                return;
            }
            var model = await LoadModel(btnRemove, true);
            if (model != null) Run(model, GeneralProcess.Remove);
        }

        public async void View()
        {
            var model = await LoadModel(btnUpdate, false);
            if (model != null) CreateDialog(model, GeneralProcess.View)?.ShowDialog();
        }

        /// <summary>Finds the selected record; one no longer active is a concurrency conflict and reloads the list.</summary>
        private async Task<TModel> LoadModel(ExButtonLoading button, bool activeOnly)
        {
            var id = SelectedId;
            if (id == null) return null;
            Model = await button.RunAsync(() =>
            {
                var result = Find(id);
                if (activeOnly && result?.GetType().GetProperty("Active")?.GetValue(result) is bool active && !active)
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                return result;
            }, onError: ex =>
            {
                if (ex.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    Reload();
            });
            return Model;
        }

        private async void Run(TModel model, GeneralProcess flag)
        {
            var dialog = CreateDialog(model, flag);
            if (dialog == null || dialog.ShowDialog() != DialogResult.OK) return;
            await Search();
            var saved = dialog.GetType().GetProperty("Model")?.GetValue(dialog);
            if (saved != null) dgv.RowSelected(saved);
        }
    }
}
