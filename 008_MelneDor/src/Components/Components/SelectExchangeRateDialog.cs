/*
 * Lets the user search for and pick an exchange rate for a fixed currency pair. The dialog's init
 * and each quick search in the text box call Search. Search queries the billing API for the
 * current company, pair and text, then refills the grid and tags each row with its model. A
 * double-click or the Select button turns the current row into an ExchangeRate carrying only its
 * Id and closes with OK.
 */
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Components.Components
{
    /// <summary>
    /// Lists the company's exchange rates between two currencies, newest first; the chosen one is
    /// handed back in SelectedObject.
    /// </summary>
    public class SelectExchangeRateDialog : ExDialog, ISearchForm
    {
        private ExTextbox txtSearch;
        private ExDataGridView dgv;
        private FlowLayoutPanel topPanel;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSelect;
        private ExButtonLoading btnClose;
        private readonly int _fromCurrencyId;
        private readonly int _toCurrencyId;

        public SelectExchangeRateDialog(int fromCurrencyId, int toCurrencyId, string textSearch)
        {
            // Must run first, because the controls wired below are created there.
            InitializeComponent();
            _fromCurrencyId = fromCurrencyId;
            _toCurrencyId = toCurrencyId;
            txtSearch.Text = textSearch ?? string.Empty;
            Text = Zentalia.Domain.Resources.Search + " " + Properties.Resources.ExchangeRate;
            txtSearch.QuickSearch += async (s, e) => await Search();
            dgv.CellDoubleClick += (s, e) => select();
            btnSelect.Click += (s, e) => select();
            btnClose.Click += (s, e) => Close();
        }

        public object SelectedObject { get; set; }

        protected override async Task OnInit() => await Search();

        private async Task Search()
        {
            var search = new ExchangeRateSearch { CompanyId = CCShareValue.Instance.Company.Id, FromCurrencyId = _fromCurrencyId, ToCurrencyId = _toCurrencyId, Search = txtSearch.Text };
            // A null result is treated as empty. Rows are cleared only after the call returns, so
            // the old list stays visible while loading.
            var rates = await dgv.RunAsync(() => BrideriaBillingAPI.Instance.ExchangeRateList(search)) ?? new List<ExchangeRateListModel>();
            dgv.Rows.Clear();
            foreach (var rate in rates)
            {
                var index = dgv.Rows.Add(rate.RateDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.LongDateTime]), rate.FromCurrency, rate.ToCurrency, rate.DisplayRate.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.ExchangeRate]));
                dgv.Rows[index].Tag = rate;
            }
        }

        private void select()
        {
            // Nothing happens when no row is current, so the dialog stays open.
            if (dgv.CurrentRow?.Tag is ExchangeRateListModel rate)
            {
                SelectedObject = new Zentalia.Domain.Models.ExchangeRate { Id = rate.Id };
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The grid is added before the docked panels so it fills the space between them. In the
        /// right-to-left bottom panel, Close is added first and so sits rightmost.
        /// </summary>
        private void InitializeComponent()
        {
            txtSearch = new ExTextbox { Width = 300 };
            dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            topPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(3) };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSelect = new ExButtonLoading { Text = Zentalia.Domain.Resources.Select, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            dgv.Columns.Add("colRateDate", Zentalia.Domain.Resources.Date);
            dgv.Columns.Add("colFromCurrency", Zentalia.Domain.Resources.From);
            dgv.Columns.Add("colToCurrency", Zentalia.Domain.Resources.To);
            dgv.Columns.Add("colRate", Properties.Resources.ExchangeRate);
            topPanel.Controls.Add(txtSearch);
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSelect);
            container.Controls.Add(dgv);
            container.Controls.Add(topPanel);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(560, 400);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "SelectExchangeRateDialog";
            ResumeLayout(false);
        }
    }
}
