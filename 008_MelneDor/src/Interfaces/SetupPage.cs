/*
 * Builds a generic list page and edit dialog for any BaseModel record from one array of
 * SetupField, which gives both the page's grid columns and the dialog's inputs, in the same order.
 * The page searches through the record type's API singleton with the text typed in its search box.
 * It then hands a new model, or a fresh copy fetched by Id, to a dialog chosen by the overridable
 * OpenDialog, and searches again when the dialog returns OK. The dialog builds one control per
 * field by reflection over the field's property type, loads the model into them, and on Save
 * validates, writes them back and adds or updates through the API. On Remove it asks for
 * confirmation and deletes through the API.
 */
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseModel = Zentalia.Domain.Models.BaseModel;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// One field of a setup record: its label, the model's property it shows and edits, and whether
    /// saving needs it filled.
    /// </summary>
    public class SetupField
    {
        /// <summary>
        /// When items is null, the dialog picks the input from the property's type: a check box for
        /// bool, a list of enum values for an enum, otherwise a text box.
        /// </summary>
        public SetupField(string label, string property, bool required = false, Func<IEnumerable<KeyValuePair<int, string>>> items = null)
        {
            Label = label;
            Property = property;
            Required = required;
            Items = items;
        }

        public string Label { get; }
        public string Property { get; }
        public bool Required { get; }

        /// <summary>
        /// For an id field: the records to choose from (id and name).
        /// </summary>
        public Func<IEnumerable<KeyValuePair<int, string>>> Items { get; }
    }

    /// <summary>
    /// List page of one customer-care setup record: the records the API's Search returns for the
    /// search text in a grid of the given fields, and new, edit, view and remove through the
    /// record's dialog (SetupDialog unless the page opens its own).
    /// </summary>
    public class SetupPage<T, TApi> : ExPage, IPage
        where T : BaseModel, new()
        where TApi : BaseAPILogic<T, TApi>, new()
    {
        protected readonly TextBox txtSearch = new TextBox { Dock = DockStyle.Top };
        protected readonly ExDataGridView dgv = new ExDataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false, BackgroundColor = Color.White
        };
        /// <summary>
        /// This same array is passed on to SetupDialog, so each field is both a grid column and a
        /// dialog input.
        /// </summary>
        protected readonly SetupField[] fields;

        public List<T> Results { get; private set; } = new List<T>();

        protected static TApi Api => TBaseAPILogic<T, int, TApi>.Instance;

        public SetupPage(string title, params SetupField[] fields)
        {
            Text = title;
            this.fields = fields;
            Font = new Font("Khmer OS System", 8.25F);
            foreach (var field in fields)
            {
                // DataPropertyName binds the column to the model property by name; the column is
                // named "col" plus that property.
                dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "col" + field.Property, DataPropertyName = field.Property, HeaderText = field.Label, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            }
            // The grid is added before the search box, so docking places the box at the top and
            // the grid fills the space under it.
            Controls.Add(dgv);
            Controls.Add(txtSearch);
            txtSearch.KeyDown += async (s, e) => { if (e.KeyCode == Keys.Enter) await Search(); };
            // A double-click on the header has RowIndex -1 and is ignored.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) View(); };
            Load += async (s, e) => await Search();
        }

        /// <summary>
        /// This is null when no row is current or the bound item is not a T.
        /// </summary>
        protected T Selected => dgv.CurrentRow?.DataBoundItem as T;

        /// <summary>
        /// Subclasses can return a richer search model; Search always overwrites its Search text
        /// with the search box's contents.
        /// </summary>
        protected virtual ISearchModel SearchModel() => new BasicSearchModel();

        public async Task Search()
        {
            var search = SearchModel();
            search.Search = txtSearch.Text;
            // A null result is replaced by an empty list, so Results is never null.
            Results = await dgv.RunAsync(() => Api.Search(search)) ?? new List<T>();
            dgv.DataSource = Results;
        }

        /// <summary>
        /// Opens the record's dialog; true when it saved or removed the record.
        /// </summary>
        protected virtual bool OpenDialog(T model, GeneralProcess flag)
        {
            return new SetupDialog<T, TApi>(model, flag, Text, fields).ShowDialog() == DialogResult.OK;
        }

        protected virtual T NewModel() => new T();

        public async void AddNew()
        {
            // The grid is only refreshed when the dialog returns OK.
            if (OpenDialog(NewModel(), GeneralProcess.Add)) await Search();
        }

        public void Edit() => Open(GeneralProcess.Update);

        public void View() => Open(GeneralProcess.View);

        public void Remove() => Open(GeneralProcess.Remove);

        private async void Open(GeneralProcess flag)
        {
            if (Selected == null) return;
            var id = Selected.Id;
            // The record is fetched again by Id, so the dialog works on a separate instance rather
            // than the grid's row object. A View never triggers a new search.
            var model = await dgv.RunAsync(() => Api.Find(id));
            if (model != null && OpenDialog(model, flag) && flag != GeneralProcess.View) await Search();
        }

        public override async void Reload() => await Search();
    }

    /// <summary>
    /// Adds, edits, views or removes one setup record: a text box per text or number field, a check
    /// box per yes/no field and a list per choice field. Save refuses an empty required field.
    /// </summary>
    public class SetupDialog<T, TApi> : ExDialog, IDialog
        where T : BaseModel, new()
        where TApi : BaseAPILogic<T, TApi>, new()
    {
        private readonly SetupField[] fields;
        /// <summary>
        /// Both dictionaries are filled in InitializeComponent and keyed by the same SetupField
        /// instances. Bind, Read, Write and InValid index them directly, so every field has an
        /// entry.
        /// </summary>
        private readonly Dictionary<SetupField, Control> inputs = new Dictionary<SetupField, Control>();
        private readonly Dictionary<SetupField, ExLabel> labels = new Dictionary<SetupField, ExLabel>();
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnClose;

        public SetupDialog(T model, GeneralProcess flag, string title, SetupField[] fields)
        {
            this.fields = fields;
            Model = model;
            Flag = flag;
            // The order matters. Controls must exist before Bind, and Bind must fill each id list
            // before Read sets its SelectedValue, or the value would match no item.
            InitializeComponent();
            Bind();
            Read();
            InitEvent();
            Text = title;
            this.SetEnabled(Flag == GeneralProcess.Add || Flag == GeneralProcess.Update || Flag == GeneralProcess.Copy);
            // SetEnabled applies to the whole form, so the two buttons are switched back on. This
            // lets View and Remove still close, and Remove still confirm.
            btnSave.Enabled = btnClose.Enabled = true;
            btnSave.Visible = Flag != GeneralProcess.View;
            btnSave.Text = Flag == GeneralProcess.Remove ? Zentalia.Domain.Resources.Remove : Zentalia.Domain.Resources.Save;
        }

        public T Model { get; private set; }

        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Property must name a public property of T; the name is looked up by reflection on every
        /// call.
        /// </summary>
        private static System.Reflection.PropertyInfo Prop(SetupField field) => typeof(T).GetProperty(field.Property);

        public void Bind()
        {
            foreach (var field in fields.Where(x => x.Items != null))
            {
                var cbo = (ComboBox)inputs[field];
                cbo.DisplayMember = "Value";
                cbo.ValueMember = "Key";
                // The lists hold key/value pairs, so SelectedValue is the int id and the shown
                // text is the name.
                cbo.DataSource = field.Items().ToList();
            }
        }

        public void InitEvent()
        {
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public void Read()
        {
            foreach (var field in fields)
            {
                var value = Prop(field).GetValue(Model);
                switch (inputs[field])
                {
                    case CheckBox chk: chk.Checked = value is bool b && b; break;
                    // A null id is looked up as 0.
                    case ComboBox cbo when field.Items != null: cbo.SelectedValue = value ?? 0; break;
                    // Enum lists hold the enum values themselves, so the model's value is selected
                    // as an item.
                    case ComboBox cbo: cbo.SelectedItem = value; break;
                    case TextBox txt: txt.Text = value?.ToString(); break;
                }
            }
        }

        public void Write()
        {
            foreach (var field in fields)
            {
                var prop = Prop(field);
                // A nullable property is converted to its underlying type, for example int? to
                // int.
                var type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                switch (inputs[field])
                {
                    case CheckBox chk: prop.SetValue(Model, chk.Checked); break;
                    // With nothing selected in an id list, the model keeps its old value.
                    case ComboBox cbo when field.Items != null: if (cbo.SelectedValue is int id) prop.SetValue(Model, id); break;
                    case ComboBox cbo: if (cbo.SelectedItem != null) prop.SetValue(Model, cbo.SelectedItem); break;
                    case TextBox txt:
                        var text = txt.Text.Trim();
                        // A string property always receives the trimmed text, even an empty one.
                        // For other types, empty text leaves the model unchanged, and "12" for an
                        // int becomes 12 through Convert.ChangeType. Text that does not parse,
                        // such as "abc", throws a FormatException.
                        if (type == typeof(string)) prop.SetValue(Model, text);
                        else if (text.Length > 0) prop.SetValue(Model, Convert.ChangeType(text, type));
                        break;
                }
            }
        }

        public bool InValid()
        {
            foreach (var field in fields.Where(x => x.Required))
            {
                // The check stops at the first empty required field. Text boxes and enum lists go
                // through IsValidRequired with the field's label. Id lists are checked below by
                // SelectedValue, with the label shown as the warning.
                if ((inputs[field] is TextBox || inputs[field] is ComboBox && field.Items == null) && !inputs[field].IsValidRequired(labels[field].Text)) return true;
                if (inputs[field] is ComboBox cbo && field.Items != null && cbo.SelectedValue == null)
                {
                    MsgBox.ShowWarning(labels[field].Text, Text);
                    return true;
                }
            }
            return false;
        }

        public async void Save()
        {
            if (Flag == GeneralProcess.Remove)
            {
                if (MsgBox.ShowQuestion(Zentalia.Domain.Resources.Remove + "?", Text) != DialogResult.Yes) return;
                // Remove skips validation and Write. The dialog only returns OK when Delete
                // returns a record.
                if (await btnSave.RunAsync(() => Delete(Model)) != null)
                {
                    DialogResult = DialogResult.OK;
                }
                return;
            }
            // Validation runs before Write, so an invalid form never changes the model. After
            // saving, Model is replaced by the record the API returns.
            if (InValid()) return;
            Write();
            var saved = await btnSave.RunAsync(() => Store(Model));
            if (saved != null)
            {
                Model = saved;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Saves the record through the API (added when new, else updated); the saved record, or null.
        /// </summary>
        protected virtual T Store(T model)
        {
            var api = TBaseAPILogic<T, int, TApi>.Instance;
            // Only Update goes to Update; Add and Copy both go to Add.
            return Flag == GeneralProcess.Update ? api.Update(model) : api.Add(model);
        }

        protected virtual T Delete(T model) => TBaseAPILogic<T, int, TApi>.Instance.Remove(model);

        public void ViewChangeLog() { }

        /// <summary>
        /// Lays out one row per field, 33 pixels apart starting at y 12, with the label at x 12 and
        /// the input at x 150. The height follows the row count: four fields end with y at 144,
        /// giving a 450 by 204 client area. The buttons flow right to left, so Close, added first,
        /// sits at the far right.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            var y = 12;
            foreach (var field in fields)
            {
                var type = Nullable.GetUnderlyingType(Prop(field).PropertyType) ?? Prop(field).PropertyType;
                var label = new ExLabel { Text = field.Label, Required = field.Required, AutoSize = true, Location = new Point(12, y + 3) };
                Control input;
                if (type == typeof(bool)) input = new CheckBox { Location = new Point(150, y), AutoSize = true };
                else if (field.Items != null) input = new ComboBox { Location = new Point(150, y), Width = 280, DropDownStyle = ComboBoxStyle.DropDownList };
                else if (type.IsEnum)
                {
                    var cbo = new ComboBox { Location = new Point(150, y), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
                    cbo.Items.AddRange(Enum.GetValues(type).Cast<object>().ToArray());
                    input = cbo;
                }
                else input = new TextBox { Location = new Point(150, y), Width = 280 };
                input.Name = "txt" + field.Property;
                labels[field] = label;
                inputs[field] = input;
                container.Controls.Add(label);
                container.Controls.Add(input);
                y += 33;
            }
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSave);
            container.Controls.Add(bottomPanel);
            ClientSize = new Size(450, y + 60);
            Font = new Font("Khmer OS System", 8.25F);
            Name = typeof(T).Name + "Dialog";
            ResumeLayout(false);
        }
    }
}
