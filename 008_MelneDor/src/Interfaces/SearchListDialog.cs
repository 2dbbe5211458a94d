/*
 * A generic picker. The caller passes a search function from text to items and an optional
 * function that turns an item into display text. Each search trims the box's text, runs the search
 * through the grid's RunAsync, and refills the single-column grid with one row per item, each row
 * tagged with its item. A double click or the Select button puts the current row's tag into
 * SelectedObject and closes the dialog with OK. A first search runs on init with the text given to
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Finds a record by free text through the search its caller gives and hands the chosen one back
    /// in SelectedObject (the search dialogs of the status-transition setup, after CustomerSearchDialog).
    /// </summary>
    public class SearchListDialog : ExDialog, ISearchForm
    {
        private ExTextbox txtSearch;
        private ExDataGridView dgv;
        private DataGridViewTextBoxColumn colName;
        private FlowLayoutPanel topPanel;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSelect;
        private ExButtonLoading btnClose;
        private readonly Func<string, IEnumerable<object>> search;
        private readonly Func<object, string> display;

        public SearchListDialog(string title, string text, Func<string, IEnumerable<object>> search, Func<object, string> display = null)
        {
            InitializeComponent();
            this.search = search;
            // Without a display function, each item's ToString is shown.
            this.display = display ?? (x => x.ToString());
            txtSearch.Text = text ?? string.Empty;
            Text = Zentalia.Domain.Resources.Search + " " + title;
            txtSearch.QuickSearch += async (s, e) => await Search();
            dgv.CellDoubleClick += (s, e) => select();
            btnSelect.Click += (s, e) => select();
            btnClose.Click += (s, e) => Close();
        }

        public object SelectedObject { get; set; }

        /// <summary>
        /// Searches once with the initial text, so the list is already filled when the dialog
        /// opens.
        /// </summary>
        protected override async Task OnInit() => await Search();

        private async Task Search()
        {
            var text = txtSearch.Text.Trim();
            // A null result becomes an empty list, which simply clears the grid.
            var items = await dgv.RunAsync(() => search(text)?.ToList()) ?? new List<object>();
            dgv.Rows.Clear();
            foreach (var item in items)
            {
                // Rows.Add returns the new row's index. The Tag keeps the item itself, because the
                // grid only holds its text.
                dgv.Rows[dgv.Rows.Add(display(item))].Tag = item;
            }
        }

        private void select()
        {
            // If there is no current row, or the row carries no item, nothing happens and the
            // dialog stays open.
            if (dgv.CurrentRow?.Tag != null)
            {
                SelectedObject = dgv.CurrentRow.Tag;
                DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            txtSearch = new ExTextbox { Width = 300 };
            dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            colName = new DataGridViewTextBoxColumn { Name = "colName", HeaderText = Zentalia.Domain.Resources.Name, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            topPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(3) };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSelect = new ExButtonLoading { Text = Zentalia.Domain.Resources.Select, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            dgv.Columns.Add(colName);
            topPanel.Controls.Add(txtSearch);
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSelect);
            container.Controls.Add(dgv);
            container.Controls.Add(topPanel);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(560, 400);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "SearchListDialog";
            ResumeLayout(false);
        }
    }
}
