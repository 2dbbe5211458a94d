using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Components;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;

namespace MelneDor.Helpers
{
    public static partial class UIHelper
    {
        /// <summary>
        /// A field takes a typed default value only when its control holds plain text, a date, a
        /// choice or a tick.
        /// </summary>
        public static bool ReadOnlyDefaultValue(Domain.Enums.StaticControlType type)
            => !new[] { Domain.Enums.StaticControlType.TextBox, Domain.Enums.StaticControlType.TextBoxExtend, Domain.Enums.StaticControlType.ComboBox,
                Domain.Enums.StaticControlType.ExSearchCombo, Domain.Enums.StaticControlType.ExDateTimePicker, Domain.Enums.StaticControlType.CheckBox,
                Domain.Enums.StaticControlType.RadioButton, Domain.Enums.StaticControlType.GroupRadioButton }.Contains(type);

        /// <summary>
        /// Gives the text box a context menu of the saved message templates (CCShareValue.MessageTemplates);
        /// a chosen template's message is inserted at the caret.
        /// </summary>
        public static void RegisterMessageTemplate(this TextBox textBox)
        {
            var menu = new ContextMenuStrip();
            menu.Opening += (s, e) =>
            {
                menu.Items.Clear();
                foreach (var template in CCShareValue.Instance.MessageTemplates?.OrderByDescending(x => x.Id) ?? Enumerable.Empty<Domain.OutfaceModels.MessageTemplate>())
                    menu.Items.Add(template.Title, null, (o, a) => textBox.SelectedText = template.Message);
                e.Cancel = menu.Items.Count == 0;
            };
            textBox.ContextMenuStrip = menu;
        }

        public static Guid ToGuid(this string value) => Guid.TryParse(value, out var id) ? id : Guid.Empty;

        /// <summary>
        /// The picture of a media file; the id names the media the caller shows.
        /// </summary>
        public static Image GetImageFromUrl(this string url, Guid id) => string.IsNullOrEmpty(url) ? null : url.GetImageFromUrl();

        /// <summary>
        /// The signature templates the user may pick, newest first, one popup entry each.
        /// </summary>
        public static List<ExPopupItem> GenerateExPopupItems()
        {
            return (CCShareValue.Instance.SignatureTemplates ?? new List<SignatureTemplate>())
                .OrderByDescending(x => x.Id)
                .Select(x => new ExPopupItem { Title = x.Title, Description = string.Empty, Media = x.Media, ShowImage = true, Tag = x })
                .ToList();
        }

        /// <summary>
        /// The days between two dates as the time lines show them, e.g. "3 days".
        /// </summary>
        public static string TotalDays(DateTime from, DateTime to)
        {
            var days = (to - from).TotalDays;
            return days < 0 ? string.Empty : $"{Math.Round(days, 1)} {Zentalia.Domain.Resources.Day}";
        }

        /// <summary>
        /// Shows the entries a value of MultiItemToRequestDataValue stands for, replacing the box's
        /// entries.
        /// </summary>
        public static void SetValueObjects(ExMultiItemBox box, List<Domain.OutfaceModels.ValueObject> values)
        {
            box.RemoveAllItem();
            box.AddItems((values ?? new List<Domain.OutfaceModels.ValueObject>())
                .Select(x => new ExMultiItem { Tag = Domain.Helpers.Parse.ToInt(x.Id ?? string.Empty), Text = x.DisplayText, Description = x.Value, ExtData = x.ExtData })
                .ToList());
        }

        /// <summary>
        /// Runs the action on the control's thread.
        /// </summary>
        public static void InvokeRequire(Control control, Action action)
        {
            if (control.InvokeRequired) control.Invoke(action);
            else action();
        }

        /// <summary>
        /// The user's templates of a status transition, one popup entry each.
        /// </summary>
        public static List<ExPopupItem> GenerateStatusTransitionTemplate(List<Template> templates)
        {
            return (templates ?? new List<Template>()).Where(x => x.Visible)
                .Select(x => new ExPopupItem { Title = x.Name, Description = x.Note ?? string.Empty, ShowImage = false, Tag = x })
                .ToList();
        }

        /// <summary>
        /// Copies the grid's rows into every other grid of the form (the columns of the same name).
        /// </summary>
        public static void CopyDataToOtherDataGridView(string label, string key, ExDataGridView dgv, IEnumerable<ControlTag> gridTags, Control form)
        {
            foreach (var target in gridTags.Select(x => x.Control as ExDataGridView ?? x.Control?.Controls.OfType<ExDataGridView>().FirstOrDefault()).Where(x => x != null && x != dgv))
                copyRows(dgv, target);
        }

        /// <summary>
        /// Lists the form's other grids in the menu; the one picked fills this grid.
        /// </summary>
        public static void GenerateDataToGridViewByOtherGridViewReference(string label, ContextMenuStrip menu, ExDataGridView dgv, IEnumerable<ControlTag> gridTags, Control form)
        {
            var sources = new ContextMenuStrip();
            foreach (var tag in gridTags)
            {
                var source = tag.Control as ExDataGridView ?? tag.Control?.Controls.OfType<ExDataGridView>().FirstOrDefault();
                if (source == null || source == dgv) continue;
                sources.Items.Add(tag.Label?.Text ?? tag.PropertyName, null, (s, e) => copyRows(source, dgv));
            }
            sources.Show(Cursor.Position);
        }

        private static void copyRows(DataGridView source, DataGridView target)
        {
            foreach (DataGridViewRow row in source.Rows)
            {
                if (row.IsNewRow) continue;
                var index = target.Rows.Add();
                foreach (DataGridViewColumn column in source.Columns)
                    if (target.Columns.Contains(column.Name) && !target.Columns[column.Name].ReadOnly)
                        target.Rows[index].Cells[column.Name].Value = row.Cells[column.Index].Value;
            }
        }
    }
}
