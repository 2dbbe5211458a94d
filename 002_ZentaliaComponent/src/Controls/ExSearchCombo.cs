using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Component
{
    /// <summary>
    /// A combo box that lists DropDownItemModel items found through DataSourceFn (given
    /// SearchParamFn's search with the typed text) or ExtDataSourceFn (given ExtSearchParamFn's
    /// object). With LoadAll the whole list is loaded once when the list first drops down;
    /// otherwise each Enter (or drop-down) searches the typed text again. ShowAll adds a first
    /// item TextAll with Id 0. F3 (or the search button) opens CustomSearchForm; an ISearchForm
    /// closed with OK selects its SelectedObject.
    /// </summary>
    public class ExSearchCombo : ComboBox, IAsyncTask
    {
        private bool _loaded, _showAll;
        private string _textAll = string.Empty;

        public ExSearchCombo()
        {
            DisplayMember = nameof(DropDownItemModel.Name);
        }

        public Func<ISearchModel> SearchParamFn { get; set; }
        public Func<ISearchModel, List<DropDownItemModel>> DataSourceFn { get; set; }
        public Func<object> ExtSearchParamFn { get; set; }
        public Func<object, List<DropDownItemModel>> ExtDataSourceFn { get; set; }
        public Func<Form> CustomSearchForm { get; set; }

        /// <summary>
        /// The text shown while nothing is selected.
        /// </summary>
        public string Choose { get; set; } = string.Empty;
        public string TextAll
        {
            get => _textAll;
            set
            {
                _textAll = value ?? string.Empty;
                if (ShowAll && Items.Count > 0 && Items[0] is DropDownItemModel all && Equals(all.Id, 0)) all.Code = all.Name = all.DisplayText = _textAll;
            }
        }
        public bool LoadAll { get; set; } = true;

        /// <summary>
        /// The "all" item is listed from the start (so it can be selected before any search).
        /// </summary>
        public bool ShowAll
        {
            get => _showAll;
            set
            {
                _showAll = value;
                if (value && DataSource == null && Items.Count == 0) Items.Add(GetDropDownForAllText());
                if (!value && DataSource == null && Items.Count > 0 && Items[0] is DropDownItemModel all && Equals(all.Id, 0)) Items.RemoveAt(0);
            }
        }
        public bool IsGirdViewColumn { get; set; }
        public bool Executing { get; set; }

        /// <summary>
        /// Entries listed after the items that run an action when picked.
        /// </summary>
        public List<ItemAction> ItemActions { get; } = new List<ItemAction>();

        public event EventHandler SearchButtonClicked;

        /// <summary>
        /// Builds the dialog the search button opens to pick the item, in place of CustomSearchForm.
        /// </summary>
        public Func<ExtSelectListItemsDialog> DataSourceCallback { get; set; }

        /// <summary>
        /// Drops the selection and the listed items.
        /// </summary>
        public void Clear()
        {
            SelectedIndex = -1;
            Items.Clear();
            _loaded = false;
            Text = string.Empty;
        }

        public virtual DropDownItemModel SelectedObject
        {
            get => SelectedItem as DropDownItemModel;
            set => SetValue(value);
        }

        /// <summary>
        /// The selected item as a list (empty when nothing is selected). The "all" item has Id 0.
        /// </summary>
        public virtual List<DropDownItemModel> SelectedItems
        {
            get => SelectedObject == null ? new List<DropDownItemModel>() : new List<DropDownItemModel> { SelectedObject };
            set => SetValue(value);
        }

        public virtual bool IsSelected => SelectedObject != null;

        /// <summary>
        /// The Id of the selected item (of the first one, in a list combo); setting it selects the
        /// listed item with that Id (0 is the "all" item with ShowAll; null clears). A combo bound
        /// through DataSource keeps the usual ComboBox behaviour.
        /// </summary>
        public new object SelectedValue
        {
            get => DataSource != null ? base.SelectedValue : SelectedItems.FirstOrDefault()?.Id;
            set
            {
                if (DataSource != null) { base.SelectedValue = value; return; }
                // A value already selected changes nothing (a list combo keeps its other items).
                if (value != null && SelectedItems.Any(x => x.Id?.ToString() == value.ToString())) return;
                var item = value == null ? null : Items.OfType<DropDownItemModel>().FirstOrDefault(x => x.Id?.ToString() == value.ToString())
                    ?? (ShowAll && value.ToString() == "0" ? GetDropDownForAllText() : null);
                SetValue(item);
            }
        }

        /// <summary>
        /// A fixed list to search in place of DataSourceFn / ExtDataSourceFn.
        /// </summary>
        public List<DropDownItemModel> SourceDataSet { get; set; }

        /// <summary>
        /// A text value a screen keeps with the selection (e.g. the key of a picked record).
        /// </summary>
        public string ValueTag { get; set; }

        /// <summary>
        /// Any value a screen keeps with the selection (e.g. a search dialog's pick).
        /// </summary>
        public object SelectedTag { get; set; }

        /// <summary>
        /// Selects value on a report filter, where no value means the "all" item (when ShowAll).
        /// </summary>
        public void SetValueForReport(object value) => SetValue(value ?? (ShowAll ? GetDropDownForAllText() : null));

        public DropDownItemModel GetDropDownForAllText() => new DropDownItemModel { Id = 0, Code = TextAll, Name = TextAll, DisplayText = TextAll };

        /// <summary>
        /// Selects value: null clears; a DropDownItemModel (or the first of a list of them) is
        /// selected, and added when missing; any other object becomes an item with its Id.
        /// </summary>
        public virtual void SetValue(object value)
        {
            if (value is IEnumerable list && !(value is string)) value = list.Cast<object>().FirstOrDefault();
            if (value == null)
            {
                SelectedIndex = -1;
                Text = Choose ?? string.Empty;
                return;
            }
            var item = value as DropDownItemModel ?? ToItem(value);
            var found = Items.OfType<DropDownItemModel>().FirstOrDefault(x => Equals(x.Id, item.Id) || (x.Id != null && item.Id != null && x.Id.ToString() == item.Id.ToString()));
            if (found == null) Items.Add(found = item);
            SelectedItem = found;
        }

        public void SetValue<T>(T value) => SetValue((object)value);

        internal static DropDownItemModel ToItem(object value)
        {
            var id = value.GetType().GetProperty("Id")?.GetValue(value) ?? value;
            var code = value.GetType().GetProperty("Code")?.GetValue(value) as string;
            return new DropDownItemModel { Id = id, Code = code ?? value.ToString(), Name = value.ToString(), ItemObject = value };
        }

        /// <summary>
        /// Loads the items again, keeping the selection when it is still listed.
        /// </summary>
        public async Task RefreshItems(string search = null)
        {
            if (DataSource != null) return;
            var selected = SelectedItems;
            var items = await this.RunAsync(() => Query(search), invisible: false);
            if (items == null) return;
            BeginUpdate();
            Items.Clear();
            if (ShowAll) Items.Add(GetDropDownForAllText());
            Items.AddRange(items.ToArray());
            Items.AddRange(ItemActions.ToArray());
            EndUpdate();
            _loaded = true;
            if (selected.Any()) SetValue(selected);
        }

        private List<DropDownItemModel> Query(string search)
        {
            if (SourceDataSet != null)
                return SourceDataSet.Where(x => string.IsNullOrEmpty(search) || (x.Name ?? string.Empty).IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0 || (x.Code ?? string.Empty).IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            if (ExtDataSourceFn != null) return ExtDataSourceFn(ExtSearchParamFn?.Invoke()) ?? new List<DropDownItemModel>();
            if (DataSourceFn == null) return new List<DropDownItemModel>();
            var param = SearchParamFn?.Invoke() ?? new BasicSearchModel();
            if (search != null) param.Search = search;
            return DataSourceFn(param) ?? new List<DropDownItemModel>();
        }

        protected override async void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (!LoadAll) await RefreshItems(IsSelected ? string.Empty : Text);
            // The list dropped down while still empty (Mono closes it then): drop it down again on the loaded items.
            else if (!_loaded) { await RefreshItems(); if (Items.Count > 0) DroppedDown = true; }
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (SelectedItem is ItemAction action)
            {
                SelectedIndex = -1;
                action.Action?.Invoke();
                return;
            }
            base.OnSelectionChangeCommitted(e);
        }

        protected override async void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F3) { e.Handled = true; OnSearchButtonClicked(); }
            // Enter searches the text typed; Down loads a list not loaded yet (Mono drops no empty list down from the keyboard).
            else if ((e.KeyCode == Keys.Enter && !LoadAll && !IsSelected) || (e.KeyCode == Keys.Down && !_loaded))
            {
                e.Handled = true;
                await RefreshItems(LoadAll || IsSelected ? null : Text);
                if (Items.Count > 0) DroppedDown = true;
            }
        }

        // Mono's edit box drops the selection on the Enter that picks the highlighted item (Down, Enter): the key is the pick's.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter && IsSelected) e.Handled = true;
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Raises SearchButtonClicked and opens CustomSearchForm when one is set.
        /// </summary>
        public void OnSearchButtonClicked()
        {
            SearchButtonClicked?.Invoke(this, EventArgs.Empty);
            if (DataSourceCallback != null)
            {
                using (var dialog = DataSourceCallback())
                {
                    if (dialog != null && dialog.ShowDialog(FindForm()) == DialogResult.OK && dialog.SelectedItems.Any())
                        SetValue(dialog.SelectedItems.First());
                }
                return;
            }
            if (CustomSearchForm == null) return;
            using (var form = CustomSearchForm())
            {
                if (form != null && form.ShowDialog(FindForm()) == DialogResult.OK && form is ISearchForm search && search.SelectedObject != null)
                    SetValue(search.SelectedObject);
            }
        }

        /// <summary>
        /// Focuses the combo and opens its list.
        /// </summary>
        public void ShowDropDown()
        {
            Focus();
            DroppedDown = true;
        }

        public virtual void PreExecute(bool block = false) { Executing = true; UseWaitCursor = true; }

        public virtual void PostExecute(bool block = false) { Executing = false; UseWaitCursor = false; }
    }
}
