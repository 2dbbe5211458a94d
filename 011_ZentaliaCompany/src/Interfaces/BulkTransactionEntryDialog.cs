/*
 * Loads transaction entries from a chosen spreadsheet, CSV or XML file and checks each one against
 * its consumer and account before saving them as one bulk operation. Browsing parses the file with
 * ToListModel and asks ConsumerAPI and AccountItemAPI about every code. It fills dgv and then
 * calls paintRow, which marks failing rows and calls SummaryRow to count them into dgvSummary.
 * Clicking a summary row filters dgv through VisibleRow. Save runs InValid, then Write, which
 * packs the visible rows as JSON into Model, then sends it through BulkOperationAPI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Helper;
using Zentalia.Company.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using static Zentalia.Component.Helpers.Conts;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Company.Interfaces
{
    public partial class BulkTransactionEntryDialog : ExDialog, ILongDialog<BulkOperation>
    {
        /// <summary>
        /// Remembers which summary row was clicked last, so SummaryRow can reapply the same filter
        /// after a recount; it starts at TotalRecord, which shows every row.
        /// </summary>
        private BulkProcessStatus _lastStatus = BulkProcessStatus.TotalRecord;
        private List<Currency> _currencies;

        /// <summary>
        /// InitializeComponent must run first because every later step touches the designer's
        /// controls; inputs are disabled for the Remove and View flags.
        /// </summary>
        public BulkTransactionEntryDialog(BulkOperation model, GeneralProcess flag)
        {
            InitializeComponent();
            Model = model;
            Flag = flag;
            this.SetEnabled(flag != GeneralProcess.Remove && (flag != GeneralProcess.View));
            Text = flag.GetTextDialog(Domain.Resources.BulkOperation);
            Bind();
            Read();
            InitEvent();
        }

        #region DataMember

        public GeneralProcess Flag { get; set; }
        public BulkOperation Model { get; set; }
        /// <summary>
        /// Set only by the browse handler; Write reads its Name and extension, and the required
        /// check on the read-only txtFileDirectory, which only that handler fills, is what stands
        /// before Write in Save.
        /// </summary>
        public FileInfo fileInfo { get; set; }

        #endregion DataMember

        #region Methods

        public void Bind()
        {
            // Cached here so the browse handler can format amounts and resolve currency labels
            // without another lookup per row.
            _currencies = ShareAPI.Instance.Currencies;
        }

        public void InitEvent()
        {
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.AllowRowNotFound = true;
            dgvSummary.ReadOnly = true;
            txtNote.RegisterPrimaryInput();
            colAmount.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Seven], DataGridViewContentAlignment.MiddleRight, colBalance, colOpenBalance, colQuantity);

            // EditOnEnter above only affects columns left writable, so these are pinned read-only
            // to keep imported values from being edited in place.
            colRefNo.ReadOnly = colAccountNumber.ReadOnly = colAmount.ReadOnly = colOpenBalance.ReadOnly = _colCurrency.ReadOnly = colConsumerNo.ReadOnly = colConsumer.ReadOnly = colBalance.ReadOnly = colErrorMsg.ReadOnly = true;
        }

        public bool InValid()
        {
            // The non-short-circuit | makes inValidLine run even when the file path is missing, so
            // row errors are marked in the same pass.
            if (!Validator.IsValidRequired(txtFileDirectory, lblFileDirectory.Text, TabAlignment.Right) | inValidLine())
                return true;
            return false;
        }

        private bool inValidLine()
        {
            var yes = false;

            // An empty grid only raises the warning and sets the result; the loop below then has
            // nothing to check.
            if (dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow).Count() < 1)
            {
                MsgBox.ShowWarning(string.Format(Domain.Resources.MsgPleaseInputDataInTable_, Domain.Resources.BulkTemplateName_TransactionEntry), this.Text);
                yes = true;
            }
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                // Rows hidden by the summary filter are skipped here, and also in Write, so only
                // the shown subset is checked and submitted; with the Fail filter active, only the
                // failing rows are checked.
                if (row.Visible)
                {
                    var colConCode = row.Cells[colConsumerNo.Name];
                    var colCon = row.Cells[colConsumer.Name];
                    var colAcc = row.Cells[colAccountNumber.Name];

                    var consumerName = row.Cells[colConsumer.Name].Value?.ToString();
                    var consumerCode = row.Cells[colConsumerNo.Name].Value?.ToString();
                    var consumerCurrencyId = (int)row.Cells[colCurrencyId.Name].Value;
                    var accountCurrencyId = (int)row.Cells[colAccountCurrencyId.Name].Value;

                    // Error texts are cleared first so marks from an earlier Save attempt do not
                    // linger on a row that no longer fails that check.
                    colConCode.ErrorText = string.Empty;
                    colCon.ErrorText = string.Empty;
                    colAcc.ErrorText = string.Empty;
                    // A currency id of 0 stands for a failed lookup. The branches are tried in
                    // order and only the first match is reported, e.g. consumer currency 1,
                    // account currency 2 and a visible account reach the last branch and flag both
                    // cells with WrongMapCurrency.
                    if (consumerCurrencyId == 0 && accountCurrencyId == 0)
                    {
                        colConCode.ErrorText = string.Format(Domain.ErrResx.CannotFindConsumerCodeX, consumerCode);
                        colAcc.ErrorText = Domain.Resources.AccountNotFound;
                        yes = true;
                    }
                    else if (consumerCurrencyId == 0)
                    {
                        colCon.ErrorText = string.Format(Domain.ErrResx.CannotFindConsumerCodeX, consumerCode);
                        yes = true;
                    }
                    else if (accountCurrencyId == 0)
                    {
                        colAcc.ErrorText = Domain.Resources.AccountNotFound;
                        yes = true;
                    }
                    else if (!(bool)row.Cells[colVisible.Name].Value)//account vivible = false
                    {
                        colAcc.ErrorText = Properties.Resources.MsgAccountIsVisible;
                        yes = true;
                    }
                    else if (consumerCurrencyId != accountCurrencyId)
                    {
                        colAcc.ErrorText = Domain.Resources.WrongMapCurrency;
                        colCon.ErrorText = Domain.Resources.WrongMapCurrency;
                        yes = true;
                    }
                }
            }
            return yes;
        }

        public void Read()
        {
        }

        public void Write()
        {
            // The header fields come from the current branch and user session; Status Upload and
            // the file name as Title mark it as a fresh upload.
            var json = new JsonNetSerializer();
            Model.BranchId = ShareAPI.Instance.Branch.Id;
            Model.UserId = ShareAPI.Instance.User.Id;
            Model.RequestBy = ShareAPI.Instance.User.FullName;
            Model.RequestDate = DateTime.Now;
            Model.Title = fileInfo.Name;
            Model.Note = txtNote.Text;
            Model.Status = BulkOperationStatus.Upload;

            // Path.GetExtension keeps the leading dot, so an xlsx file is recorded as ".xlsx".
            var format = Path.GetExtension(fileInfo.FullName);
            var items = new List<BulkTransactionEntryModel>();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!row.IsNewRow && row.Visible)
                {
                    // The Amount cell holds text written with the currency's format string in the
                    // browse handler, so it is parsed back to a decimal here.
                    var m = new BulkTransactionEntryModel
                    {
                        AccountCode = row.Cells[colAccountNumber.Name].Value?.ToString(),
                        ConsumerCode = row.Cells[colConsumerNo.Name].Value?.ToString(),
                        Amount = Parse.ToDecimal(row.Cells[colAmount.Name].Value?.ToString()),
                        RefNo = row.Cells[colRefNo.Name].Value?.ToString(),
                        Note = row.Cells[colNote.Name].Value?.ToString()
                    };
                    items.Add(m);
                }
            }

            var content = new BulkOperationContent()
            {
                Content = json.Serialize(items),
                Format = format,
            };
            // RecordTotal counts only the rows packed above, not hidden ones, and all of them
            // travel in a single content entry.
            Model.RecordTotal = items.Count;
            Model.Contents = new List<BulkOperationContent>();
            Model.Contents.Add(content);
        }

        /// <summary>
        /// View mode has nothing to save, so Save just closes the dialog.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }

            // Returns early while the dialog, the grid or the button is busy, so a second click
            // cannot submit the same operation twice.
            if (Executing || dgv.Executing || btnSave.Executing) return;
            //Validate
            if (InValid()) return;

            // Write runs before RunAsync so Model is filled from the controls on the UI thread;
            // only Add sends anything, and any other flag yields null and leaves the dialog open.
            Write();
            var result = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return BulkOperationAPI.Instance.Add(Model);
                }
                return null;
            });

            if (result != null)
            {
                // Model is replaced with the server's result, and setting DialogResult closes a
                // modal dialog and returns OK to the caller.
                Model = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        #endregion Methods

        #region Events Handler

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        #endregion Events Handler

        private async void BtnBrowse__Click(object sender, EventArgs e)
        {
            try
            {
                var open = new OpenFileDialog();
                open.Filter = string.Join("|",
                    "All Files|*.xls;*.xlsx;*.csv;*.xml;*.json",
                    Conts.FileExtensionFilter[FileExtension.xlsx], Conts.FileExtensionFilter[FileExtension.xls],
                    Conts.FileExtensionFilter[FileExtension.csv], Conts.FileExtensionFilter[FileExtension.xml]);
                // FilterIndex is 1-based, so 2 selects the first single-type entry after "All
                // Files", the xlsx filter.
                open.FilterIndex = 2;
                if (open.ShowDialog() == DialogResult.OK && open.ValidateNames)
                {
                    fileInfo = new FileInfo(open.FileName);
                    txtFileDirectory.Text = fileInfo.FullName;
                    // When the file yields no entries, the path and fileInfo still change while
                    // the grid keeps whatever it showed before.
                    var entries = fileInfo.ToListModel(new BulkTransactionEntryMappingModel());
                    if (entries.Any())
                    {
                        var consumerInquiry = new ConsumerInquiryModel()
                        {
                            Codes = entries.Select(x => x.ConsumerCode).ToList()
                        };
                        var accountInquiry = new AccountItemInquiryModel()
                        {
                            Codes = entries.Select(x => x.AccountCode).ToList()
                        };
                        // Both lookups send every code in one request each and run one after the
                        // other under the browse button's busy state.
                        var consumerInquiries = await btnBrowse_.RunAsync(() => ConsumerAPI.Instance.GetConsumerInquiry(consumerInquiry));
                        var accountInquiries = await btnBrowse_.RunAsync(() => AccountItemAPI.Instance.GetAccountItemInquiry(accountInquiry));

                        btnBrowse_.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        // The first projection pairs each entry with the first inquiry result
                        // whose code matches. The second flattens them into names that must match
                        // the grid columns' DataPropertyName values, since paintRow, SummaryRow
                        // and inValidLine read and cast cells through those columns. Balance is
                        // the opening balance plus the amount, e.g. 100 + 25.5 gives 125.5,
                        // written with the consumer currency's format. Error starts false and is
                        // set by paintRow.
                        dgv.DataSource = entries.Select(x => new
                        {
                            RefNo = x.RefNo,
                            AccountCode = x.AccountCode,
                            ConsumerCode = x.ConsumerCode,
                            Amount = x.Amount,
                            Note = x.Note,
                            ConsumerInquiry = consumerInquiries.FirstOrDefault(k => k.Code == x.ConsumerCode),
                            AccountItem = accountInquiries.FirstOrDefault(z => z.Code == x.AccountCode),
                            currency = _currencies.FirstOrDefault(k => k.Id == consumerInquiries.FirstOrDefault(ci => ci.Code == x.ConsumerCode)?.CurrencyId),
                        }).Select(z => new
                        {
                            Id = z.ConsumerInquiry.Id,
                            CurrencyId = z.ConsumerInquiry.CurrencyId,
                            AccountCurrencyId = z.AccountItem.CurrencyId,
                            RefNo = z.RefNo,
                            AccountCode = z.AccountCode,
                            ConsumerCode = z.ConsumerCode,
                            ConsumerName = z.ConsumerInquiry.Name,
                            OpenBalance = z.ConsumerInquiry.Balance.ToString(z.currency?.Format),
                            Amount = z.Amount.ToString(z.currency?.Format),
                            Balance = (z.ConsumerInquiry.Balance + z.Amount).ToString(z.currency?.Format),
                            Currency = _currencies.FirstOrDefault(k => k.Id == z.ConsumerInquiry.CurrencyId)?.ToString(),
                            Note = z.Note,
                            ErrorMsg = z.ConsumerInquiry.Id == 0 ? Domain.Resources.ConsumerNotFound :
                                z.AccountItem.CurrencyId == 0 ? Domain.Resources.AccountNotFound :
                                !z.AccountItem.Visible ? Properties.Resources.MsgAccountIsVisible : "",
                            Error = false,
                            z.AccountItem.Visible,
                        })._ToDataTable(true);
                        paintRow();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading the file or during the lookups clears the grid before
                // showing the error.
                dgv.DataSource = null;
                MsgBox.ShowError(ex);
            }
        }

        private void VisibleRow(bool isError, bool all)
        {
            if (dgv.DataSource == null) return;
            // Binding is suspended because a bound grid refuses to hide the row at the currency
            // manager's position; resuming afterwards restores normal binding.
            var cm = (CurrencyManager)BindingContext[dgv.DataSource];
            cm.SuspendBinding();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (all) row.Visible = all;
                else
                {
                    var isErorr = (bool)row.Cells[_colError.Name].Value;
                    // With all false, isError true shows only rows whose _colError flag is false,
                    // and isError false shows only flagged rows.
                    row.Visible = isError ? isErorr ? false : true : isErorr ? true : false;
                }
            }
            cm.ResumeBinding();
        }

        private void SummaryRow()
        {
            var error = 0; var success = 0;
            // Counts are taken from the lookup values, not the _colError flag, and hidden rows are
            // included, so the totals ignore the filter: 10 rows with 3 failing give 10, 7 and 3.
            foreach (var row in dgv.Rows.OfType<DataGridViewRow>())
            {
                var consumerId = (int)row.Cells[colId.Name].Value;
                var consumerCurrencyId = (int)row.Cells[colCurrencyId.Name].Value;
                var accountCurrencyId = (int)row.Cells[colAccountCurrencyId.Name].Value;
                var visible = (bool)row.Cells[colVisible.Name].Value;

                if (consumerId == 0 || consumerCurrencyId != accountCurrencyId || !visible) error++;
                else success++;
            }
            dgvSummary.Rows.Clear();
            // The third cell fills the hidden colStatusValue column, which
            // dgvSummary_CellContentClick reads back to pick the filter.
            dgvSummary.Rows.Add(Domain.Resources.RecordTotal, dgv.Rows.Count, BulkProcessStatus.TotalRecord);
            dgvSummary.Rows.Add(Domain.Resources.ProcessRecord, success, BulkProcessStatus.ProcessRecord);
            dgvSummary.Rows.Add(Domain.Resources.FailRecord, error, BulkProcessStatus.FailRecord);
            VisibleRow(_lastStatus == BulkProcessStatus.ProcessRecord, _lastStatus == BulkProcessStatus.TotalRecord);
        }

        private void paintRow()
        {
            foreach (var row in dgv.Rows.OfType<DataGridViewRow>())
            {
                var consumerId = (int)row.Cells[colId.Name].Value;
                var consumerCurrencyId = (int)row.Cells[colCurrencyId.Name].Value;
                var accountCurrencyId = (int)row.Cells[colAccountCurrencyId.Name].Value;
                var visible = (bool)row.Cells[colVisible.Name].Value;
                // A row is marked as failing when its consumer or account was not found or the
                // account is not visible; the currency mismatch branch below also writes its
                // message into ErrorMsg.
                if (consumerId == 0 || accountCurrencyId == 0 || !visible)
                {
                    row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = Color.Red;
                    row.Cells[_colError.Name].Value = true;
                }
                else if (consumerCurrencyId != accountCurrencyId)
                {
                    var refNo = row.Cells[colAccountNumber.Name].Value?.ToString();
                    var con = row.Cells[colConsumer.Name].Value?.ToString();
                    row.Cells[colErrorMsg.Name].Value = string.Format(Domain.Resources.WrongMapCurrency);
                    row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = Color.Red;
                    row.Cells[_colError.Name].Value = true;
                }
            }
            // SummaryRow runs last so the counts and the current filter reflect the marks just
            // set.
            SummaryRow();
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on the delete image column removes a row; with full-row selection the
            // clicked row is the current row.
            if (dgv.SelectedRows.Count == 0 || e.RowIndex < 0 || e.ColumnIndex != _colAction.Index) return;
            dgv.Rows.Remove(dgv.CurrentRow);
            SummaryRow();
            // Clearing the path once the grid is empty makes the required-path check fail on Save.
            if (dgv.Rows.Count == 0) txtFileDirectory.Text = "";
        }

        private void lblBulkTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the template dialog for the transaction entry template, modally.
            BulkOperationTemplateDialog bulkOperationTemplateDialog = new BulkOperationTemplateDialog(Conts.BulkTemplateName.TransactionEntry);
            bulkOperationTemplateDialog.ShowDialog();
        }

        private void dgvSummary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSummary.SelectedRows.Count == 0 || e.RowIndex < 0) return;
            // The status comes from the hidden cell SummaryRow filled; ProcessRecord shows rows
            // without errors, FailRecord only failing rows and TotalRecord all rows.
            var status = (BulkProcessStatus)dgvSummary.SelectedRows[0].Cells[colStatusValue.Name].Value;
            _lastStatus = status;
            VisibleRow(status == BulkProcessStatus.ProcessRecord, status == BulkProcessStatus.TotalRecord);
        }
    }
}
