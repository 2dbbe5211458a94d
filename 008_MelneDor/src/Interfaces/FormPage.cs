/*
 * Setup page for forms, with a second grid listing the fields of the selected form. Changing the
 * selection in the form grid reloads that form from the server with its fields. It also refreshes
 * a cached list of control type names, which the field grid uses to show each field's control
 * type. The field buttons open FormFieldDialog on a field of the loaded form; the dialog saves by
 * updating the whole form, and the page reloads after an OK.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Form = MelneDor.Domain.Models.Form;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the forms and adds, edits, views and removes them; below, the fields of the selected
    /// form, each showing one control type, added, edited and removed with the form.
    /// </summary>
    public class FormPage : SetupPage<Form, FormAPI>
    {
        private readonly Panel fieldPanel = new Panel { Dock = DockStyle.Bottom, Height = 200 };
        private readonly ExDataGridView dgvField = new ExDataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false, BackgroundColor = Color.White
        };
        private readonly FlowLayoutPanel fieldButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
        private readonly ExButtonLoading btnAddField = new ExButtonLoading { Text = Zentalia.Domain.Resources.Add + " " + Domain.Resources.Field, AutoSize = true };
        private readonly ExButtonLoading btnEditField = new ExButtonLoading { Text = Domain.Resources.Update, AutoSize = true };
        private readonly ExButtonLoading btnRemoveField = new ExButtonLoading { Text = Domain.Resources.Remove, AutoSize = true };

        /// <summary>
        /// The selected form as the server holds it, with its fields.
        /// </summary>
        public Form Current { get; private set; }

        public FormPage() : base(Properties.Resources.Form,
            new SetupField(Zentalia.Domain.Resources.Code, nameof(Form.Code), true),
            new SetupField(Zentalia.Domain.Resources.Name, nameof(Form.Name), true),
            new SetupField(Domain.Resources.Type, nameof(Form.FormType), true),
            new SetupField("Style", nameof(Form.FormStyle)))
        {
            // AutoGenerateColumns is off, so only these columns appear, each bound to the Field
            // property named by DataPropertyName.
            dgvField.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(Field.Order), HeaderText = "លំដាប់", Width = 60 });
            dgvField.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(Field.Name), HeaderText = Zentalia.Domain.Resources.Name, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgvField.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(Field.Label), HeaderText = "Label", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // This column is unbound, and CellFormatting fills it with the control type name.
            dgvField.Columns.Add(new DataGridViewTextBoxColumn { Name = "colControlType", HeaderText = Domain.Resources.ControlType, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgvField.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = nameof(Field.Required), HeaderText = Domain.Resources.Require, Width = 60 });
            dgvField.CellFormatting += (s, e) =>
            {
                // Looks the name up in the cached list by ControlTypeId; an id not in the list
                // gives the default pair, so the cell is blank.
                if (e.RowIndex >= 0 && dgvField.Columns[e.ColumnIndex].Name == "colControlType" && dgvField.Rows[e.RowIndex].DataBoundItem is Field field)
                {
                    e.Value = controlTypes.FirstOrDefault(x => x.Key == field.ControlTypeId).Value;
                }
            };
            fieldButtons.Controls.AddRange(new Control[] { btnAddField, btnEditField, btnRemoveField });
            fieldPanel.Controls.Add(dgvField);
            fieldPanel.Controls.Add(fieldButtons);
            Controls.Add(fieldPanel);
            // Sent to the back so that docking places it at the bottom before the page's other
            // docked controls take the remaining space.
            fieldPanel.SendToBack();
            // Each selection change reloads the fields of the newly selected form.
            dgv.SelectionChanged += async (s, e) => await SearchField();
            btnAddField.Click += (s, e) => OpenField(GeneralProcess.Add);
            btnEditField.Click += (s, e) => OpenField(GeneralProcess.Update);
            btnRemoveField.Click += (s, e) => OpenField(GeneralProcess.Remove);
        }

        /// <summary>
        /// Id and name of every control type, refreshed by SearchField.
        /// </summary>
        private List<KeyValuePair<int, string>> controlTypes = new List<KeyValuePair<int, string>>();

        private static List<KeyValuePair<int, string>> ControlTypes() =>
            (ControlTypeAPI.Instance.Search(new ControlTypeSearch()) ?? new List<ControlType>()).Select(x => new KeyValuePair<int, string>(x.Id, x.Name)).ToList();

        public async Task SearchField()
        {
            var form = Selected;
            // Find returns the form with its fields; with no selection Current is null and the
            // field grid is empty.
            Current = form == null ? null : await dgvField.RunAsync(() => Api.Find(form.Id));
            // A null search result keeps the previous list.
            controlTypes = await dgvField.RunAsync(() => ControlTypes()) ?? controlTypes;
            // The grid binds to the same Field objects held in Current.Fields, so edits made
            // through the dialog reach the form that gets saved.
            dgvField.DataSource = Current?.Fields?.OrderBy(x => x.Order).ToList() ?? new List<Field>();
        }

        public async void OpenField(GeneralProcess flag)
        {
            var form = Current;
            if (form == null) return;
            // A form with no field list gets an empty one, so Count and Add below work.
            form.Fields = form.Fields ?? new List<Field>();
            // A new field goes last: with 3 fields its Order is 4.
            var field = flag == GeneralProcess.Add
                ? new Field { FormId = form.Id, Order = form.Fields.Count + 1, Active = true }
                : dgvField.CurrentRow?.DataBoundItem as Field;
            // Edit and remove need a selected row; without one nothing opens.
            if (field == null) return;
            // Only an OK result reloads; cancelling keeps the grid as it is.
            if (new FormFieldDialog(form, field, flag).ShowDialog() == DialogResult.OK) await SearchField();
        }
    }

    /// <summary>
    /// One field of a form: its name, label and control type; saving it saves the form.
    /// </summary>
    public class FormFieldDialog : SetupDialog<Field, FieldAPI>
    {
        /// <summary>
        /// The form the field belongs to, which is saved as a whole in place of the field alone.
        /// </summary>
        private readonly Form form;

        public FormFieldDialog(Form form, Field model, GeneralProcess flag) : base(model, flag, Domain.Resources.Field, new[]
        {
            new SetupField(Zentalia.Domain.Resources.Name, nameof(Field.Name), true),
            new SetupField("Label", nameof(Field.Label), true),
            new SetupField(Domain.Resources.ControlType, nameof(Field.ControlTypeId), true, ControlTypes),
            new SetupField("លំដាប់", nameof(Field.Order)),
            new SetupField(Domain.Resources.Require, nameof(Field.Required))
        })
        {
            this.form = form;
        }

        /// <summary>
        /// Id and name pairs that fill the control type choice.
        /// </summary>
        private static IEnumerable<KeyValuePair<int, string>> ControlTypes() =>
            (ControlTypeAPI.Instance.Search(new ControlTypeSearch()) ?? new List<ControlType>()).Select(x => new KeyValuePair<int, string>(x.Id, x.Name));

        protected override Field Store(Field model)
        {
            // A new field is added to the form's list before the update; an existing one is
            // already in it, being the same object the grid showed.
            if (!form.Fields.Contains(model)) form.Fields.Add(model);
            // A null result from the form update is passed on as null.
            return FormAPI.Instance.Update(form) != null ? model : null;
        }

        protected override Field Delete(Field model)
        {
            // The field is taken out of the form's list and the form is saved without it.
            form.Fields.Remove(model);
            return FormAPI.Instance.Update(form) != null ? model : null;
        }
    }
}
