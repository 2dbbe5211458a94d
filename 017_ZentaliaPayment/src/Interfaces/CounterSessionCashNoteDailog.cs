/*
 * Runs a dialog where a cashier counts the cash of a counter session note by note. The constructor
 * stores the session and mode, then Read loads the session's cash total, currencies, cash notes
 * and exchange rates in the background, and fills the grid with one group header row per currency
 * followed by that currency's note rows. Typing a count or an amount updates the other value and
 * the group header. Every change to a header's count or amount cell passes through
 * dgv_CellValueChanged to TotalGroupAmount, which keeps the per-currency totals grid in step and
 * converts each total to the session currency. Save checks the grids with InValid, then Write
 * copies both grids into the model and computes TotalActual and Variance.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Resources = Zentalia.Domain.Resources;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using Zentalia.Payment.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Threading;

namespace Zentalia.Payment.Interfaces
{
    public partial class CounterSessionCashNoteDailog : ExDialog, IDialog<CounterSession>
    {
        /// <summary>
        /// When true, InValid refuses to save with nothing counted while the session expects any
        /// cash (counter cash plus float above zero).
        /// </summary>
        private bool _requiredCountCash = true;
        /// <summary>
        /// Cash taken by the counter, loaded in Read. InValid uses it, and Write uses it to turn
        /// the counted total into TotalActual.
        /// </summary>
        private decimal _totalCounterCashAmount;
        /// <summary>
        /// Rates into the session currency, loaded in Read. TotalGroupAmount reads them to convert
        /// the other currencies, and GetCounterSessionCurrencies reads them to find the
        /// ExchangeRateId that matches the shown rate.
        /// </summary>
        private List<ExchangeRate> _exchangeRates = new List<ExchangeRate>();
        /// <summary>
        /// Starts as the default amount format. Read replaces it with the session currency's own
        /// format, which the amount labels then use.
        /// </summary>
        private string _currentCurrencyFormat = FormatHelper.Decimal[FormatHelper.DecimalType.Amount];
        /// <summary>
        /// Both TextChanged handlers send their recalculation through this one debouncer, so the
        /// work runs at application-idle priority and not on every keystroke.
        /// </summary>
        private DebounceDispatcher debounceTimer = new DebounceDispatcher();
        /// <summary>
        /// Model must be set before Read, because Read needs the session's Id, CurrencyId and
        /// CashFloat. Read is async void, so the constructor does not wait for the data to load;
        /// InitEvent can run before any rows exist.
        /// </summary>
        public CounterSessionCashNoteDailog(CounterSession counterSession, bool requiredCountCash, GeneralProcess flag)
        {
            InitializeComponent();
            this.Model = counterSession;
            this._requiredCountCash = requiredCountCash;
            this.Flag = flag;
            this.Text = Resources.CounterSessionCashNote;
            this.Read();
            InitEvent();
        }
        public CounterSession Model { get; set; }
        public GeneralProcess Flag { get; set; }
        public void InitEvent()
        {
            dgv.RegisterEnglishInput();
            // Only View mode locks the grid. In any other mode, count and amount stay editable.
            dgv.ReadOnly = this.Flag == GeneralProcess.View;
            // .NET ignores the designer's read-only columns of a read-only grid; Mono keeps them.
            colCountCash.ReadOnly = colAmount.ReadOnly = false;
            // The columns are looked up by name and locked again so that, in an editable grid,
            // only the count and amount cells accept input.
            dgv.Columns[colCurrencySign_.Name].ReadOnly = true;
            dgv.Columns[colCashNote.Name].ReadOnly = true;
            dgv.Columns[colValue.Name].ReadOnly = true;

            colValue.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.CashValue]);
            colAmount.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Amount], DataGridViewContentAlignment.MiddleRight, this.colCountCash);
            // The edit icons mark the two input columns only when the dialog is not read-only.
            if (this.Flag != GeneralProcess.View)
            {
                dgv.EditColumnIcon(colCountCash, colAmount);
            }
            colValue.DefaultCellStyle.Font = this.colCountCash.DefaultCellStyle.Font = this.colAmount.DefaultCellStyle.Font = new Font("Arial", 11, FontStyle.Bold);
            dgv.RegisterInputNumberOnly(true);
            // These formats apply to the totals grid: the amount, exchange rate and converted
            // total share the amount format.
            colAmount_1.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Amount],
                           DataGridViewContentAlignment.MiddleRight, colExchangeRate, colTotalAmount);

            // These handlers are attached in code and not in the designer, so they start firing
            // only after this point.
            dgv.EditingControlShowing += dgv_EditingControlShowing;
            dgv.CellValueChanged += dgv_CellValueChanged;
        }

        /// <summary>
        /// Only changes to a group header's count or amount go on to TotalGroupAmount. The header
        /// values themselves are written by updateAmount and Read, so the totals grid changes only
        /// through this handler.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header row.
            if (e.RowIndex == -1) return;
            var row = dgv.Rows[e.RowIndex];
            if (row.Cells[colIsGroupHeader.Name].Value?.ToString().ToBoolean() == true)
            {
                if (e.ColumnIndex == colAmount.Index || e.ColumnIndex == colCountCash.Index)
                {
                    TotalGroupAmount(row);
                }
            }
        }

        /// <summary>
        /// These cache the editing TextBoxes so each gets its handler only once. Both columns are
        /// text-box columns, so the grid may hand out the same control for both. That is why each
        /// handler checks the current column first.
        /// </summary>
        private TextBox txtAmount = null;
        private TextBox txtCountCash = null;
        /// <summary>
        /// The handler is hooked again only when the cached TextBox is null or disposed. This keeps
        /// a reused control from gaining a second TextChanged subscription.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colAmount.Name)
            {
                if (txtAmount == null || txtAmount.IsDisposed)
                {
                    if (e.Control is TextBox txt)
                    {
                        this.txtAmount = txt;
                        txtAmount.InputDecimalOnly();
                        txtAmount.TextChanged += this.txtAmount_TextChanged;
                    }
                }
            }
            else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colCountCash.Name)
            {
                if (txtCountCash == null || txtCountCash.IsDisposed)
                {
                    if (e.Control is TextBox txt)
                    {
                        txtCountCash = txt;
                        txtCountCash.InputDecimalOnly();
                        txtCountCash.TextChanged += this.txtCountCash_TextChanged;
                    }
                }
            }
        }

        /// <summary>
        /// While the user types a count, the amount is worked out as count × note value. For
        /// example, 3 notes of value 5000 give 15000. updateAmount then refreshes the group header.
        /// </summary>
        private void txtCountCash_TextChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentCell.ColumnIndex != colCountCash.Index) return;
            debounceTimer.Debounce(1, (p) =>
            {
                // The row is read when the debounced action runs, not when the key was pressed, so
                // it is the row that is current at that moment.
                var row = dgv.Rows[dgv.CurrentRow.Index];
                decimal count = txtCountCash?.Text.ToDecimal() ?? 0;

                decimal value = row.Cells[colValue.Name].Value?.ToString().ToDecimal() ?? decimal.Zero;
                row.Cells[colAmount.Name].Value = count * value;
                updateAmount(row, count, count * value);
            }, null, DispatcherPriority.ApplicationIdle);
        }

        /// <summary>
        /// While the user types an amount, the count is worked out as amount ÷ note value, and a
        /// note value of zero gives a count of zero. For example, 20000 on a 5000 note gives 4. A
        /// value of 12000 gives 2.4; that is allowed here and flagged later by dgv_CellEndEdit.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentCell.ColumnIndex != colAmount.Index) return;
            debounceTimer.Debounce(1, (p) =>
            {
                var row = dgv.Rows[dgv.CurrentRow.Index];
                decimal amount = txtAmount?.Text.ToDecimal() ?? decimal.Zero;

                decimal value = row.Cells[colValue.Name].Value?.ToString().ToDecimal() ?? decimal.Zero;
                decimal count = value == decimal.Zero ? decimal.Zero : amount / value;
                row.Cells[colCountCash.Name].Value = count;

                updateAmount(row, count, amount);
            }, null, DispatcherPriority.ApplicationIdle);
        }

        /// <summary>
        /// Rebuilds the group header from the other note rows of the same currency plus the values
        /// just typed. The edited cell may not yet hold the typed text, so the current row is
        /// passed in as arguments instead of being read from the grid. For example, other rows
        /// worth 25000 in 3 notes plus 3 × 1000 typed gives a header of 6 notes and 28000. Writing
        /// the header cells fires dgv_CellValueChanged, which updates the totals grid.
        /// </summary>
        private void updateAmount(DataGridViewRow row, decimal currentCount, decimal currentAmount)
        {
            int currencyId = row.Cells[colCurrencyId.Name].Value?.ToString().ToInt() ?? 0;

            // The (bool) casts depend on every row having colIsGroupHeader set. Read and
            // AddCashNoteRow set it on each row they add.
            var rowGroup = dgv.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => (bool)x.Cells[colIsGroupHeader.Name].Value 
                                                                    && x.Cells[colCurrencyId.Name].Value?.ToString().ToInt() == currencyId);
            var list = dgv.Rows.Cast<DataGridViewRow>().Where(x => x.Index != row.Index && !(bool)x.Cells[colIsGroupHeader.Name].Value
                                                                    && x.Cells[colCurrencyId.Name].Value?.ToString().ToInt() == currencyId);
            decimal amount = list.Sum(x => x.Cells[colAmount.Name].Value?.ToString().ToDecimal() ?? decimal.Zero);
            decimal count = list.Sum(x => x.Cells[colCountCash.Name].Value?.ToString().ToDecimal() ?? decimal.Zero);
            rowGroup.Cells[colCountCash.Name].Value = AssignValue(count + currentCount);
            rowGroup.Cells[colAmount.Name].Value = AssignValue(amount + currentAmount);

            // The label shows this currency group's sum, followed by the session currency sign.
            lblActualAmount_.Text = (amount + currentAmount).ToString(_currentCurrencyFormat) + " " + this.Model.Currency.ToString();
        }
        /// <summary>
        /// Left empty; Read fills the grid.
        /// </summary>
        public void Bind()
        {
        }

        /// <summary>
        /// GetCounterSessionCashNote and GetCounterSessionCurrencies read the model's old lists to
        /// reuse Ids, and only afterwards are those lists replaced.
        /// </summary>
        public void Write()
        {
            this.Model.CounterSessionCashNote = GetCounterSessionCashNote();
            this.Model.CounterSessionCurrencies = GetCounterSessionCurrencies();
            // Only entries flagged Active are added up. This leaves out the old entries that
            // GetCounterSessionCurrencies has just turned off.
            this.Model.TotalActual = this.Model.CounterSessionCurrencies?.Where(x => x.Active).Sum(x => x.Total) ?? 0;

            // For example, take 120 counted, a float of 20, an expected total of 150 and counter
            // cash of 100. TotalActual becomes 120 + (150 − 100) = 170, and Variance is (170 − 20)
            // − 150 = 0. That is zero because the count matched the cash held, 100 + 20.
            this.Model.TotalActual += (this.Model.TotalExpected - this._totalCounterCashAmount);
            this.Model.Variance = (this.Model.TotalActual - this.Model.CashFloat) - this.Model.TotalExpected;
        }

        /// <summary>
        /// Loads the data through dgv.RunAsync and stops if the call returns false. It then shows
        /// counter cash plus float, and builds one header row per currency that has cash notes in
        /// the result. Each header is followed by that currency's notes, from highest value to
        /// lowest.
        /// </summary>
        public async void Read()
        {
            decimal cashAmount = 0;
            List<Currency> currencies = new List<Currency>();
            List<CashNote> cashNotes = new List<CashNote>();
            var task = await this.dgv.RunAsync(() =>
            {
                _totalCounterCashAmount = CounterSessionAPI.Instance.GetTotalCashAmount(Model.Id);
                // This is the cash expected in the drawer: the counter's cash plus the session's
                // float.
                cashAmount = _totalCounterCashAmount + Model.CashFloat;
                currencies = ShareAPI.Instance.Search<Currency>(new CurrencySearch());
                cashNotes = ShareAPI.Instance.Search<CashNote>(new CashNoteSearch() { CurrencyId = Model.CurrencyId });
                // The rates into the session currency convert the other currencies' totals.
                _exchangeRates = ShareAPI.Instance.Search<ExchangeRate>(new ExchangeRateSearch() { CompanyId = ShareAPI.Instance.Company.Id, ToCurrencyId = Model.CurrencyId });
                return true;
            });
            if (!task) return;
            this._currentCurrencyFormat = currencies?.FirstOrDefault(x => x.Id == this.Model.CurrencyId)?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Amount];
            var counterSessionAmount = cashAmount.ToString(this._currentCurrencyFormat);

            this.lblTotalAmount_.Text = counterSessionAmount + " " + this.Model.Currency.ToString();

            decimal genSumActualAmount = 0;
            // Only currencies with at least one loaded cash note get a header row.
            foreach (Currency cur in currencies.Where(x => cashNotes.Select(y => y.CurrencyId).Contains(x.Id)))
            {
                int currentGenRow = dgv.Rows.Add();
                var genRow = dgv.Rows[currentGenRow];
                genRow.Cells[colCurrencyId.Name].Value = cur.Id;
                genRow.Cells[colCashNote.Name].Value = cur.Name + " (" + cur.ToString() + ")";
                genRow.Cells[colCurrencySign_.Name].Value = cur.ToString();
                // A header starts with colIsFrequence true. dgv_CellClick treats that value as the
                // group being expanded.
                genRow.Cells[colIsGroupHeader.Name].Value = true;
                genRow.Cells[colIsFrequence.Name].Value = true;
                genRow.DefaultCellStyle.Font = new Font(dgv.DefaultCellStyle.Font, FontStyle.Bold);
                genRow.Cells[colAmount.Name].Style.Font = genRow.Cells[colCountCash.Name].Style.Font = new Font("Arial", 12, FontStyle.Bold);

                List<CashNote> cashNote = cashNotes.Where(x => x.CurrencyId == cur.Id).OrderByDescending(x => x.Value).ToList();
                AddCashNoteRow(cur, cashNote);

                //total group amount
                var itemRows = dgv.Rows.Cast<DataGridViewRow>().Where(x => x.Cells[colCurrencyId.Name].Value?.ToString().ToInt() == cur.Id
                                                                        && !(bool)x.Cells[colIsGroupHeader.Name].Value);
                decimal amounts = itemRows.Sum(x => x.Cells[colAmount.Name].Value?.ToString().ToDecimal() ?? decimal.Zero);
                decimal counts = itemRows.Sum(x => x.Cells[colCountCash.Name].Value?.ToString().ToDecimal() ?? decimal.Zero);
                genRow.Cells[colCountCash.Name].Value = AssignValue(counts);
                genRow.Cells[colAmount.Name].Value = AssignValue(amounts);

                //sum grand total
                genSumActualAmount += amounts;
            }
            this.lblActualAmount_.Text = genSumActualAmount.ToString(this._currentCurrencyFormat) + " " + this.Model.Currency.ToString();
        }

        /// <summary>
        /// Adds one row per cash note and fills in the count and amount from the model's active
        /// saved entry for that note, if one exists. The name is indented so that it sits under its
        /// header.
        /// </summary>
        private void AddCashNoteRow(Currency cur, List<CashNote> cashNote)
        {
            foreach (var cash in cashNote)
            {
                int i = dgv.Rows.Add();
                var row = dgv.Rows[i];
                var cashCounterSession = Model?.CounterSessionCashNote?.FirstOrDefault(x => x.CashNoteId == cash.Id && x.Active);
                row.Cells[colCashId.Name].Value = cash.Id;
                row.Cells[colCurrencyId.Name].Value = cash.CurrencyId;
                row.Cells[colCashNote.Name].Value = "      " + cash.Name;
                row.Cells[colValue.Name].Value = cash.Value;
                row.Cells[colCountCash.Name].Value = cashCounterSession?.Count;
                row.Cells[colAmount.Name].Value = cashCounterSession?.Amount;
                row.Cells[colCurrencySign_.Name].Value = cur.ToString();
                row.Cells[colIsGroupHeader.Name].Value = false;
                row.Cells[colIsFrequence.Name].Value = cash.IsFrequent;
                // A note row is shown when the show-all box is checked, when the note is frequent,
                // or when it already has a count above zero.
                row.Visible = chkShowAllCashNote.Checked || cash.IsFrequent || (cashCounterSession?.Count ?? 0) > 0;
            }
        }

        /// <summary>
        /// Returns true when the input is invalid. In that case it warns the user and switches to
        /// the counting tab. The error check comes first, and the missing-count check runs only if
        /// no cell holds an error text.
        /// </summary>
        public bool InValid()
        {
            bool isValid = false;
            if (dgv.Rows?.Cast<DataGridViewRow>().Any(x => !string.IsNullOrEmpty(x.Cells[colCountCash.Name].ErrorText)
                                                        || !string.IsNullOrEmpty(x.Cells[colAmount.Name].ErrorText)) == true)
            {
                MsgBox.ShowWarning(Domain.Resources.DataInputNotValidPleaseRecheckAgain, Domain.Resources.NotAllow);
                if (this.tab.SelectedTab != this.tabCounterSessionCashNote)
                {
                    this.tab.SelectedTab = this.tabCounterSessionCashNote;
                }
                isValid = true;
            }
            // Header rows are included in this sum. Their counts mirror their groups' counts, so
            // they can change the total but not whether it is zero.
            if (!isValid && this._requiredCountCash && ((this._totalCounterCashAmount + this.Model.CashFloat) > 0
                && dgv.Rows.Cast<DataGridViewRow>().Sum(x => x.Cells[colCountCash.Name].Value?.ToString().ToDecimal() ?? 0) == 0))
            {
                MsgBox.ShowWarning(Domain.Resources.PleaseInputCounterSessionCashNote, Domain.Resources.NotAllow);
                if (this.tab.SelectedTab != this.tabCounterSessionCashNote)
                {
                    this.tab.SelectedTab = this.tabCounterSessionCashNote;
                }
                isValid = true;
            }
            return isValid;
        }

        public void Save()
        {
            // Moving focus to the button takes it off the grid, so a cell still being edited ends
            // its edit. dgv_CellEndEdit then sets its error texts before InValid reads them.
            this.btnOK.Focus();
            if (InValid()) return;
            this.Write();
            // Setting DialogResult to OK closes the dialog when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// A header's count and amount cells are locked as they are entered, so only note rows take
        /// input.
        /// </summary>
        private void dgv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            var row = dgv.Rows[e.RowIndex];
            if (e.ColumnIndex == colAmount.Index && (bool)row.Cells[colIsGroupHeader.Name].Value)
            {
                row.Cells[e.ColumnIndex].ReadOnly = true;
            }
            if (e.ColumnIndex == colCountCash.Index && (bool)row.Cells[colIsGroupHeader.Name].Value)
            {
                row.Cells[e.ColumnIndex].ReadOnly = true;
            }

            // Editing one of the two cells recalculates the other, so the other cell's old error
            // text is cleared.
            if (e.ColumnIndex == colAmount.Index) row.Cells[colCountCash.Name].ErrorText = string.Empty;
            else if (e.ColumnIndex == colCountCash.Index) row.Cells[colAmount.Name].ErrorText = string.Empty;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the edited cell, rewrites it through AssignValue and recalculates its partner. A
        /// non-numeric entry sets an error and returns before the partner is touched. A whole value
        /// that produces a fraction is flagged on whichever side has the fraction.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            var row = dgv.Rows[e.RowIndex];
            if (colAmount.Index == e.ColumnIndex)
            {
                row.Cells[colAmount.Name].ErrorText = string.Empty;
                if (!string.IsNullOrEmpty(row.Cells[colAmount.Name].Value?.ToString()))
                {
                    if (!row.Cells[colAmount.Name].Value?.ToString().IsNumeric() == true)
                    {
                        row.Cells[colAmount.Name].ErrorText = string.Format(Domain.Resources.MsgFieldRequire, this.colAmount.HeaderText);
                        return;
                    }
                }
                row.Cells[colAmount.Name].Value = AssignValue(row.Cells[colAmount.Name].Value?.ToString().ToDecimal() ?? decimal.Zero);
                // If either cell is null, the division gives null and ?? turns it into zero. For
                // example, 12000 on a 5000 note gives a count of 2.4, so the count cell gets the
                // integer error.
                decimal count = row.Cells[colAmount.Name].Value?.ToString().ToDecimal() / row.Cells[colValue.Name].Value?.ToString().ToDecimal()  ?? decimal.Zero;
                row.Cells[colCountCash.Name].Value = AssignValue(count);
                if(row.Cells[colAmount.Name].Value?.ToString().ToDecimal() % 1 != decimal.Zero)
                {
                    row.Cells[colAmount.Name].ErrorText = Properties.Resources.PleaseInputNumberInInteger;
                }
                if ( count % 1 != decimal.Zero)
                {
                    row.Cells[colCountCash.Name].ErrorText = Properties.Resources.PleaseInputNumberInInteger;
                }
            }
            else if (colCountCash.Index == e.ColumnIndex)
            {
                row.Cells[colCountCash.Name].ErrorText = string.Empty;
                if (!string.IsNullOrEmpty(row.Cells[colCountCash.Name].Value?.ToString()))
                {
                    if (!row.Cells[colCountCash.Name].Value?.ToString().IsNumeric() == true)
                    {
                        row.Cells[colCountCash.Name].ErrorText = string.Format(Domain.Resources.MsgFieldRequire, this.colCountCash.HeaderText);
                        return;
                    }
                }
                row.Cells[colCountCash.Name].Value = AssignValue(row.Cells[colCountCash.Name].Value?.ToString().ToDecimal() ?? decimal.Zero);
                // If either cell is null, the product gives null and becomes zero. For example,
                // 2.5 notes of 1000 give 2500: the amount passes the check, but the count is
                // flagged.
                decimal amount = row.Cells[colCountCash.Name].Value?.ToString().ToDecimal() * row.Cells[colValue.Name].Value?.ToString().ToDecimal() ?? decimal.Zero;
                row.Cells[colAmount.Name].Value = AssignValue(amount);
                if (row.Cells[colCountCash.Name].Value?.ToString().ToDecimal() % 1 != decimal.Zero)
                {
                    row.Cells[colCountCash.Name].ErrorText = Properties.Resources.PleaseInputNumberInInteger;
                }
                if (amount % 1 != decimal.Zero)
                {
                    row.Cells[colAmount.Name].ErrorText = Properties.Resources.PleaseInputNumberInInteger;
                }
            }
        }

        /// <summary>
        /// Copies a header's amount into the totals grid, matching rows by currency id in colId. A
        /// row is created only when the amount is above zero. When a row with id 0 exists, the new
        /// row is inserted just before it; otherwise it is added at the end. The currency name is
        /// copied from the header's text.
        /// </summary>
        private void TotalGroupAmount(DataGridViewRow rowGroup)
        {
            int currencyId = rowGroup.Cells[colCurrencyId.Name].Value?.ToString().ToInt() ?? 0;
            decimal amount = rowGroup.Cells[colAmount.Name].Value?.ToString().ToDecimal() ?? 0;
            var rowTotal = dgvTotal.Rows?.Cast<DataGridViewRow>().FirstOrDefault(x => x.Cells[colId.Name].Value?.ToString().ToInt() == currencyId);
            if (rowTotal == null && amount > 0)
            {
                var def = dgvTotal.Rows?.Cast<DataGridViewRow>().FirstOrDefault(x => x.Cells[colId.Name].Value?.ToString().ToInt() == 0);
                DataGridViewRow newRowTotal;
                if (def != null)
                {
                    int index = def.Index;
                    dgvTotal.Rows.Insert(index);
                    newRowTotal = dgvTotal.Rows[index];
                }
                else
                {
                    newRowTotal = dgvTotal.Rows[dgvTotal.Rows.Add()];
                }

                newRowTotal.Cells[colId.Name].Value = currencyId;
                newRowTotal.Cells[colCurrency.Name].Value = rowGroup.Cells[colCashNote.Name].Value?.ToString();
                newRowTotal.Cells[colSign_.Name].Value = Model.Currency.ToString();
                rowTotal = newRowTotal;
            }
            if (rowTotal != null)
            {
                rowTotal.Cells[colAmount_1.Name].Value = AssignValue(amount);
                // The session currency needs no conversion, so its total equals its amount.
                if (currencyId == this.Model.CurrencyId)
                {
                    rowTotal.Cells[colTotalAmount.Name].Value = AssignValue(amount);
                }
                else
                {
                    var exchangeRate = _exchangeRates.FirstOrDefault(x => x.FromCurrencyId == rowTotal.Cells[colId.Name].Value?.ToString().ToInt()
                                                                          && x.ToCurrencyId == this.Model.CurrencyId);
                    if (exchangeRate != null)
                    {
                        this._exchangeRates.Add(exchangeRate);
                        // An empty rate cell takes the rate's DisplayRate and converts the amount
                        // with that rate. A rate cell whose value differs from DisplayRate is
                        // multiplied by the amount directly.
                        if (string.IsNullOrEmpty(rowTotal.Cells[colExchangeRate.Name].Value?.ToString()))
                        {
                            rowTotal.Cells[colExchangeRate.Name].Value = exchangeRate.DisplayRate;
                            rowTotal.Cells[colTotalAmount.Name].Value = AssignValue(exchangeRate.Convert(rowTotal.Cells[colAmount_1.Name].Value?.ToString().ToDecimal() ?? decimal.Zero));
                        }
                        else
                        {
                            if (rowTotal.Cells[colExchangeRate.Name].Value?.ToString().ToDecimal() == exchangeRate.DisplayRate)
                            {
                                rowTotal.Cells[colTotalAmount.Name].Value = AssignValue(exchangeRate.Convert(rowTotal.Cells[colAmount_1.Name].Value?.ToString().ToDecimal() ?? decimal.Zero));
                            }
                            else
                            {
                                rowTotal.Cells[colTotalAmount.Name].Value = AssignValue((rowTotal.Cells[colAmount_1.Name].Value?.ToString().ToDecimal() ?? decimal.Zero) * rowTotal.Cells[colExchangeRate.Name].Value.ToString().ToDecimal());
                            }

                        }

                    }
                    else
                    {
                        // With no rate found, the amount is copied into the total unconverted.
                        rowTotal.Cells[colTotalAmount.Name].Value = AssignValue((rowTotal.Cells[colAmount_1.Name].Value?.ToString().ToDecimal() ?? decimal.Zero));
                    }
                }


            }
        }

        /// <summary>
        /// Zero becomes an empty string, so the cell shows blank. Any other value uses the amount
        /// format. For example, 0 gives "" and 15000 gives 15000 in that format.
        /// </summary>
        private string AssignValue(decimal value)
        {
            if (value == decimal.Zero)
            {
                return string.Empty;
            }
            return value.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Amount]);
        }



        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// Clicking a header row collapses or expands its group, using the header's colIsFrequence
        /// cell as the flag. Collapsing hides every note row of the currency. Expanding shows them
        /// again, but with show-all off it skips rows that have no count and are not frequent.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            var row = dgv.Rows[e.RowIndex];
            if ((bool)row.Cells[colIsGroupHeader.Name].Value)
            {
                int currencyId = row.Cells[colCurrencyId.Name].Value?.ToString().ToInt() ?? 0;
                var rows = dgv.Rows.Cast<DataGridViewRow>().Where(x => x.Cells[colCurrencyId.Name].Value?.ToString().ToInt() == currencyId
                                                                       && (bool)x.Cells[colIsGroupHeader.Name].Value == false);
                bool isFrequence = row.Cells[colIsFrequence.Name].Value?.ToString().ToBoolean() ?? false;
                row.Cells[colIsFrequence.Name].Value = !isFrequence;
                foreach (var r in rows)
                {
                    if (isFrequence)
                    {
                        r.Visible = false;
                    }
                    else
                    {
                        if (chkShowAllCashNote.Checked == false)
                        {
                            if ((r.Cells[colCountCash.Name].Value?.ToString().ToDecimal() ?? 0) == 0
                           && (r.Cells[colIsFrequence.Name].Value?.ToString().ToBoolean() ?? false) == false)
                            {
                                continue;
                            }
                        }
                        r.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one entry for each note row with a count above zero. It reuses the saved entry's
        /// Id for the same note, so an edit updates that entry; a new note gets Id 0. Saved entries
        /// whose note is no longer counted are set Active = false in place and added to the list.
        /// </summary>
        private List<CounterSessionCashNote> GetCounterSessionCashNote()
        {
            List<CounterSessionCashNote> sessionCashNotes = new List<CounterSessionCashNote>();
            var list = dgv.Rows.Cast<DataGridViewRow>().Where(x => x.Cells[colIsGroupHeader.Name].Value?.ToString().ToBoolean() == false && x.Cells[colCountCash.Name].Value?.ToString().ToDecimal() > 0);
            foreach (DataGridViewRow row in list)
            {
                int cashNoteId = row.Cells[colCashId.Name].Value?.ToString().ToInt() ?? 0;
                var newItem = new CounterSessionCashNote()
                {
                    Id = Model.CounterSessionCashNote?.FirstOrDefault(x => x.CashNoteId == cashNoteId)?.Id ?? 0,
                    CounterSessionId = this.Model.Id,
                    CashNoteId = cashNoteId,
                    Amount = row.Cells[colAmount.Name].Value?.ToString().ToDecimal() ?? decimal.Zero,
                    Count = row.Cells[colCountCash.Name].Value?.ToString().ToDecimal() ?? decimal.Zero,
                    Value = row.Cells[colValue.Name].Value?.ToString().ToDecimal() ?? decimal.Zero
                };
                sessionCashNotes.Add(newItem);
            }
            var existIds = sessionCashNotes.Select(y => y.CashNoteId).ToList();
            var deleted = this.Model.CounterSessionCashNote?.Where(x => !existIds.Contains(x.CashNoteId));
            if (deleted == null) return sessionCashNotes;
            foreach (var d in deleted)
            {
                d.Active = false;
                sessionCashNotes.Add(d);
            }
            return sessionCashNotes;
        }

        /// <summary>
        /// Builds one entry for each totals row that has a currency id and an amount above zero.
        /// ExchangeRateId is the loaded rate whose DisplayRate equals the shown rate, or 0 when
        /// none matches. Saved entries whose Id is not among the new entries are turned off and
        /// added to the list.
        /// </summary>
        private List<CounterSessionCurrency> GetCounterSessionCurrencies()
        {
            List<CounterSessionCurrency> currencies = new List<CounterSessionCurrency>();
            var list = dgvTotal.Rows.Cast<DataGridViewRow>().Where(x => (x.Cells[colId.Name].Value?.ToString().ToInt() ?? 0) != 0
                                                                        && x.Cells[colAmount_1.Name].Value?.ToString().ToDecimal() > 0);
            foreach (DataGridViewRow row in list)
            {
                int currencyId = row.Cells[colId.Name].Value?.ToString().ToInt() ?? 0;
                var chk = new CounterSessionCurrency
                {
                    Id = this.Model.CounterSessionCurrencies?.FirstOrDefault(x => x.CurrencyId == currencyId)?.Id ?? 0,
                    CounterSessionId = Model.Id,
                    CashNoteTotal = row.Cells[colAmount_1.Name].Value?.ToString().ToDecimal() ?? decimal.Zero,
                    CurrencyId = currencyId,
                    ExchangeRate = row.Cells[colExchangeRate.Name].Value?.ToString().ToDecimal() ?? decimal.Zero,
                };
                chk.ExchangeRateId = this._exchangeRates?.FirstOrDefault(x => x.FromCurrencyId == currencyId
                                                                    && x.ToCurrencyId == Model.CurrencyId
                                                                    && x.DisplayRate == (row.Cells[colExchangeRate.Name].Value?.ToString().ToDecimal() ?? decimal.Zero))?.Id ?? 0;
                chk.Total = row.Cells[colTotalAmount.Name].Value?.ToString().ToDecimal() ?? decimal.Zero;
                currencies.Add(chk);
            }
            var existIds = currencies.Select(x => x.Id).ToList();
            var deleted = this.Model.CounterSessionCurrencies?.Where(x => !existIds.Contains(x.Id));
            if (deleted == null) return currencies;
            foreach (var d in deleted)
            {
                d.Active = false;
                currencies.Add(d);
            }
            return currencies;
        }

        /// <summary>
        /// Changes only note rows and does not look at whether a group is collapsed. Unchecking the
        /// box shows only frequent notes, so a counted note that is not frequent is hidden as well.
        /// </summary>
        private void chkShowAllCashNote_CheckedChanged(object sender, EventArgs e)
        {
            foreach (var r in dgv.Rows.Cast<DataGridViewRow>().Where(x => (bool)x.Cells[colIsGroupHeader.Name].Value == false))
            {
                if (chkShowAllCashNote.Checked)
                {
                    r.Visible = true;
                }
                else
                {
                    r.Visible = r.Cells[colIsFrequence.Name].Value.ToString().ToBoolean();
                }
            }
        }

        private void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The show-all box is visible only while the counting tab is selected.
            this.chkShowAllCashNote.Visible = this.tab.SelectedTab == tabCounterSessionCashNote;
        }



        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
