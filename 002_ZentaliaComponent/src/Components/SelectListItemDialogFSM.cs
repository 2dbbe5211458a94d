/*
 * Builds a search dialog at run time from a list of search items and column descriptions. Each
 * item becomes a labelled text box or check box, stored in _inputs under its key. Search gathers
 * their current values into a SearchCondition, passes it to the search function and binds the
 * returned list to the grid. Double-clicking a row or pressing OK sets SelectedObject from the
 * current row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component.Helpers;

namespace Zentalia.Component.Components
{
    /// <summary>
    /// A search form: one input per search item, a Search button that lists what the search
    /// function finds for the inputs' values, and OK that picks the current row as SelectedObject.
    /// </summary>
    public class SelectListItemDialogFSM : ExDialog, ISearchForm
    {
        private readonly Func<object, List<ListItem>> _search;
        private readonly List<GeneralSearchItem> _items;
        /// <summary>
        /// Maps each search item's key to its input control; if a key repeats, only the later
        /// control is read, though both stay on screen.
        /// </summary>
        private readonly Dictionary<string, Control> _inputs = new Dictionary<string, Control>();
        private readonly ExDataGridView _dgv = new ExDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, IgnoreDoubleClickView = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false };

        public SelectListItemDialogFSM(string title, List<GeneralSearchItem> items, List<ExtColumndDescription> columns, Func<object, List<ListItem>> search)
        {
            Text = title;
            _items = items ?? new List<GeneralSearchItem>();
            _search = search;
            ClientSize = new System.Drawing.Size(560, 420);
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            foreach (var item in _items)
            {
                top.Controls.Add(new Label { Text = item.Label, AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
                // A check box starts ticked only when the item's Value is exactly "True", the same
                // text Search writes back through bool.ToString.
                Control input = item.ControlType == GeneralSearchItem.SearchConrolType.CheckBox
                    ? new CheckBox { Checked = item.Value == bool.TrueString, AutoSize = true }
                    : new TextBox { Text = item.Value, Width = 160 };
                _inputs[item.Key] = input;
                top.Controls.Add(input);
            }
            var btnSearch = new Button { Text = "Search" };
            btnSearch.Click += (s, e) => Search();
            top.Controls.Add(btnSearch);
            foreach (var column in columns ?? new List<ExtColumndDescription>())
                _dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column.PropertyName, HeaderText = string.IsNullOrEmpty(column.HeaderText) ? column.PropertyName : column.HeaderText, Visible = column.Visible, Width = column.Width ?? 120 });
            var ok = new Button { Text = "OK" };
            // OK closes the dialog only when a row is current; with an empty list it does nothing
            // and the dialog stays open.
            ok.Click += (s, e) => { SelectedObject = _dgv.CurrentRow?.DataBoundItem; if (SelectedObject != null) DialogResult = DialogResult.OK; };
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.Add(new Button { Text = "Close", DialogResult = DialogResult.Cancel });
            bottom.Controls.Add(ok);
            container.Controls.Add(_dgv);
            container.Controls.Add(top);
            container.Controls.Add(bottom);
            // A double-click goes through the OK button, so both paths apply the same empty-list
            // check.
            _dgv.CellDoubleClick += (s, e) => ok.PerformClick();
            // The first search runs when the form loads, so the list opens already filled for the
            // initial values.
            Load += (s, e) => Search();
        }

        public object SelectedObject { get; set; }

        private void Search()
        {
            var condition = new NonSpectList.SearchCondition();
            foreach (var input in _inputs)
                condition.Values[input.Key] = input.Value is CheckBox chk ? chk.Checked.ToString() : input.Value.Text;
            // A null search function or a null result binds an empty list instead of leaving the
            // previous rows.
            _dgv.DataSource = _search?.Invoke(condition) ?? new List<ListItem>();
        }
    }
}
