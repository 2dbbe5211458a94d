using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Read-only list page: a search box over a grid of the rows load returns for the search
    /// text; View shows the selected row's values.
    /// </summary>
    public class ListPage : ExPage, IPage
    {
        protected readonly TextBox txtSearch = new TextBox { Dock = DockStyle.Top };
        protected readonly ExDataGridView dgv = new ExDataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = true
        };
        private readonly Func<string, IList> _load;

        public ListPage(string title, Func<string, IList> load)
        {
            Text = title;
            _load = load;
            Controls.Add(dgv);
            Controls.Add(txtSearch);
            txtSearch.KeyDown += async (s, e) => { if (e.KeyCode == Keys.Enter) await Search(); };
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Edit(); };
            // Enum values show their translated name (an unset 0 shows as it is); an unset date (at or before MIN_DATE) shows "-".
            dgv.CellFormatting += (s, e) =>
            {
                if (e.Value is Enum || e.Value is DateTime date && date <= Consts.MIN_DATE)
                {
                    e.Value = e.Value is Enum value ? ResourceHelper.Translate(value) : "-";
                    e.FormattingApplied = true;
                }
            };
            Load += async (s, e) => await Search();
        }

        protected object SelectedRow => dgv.CurrentRow?.DataBoundItem;

        public async Task Search()
        {
            var text = txtSearch.Text;
            var list = await dgv.RunAsync(() => _load(text));
            dgv.DataSource = list;
            // Only plain values are shown; linked records and lists stay out of the grid.
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                var type = Nullable.GetUnderlyingType(col.ValueType) ?? col.ValueType;
                col.Visible = type != null && (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime));
            }
        }

        public virtual void AddNew()
        {
        }

        public virtual void Edit() => View();

        public virtual void View()
        {
            if (SelectedRow != null) new RecordDialog(SelectedRow, true, Text, null).ShowDialog();
        }

        public virtual void Remove()
        {
        }

        public override async void Reload() => await Search();
    }

    /// <summary>
    /// List page of one record type: the records the type's API Search returns, and the toolbar
    /// jobs (new, edit, view, remove) through the record's dialog. Pages whose record has its own
    /// dialog override OpenDialog; the others edit in RecordDialog.
    /// </summary>
    public class RecordPage<T, TKey, TApi> : ListPage
        where T : TBaseModel<TKey>, new()
        where TKey : struct
        where TApi : TBaseAPILogic<T, TKey, TApi>, new()
    {
        protected static TApi Api => TBaseAPILogic<T, TKey, TApi>.Instance;

        public RecordPage(string title, Func<ISearchModel> searchModel = null)
            : base(title, text =>
            {
                var search = searchModel?.Invoke() ?? new BasicSearchModel();
                search.Search = text;
                return Api.Search(search) ?? new List<T>();
            })
        {
        }

        protected T Selected => SelectedRow as T;

        /// <summary>
        /// Opens the record's dialog and saves through the API; true when the record was saved.
        /// </summary>
        protected virtual bool OpenDialog(T model, GeneralProcess flag)
        {
            var dialog = new RecordDialog(model, flag == GeneralProcess.View, Text,
                m => flag == GeneralProcess.Add ? Api.Add((T)m) : Api.Update((T)m));
            return dialog.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// The record New starts from.
        /// </summary>
        protected virtual T NewModel() => new T();

        public override async void AddNew()
        {
            if (OpenDialog(NewModel(), GeneralProcess.Add)) await Search();
        }

        public override void Edit() => Open(GeneralProcess.Update);

        public override void View() => Open(GeneralProcess.View);

        private async void Open(GeneralProcess flag)
        {
            if (Selected == null) return;
            var id = Selected.Id;
            var model = await dgv.RunAsync(() => Api.Find(id));
            if (model != null && OpenDialog(model, flag) && flag != GeneralProcess.View) await Search();
        }

        public override async void Remove()
        {
            if (Selected == null) return;
            var model = Selected;
            if (MsgBox.ShowQuestion(Domain.Resources.AreYouSureWantToRemove, Text) != DialogResult.Yes) return;
            await dgv.RunAsync(() => Api.Remove(model));
            await Search();
        }
    }

    /// <summary>
    /// Edits one record's properties in a property grid; OK runs save on the record and closes
    /// only when it returns the saved record. A record with a blank name is refused.
    /// </summary>
    public class RecordDialog : ExDialog
    {
        public object Model { get; private set; }

        public RecordDialog(object model, bool readOnly, string title, Func<object, object> save)
        {
            Model = model;
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            Width = 520;
            Height = 560;
            var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = model, Enabled = !readOnly };
            var ok = new Button { Text = Domain.Resources.Save, Dock = DockStyle.Bottom, Visible = !readOnly };
            ok.Click += async (s, e) =>
            {
                // As the part's own dialogs do, a blank name (a reference number for a record with
                // no name) is refused before anything is sent.
                var required = model.GetType().GetProperty("Name") ?? model.GetType().GetProperty("RefNo");
                if (required != null && string.IsNullOrWhiteSpace(required.GetValue(Model) as string))
                {
                    MsgBox.ShowWarning($"{Domain.Resources.MsgPleaseInputData}: {required.Name}", Text);
                    return;
                }
                var saved = await this.RunAsync(() => save(Model));
                if (saved == null) return;
                Model = saved;
                DialogResult = DialogResult.OK;
            };
            container.Controls.Add(grid);
            container.Controls.Add(ok);
        }
    }
}
