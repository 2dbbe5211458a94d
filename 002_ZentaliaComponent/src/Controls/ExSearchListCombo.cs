using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Domain.Models;

namespace Zentalia.Component
{
    /// <summary>
    /// A search combo that keeps several selected items: picking an item in the list adds it, or
    /// removes it when it is already selected. Picking the "all" item (Id 0, AllowShowAll) keeps
    /// it alone; picking another item drops the "all" item. Without AllowNoSelected an emptied
    /// selection falls back to the "all" item. The text shows the selected names.
    /// </summary>
    public class ExSearchListCombo : ExSearchCombo
    {
        private readonly List<DropDownItemModel> _selected = new List<DropDownItemModel>();

        /// <summary>
        /// The "all" item is listed unless AllowShowAll is turned off.
        /// </summary>
        public ExSearchListCombo()
        {
            AllowShowAll = true;
        }

        /// <summary>
        /// The text shows the selected names, which a drop-down list (text only from its items)
        /// cannot show: the style stays a drop-down.
        /// </summary>
        public new ComboBoxStyle DropDownStyle { get => base.DropDownStyle; set { } }

        public bool AllowShowAll { get => ShowAll; set => ShowAll = value; }
        public bool AllowNoSelected { get; set; } = true;

        public override List<DropDownItemModel> SelectedItems
        {
            get => _selected.ToList();
            set => SetValue(value);
        }

        public override bool IsSelected => _selected.Any();

        public override DropDownItemModel SelectedObject
        {
            get => _selected.FirstOrDefault();
            set => SetValue(value);
        }

        /// <summary>
        /// Replaces the selection with value (an item, an object with an Id, or a list of them);
        /// null clears it.
        /// </summary>
        public override void SetValue(object value)
        {
            _selected.Clear();
            var values = value is IEnumerable list && !(value is string) ? list.Cast<object>() : value == null ? Enumerable.Empty<object>() : new[] { value };
            foreach (var item in values.Where(x => x != null).Select(x => x as DropDownItemModel ?? ToItem(x)))
                if (!_selected.Any(x => SameId(x, item))) _selected.Add(item);
            ShowSelection();
        }

        public void SetMultipleSelectedValue(object value) => SetValue(value);

        /// <summary>
        /// Selects the item whose Id is the enum's value.
        /// </summary>
        public void SetEnumValue(Enum value) => SetValue(Items.OfType<DropDownItemModel>().FirstOrDefault(x => x.Id != null && x.Id.ToString() == Convert.ToInt32(value).ToString()) ?? ToItem(value));

        private static bool SameId(DropDownItemModel a, DropDownItemModel b) => Equals(a.Id, b.Id) || a.Id?.ToString() == b.Id?.ToString();

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (base.SelectedItem is ItemAction) { base.OnSelectionChangeCommitted(e); return; }
            if (base.SelectedItem is DropDownItemModel picked)
            {
                var existing = _selected.FirstOrDefault(x => SameId(x, picked));
                if (existing != null) _selected.Remove(existing);
                else if (IsAll(picked)) { _selected.Clear(); _selected.Add(picked); }
                else { _selected.RemoveAll(IsAll); _selected.Add(picked); }
                if (!_selected.Any() && !AllowNoSelected && ShowAll) _selected.Add(GetDropDownForAllText());
            }
            base.OnSelectionChangeCommitted(e);
            BeginInvoke(new Action(ShowSelection));
        }

        private static bool IsAll(DropDownItemModel x) => x.Id != null && x.Id.ToString() == "0";

        private void ShowSelection()
        {
            base.SelectedIndex = -1;
            Text = _selected.Any() ? string.Join(", ", _selected.Select(x => x.Name)) : Choose ?? string.Empty;
        }
    }
}
