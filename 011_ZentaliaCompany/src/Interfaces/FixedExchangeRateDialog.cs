/*
 * A WinForms dialog for editing a company's fixed exchange rates, with Model as both the input
 * list and the result. The constructor loads each rate into the grid, looking up its two
 * currencies in a local cache and, if they are missing, fetching them through CurrencyAPI. Add
 * opens an ExchangeRateDialog and replaces any row with the same currency pair, and Remove drops
 * the selected row. On OK, Write rebuilds Model from the grid rows, appends the original rates no
 * longer present with Active set to false, and then sets DialogResult.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Company.Logics;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Company.Interfaces
{
    public class FixedExchangeRateDialog : ExDialog
    {
        /// <summary>
        /// Stamped onto every rate Write builds and onto the blank rate handed to
        /// ExchangeRateDialog.
        /// </summary>
        private int _companyId = 0;

        private System.ComponentModel.IContainer components = null;
        private ExDataGridView dgv;
        private FlowLayoutPanel flInstallationAction;
        private LinkLabel btnRemove;
        private LinkLabel btnAdd;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnOK;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colFromCurrency;
        private DataGridViewTextBoxColumn colToCurrency;
        private DataGridViewTextBoxColumn colRate;
        private DataGridViewCheckBoxColumn colReverseCalculation;
        private DataGridViewTextBoxColumn colCalculate;
        private DataGridViewTextBoxColumn colFromCurrenyId;
        private DataGridViewTextBoxColumn colToCurrencyId;
        private DataGridViewTextBoxColumn colObject;

        /// <summary>
        /// Currencies resolved so far, so a currency id shared by several rates is fetched from
        /// CurrencyAPI only the first time.
        /// </summary>
        private List<Currency> _currencies = new List<Currency>();

        public FixedExchangeRateDialog(List<ExchangeRate> exchangeRates, int companyId)
        {
            InitializeComponent();
            _companyId = companyId;
            Text = Zentalia.Domain.Resources.FixedExchangeRate;
            // Model must be assigned before Read, which iterates it; Read is async void, so the
            // constructor can return before every row is added.
            Model = exchangeRates;
            Bind();
            Read();
            InitEvent();
        }

        public List<ExchangeRate> Model { get; set; }

        public void Bind()
        {
        }

        /// <summary>
        /// Async void wrapper for the event handler; it returns at its first await, so the caller
        /// carries on before the row is added.
        /// </summary>
        private async void AddExchangeRate(ExchangeRate exchange)
        {
            await AddExchangeRateAsync(exchange);
        }

        /// <summary>
        /// Cache hits skip RunAsync lookups; only ids not yet in _currencies are fetched and then
        /// cached.
        /// </summary>
        private async Task AddExchangeRateAsync(ExchangeRate exchange)
        {
            var fromCurrency = _currencies?.FirstOrDefault(x => x.Id == exchange.FromCurrencyId);
            var toCurrency = _currencies?.FirstOrDefault(x => x.Id == exchange.ToCurrencyId);

            await this.RunAsync(() =>
            {
                if (fromCurrency == null)
                {
                    fromCurrency = CurrencyAPI.Instance.Find(exchange.FromCurrencyId);
                    _currencies.Add(fromCurrency);
                }

                if (toCurrency == null)
                {
                    toCurrency = CurrencyAPI.Instance.Find(exchange.ToCurrencyId);
                    _currencies.Add(toCurrency);
                }

                return true;
            });

            // The hidden id columns hold the pair that Write and the duplicate check in
            // btnAdd_LinkClicked read back.
            DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
            row.Cells[colId.Name].Value = exchange.Id;
            row.Cells[colFromCurrency.Name].Value = fromCurrency.ToString();
            row.Cells[colToCurrency.Name].Value = toCurrency.ToString();
            row.Cells[colFromCurrenyId.Name].Value = exchange.FromCurrencyId;
            row.Cells[colToCurrencyId.Name].Value = exchange.ToCurrencyId;
            row.Cells[colRate.Name].Value = exchange.DisplayRate;
            row.Cells[colReverseCalculation.Name].Value = exchange.ReverseCalculatation;

            // Reverse swaps the sides and formats with the other currency: for currencies A to B
            // at rate 4100, false shows "1 A = 4100 B" using A's Format, true shows "1 B = 4100 A"
            // using B's Format.
            string fromCurrecnyView = exchange.ReverseCalculatation ? toCurrency.ToString() : fromCurrency.ToString();
            string toCurrencyView = exchange.ReverseCalculatation ? fromCurrency.ToString() : toCurrency.ToString();
            row.Cells[colCalculate.Name].Value = "1 " + fromCurrecnyView + " = " + exchange.DisplayRate.ToString(exchange.ReverseCalculatation ? toCurrency.Format : fromCurrency.Format) + " " + toCurrencyView;
        }

        public void InitEvent()
        {
            colRate.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.UnitCost]);
        }

        /// <summary>
        /// Returns false in every case.
        /// </summary>
        public bool InValid()
        {
            return false;
        }

        /// <summary>
        /// Awaiting each rate in turn keeps grid order equal to Model order and lets later rates
        /// reuse currencies already cached.
        /// </summary>
        public async void Read()
        {
            foreach (var item in Model)
            {
                await AddExchangeRateAsync(item);
            }
        }

        public void Save()
        {
            // Write runs first so Model already holds the edited list when the caller reads it
            // after the dialog closes.
            Write();
            this.DialogResult = DialogResult.OK;
        }

        public void Write()
        {
            List<ExchangeRate> result = new List<ExchangeRate>();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // An empty or missing cell becomes 0.
                int fromCurrnecyId = row.Cells[colFromCurrenyId.Name].Value?.ToString().ToInt() ?? 0;
                int toCurrencyId = row.Cells[colToCurrencyId.Name].Value?.ToString().ToInt() ?? 0;

                // A row keeps the Id of an active original rate with the same pair; otherwise it
                // gets 0 and is treated as new.
                ExchangeRate model = new ExchangeRate
                {
                    Id = Model?.FirstOrDefault(x => x.Active && x.FromCurrencyId == fromCurrnecyId && x.ToCurrencyId == toCurrencyId)?.Id ?? 0,
                    CompanyId = _companyId,
                    DisplayRate = row.Cells[colRate.Name].Value?.ToString().ToDecimal() ?? 0,
                    ReverseCalculatation = row.Cells[colReverseCalculation.Name].Value?.ToString().ToBoolean() ?? false,
                    FromCurrencyId = fromCurrnecyId,
                    ToCurrencyId = toCurrencyId
                };

                result.Add(model);
            }

            // Original rates whose Id appears in no row are kept but deactivated. Example:
            // originals Id 5 and Id 7, row for Id 7 removed, one pair added gives result {5, 0, 7
            // with Active false}.
            List<int> newId = result.Select(x => x.Id).ToList();
            foreach (var item in Model.Where(x => !newId.Contains(x.Id)))
            {
                item.Active = false;
                result.Add(item);
            }

            Model = result;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExchangeRateDialog dig = new ExchangeRateDialog(new ExchangeRate
            {
                RateDate = DateTime.Now,
                CompanyId = _companyId
            });

            if (dig.ShowDialog() == DialogResult.OK)
            {
                // A row with the same pair is removed first, so each pair added here ends up in a
                // single row.
                DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => x.Cells[colFromCurrenyId.Name].Value?.ToString().ToInt() == dig.Model.FromCurrencyId && x.Cells[colToCurrencyId.Name].Value?.ToString().ToInt() == dig.Model.ToCurrencyId);

                if (row != null)
                {
                    dgv.Rows.Remove(row);
                }

                AddExchangeRate(dig.Model);
                dgv.RowSelected(dig.Model);
            }
        }

        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With MultiSelect off, at most one row is selected; with none, nothing happens.
            if (dgv.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = dgv.SelectedRows[0];
            dgv.Rows.Remove(row);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dgv = new ExDataGridView();
            this.flInstallationAction = new FlowLayoutPanel();
            this.btnRemove = new LinkLabel();
            this.btnAdd = new LinkLabel();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnOK = new ExButtonLoading();
            this.colId = new DataGridViewTextBoxColumn();
            this.colFromCurrency = new DataGridViewTextBoxColumn();
            this.colToCurrency = new DataGridViewTextBoxColumn();
            this.colRate = new DataGridViewTextBoxColumn();
            this.colReverseCalculation = new DataGridViewCheckBoxColumn();
            this.colCalculate = new DataGridViewTextBoxColumn();
            this.colFromCurrenyId = new DataGridViewTextBoxColumn();
            this.colToCurrencyId = new DataGridViewTextBoxColumn();
            this.colObject = new DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.flInstallationAction.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.flInstallationAction);
            this.container.Controls.Add(this.dgv);
            this.container.Size = new System.Drawing.Size(826, 469);
            this.container.Text = "container";
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colId,
            this.colFromCurrency,
            this.colToCurrency,
            this.colRate,
            this.colReverseCalculation,
            this.colCalculate,
            this.colFromCurrenyId,
            this.colToCurrencyId,
            this.colObject});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.Location = new System.Drawing.Point(1, 30);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(824, 402);
            this.dgv.TabIndex = 8;
            // 
            // flInstallationAction
            // 
            this.flInstallationAction.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.flInstallationAction.AutoSize = true;
            this.flInstallationAction.Controls.Add(this.btnRemove);
            this.flInstallationAction.Controls.Add(this.btnAdd);
            this.flInstallationAction.FlowDirection = FlowDirection.RightToLeft;
            this.flInstallationAction.Location = new System.Drawing.Point(621, 4);
            this.flInstallationAction.Margin = new Padding(0);
            this.flInstallationAction.Name = "flInstallationAction";
            this.flInstallationAction.Padding = new Padding(0, 3, 0, 0);
            this.flInstallationAction.Size = new System.Drawing.Size(200, 23);
            this.flInstallationAction.TabIndex = 9;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnRemove.AutoSize = true;
            this.btnRemove.LinkBehavior = LinkBehavior.HoverUnderline;
            this.btnRemove.Location = new System.Drawing.Point(168, 3);
            this.btnRemove.Margin = new Padding(0, 0, 3, 0);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(29, 19);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.TabStop = true;
            this.btnRemove.Text = "លុប";
            this.btnRemove.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnRemove_LinkClicked);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnAdd.AutoSize = true;
            this.btnAdd.LinkBehavior = LinkBehavior.HoverUnderline;
            this.btnAdd.Location = new System.Drawing.Point(131, 3);
            this.btnAdd.Margin = new Padding(3, 0, 0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(37, 19);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = true;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 432);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new System.Drawing.Size(824, 36);
            this.exPanel.TabIndex = 22;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(820, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(743, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(639, 3);
            this.btnOK.Margin = new Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colFromCurrency
            // 
            this.colFromCurrency.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colFromCurrency.DataPropertyName = "FromCurrency";
            this.colFromCurrency.FillWeight = 40F;
            this.colFromCurrency.HeaderText = "From Currency";
            this.colFromCurrency.MinimumWidth = 100;
            this.colFromCurrency.Name = "colFromCurrency";
            this.colFromCurrency.ReadOnly = true;
            this.colFromCurrency.Resizable = DataGridViewTriState.True;
            // 
            // colToCurrency
            // 
            this.colToCurrency.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colToCurrency.DataPropertyName = "ToCurrency";
            this.colToCurrency.FillWeight = 40F;
            this.colToCurrency.HeaderText = "To Currency";
            this.colToCurrency.MinimumWidth = 100;
            this.colToCurrency.Name = "colToCurrency";
            this.colToCurrency.ReadOnly = true;
            this.colToCurrency.Resizable = DataGridViewTriState.True;
            // 
            // colRate
            // 
            this.colRate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRate.DataPropertyName = "Rate";
            this.colRate.HeaderText = "Rate";
            this.colRate.MinimumWidth = 100;
            this.colRate.Name = "colRate";
            this.colRate.ReadOnly = true;
            // 
            // colReverseCalculation
            // 
            this.colReverseCalculation.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colReverseCalculation.HeaderText = "Reverse";
            this.colReverseCalculation.Name = "colReverseCalculation";
            this.colReverseCalculation.ReadOnly = true;
            this.colReverseCalculation.Width = 56;
            // 
            // colCalculate
            // 
            this.colCalculate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCalculate.HeaderText = "Calculate";
            this.colCalculate.MinimumWidth = 100;
            this.colCalculate.Name = "colCalculate";
            this.colCalculate.ReadOnly = true;
            // 
            // colFromCurrenyId
            // 
            this.colFromCurrenyId.DataPropertyName = "FromCurrenyId";
            this.colFromCurrenyId.HeaderText = "FromCurrenyId";
            this.colFromCurrenyId.Name = "colFromCurrenyId";
            this.colFromCurrenyId.ReadOnly = true;
            this.colFromCurrenyId.Visible = false;
            // 
            // colToCurrencyId
            // 
            this.colToCurrencyId.DataPropertyName = "ToCurrencyId";
            this.colToCurrencyId.HeaderText = "ToCurrencyId";
            this.colToCurrencyId.Name = "colToCurrencyId";
            this.colToCurrencyId.ReadOnly = true;
            this.colToCurrencyId.Visible = false;
            // 
            // colObject
            // 
            this.colObject.DataPropertyName = "Object";
            this.colObject.HeaderText = "Object";
            this.colObject.Name = "colObject";
            this.colObject.ReadOnly = true;
            this.colObject.Visible = false;
            // 
            // FixedExchangeRateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 490);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FixedExchangeRateDialog";
            this.Text = "FixedExchangeRateDialog";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.flInstallationAction.ResumeLayout(false);
            this.flInstallationAction.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
