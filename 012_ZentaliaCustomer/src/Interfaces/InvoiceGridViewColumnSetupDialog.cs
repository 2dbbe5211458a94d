/*
 * Column chooser for invoice grids, shared through a lazily created static Instance. The caller
 * sets ExDataGridView and IgnoreColumnNames before showing it. On Load, Fill lists every column
 * that is not ignored and checks those not named in Instance.InVisibleColumns. OK runs Apply,
 * which stores the unchecked names and sets each column's visibility. ApplyFillColumnMode then
 * moves the hidden columns to the end and gives the last visible column the Fill mode.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Domain;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Picks which columns of the invoice grid show. The hidden columns are kept in Instance for
    /// every later invoice grid of the session; the ignored columns are not offered.
    /// </summary>
    public class InvoiceGridViewColumnSetupDialog : ExDialog
    {
        private static InvoiceGridViewColumnSetupDialog _instance;
        /// <summary>
        /// Built on first use and reused afterwards, so its grid, ignore list and hidden list carry
        /// over between showings.
        /// </summary>
        public static InvoiceGridViewColumnSetupDialog Instance => _instance ?? (_instance = new InvoiceGridViewColumnSetupDialog());

        private readonly CheckedListBox lstColumns = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly ExButtonLoading btnOK = new ExButtonLoading { Text = Resources.OK, Width = 100 };
        /// <summary>
        /// Acts as CancelButton, so Esc or a click closes the dialog with Cancel and leaves the
        /// hidden list unchanged.
        /// </summary>
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, Width = 75, DialogResult = DialogResult.Cancel };

        public InvoiceGridViewColumnSetupDialog()
        {
            Text = Resources.Setting;
            ClientSize = new System.Drawing.Size(320, 400);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.AddRange(new Control[] { btnClose, btnOK });
            container.Controls.Add(lstColumns);
            container.Controls.Add(bar);
            CancelButton = btnClose;
            btnOK.Click += (s, e) => Apply();
            Load += (s, e) => Fill();
        }

        /// <summary>The names of the columns the user hid.</summary>
        public List<string> InVisibleColumns { get; set; } = new List<string>();

        public ExDataGridView ExDataGridView { get; set; }

        public List<string> IgnoreColumnNames { get; set; } = new List<string>();

        /// <summary>
        /// With no grid set the dialog offers nothing. Ignored columns are filtered out here, so
        /// Fill and Apply never touch them.
        /// </summary>
        private IEnumerable<DataGridViewColumn> Columns => ExDataGridView?.Columns.OfType<DataGridViewColumn>().Where(x => !IgnoreColumnNames.Contains(x.Name)) ?? Enumerable.Empty<DataGridViewColumn>();

        private void Fill()
        {
            lstColumns.Items.Clear();
            foreach (var column in Columns)
                lstColumns.Items.Add(new ListItem(column.Name, column.HeaderText), !Instance.InVisibleColumns.Contains(column.Name));
        }

        private void Apply()
        {
            // The hidden list is rebuilt from scratch from the unchecked entries. Example: with
            // columns A, B and C listed and only B unchecked, it becomes ["B"]. Ignored columns
            // never enter it.
            Instance.InVisibleColumns = lstColumns.Items.OfType<ListItem>().Where(x => !lstColumns.CheckedItems.Contains(x)).Select(x => x.Name).ToList();
            foreach (var column in Columns) column.Visible = !Instance.InVisibleColumns.Contains(column.Name);
            if (ExDataGridView != null) Instance.ApplyFillColumnMode(ExDataGridView);
            DialogResult = DialogResult.OK;
        }

        /// <summary>The last shown column takes the grid's spare width.</summary>
        public void ApplyFillColumnMode(ExDataGridView dgv)
        {
            // Mono counts the hidden columns before the shown ones in the sideways scroll: the hidden go last.
            dgv.Columns.OfType<DataGridViewColumn>().Where(x => !x.Visible).ToList().ForEach(x => x.DisplayIndex = dgv.Columns.Count - 1);
            // The visible columns are taken in on-screen order so that Last() below is the
            // rightmost one.
            var columns = dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Visible).OrderBy(x => x.DisplayIndex).ToList();
            // Clears Fill from every visible column so that only one column takes the spare width.
            columns.ForEach(x => { if (x.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) x.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet; });
            // Example: visible A, B and C with A set to Fill ends with A as NotSet and C as Fill.
            // With no visible columns nothing changes.
            if (columns.Any()) columns.Last().AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Pairs a column's name, used as the key, with its header text, used for display.
        /// </summary>
        private class ListItem
        {
            public ListItem(string name, string text) { Name = name; Text = text; }
            public string Name { get; }
            public string Text { get; }
            public override string ToString() => Text;
        }
    }
}
