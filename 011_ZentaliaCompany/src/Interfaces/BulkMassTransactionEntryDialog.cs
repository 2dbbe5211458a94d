/*
 * Builds one bulk operation out of many consumer transactions typed into a grid. On load it
 * fetches a transaction entry; only when that is non-null do Bind, Read and InitEvent run, in that
 * order. In the last grid row the user enters a consumer code and presses Enter: the consumer is
 * taken from _consumers or fetched, and the row is filled with name, balance, a zero amount and
 * currency before focus moves to the account cell. Save validates the header and the rows, then
 * Write turns the qualifying rows into JSON stored as the Model's single content, and the Model is
 * sent to BulkOperationAPI.Add.
 */
using Zentalia.Base;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Company.Interfaces
{
    public partial class BulkMassTransactionEntryDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Lookup cache checked by initCellValue before the API is called. Every successful lookup
        /// is appended, including a consumer that was just found in this list, so one code can
        /// appear more than once.
        /// </summary>
        List<Consumer> _consumers { get; set; } = new List<Consumer>();
        /// <summary>
        /// Fallback number format that currencyFormat returns when no currency matches the given
        /// id.
        /// </summary>
        string _defaultFormat = FormatHelper.Decimal[FormatHelper.DecimalType.Transaction];


        /// <summary>
        /// The model passed in is filled by Write and replaced by the server result in Save.
        /// </summary>
        public BulkMassTransactionEntryDialog(BulkOperation model)
        {
            InitializeComponent();
            Model = model;
            Text = string.Format(Resources.Add_, Resources.BulkOperation);
        }

        public GeneralProcess Flag { get; set; }

        public BulkOperation Model { get; set; }

        /// <summary>
        /// Set by the load handler; Read uses its DueDate, which is why the load handler calls Read
        /// only when Entry is non-null.
        /// </summary>
        public TransactionEntryModel Entry { get; set; }

        /// <summary>
        /// Each AccountItem becomes a DropDownItemModel that keeps its Id, Code and the item
        /// itself, so the account column's selection handler can read a Code from the chosen entry.
        /// </summary>
        public void Bind()
        {
            colAccountItem.DataSourceFn = p => ShareAPI.Instance.Search<AccountItem>(p).Select(x => new DropDownItemModel{Id = x.Id, Name = x.ToString(), Code = x.Code, ItemObject = x }).ToList();
            colAccountItem.ShowAll = true;
        }

        /// <summary>
        /// Programmatic sort mode stops header clicks from reordering the rows. The grid is made
        /// editable here although the designer sets it read-only, and EditOnEnter opens an editor
        /// as soon as a cell takes focus.
        /// </summary>
        public void InitEvent()
        {
            foreach(var c in dgv.Columns.OfType<DataGridViewColumn>())
            {
                c.SortMode = DataGridViewColumnSortMode.Programmatic;
            }

            txtNote.RegisterPrimaryInput();
            txtRefNo.RegisterEnglishInputWith(dtpCreatedDate);
            txtRefNo.RegisterKeyEnterNextControlWith(dtpCreatedDate, dgv, txtNote);
            
            dgv.ReadOnly = false;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.EditColumnIcon(colConsumerNumber, colAccountItem, colAmount);
            colBalance.FormatWith("", DataGridViewContentAlignment.MiddleRight, colAmount);
            colAmount.DefaultCellStyle.Font = new System.Drawing.Font("Arial Narrow", 12.25F, System.Drawing.FontStyle.Bold);

            dgv.CellBeginEdit += dgv_CellBeginEdit;
            dgv.CellEndEdit += dgv_CellEndEdit;
            dgv.EditingControlShowing += dgv_EditingControlShowing;

            btnSave.Click += (sender, e) => Save();
            btnClose.Click += (sender, e) => Close();
        }

        /// <summary>
        /// For the amount column, the cell is swapped for a new text box cell holding
        /// amount.ToString(), so the editor shows a plain decimal instead of the currency-formatted
        /// text. A failure is swallowed and leaves the cell as it was. The switch to English input
        /// happens for every column.
        /// </summary>
        void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == colAmount.Index)
            {
                var row = dgv.Rows[e.RowIndex];
                if (row == null)
                {
                    return;
                }
                try
                {
                    var amount = (row.Cells[colAmount.Name].Value?.ToString()).ToDecimal();
                    row.Cells[colAmount.Name] = new DataGridViewTextBoxCell();
                    row.Cells[colAmount.Name].Value = amount.ToString();
                }
                catch (Exception) { }
            }

            this.ChangeInput(UI.English);
        }

        /// <summary>
        /// Reverses the begin-edit step: the amount is parsed again and written back in the format
        /// of the row's hidden currency id, or in _defaultFormat when no currency matches.
        /// </summary>
        void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colAmount.Index )
            {
                try
                {                    
                    var row = dgv.Rows[e.RowIndex];
                    if (row == null)
                    {
                        return;
                    }
                    var format = currencyFormat((row.Cells[colCurrencyId.Name].Value?.ToString()).ToInt());
                    var amount = (row.Cells[colAmount.Name].Value?.ToString()).ToDecimal();
                    row.Cells[colAmount.Name] = new DataGridViewTextBoxCell();
                    row.Cells[colAmount.Name].Value = amount.ToString(format);                    
                }
                catch (Exception) { }

            }  
        }

        /// <summary>
        /// Acts only on the account column's editing control.
        /// </summary>
        void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Account
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colAccountItem.Name)
            {
                if (e.Control is ExSearchCombo cbo)
                {
                    // The selection handler is attached only while no live combo is stored, so
                    // showing the editor again does not add a second handler.
                    if (_cboAccountItem == null || _cboAccountItem.IsDisposed)
                    {
                        _cboAccountItem = cbo;
                        _cboAccountItem.SelectedIndexChanged += delegate (object s, EventArgs even)
                        {
                            if (s is ExSearchCombo c)
                            {
                                // Copies the chosen item's Code into the hidden AccountCode cell,
                                // or an empty string when nothing is selected, then jumps to the
                                // next editable column after the balance.
                                dgv.CurrentRow.Cells[colAccountCode.Name].Value = c.SelectedObject?.Code ?? "";
                            }
                            dgv.MoveToNextEditableColumn(colBalance.Index);
                        };
                    }

                    // Rebuilt on every show so the search follows the current row's currency; a
                    // currency cell that does not hold an int, such as the empty string set by
                    // clearCellValue, gives -1.
                    colAccountItem.SearchParamFn = () =>
                    {
                        return new AccountItemSearch
                        {
                            AccountOperationType = AccountOperationType.WithDrawLoan,
                            CurrencyId = dgv.CurrentRow.Cells[colCurrencyId.Name].Value is int currencyId ? currencyId : -1
                        };
                    };
                }
            }
        }


        public bool InValid()
        {
            // Non-short-circuit | makes all three checks run, so every failing field and row is
            // marked at once rather than only the first one.
            if (!Zentalia.Component.Helpers.Validator.IsValidRequired(txtRefNo, lblRefNo.Text, TabAlignment.Right) |
                !Zentalia.Component.Helpers.Validator.IsValidRequired(txtNote, lblNote.Text, TabAlignment.Right) |
                inValidTranRows()
            )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Commits the pending edit first, so a value still in the editor is validated.
        /// </summary>
        private bool inValidTranRows()
        {
            dgv.EndEdit();
            // Only rows with both a consumer number and a customer name are checked, and only
            // their empty cells are collected.
            var cells = dgv.Rows.OfType<DataGridViewRow>()
                   .Where(x => !string.IsNullOrEmpty(x.Cells[colConsumerNumber.Name].Value?.ToString()) && !string.IsNullOrEmpty(x.Cells[colCustomerName.Name].Value?.ToString()))
                   .SelectMany(x => x.Cells.OfType<DataGridViewCell>().Select(dc => dc).Where(dc => string.IsNullOrEmpty(dc.Value?.ToString())))
                   .ToList();
            cells.ForEach(cell => cell.ErrorText = string.Empty);
            foreach (var cell in cells)
            {
                // AccountCode is exempt, but the hidden currency cells are not. Since every
                // collected cell is empty, each remaining one gets the message; e.g. a loaded row
                // with no account chosen flags the account cell and the method returns true.
                if (cell.ColumnIndex != colAccountCode.Index)
                {
                    cell.ErrorText = !string.IsNullOrEmpty(cell.Value?.ToString()) ? string.Empty : Resources.MsgPleaseInputData;
                }
            }

            return cells.Any(cell => !string.IsNullOrEmpty(cell.ErrorText));
        }

        /// <summary>
        /// Resets the header for a new entry, shows the due date from Entry, and opens the first
        /// grid row for input.
        /// </summary>
        public void Read()
        {
            txtRefNo.Text = string.Empty;
            txtNote.Text = string.Empty;
            txtDueDate.Text = Entry.DueDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]);
            txtCreatedBy.Text = ShareAPI.Instance.FormalUserName;
            dtpCreatedDate.SetValue(DateTime.Now, Consts.MIN_DATE);
            addNewTransactionRow();
            txtRefNo.Focus();
        }

        /// <summary>
        /// Validation runs before Write, and Write fills Model before the empty-grid warning is
        /// checked. A null result from the API leaves the dialog open with its input intact.
        /// </summary>
        public async void Save()
        {
            if (InValid())
            {
                return;
            }

            Write();

            if (dgv.Rows.OfType<DataGridViewRow>()
                .Where(x => !string.IsNullOrEmpty(x.Cells[colCustomerName.Name].Value?.ToString()) && !string.IsNullOrEmpty(x.Cells[colConsumerNumber.Name].Value?.ToString())).Count() == 0)
            {
                MsgBox.ShowWarning("តារាងគណនីប្រើប្រាស់(ID) មិនអាចទទេបានទេ!", Text);
                return;
            }
            var result = await btnSave.RunAsync(() => BulkOperationAPI.Instance.Add(Model));
            if (result != null)
            {
                Model = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
           
        }

        /// <summary>
        /// Each call replaces Contents with a new list, so calling it again does not add a second
        /// content.
        /// </summary>
        public void Write()
        {
            Model.BranchId = ShareAPI.Instance.Branch.Id;
            Model.UserId = ShareAPI.Instance.User.Id;
            Model.RequestBy = txtCreatedBy.Text;
            Model.RequestDate = dtpCreatedDate.Value;
            Model.Title = Resources.Transaction;
            Model.Note = txtNote.Text;
            Model.Status = BulkOperationStatus.Progress;
            Model.BulkOperatoinTypeId = 7;
            Model.Contents = new List<BulkOperationContent>();

            var entries = new List<BulkTransactionEntryModel>();
            // A row is sent when it has a loaded consumer, its account cell is not null and at
            // least one of its cells is filled and error-free.
            dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Cells[colAccountItem.Name].Value != null
                && !string.IsNullOrEmpty(x.Cells[colCustomerName.Name].Value?.ToString())
                && x.Cells.OfType<DataGridViewCell>().Any(cell => string.IsNullOrEmpty(cell.ErrorText) && !string.IsNullOrEmpty(cell.Value?.ToString()))
            ).ToList().ForEach(row =>
            {
                // Every entry repeats the header reference number, note, transaction date and due
                // date; only account, consumer, amount and balance come from the row.
                entries.Add(new BulkTransactionEntryModel() { 
                    RefNo = txtRefNo.Text,
                    Note = txtNote.Text,
                    TranDate = dtpCreatedDate.Value,
                    DueDate = txtDueDate.Text.ToDateTime() ,
                    AccountCode = row.Cells[colAccountCode.Name].Value?.ToString(),
                    ConsumerCode = row.Cells[colConsumerNumber.Name].Value?.ToString(), 
                    Amount = (row.Cells[colAmount.Name].Value?.ToString()).ToDecimal(),
                    OpenBalance = (row.Cells[colBalance.Name].Value?.ToString()).ToDecimal(),
                });
            });

            var serializer = new JsonNetSerializer();
            // RecordTotal equals the number of rows sent, and all entries go out as a single JSON
            // text content.
            Model.RecordTotal = entries.Count;
            Model.Contents.Add(new BulkOperationContent { Format = ".txt", Content = serializer.Serialize(entries) });
        }

        /// <summary>
        /// When no entry comes back, the grid stays unbound and no events are wired.
        /// </summary>
        private async void BulkMassTransactionEntryDialog_Load(object sender, EventArgs e)
        {
            var result = await this.RunAsync(() => InvoiceAPI.Instance.GetTransactionEntry());
            Entry = result;
            if (Entry != null)
            {
                Bind();
                Read();
                InitEvent();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter while editing commits the cell. On any row other than the last, the key is
            // consumed and nothing else happens.
            if (keyData == Keys.Return && dgv.IsCurrentCellInEditMode)
            {
                dgv.EndEdit();
                if (dgv.CurrentRow.Index != dgv.RowCount - 1)
                {
                    return true;
                }

                // Enter on the consumer column of the last row looks the code up; a blank code is
                // ignored.
                if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colConsumerNumber.Name)
                {
                    var consumerCode = (dgv.CurrentCell?.Value?.ToString() ?? string.Empty).Trim();
                    if (string.IsNullOrEmpty(consumerCode))
                    {
                        return true;
                    }
                    initCellValue(consumerCode);
                    return true;
                }
                else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colAmount.Name)
                {
                    if (dgv.CurrentRow.Index != dgv.RowCount - 1)
                    {
                        dgv.CurrentCell = dgv.Rows[dgv.CurrentRow.Index + 1].Cells[colConsumerNumber.Name];
                        dgv.BeginEdit(true);
                    }

                    // Enter on the amount column adds a new row only when this row has a consumer
                    // number.
                    if (!string.IsNullOrEmpty(dgv.CurrentRow.Cells[colConsumerNumber.Name].Value?.ToString()))
                    {
                        addNewTransactionRow();
                    }
                    return true;
                }
            }
            else if (keyData == Keys.Escape)
            {
                // Escape on the last row clears it completely, consumer number included, and
                // unlocks that cell.
                if (dgv.SelectedRows.Count == 1 && dgv.CurrentRow.Index == dgv.RowCount - 1)
                {
                    clearCellValue();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// A new row is added only when the grid is empty or the selected row has its consumer
        /// number, account, customer name and account code filled. E.g. on the first call from Read
        /// the grid is empty, so the checks are skipped and one row is added.
        /// </summary>
        private void addNewTransactionRow()
        {
            dgv.EndEdit();
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    if (dgv.SelectedRows.Count == 0)
                    {
                        return;
                    }

                    var cells = dgv.SelectedRows[0].Cells.OfType<DataGridViewCell>().Where(
                            x => x.ColumnIndex == colConsumerNumber.Index ||
                            x.ColumnIndex == colAccountItem.Index ||
                            x.ColumnIndex == colCustomerName.Index ||
                            x.ColumnIndex == colAccountCode.Index).ToList();
                    if (cells.Any())
                    {                       
                        cells.ForEach(cell => cell.ErrorText = string.Empty);
                        cells.ForEach(cell =>
                        {
                            cell.ErrorText = string.Empty;
                            if (string.IsNullOrEmpty(cell.Value?.ToString()))
                            {
                                cell.ErrorText = Resources.MsgPleaseInputData;
                            }
                            if (cell.OwningColumn.Name == colAmount.Name)
                            {
                                if (Zentalia.Domain.Helpers.Validator.IsNumeric(cell.Value?.ToString()))
                                {
                                    cell.ErrorText = Resources.MsgPleaseInputNumber;
                                }
                            }
                        });

                        // Any empty key cell keeps the user on the current row by returning focus
                        // to its consumer cell.
                        if (cells.Any(x => !string.IsNullOrEmpty(x.ErrorText)))
                        {
                            dgv.CurrentCell = dgv.CurrentRow.Cells[colConsumerNumber.Name];
                            dgv.BeginEdit(true);
                            return;
                        }
                    }
                }

                var row = dgv.Rows[dgv.Rows.Add()];
                if (dgv.Rows.Count > 0)
                {
                    dgv.CurrentCell = row.Cells[colConsumerNumber.Name];
                    dgv.BeginEdit(true);
                }

            }
            catch (Exception ex)
            {
                // Any exception is shown to the user instead of being thrown.
                MsgBox.ShowError(ex);
            }
        }

        /// <summary>
        /// The cache is tried first; only on a miss does the API lookup run.
        /// </summary>
        private async void initCellValue(string consumerCode)
        {
            var consumer = _consumers.FirstOrDefault(x => x.Code == consumerCode) ?? await this.RunAsync(() => ConsumerAPI.Instance.FindByCode(consumerCode));
            if (consumer == null)
            {
                MsgBox.ShowInformation("ពុំមានគណនីប្រើប្រាស់ (ID) " + consumerCode + " ទេ!");
                // clear=false keeps the typed consumer code so the user can correct it, while the
                // other cells are emptied.
                clearCellValue(false);
                return;
            }

            _consumers.Add(consumer as Consumer);

            var currentRow = dgv.CurrentRow;
            foreach (DataGridViewCell cell in currentRow.Cells.OfType<DataGridViewCell>())
            {
                cell.ErrorText = string.Empty;
            }

            currentRow.Cells[colCustomerName.Name].Value = (consumer as Consumer).Name;
            // The consumer cell is locked once filled, so name, balance and currency stay matched
            // to the code; clearCellValue unlocks it.
            currentRow.Cells[colConsumerNumber.Name].ReadOnly = true;

            // Balance comes from the consumer's Debt and the amount starts at zero, both in the
            // consumer's currency format; the id goes to the hidden column and the code to the
            // visible one.
            currentRow.Cells[colBalance.Name].Value = (consumer as Consumer).Debt.ToString(currencyFormat((consumer as Consumer).CurrencyId));
            currentRow.Cells[colAmount.Name].Value = decimal.Zero.ToString(currencyFormat((consumer as Consumer).CurrencyId));
            currentRow.Cells[colAmount.Name].Style.Format = currencyFormat((consumer as Consumer).CurrencyId);
            currentRow.Cells[colCurrencyId.Name].Value = (consumer as Consumer).CurrencyId;
            currentRow.Cells[_colCurrency.Name].Value = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == (consumer as Consumer).CurrencyId)?.Code ?? string.Empty;

            lblCount_.Text = countRowTrans();
            dgv.CurrentCell = dgv.CurrentRow.Cells[colAccountItem.Name];
            dgv.BeginEdit(true);
        }

        /// <summary>
        /// Counts rows with a customer name, which only a successful lookup sets.
        /// </summary>
        private string countRowTrans()
        {
            return string.Format(Properties.Resources.TotalConsumers_, dgv.Rows.OfType<DataGridViewRow>().Where(x => !string.IsNullOrEmpty(x.Cells[colCustomerName.Name].Value?.ToString())).Count());
        }

        /// <summary>
        /// With clear=true the consumer cell is emptied and unlocked too. Search combo cells get a
        /// list with one empty DropDownItemModel instead of an empty string.
        /// </summary>
        private void clearCellValue(bool clear = true)
        {
            var currentRow = dgv.CurrentRow;
            foreach (DataGridViewCell cell in currentRow.Cells.OfType<DataGridViewCell>())
            {
                if (cell == currentRow.Cells[colConsumerNumber.Name])
                {
                    if (!clear)
                    {
                        continue;
                    }
                    cell.ReadOnly = false;
                }
                cell.Value = string.Empty;

                if (cell is ExSearchComboCell comBoCell)
                {
                    var defaultRow = new List<DropDownItemModel>() { new DropDownItemModel() };
                    cell.Value = defaultRow;
                }
            }

            lblCount_.Text = countRowTrans();
            dgv.CurrentCell = dgv.CurrentRow.Cells[colConsumerNumber.Name];
            dgv.BeginEdit(true);
        }

        /// <summary>
        /// Returns the matching currency's format, or _defaultFormat when the id has no match.
        /// </summary>
        private string currencyFormat(int currencyId)
        {
            return ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == currencyId)?.Format ?? _defaultFormat;
        }

        private void lblAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addNewTransactionRow();
        }

        /// <summary>
        /// Removes the selected row and moves focus to the amount of the row above it. If the grid
        /// becomes empty a blank row is added, so the grid always keeps at least one row to edit.
        /// </summary>
        private void lblRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            var index = dgv.SelectedRows[0].Index;
            dgv.Rows.Remove(dgv.SelectedRows[0]);
            if (index > 0)
            {
                dgv.CurrentCell = dgv.Rows[index - 1].Cells[colAmount.Name];
            }

            if (dgv.RowCount == 0)
            {
                var newrow = dgv.Rows[dgv.Rows.Add()];
                dgv.CurrentCell = dgv.Rows[newrow.Index].Cells[colConsumerNumber.Name];
            }
            dgv.BeginEdit(true);
            lblCount_.Text = countRowTrans();
        }
    }
}
