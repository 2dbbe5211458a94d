using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>
    /// Finds a consumer by the typed text (code, name or any other text of the consumer) and hands
    /// the chosen one back in Consumer; laid out in code like ListPage. The consumers of the
    /// current company only, unless AllowCompanyFilter. The customer search types (Customer,
    /// Normal, ByProductType) list customers instead and hand the chosen one back in Model; for a
    /// chosen consumer, Model is its customer and Installation its last installation. Active lists
    /// only consumers that were activated.
    /// </summary>
    public class CustomerSearchDialog : ExDialog
    {
        private readonly ExTextbox txtSearch = new ExTextbox { Width = 300 };
        private readonly ExDataGridView dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false, BackgroundColor = System.Drawing.Color.White };
        private readonly ExButtonLoading btnOK = new ExButtonLoading { Text = Resources.OK, AutoSize = true };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, AutoSize = true };
        private readonly bool _allowEmptySearch;

        /// <param name="allowEmptySearch">An empty text lists every consumer; otherwise it lists none.</param>
        public CustomerSearchDialog(string search, CustomerSearchType type, CustomerSearchKey key, bool allowEmptySearch = true)
        {
            Text = Resources.Search;
            Size = new System.Drawing.Size(800, 500);
            SearchType = type;
            SearchKey = key;
            _allowEmptySearch = allowEmptySearch;
            if (IsCustomerSearch) Text = Resources.Search + " " + Resources.Customer;
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = nameof(Consumer.Code), DataPropertyName = nameof(Consumer.Code), HeaderText = Resources.ConsumerNo, Width = 150 });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = nameof(Consumer.Name), DataPropertyName = nameof(Consumer.Name), HeaderText = Resources.Name, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = nameof(Consumer.Debt), DataPropertyName = nameof(Consumer.Debt), HeaderText = Resources.Balance, Width = 120, DefaultCellStyle = { Format = FormatHelper.Decimal[FormatHelper.DecimalType.Money], Alignment = DataGridViewContentAlignment.MiddleRight } });
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.Add(txtSearch);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnClose, btnOK });
            container.Controls.Add(dgv);
            container.Controls.Add(bar);
            container.Controls.Add(buttons);
            txtSearch.Text = search ?? string.Empty;
            txtSearch.RegisterKeyArrowDown(dgv);
            txtSearch.QuickSearch += async (s, e) => await Search();
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            btnOK.Click += (s, e) => Choose();
            btnClose.Click += (s, e) => Close();
            Load += async (s, e) => await Search();
        }

        public CustomerSearchType SearchType { get; }
        public CustomerSearchKey SearchKey { get; }
        public bool AllowCompanyFilter { get; set; } = true;
        public Consumer Consumer { get; set; }

        private static readonly CustomerSearchType[] CustomerTypes = { CustomerSearchType.Customer, CustomerSearchType.Normal, CustomerSearchType.ByProductType };
        private bool IsCustomerSearch => CustomerTypes.Contains(SearchType);
        private Domain.Models.Customer _model;
        private Installation _installation;

        /// <summary>The chosen customer, or the chosen consumer's customer (looked up on first use).</summary>
        public Domain.Models.Customer Model
        {
            get => _model ?? (_model = Consumer == null ? null : ShareAPI.Instance.Find<Domain.Models.Customer>(Consumer.CustomerId));
            set => _model = value;
        }

        /// <summary>The chosen consumer's last installation (looked up on first use); none for a customer.</summary>
        public Installation Installation => _installation ?? (_installation = Consumer == null || Consumer.LastInstallationId == 0 ? null : ShareAPI.Instance.Find<Installation>(Consumer.LastInstallationId));

        private async System.Threading.Tasks.Task Search()
        {
            var text = txtSearch.Text.Trim();
            if (text.Length == 0 && !_allowEmptySearch)
            {
                dgv.DataSource = null;
                return;
            }
            if (IsCustomerSearch)
            {
                dgv.DataSource = await dgv.RunAsync(() => ShareAPI.Instance.Search<Domain.Models.Customer>(new BasicSearchModel { Search = text }));
                return;
            }
            var search = new ConsumerSearch { Search = text, CompanyId = AllowCompanyFilter ? 0 : ShareAPI.Instance.Company?.Id ?? 0 };
            var consumers = await dgv.RunAsync(() => ConsumerAPI.Instance.Search(search));
            dgv.DataSource = SearchType == CustomerSearchType.Active ? consumers?.Where(x => x.ActivateDate != Consts.MIN_DATE).ToList() : consumers;
        }

        private void Choose()
        {
            var picked = dgv.CurrentRow?.DataBoundItem;
            if (picked is Domain.Models.Customer customer) _model = customer;
            Consumer = picked as Consumer;
            if (picked != null) DialogResult = DialogResult.OK;
        }
    }
}
