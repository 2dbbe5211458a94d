/*
 * Searches consumers by the trimmed text and lists their code and name; a double-click or Select
 * returns the current row's consumer in Consumer with OK. SelectConsumerLevel sets the scope: the
 * current branch, the current company, or, for any other value, no branch or company filter.
 * Dialogs can be kept per key in a static table, so a caller that reuses a key gets back the same
 * dialog with its last text and rows.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using CustomerSearchKey = Zentalia.Domain.Enums.CustomerSearchKey;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Consumer = MelneDor.Domain.OutfaceModels.Consumer;
using ConsumerSearch = MelneDor.Domain.OutfaceModels.ConsumerSearch;
using CustomerSearchType = MelneDor.Domain.Enums.CustomerSearchType;

namespace MelneDor.Components.Interface
{
    /// <summary>
    /// Finds a consumer by free text within the level the service allows (the user's branch, the
    /// company or all companies) and hands the chosen one back in Consumer.
    /// </summary>
    public class CustomerSearchDialog : ExDialog, ISearchForm
    {
        private ExTextbox txtSearch;
        private ExDataGridView dgv;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colName;
        private FlowLayoutPanel topPanel;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSelect;
        private ExButtonLoading btnClose;

        public CustomerSearchDialog(string text, CustomerSearchType searchType, CustomerSearchKey searchKey)
        {
            InitializeComponent();
            SearchType = searchType;
            SearchKey = searchKey;
            txtSearch.Text = text ?? string.Empty;
            // The title shows the search type's enum name after the search word.
            Text = Zentalia.Domain.Resources.Search + " " + searchType;
            txtSearch.QuickSearch += async (s, e) => await Search();
            dgv.CellDoubleClick += (s, e) => select();
            btnSelect.Click += (s, e) => select();
            btnClose.Click += (s, e) => Close();
        }

        /// <summary>
        /// Lives as long as the application; an entry is replaced only when its dialog has been
        /// disposed.
        /// </summary>
        private static readonly Dictionary<string, CustomerSearchDialog> instances = new Dictionary<string, CustomerSearchDialog>();

        /// <summary>
        /// One dialog kept per key, so a search opened again shows the last search.
        /// </summary>
        public static CustomerSearchDialog InstanceByKey(string key)
        {
            if (!instances.TryGetValue(key, out var dialog) || dialog.IsDisposed)
            {
                // Dialogs made here always use the consumer type and the advanced-search key,
                // whatever the key string.
                dialog = new CustomerSearchDialog(string.Empty, CustomerSearchType.Consumer, CustomerSearchKey.AdavanceSearch);
                instances[key] = dialog;
            }
            return dialog;
        }

        public CustomerSearchType SearchType { get; }

        public CustomerSearchKey SearchKey { get; }

        public SelectConsumerLevel SelectConsumerLevel { get; set; } = SelectConsumerLevel.CurrentCompany;

        public Consumer Consumer { get; private set; }

        /// <summary>
        /// Setting a value that is not a Consumer clears Consumer.
        /// </summary>
        public object SelectedObject { get => Consumer; set => Consumer = value as Consumer; }

        protected override async Task OnInit() => await Search();

        private async Task Search()
        {
            // Branch authorization is ignored for every level except the current branch.
            var search = new ConsumerSearch { Search = txtSearch.Text.Trim(), IgnoreAuthorizeBranch = SelectConsumerLevel != SelectConsumerLevel.CurrentBranch };
            if (SelectConsumerLevel == SelectConsumerLevel.CurrentBranch)
            {
                search.BranchId = CCShareValue.Instance.Branch.Id;
            }
            else if (SelectConsumerLevel == SelectConsumerLevel.CurrentCompany)
            {
                search.CompanyId = CCShareValue.Instance.Company.Id;
            }
            // A null result counts as no consumers, which empties the grid.
            var consumers = await dgv.RunAsync(() => BrideriaBillingAPI.Instance.ConsumerSearch(search)) ?? new List<Consumer>();
            dgv.Rows.Clear();
            foreach (var consumer in consumers)
            {
                var index = dgv.Rows.Add(consumer.Code, consumer.Name);
                dgv.Rows[index].Tag = consumer;
            }
        }

        private void select()
        {
            // With no current row, or a row without a consumer, the dialog stays open.
            if (dgv.CurrentRow?.Tag is Consumer consumer)
            {
                Consumer = consumer;
                DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            txtSearch = new ExTextbox { Width = 300 };
            dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            colCode = new DataGridViewTextBoxColumn { Name = "colCode", HeaderText = Zentalia.Domain.Resources.Code, Width = 140 };
            colName = new DataGridViewTextBoxColumn { Name = "colName", HeaderText = Zentalia.Domain.Resources.Name, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            topPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(3) };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSelect = new ExButtonLoading { Text = Zentalia.Domain.Resources.Select, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            dgv.Columns.AddRange(new DataGridViewColumn[] { colCode, colName });
            topPanel.Controls.Add(txtSearch);
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSelect);
            container.Controls.Add(dgv);
            container.Controls.Add(topPanel);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(560, 400);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "CustomerSearchDialog";
            ResumeLayout(false);
        }
    }
}
