using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Interfaces;
using MelneDor.Logics;
using Xunit;
using static Zentalia.Tests.Screens;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Branch = Zentalia.Domain.Models.Branch;
using Form = System.Windows.Forms.Form;
using GeneralProcess = Zentalia.Base.Helpers.GeneralProcess;
using Action = System.Action;

namespace Zentalia.Tests
{
    // Customer Care > Setting > Control Type: control types of several kinds added, edited, viewed and removed from
    // their page against the stand-in server.
    public class MelneDorControlTypeTests
    {
        public MelneDorControlTypeTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

        // Opens Control Type from its menu entry, with the page's awaits coming back to this thread.
        private static void OnPage(Action<ControlTypePage> job)
        {
            var old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (var main = SignIn())
                {
                    IEnumerable<MenuBar> Flatten(IEnumerable<MenuBar> bars) => (bars ?? Enumerable.Empty<MenuBar>()).SelectMany(x => new[] { x }.Concat(Flatten(x.Children)));
                    var entry = Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith(".ControlTypePage") == true);
                    // The main window loads the page it opens: the test's own reload waits for that load.
                    var page = (ControlTypePage)main.Open(entry);
                    Pump(() => !Grid(page).Executing);
                    job(page);
                    Pump(() => false, 300);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        private static ExDataGridView Grid(ControlTypePage page) => Field<ExDataGridView>(page, "dgv");

        private static ControlTypeListModel Row(ControlTypePage page, string name) =>
            Grid(page).Rows.Cast<DataGridViewRow>().Select(x => x.DataBoundItem as ControlTypeListModel).LastOrDefault(x => x?.Name == name);

        // Runs a page action that opens a dialog; handle gets the dialog. Waits until done() holds.
        private static List<string> Run(ControlTypePage page, Action action, Action<Form> handle, Func<bool> done)
        {
            Exception error = null;
            var seen = Modal.Run(() => { action(); Pump(done); }, d =>
            {
                try { handle(d); }
                catch (Exception ex) { error = ex; d.Close(); }
            });
            Assert.Null(error);
            return seen;
        }

        private static void Select(ControlTypePage page, string name)
        {
            var dgv = Grid(page);
            Pump(() => !dgv.Executing && Row(page, name) != null);
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Last(x => (x.DataBoundItem as ControlTypeListModel)?.Name == name).Cells[1];
        }

        private static void Save(Form dialog)
        {
            ((IDialog)dialog).Save();
            Pump(() => !dialog.Visible || dialog.DialogResult != DialogResult.None, 10000);
            if (dialog.DialogResult == DialogResult.None) dialog.Close();
        }

        // Types an option into the combo box dialog's last (blank) row, as the grid's edit does.
        private static void AddItem(Form dialog, string text, string value)
        {
            var dgv = Field<ExDataGridView>(dialog, "dgv");
            var row = dgv.Rows[dgv.RowCount - 1];
            row.Cells["colValue"].Value = value;
            row.Cells["colItem"].Value = text;
            dialog.GetType().GetMethod("Dgv_CellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dialog, new object[] { dgv, new DataGridViewCellEventArgs(dgv.Columns["colItem"].Index, row.Index) });
        }

        // The list's visible-type filter shows its choice by name. New > Combo Box: the dialog refuses a nameless type,
        // then saves the named one with its options and its default; the page lists it, the server keeps the options
        // in order, and a form's field can pick it.
        [Fact]
        public void ComboBoxIsAddedWithItsOptions() => Ui.Run(() => OnPage(page =>
        {
            var name = "Phase " + DateTime.Now.Ticks % 100000;
            var visible = Field<ComboBox>(page, "cboVisibleType");
            Assert.Equal("Both", visible.GetItemText(visible.SelectedItem));
            page.Reload();
            var refused = false;
            var seen = Run(page, () => Field<ToolStripMenuItem>(page, "btnComboBox").PerformClick(), d =>
            {
                ((IDialog)d).Save();
                refused = d.Visible && d.DialogResult == DialogResult.None;
                Field<TextBox>(d, "txtName").Text = name;
                AddItem(d, "Single phase", "1");
                AddItem(d, "Three phase", "3");
                Field<ExDataGridView>(d, "dgv").Rows[1].Cells["colDefaultValue"].Value = true;
                Save(d);
            }, () => Row(page, name) != null);
            Assert.True(refused, string.Join(" | ", seen));
            var listed = Row(page, name);
            Assert.True(listed != null, string.Join(" | ", seen));
            Assert.Equal(StaticControlType.ComboBox, listed.StaticControlType);
            var saved = ControlTypeAPI.Instance.Find(listed.Id);
            var items = JsonHelper.DeserializeObject<ComboBoxMetaData>(saved.MetaData).Datasource;
            Assert.Equal(new[] { "Single phase", "Three phase" }, items.Select(x => x.DisplayText).ToArray());
            Assert.Equal("3", JsonHelper.DeserializeObject<ValueObject>(saved.DefaultValue).Value);
            // A form's field can then show it.
            using (var field = new FormFieldDialog(new MelneDor.Domain.Models.Form { Fields = new List<Field>() }, new Field(), GeneralProcess.Add))
                Assert.Contains(((ComboBox)field.Controls.Find("txtControlTypeId", true).Single()).Items.Cast<KeyValuePair<int, string>>(), x => x.Key == listed.Id);
        }));

        // Edit, View and Remove of a combo box open its dialog (not the lookup's): the edit is saved, the view shows
        // the options read-only, and the removal takes it from the server.
        [Fact]
        public void ComboBoxIsEditedViewedAndRemoved() => Ui.Run(() => OnPage(page =>
        {
            var name = "Tariff " + DateTime.Now.Ticks % 100000;
            var model = ControlTypeAPI.Instance.Add(new ControlType
            {
                Name = name,
                StaticControlType = StaticControlType.ComboBox,
                MetaData = JsonHelper.SerializeObject(new ComboBoxMetaData { Datasource = new List<ValueObject> { new ValueObject { Id = "R", Value = "R", DisplayText = "Residential", RowIndex = 1 } } })
            });
            page.Reload();
            Select(page, name);
            Run(page, page.Edit, d =>
            {
                Assert.IsType<ComboBoxDialog>(d);
                AddItem(d, "Commercial", "C");
                Field<TextBox>(d, "txtName").Text = name + " 2";
                Save(d);
            }, () => Row(page, name + " 2") != null);
            var items = JsonHelper.DeserializeObject<ComboBoxMetaData>(ControlTypeAPI.Instance.Find(model.Id).MetaData).Datasource;
            Assert.Equal(new[] { "Residential", "Commercial" }, items.Select(x => x.DisplayText).ToArray());

            Select(page, name + " 2");
            int shown = 0;
            bool readOnly = false;
            Run(page, page.View, d =>
            {
                shown = Field<ExDataGridView>(d, "dgv").Rows.Cast<DataGridViewRow>().Count(x => x.Cells["colItem"].Value != null);
                readOnly = Field<TextBox>(d, "txtName").ReadOnly && !Field<ExButtonLoading>(d, "btnSave").Visible;
                d.Close();
            }, () => shown > 0);
            Assert.Equal(2, shown);
            Assert.True(readOnly);

            Select(page, name + " 2");
            Run(page, page.Remove, Save, () => Row(page, name + " 2") == null && !Grid(page).Executing);
            Assert.Null(ControlTypeAPI.Instance.Find(model.Id));
        }));

        // New > Lookup and New > Text Box: each kind's dialog saves the type with its settings; Edit of the lookup
        // opens the lookup dialog again with what was saved.
        [Fact]
        public void LookupAndTextBoxAreAddedWithTheirSettings() => Ui.Run(() => OnPage(page =>
        {
            var lookup = "Meter lookup " + DateTime.Now.Ticks % 100000;
            var textBox = "Phone " + DateTime.Now.Ticks % 100000;
            page.Reload();
            Run(page, () => Field<ToolStripMenuItem>(page, "btnLookup").PerformClick(), d =>
            {
                d.Controls.Find("txtName", true).Single().Text = lookup;
                ((LookupDialog)d).MetaData.ResourceURL = "meter/Meter";
                Save(d);
            }, () => Row(page, lookup) != null);
            Run(page, () => Field<ToolStripMenuItem>(page, "btnTextBoxExtend").PerformClick(), d =>
            {
                d.Controls.Find("txtName", true).Single().Text = textBox;
                ((TextBoxExtendDialog)d).MetaData.Prefix = "+855";
                ((TextBoxExtendDialog)d).MetaData.UsePrefix = true;
                Save(d);
            }, () => Row(page, textBox) != null);
            var saved = ControlTypeAPI.Instance.Find(Row(page, textBox).Id);
            Assert.Equal(StaticControlType.TextBoxExtend, saved.StaticControlType);
            Assert.Equal("+855", JsonHelper.DeserializeObject<TextBoxExtendMetaData>(saved.MetaData).Prefix);

            Select(page, lookup);
            string url = null;
            Run(page, page.Edit, d => { url = ((LookupDialog)d).MetaData.ResourceURL; d.Close(); }, () => url != null);
            Assert.Equal("meter/Meter", url);
            Assert.Equal(ExSearchType.Lookup, JsonHelper.DeserializeObject<ExSearchComboMetaData>(ControlTypeAPI.Instance.Find(Row(page, lookup).Id).MetaData).ExSearchType);
        }));

        // A request form's text box of a type with a prefix: a value read back with the prefix, then one typed without
        // it, keeps the second value as typed (the prefix box is not left ticked from the first).
        [Fact]
        public void TextBoxExtendKeepsAValueWithoutThePrefixAfterOneWithIt() => Ui.Run(() =>
        {
            var type = new ControlType { StaticControlType = StaticControlType.TextBoxExtend, MetaData = JsonHelper.SerializeObject(new TextBoxExtendMetaData { Prefix = "+855", UsePrefix = true }) };
            using (var control = MelneDor.Components.DynamicControlHelper.GetControl(type, new Request(), new Field()))
            {
                MelneDor.Components.DynamicControlHelper.SetControlValue(control, "+85512345678");
                Assert.Equal("+85512345678", MelneDor.Components.DynamicControlHelper.GetControlValue(control));
                MelneDor.Components.DynamicControlHelper.SetControlValue(control, "012345678");
                Assert.Equal("012345678", MelneDor.Components.DynamicControlHelper.GetControlValue(control));
            }
        });

        // From a request form the combo box dialog gets the type's Id only: it reads the saved type, and a new option
        // is added to it (the type is updated, not added again).
        [Fact]
        public void ComboBoxFromARequestFormAddsAnOptionToTheSavedType() => Ui.Run(() =>
        {
            using (SignIn())
            {
                var model = ControlTypeAPI.Instance.Add(new ControlType
                {
                    Name = "Zone " + DateTime.Now.Ticks % 100000,
                    StaticControlType = StaticControlType.ComboBox,
                    MetaData = JsonHelper.SerializeObject(new ComboBoxMetaData { Datasource = new List<ValueObject> { new ValueObject { Id = "1", Value = "1", DisplayText = "North", RowIndex = 1 } } })
                });
                var count = ControlTypeAPI.Instance.Search(new MelneDor.Domain.SearchModels.ControlTypeSearch()).Count;
                using (var dialog = new ComboBoxDialog(new ControlType { Id = model.Id, StaticControlType = StaticControlType.ComboBox }, GeneralProcess.Add, true, false))
                {
                    Assert.Equal(model.Name, Field<TextBox>(dialog, "txtName").Text);
                    Assert.True(Field<ExDataGridView>(dialog, "dgv").Rows[0].ReadOnly);
                    AddItem(dialog, "South", null);
                    Assert.Equal("2", Field<ExDataGridView>(dialog, "dgv").Rows[1].Cells["colValue"].Value?.ToString());
                    dialog.Save();
                    Pump(() => dialog.DialogResult == DialogResult.OK);
                }
                var items = JsonHelper.DeserializeObject<ComboBoxMetaData>(ControlTypeAPI.Instance.Find(model.Id).MetaData).Datasource;
                Assert.Equal(new[] { "North", "South" }, items.Select(x => x.DisplayText).ToArray());
                Assert.Equal(count, ControlTypeAPI.Instance.Search(new MelneDor.Domain.SearchModels.ControlTypeSearch()).Count);
            }
        });

        // View of a capacity or value-from-grid type opens its dialog to be looked at (no Save), as View of the
        // other kinds does.
        [Fact]
        public void CustomCalculationIsViewedReadOnly() => Ui.Run(() => OnPage(page =>
        {
            foreach (var kind in new[] { CustomCalculationType.MultipleCapacity, CustomCalculationType.ValueFromGrid })
            {
                var name = kind + " " + DateTime.Now.Ticks % 100000;
                ControlTypeAPI.Instance.Add(new ControlType { Name = name, StaticControlType = StaticControlType.CustomCalculation, MetaData = JsonHelper.SerializeObject(new CustomCalculationMetaData { CustomCalculationType = kind }) });
                page.Reload();
                Select(page, name);
                bool? saveShown = null;
                Run(page, page.View, d => { saveShown = Field<ExButtonLoading>(d, "btnSave").Visible; d.Close(); }, () => saveShown != null);
                Assert.False(saveShown ?? true, kind.ToString());
            }
        }));

        // A request form's date picker showing the time sends the time entered with the date.
        [Fact]
        public void DatePickerShowingTheTimeSendsTheEnteredTime() => Ui.Run(() =>
        {
            var meta = new DateTimePickerMetaData { MinDate = new DateTime(2000, 1, 1), MaxDate = new DateTime(2100, 1, 1), Format = FormatHelper.DateTime[FormatHelper.DateTimeType.LongTimeDayMonthYear] };
            var type = new ControlType { StaticControlType = StaticControlType.ExDateTimePicker, MetaData = JsonHelper.SerializeObject(meta) };
            using (var control = (DateTimePicker)MelneDor.Components.DynamicControlHelper.GetControl(type, new Request(), new Field()))
            {
                control.Value = new DateTime(2024, 3, 5, 14, 30, 15);
                Assert.Equal("2024-03-05 14:30:15", MelneDor.Components.DynamicControlHelper.GetControlValue(control));
            }
        });

        // A request form's due date follows its from date and the duration picked (each duration's days in the combo
        // type's extra data), in calendar days or, where the field refreshes the calendar, in working days: picking the
        // second duration, then another from date, gives the second one's days.
        [Fact]
        public void DueDateTakesTheDaysOfThePickedDuration() => Ui.Run(() =>
        {
            Screens.SignIn().Dispose();
            var date = new ControlType { Id = 1, StaticControlType = StaticControlType.ExDateTimePicker, ValueType = MelneDor.Domain.Enums.ValueType.Date,
                MetaData = JsonHelper.SerializeObject(new DateTimePickerMetaData { MinDate = new DateTime(2000, 1, 1), MaxDate = new DateTime(2100, 1, 1), Format = "dd-MM-yyyy" }) };
            var duration = new ControlType { Id = 2, StaticControlType = StaticControlType.ComboBox, ValueType = MelneDor.Domain.Enums.ValueType.Lookup,
                MetaData = JsonHelper.SerializeObject(new ComboBoxMetaData { Datasource = new List<ValueObject> { new ValueObject { Id = "1", Value = "1", DisplayText = "One week" }, new ValueObject { Id = "2", Value = "2", DisplayText = "Two weeks" } } }),
                ExtData = JsonHelper.SerializeObject(new List<ControlTypeExtraData> { new ControlTypeExtraData { ParentKey = "1", Key = "Ext_1", Value = "7" }, new ControlTypeExtraData { ParentKey = "2", Key = "Ext_1", Value = "14" } }) };
            Field Of(int order, string name, int type) => new Field { Id = order, Name = name, DisplayLabel = name, DefaultPropertyName = name, ControlTypeId = type, Order = order, DisplayOrder = order, TabOrder = order, Active = true };
            foreach (var (config, first, second) in new[] { ("{}", new DateTime(2026, 3, 17), new DateTime(2026, 4, 15)),
                ("{\"ErrorPercentage\":1,\"IsRefreshNonWorkingCalendar\":true}", new DateTime(2026, 3, 23), new DateTime(2026, 4, 21)) })
            {
                var due = Of(3, "DueDate", 1);
                due.DefaultReferencePropertyName = "FromDate|Duration";
                due.StatusTransitionConfigMetaData = config;
                var model = new PreviewFormModel(new MelneDor.Domain.Models.Form { FormType = FormType.DynamicForm, MetaData = "{\"ColumnCount\":1,\"RowCount\":3}", Fields = new List<Field> { Of(1, "FromDate", 1), Of(2, "Duration", 2), due } }, new List<ControlType> { date, duration }) { Request = new Request() };
                using (var form = MelneDor.Components.DynamicControlHelper.GetExDynamicFormByPreviewFormModel(model))
                {
                    form.Show();
                    // The form loads its request data after it shows.
                    Pump(() => false, 1500);
                    var from = (DateTimePicker)form.GetControlTagByPropertyName("FromDate").Control;
                    var combo = (ComboBox)form.GetControlTagByPropertyName("Duration").Control;
                    var dueDate = (DateTimePicker)form.GetControlTagByPropertyName("DueDate").Control;
                    from.Value = new DateTime(2026, 3, 3);
                    Pump(() => false, 500);
                    combo.SelectedValue = "2";
                    Pump(() => dueDate.Value.Date > new DateTime(2026, 3, 10), 3000);
                    Assert.Equal(first, dueDate.Value.Date);
                    from.Value = new DateTime(2026, 4, 1);
                    Pump(() => dueDate.Value.Date > new DateTime(2026, 4, 8), 3000);
                    Assert.Equal(second, dueDate.Value.Date);
                }
            }
        });

        // A request form's grid with a meter column and a meter-type column that follows it (both special columns):
        // the meter picked in a row stays in its cell.
        [Fact]
        public void GridKeepsTheMeterPickedInAColumnAnotherFollows() => Ui.Run(() =>
        {
            string Combo(params string[] names) => JsonHelper.SerializeObject(new ComboBoxMetaData { Datasource = names.Select((x, i) => new ValueObject { Id = (i + 1).ToString(), Value = (i + 1).ToString(), DisplayText = x }).ToList() });
            var meta = new DataGridViewMetaData { DataGridViewProperties = new List<DataGridViewProperty>
            {
                new DataGridViewProperty { ControlTypeId = 1, KeyName = "Meter", DisplayLabel = "Meter", StaticControlType = StaticControlType.ComboBox, SpecialDataGridViewColumn = SpecialDataGridViewColumn.Meter, ControlTypeMetaData = Combo("M-001", "M-002") },
                new DataGridViewProperty { ControlTypeId = 2, KeyName = "MeterType", DisplayLabel = "Type", StaticControlType = StaticControlType.ComboBox, SpecialDataGridViewColumn = SpecialDataGridViewColumn.Meter, AutoValueKeyName = "Meter", ControlTypeMetaData = Combo("Single phase") },
            } };
            var type = new ControlType { StaticControlType = StaticControlType.DataGridView, MetaData = JsonHelper.SerializeObject(meta) };
            using (var form = new Form())
            {
                form.Controls.Add(MelneDor.Components.DynamicControlHelper.GetControl(type, new Request(), new Field { DefaultPropertyName = "Meters" }));
                form.Show();
                var dgv = form.Controls[0].Controls.OfType<ExDataGridView>().Single();
                dgv.Rows[0].Cells["Meter"].Value = "2";
                Pump(() => false, 300);
                Assert.Equal("2", dgv.Rows[0].Cells["Meter"].Value);
            }
        });

        // A grid's copy settings opened to edit them: the copy flags and defaults can be changed.
        [Fact]
        public void CopySettingsOpenedToEditTakeInput() => Ui.Run(() => OnPage(page =>
        {
            var grid = ControlTypeAPI.Instance.Add(new ControlType
            {
                Name = "Items " + DateTime.Now.Ticks % 100000,
                StaticControlType = StaticControlType.DataGridView,
                MetaData = JsonHelper.SerializeObject(new DataGridViewMetaData { DataGridViewProperties = new List<DataGridViewProperty> { new DataGridViewProperty { KeyName = "Qty", DisplayLabel = "Quantity" } } })
            });
            using (var dialog = new ButtonActoinShowFormConfigDialog(new ButtonActionShowFormFieldProperty(), grid.Id, GeneralProcess.Update))
            {
                dialog.Show();
                var dgv = Field<ExDataGridView>(dialog, "dgv");
                Pump(() => dgv.RowCount == 1 && !dgv.ReadOnly, 5000);
                Assert.False(dgv.Rows[0].Cells["colCopy"].ReadOnly);
                Assert.False(dgv.Rows[0].Cells["colDefaultValueOnIgnore"].ReadOnly);
            }
        }));
    }
}
