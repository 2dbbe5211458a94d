/*
 * Shows a searchable grid of DropDownItemModel rows with check boxes and keeps the user's picks in
 * a private list that survives reloads and paging. Searching, paging, the show-all box and the add
 * link all go through LoadItems. LoadItems writes the text and paging into the shared search
 * model, fetches through the loader and hands the rows to Fill. Fill binds either the fetched rows
 * or a copy of the picks. MarkChecks then sets every check box from the picks, so the check column
 * is always derived from _selected and never read back. The second constructor wraps any
 * enumerable as an in-memory loader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component.Components;
using Zentalia.Domain.Models;

namespace Zentalia.Component
{
    /// <summary>
    /// Picks one or (MultiSelect) several DropDownItemModel items: the list is loaded through
    /// loadItems with the search parameter (its Search is the typed text, its Paging the pager's
    /// when ShowPaging), ShowSelected lists only the picked items, ShowAll (AllowShowAll) loads
    /// without paging, and addNewAction adds a link to create a new item. OK leaves the picked
    /// items in SelectedItems.
    /// </summary>
    public class ExtSelectListItemsDialog : ExDialog
    {
        /// <summary>
        /// Called with the shared search model on every load; a null result counts as an empty
        /// list.
        /// </summary>
        private readonly Func<ISearchModel, List<DropDownItemModel>> _loadItems;
        /// <summary>
        /// One instance reused for every load; its Search and Paging are overwritten each time.
        /// </summary>
        private readonly ISearchModel _search;
        private readonly ExTextbox _txtSearch = new ExTextbox { Dock = DockStyle.Top };
        private readonly ExDataGridView _dgv = new ExDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, IgnoreDoubleClickView = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false };
        private readonly DataGridViewCheckBoxColumn _colCheck = new DataGridViewCheckBoxColumn { Width = 30 };
        private readonly CheckBox _chkSelected = new CheckBox { AutoSize = true }, _chkAll = new CheckBox { AutoSize = true, Text = Properties.Resources.All };
        private readonly ExPaging _paging = new ExPaging { Dock = DockStyle.Left, Width = 260, Visible = false };
        private List<DropDownItemModel> _items = new List<DropDownItemModel>();
        /// <summary>
        /// The picks, matched by Id through Same rather than by reference, so a pick still matches
        /// its row when a reload returns another instance with the same Id.
        /// </summary>
        private readonly List<DropDownItemModel> _selected;

        public ExtSelectListItemsDialog(Func<ISearchModel, List<DropDownItemModel>> loadItems, ISearchModel search, Func<Form> customSearchForm = null, string title = null,
            List<DropDownItemModel> selectedItems = null, bool autoSearch = true, bool showSelected = false, bool multiSelect = true, Action addNewAction = null, bool multiLine = false)
        {
            _loadItems = loadItems;
            _search = search ?? new BasicSearchModel();
            // Copied, so toggling never changes the caller's list.
            _selected = (selectedItems ?? new List<DropDownItemModel>()).ToList();
            Text = title ?? string.Empty;
            ClientSize = new System.Drawing.Size(520, 480);
            MultiSelect = multiSelect;
            _dgv.Columns.Add(_colCheck);
            _dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(DropDownItemModel.Name), AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = true });
            if (multiLine) _dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            _chkSelected.Text = Properties.Resources.SelectedName;
            // ShowSelected is set here before the CheckedChanged handler is attached below, so
            // this does not trigger Fill.
            _chkSelected.Checked = ShowSelected = showSelected;
            var ok = new ExButtonLoading { Text = "OK" };
            var close = new ExButtonLoading { Text = "Close", DialogResult = DialogResult.Cancel };
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // The flow runs right to left, so the first control added sits at the far right:
            // Close, then OK, then the two check boxes to their left.
            bottom.Controls.AddRange(new Control[] { close, ok, _chkAll, _chkSelected });
            if (addNewAction != null)
            {
                var add = new LinkLabel { Text = "+", AutoSize = true };
                // The grid reloads after the caller's action, so a newly created item can appear
                // in it.
                add.LinkClicked += async (s, e) => { addNewAction(); await LoadItems(); };
                bottom.Controls.Add(add);
            }
            var pager = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            pager.Controls.Add(_paging);
            container.Controls.Add(_dgv);
            container.Controls.Add(_txtSearch);
            // Dock layout runs from the last added control back to the first, so the button bar
            // sits at the very bottom, the pager above it and the search box at the top, and the
            // grid fills what is left.
            container.Controls.Add(pager);
            container.Controls.Add(bottom);
            CancelButton = close;
            _paging.Action = async () => await LoadItems();
            _txtSearch.QuickSearch += async (s, e) => { _paging.Repaging(); await LoadItems(); };
            // Switching to picks only, or back, rebinds without calling the loader.
            _chkSelected.CheckedChanged += (s, e) => { ShowSelected = _chkSelected.Checked; Fill(); };
            _chkAll.CheckedChanged += async (s, e) => { ShowAll = _chkAll.Checked; await LoadItems(); };
            // Ends the check box's cell edit before Toggle rewrites every check from the picks;
            // header clicks have RowIndex -1 and are skipped.
            _dgv.CellContentClick += (s, e) => { if (e.ColumnIndex == _colCheck.Index && e.RowIndex >= 0) { _dgv.EndEdit(); Toggle(_dgv.Rows[e.RowIndex]); } };
            // Only in single-select mode does a double-click toggle the row's pick and then
            // confirm through OK.
            _dgv.CellDoubleClick += (s, e) => { if (!MultiSelect && e.RowIndex >= 0) { Toggle(_dgv.Rows[e.RowIndex]); ok.PerformClick(); } };
            ok.Click += (s, e) =>
            {
                // In single-select mode with nothing picked, the current row counts as the pick,
                // so highlighting a row and pressing OK is enough.
                if (!MultiSelect && !_selected.Any() && _dgv.CurrentRow?.DataBoundItem is DropDownItemModel current) _selected.Add(current);
                DialogResult = DialogResult.OK;
            };
            // Without autoSearch the grid stays empty until the user searches, pages or toggles
            // show-all.
            if (autoSearch) Load += async (s, e) => await LoadItems();
        }

        /// <summary>
        /// Lists the given items (a combo's own datasource), filtered by the search text; a combo
        /// picks one, and the initial values come picked.
        /// </summary>
        public ExtSelectListItemsDialog(System.Collections.IEnumerable datasource, DataGridViewCondition dataGridCondition = null, bool isCombobox = false, string[] initialValue = null)
            : this(s => ToItems(datasource).Where(x => string.IsNullOrEmpty(s?.Search) || (x.Name ?? string.Empty).IndexOf(s.Search, StringComparison.OrdinalIgnoreCase) >= 0).ToList(),
                  null, null, null, ToItems(datasource).Where(x => initialValue?.Contains(x.Name) == true).ToList(), true, false, !isCombobox)
        {
            // The chained call builds a loader that keeps the wrapped items whose Name contains
            // the search text, ignoring case; an empty search keeps all of them. Initial picks are
            // the items whose Name is in initialValue, and a combo turns MultiSelect off. For
            // example, search "an" keeps "Banana" and "ANT".
            DataGridCondition = dataGridCondition;
        }

        /// <summary>
        /// Items that are already DropDownItemModel pass through unchanged. Any other object is
        /// read by reflection: Id from an Id property or else the object itself; Name from
        /// DisplayText, else Name, else ToString(); Code only when it is a string. The object
        /// itself goes into ItemObject. A null datasource gives an empty list.
        /// </summary>
        private static List<DropDownItemModel> ToItems(System.Collections.IEnumerable datasource)
        {
            return (datasource?.Cast<object>() ?? Enumerable.Empty<object>()).Select(x => x as DropDownItemModel ?? new DropDownItemModel
            {
                Id = x.GetType().GetProperty("Id")?.GetValue(x) ?? x,
                Name = (x.GetType().GetProperty("DisplayText") ?? x.GetType().GetProperty("Name"))?.GetValue(x)?.ToString() ?? x.ToString(),
                Code = x.GetType().GetProperty("Code")?.GetValue(x) as string,
                ItemObject = x
            }).ToList();
        }

        /// <summary>The grid columns the dialog was opened from, to show, search and sort by.</summary>
        public DataGridViewCondition DataGridCondition { get; }

        /// <summary>
        /// A copy, so callers cannot change the picks.
        /// </summary>
        public List<DropDownItemModel> SelectedItems => _selected.ToList();
        /// <summary>The text searched for; set it before the dialog opens to search for it at once.</summary>
        public string SearchText { get => _txtSearch.Text; set => _txtSearch.Text = value; }
        public bool MultiSelect { get; set; }
        public bool ShowSelected { get; set; }
        public bool ShowAll { get => _chkAll.Checked; set => _chkAll.Checked = value; }
        public bool AllowShowAll { get => _chkAll.Visible; set => _chkAll.Visible = value; }
        public bool ShowPaging { get => _paging.Visible; set => _paging.Visible = value; }

        /// <summary>
        /// Ids match when Equals holds or their texts are equal, so Id 5 as an int and "5" as a
        /// string match; two null Ids match as well.
        /// </summary>
        private static bool Same(DropDownItemModel a, DropDownItemModel b) => Equals(a.Id, b.Id) || a.Id?.ToString() == b.Id?.ToString();

        private void Toggle(DataGridViewRow row)
        {
            // Rows not bound to a DropDownItemModel are ignored.
            if (!(row.DataBoundItem is DropDownItemModel item)) return;
            var existing = _selected.FirstOrDefault(x => Same(x, item));
            if (existing != null) _selected.Remove(existing);
            else
            {
                // In single-select mode a new pick replaces the old one, so _selected holds at
                // most one item.
                if (!MultiSelect) _selected.Clear();
                _selected.Add(item);
            }
            MarkChecks();
        }

        private async System.Threading.Tasks.Task LoadItems()
        {
            _search.Search = _txtSearch.Text ?? string.Empty;
            // Paging is sent only while the pager is shown and show-all is off; otherwise a Paging
            // with IsPaging false is sent.
            _search.Paging = ShowPaging && !ShowAll ? _paging.Paging : new Paging { IsPaging = false };
            // The loader is run through the grid's RunAsync and its result awaited; a null result
            // or a missing loader leaves an empty list.
            _items = await _dgv.RunAsync(() => _loadItems?.Invoke(_search)) ?? new List<DropDownItemModel>();
            _paging.ListModel = _items;
            Fill();
        }

        private void Fill()
        {
            // The picks-only view binds a copy of _selected, so later toggles do not change the
            // list the grid is bound to.
            _dgv.DataSource = ShowSelected ? _selected.ToList() : _items;
            MarkChecks();
        }

        private void MarkChecks()
        {
            // Every check is recomputed from the picks, so after any rebind the boxes match
            // _selected.
            foreach (DataGridViewRow row in _dgv.Rows)
                row.Cells[_colCheck.Index].Value = row.DataBoundItem is DropDownItemModel item && _selected.Any(x => Same(x, item));
        }
    }
}
