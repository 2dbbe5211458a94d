/*
 * A generic list page for one setup entity. It builds its grid from the Columns a subclass
 * supplies, queries the entity's API page by page, and opens the subclass's dialog to add, edit,
 * remove or view. The base constructor calls InitializeComponent and then InitEvent, and these
 * read Columns, the auth keys and ViewOnly. Those overrides therefore run before the subclass
 * constructor body and must not depend on it. After a changing action returns OK, the list is
 * searched again and the row is reselected by the id found in the dialog's Response property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Logics;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// The page of one parameter setting (factories, generators, cables, licensees...), laid out
    /// as LookUpPage: a search box and the add, edit and remove buttons (each by its right)
    /// above the list; every action goes through the setting's dialog. A page names its
    /// columns, its rights and its dialog.
    /// </summary>
    public abstract class SetupPage<TEntity, TApi, TPayload, TView, TList> : ExPage, IPage
        where TEntity : TBaseModel<int>, new()
        where TApi : DITBaseAPILogic<TEntity, int, TApi, TPayload, TView>, new()
        where TPayload : new()
        where TView : IBaseViewDto<int>, new()
        where TList : TBasicListModel<int>
    {
        protected GRAPanel graPanel1;
        protected ExTextbox txtSearch;
        protected ExButtonLoading btnAdd;
        protected ExButtonLoading btnUpdate;
        protected ExButtonLoading btnRemove;
        protected ExDataGridView dgv;
        protected ExPaging pagination;
        protected FlowLayoutPanel buttons;

        protected SetupPage()
        {
            InitializeComponent();
            InitEvent();
        }

        /// <summary>
        /// Read once to build the grid and again on every search, so each call must return the same
        /// fields in the same order for the DataTable to match the grid columns.
        /// </summary>
        protected abstract (string Field, string Header)[] Columns { get; }
        protected abstract AuthKey AddKey { get; }
        protected abstract AuthKey UpdateKey { get; }
        protected abstract AuthKey RemoveKey { get; }
        /// <summary>
        /// For the saved row to be reselected, the returned form needs a Response property of type
        /// TView, which ResponseOf finds by reflection.
        /// </summary>
        protected abstract Form CreateDialog(TView model, GeneralProcess flag);

        /// <summary>
        /// A list kept by another system (synced) is only viewed: no add, edit or remove.
        /// </summary>
        protected virtual bool ViewOnly => false;

        private void InitEvent()
        {
            txtSearch.RegisterEnglishInput();
            txtSearch.RegisterKeyArrowDown(dgv);
            txtSearch.QuickSearch += async (s, e) =>
            {
                pagination.Repaging();
                await Search();
            };
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) View(); };
            btnAdd.Click += (s, e) => AddNew();
            btnUpdate.Click += (s, e) => Edit();
            btnRemove.Click += (s, e) => Remove();
            // Rights set Enabled and ViewOnly sets Visible, independently of each other: a
            // view-only page hides the buttons even from a user who holds the rights.
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AddKey);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(UpdateKey);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(RemoveKey);
            btnAdd.Visible = btnUpdate.Visible = btnRemove.Visible = !ViewOnly;
        }

        public async void AddNew()
        {
            // Checked here as well because AddNew is public and can be called without the hidden
            // button.
            if (ViewOnly) return;
            var dig = CreateDialog(new TView(), GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected("colId", ResponseOf(dig)?.Id);
            }
        }

        public async void Edit() => await Open(GeneralProcess.Update);

        public async void Remove() => await Open(GeneralProcess.Remove);

        public async void View() => await Open(GeneralProcess.View);

        private async Task Open(GeneralProcess flag)
        {
            // Does nothing when no row is selected. A view-only page allows only View.
            if (dgv.SelectedRows.Count == 0 || (ViewOnly && flag != GeneralProcess.View)) return;
            var id = dgv.SelectedRows[0].Cells["colId"].Value?.ToString().ToInt() ?? 0;
            // Loading shows on the Remove button for removals and on the Update button for both
            // edit and view.
            var button = flag == GeneralProcess.Remove ? btnRemove : btnUpdate;
            // Fetches the full view DTO by id through the API base's static Instance, rather than
            // using the list row. A null reply stops here.
            var response = await button.RunAsync(() => DITBaseAPILogic<TEntity, int, TApi, TPayload, TView>.Instance.Find(id));
            if (response == null) return;
            var dig = CreateDialog(response, flag);
            // Unlike ReportRunPage, only an OK result triggers a reload.
            if (dig.ShowDialog() == DialogResult.OK && flag != GeneralProcess.View)
            {
                await Search();
                dgv.RowSelected("colId", ResponseOf(dig)?.Id);
            }
        }

        public async void Reload()
        {
            await Search();
        }

        /// <summary>
        /// Builds a DataTable that mirrors the grid: Id first, then each Columns field, each value
        /// read by reflection from the same-named property of the TList row. A missing property or
        /// a null value becomes DBNull. For example, Columns (Code, Phase) and a row with Id 7,
        /// Code "A1" and Phase null give [7, "A1", DBNull].
        /// </summary>
        public async Task Search()
        {
            var param = new BasicQueryParam { CurrentPage = pagination.CurrentPage, PageSize = pagination.PageSize };
            param.AddSearch(txtSearch.Text);
            var table = await dgv.RunAsync(() =>
            {
                // A null reply gives an empty list, so the grid still gets a table with every
                // column.
                var rows = DITBaseAPILogic<TEntity, int, TApi, TPayload, TView>.Instance.Query<TList>(param)?.Result ?? new List<TList>();
                var result = new DataTable();
                result.Columns.Add("Id", typeof(int));
                foreach (var column in Columns) result.Columns.Add(column.Field, typeof(object));
                foreach (var row in rows)
                    result.Rows.Add(new object[] { row.Id }.Concat(Columns.Select(c => typeof(TList).GetProperty(c.Field)?.GetValue(row) ?? DBNull.Value)).ToArray());
                return result;
            });
            pagination.ListModel = table;
            dgv.DataSource = table;
        }

        /// <summary>
        /// Uses reflection because CreateDialog only promises a Form. A missing Response property,
        /// or one of another type, gives default.
        /// </summary>
        private static TView ResponseOf(Form dialog) => dialog.GetType().GetProperty("Response")?.GetValue(dialog) is TView view ? view : default;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Space on the focused grid opens View, but the method does not return true, so the
            // base handler still receives the key.
            if (keyData == Keys.Space && dgv.Focused) View();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Each grid column is named "col" plus its field and bound to the field name, matching the
        /// DataTable that Search builds. The last column fills the remaining width, and the page
        /// title is the concrete class name.
        /// </summary>
        private void InitializeComponent()
        {
            dgv = new ExDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = Color.White, BorderStyle = BorderStyle.None };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colId", DataPropertyName = "Id", Visible = false });
            foreach (var column in Columns)
                dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "col" + column.Field, DataPropertyName = column.Field, HeaderText = column.Header, MinimumWidth = 100, AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells, SortMode = DataGridViewColumnSortMode.NotSortable });
            dgv.Columns[dgv.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            txtSearch = new ExTextbox { SearchMode = ExTextbox.SearchModes.QuickSearch, Size = new Size(160, 27), Margin = new Padding(4, 4, 3, 3) };
            btnAdd = Button("បន្ថែម");
            btnUpdate = Button("កែប្រែ");
            btnRemove = Button("លុប");
            var filters = new FlowLayoutPanel { Dock = DockStyle.Fill };
            filters.Controls.Add(txtSearch);
            buttons = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.RightToLeft, Size = new Size(380, 35) };
            buttons.Controls.AddRange(new Control[] { btnRemove, btnUpdate, btnAdd });
            graPanel1 = new GRAPanel { Dock = DockStyle.Top, Size = new Size(785, 35), Gradient = false, Rounded = true, CornerRadius = 3 };
            graPanel1.Controls.Add(filters);
            graPanel1.Controls.Add(buttons);
            pagination = new ExPaging { Dock = DockStyle.Left, MinimumSize = new Size(380, 33), Size = new Size(380, 33) };
            pagination.Paging = new Zentalia.Domain.Models.Paging { CurrentPage = 1, IsPaging = true, PageSize = Zentalia.Domain.Models.Paging.DEFAULT_PAGE_SIZE };
            pagination.Action = async () => await Search();
            var panel1 = new Panel { Dock = DockStyle.Bottom, Size = new Size(785, 33) };
            panel1.Controls.Add(pagination);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 365);
            Controls.Add(dgv);
            Controls.Add(panel1);
            Controls.Add(graPanel1);
            Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Text = GetType().Name;
        }

        private static ExButtonLoading Button(string text)
            => new ExButtonLoading { Text = text, ShortcutAligment = ExButtonLoading.Aligment.Left, Size = new Size(90, 27), Margin = new Padding(0, 4, 2, 2), UseVisualStyleBackColor = true };
    }
}
