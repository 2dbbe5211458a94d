/*
 * Lets the user enter a transaction for one installation: header fields (reference, adjust-by,
 * transaction and due dates, note, next-billing flag) plus a grid of detail lines, each pairing an
 * account item with an amount, and submits it through InvoiceAPI. The constructor stores the model
 * and installation and sets up the account search through Bind. On Load the consumer and the
 * account items already used by the details are fetched into the _accountItems cache; then Read
 * fills the controls and binds Model.Details through _binding, InitEvent makes the grid editable
 * and hooks its events, and the total is computed. Save validates, Write copies the controls back
 * into Model, and the result of the submit decides the dialog result.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Zentalia.Domain.Models;
using Zentalia.Customer.Logics;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using System.Windows.Threading;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Validator = Zentalia.Domain.Helpers.Validator;
using InvoiceAPI = Zentalia.Billing.Logics.InvoiceAPI;

namespace Zentalia.Customer.Interfaces
{
    public partial class TransactionEntryDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Set when the submit fails with the data-concurrency message; OnClosing then reports
        /// DialogResult.OK so the caller can reload.
        /// </summary>
        public bool isReload;

        /// <summary>
        /// Editing controls the grid hands out, captured in dgv_EditingControlShowing; a new one is
        /// taken and hooked only when none is held or the held one is disposed, so the handlers are
        /// attached once.
        /// </summary>
        TextBox txtTotalAmount;
        ExSearchCombo cboAccountItem;

        /// <summary>
        /// Currency list used to pick the display format of the total.
        /// </summary>
        List<Currency> _currencies { get; set; } = new List<Currency>();
        /// <summary>
        /// Shared by the amount TextChanged handler and the spelled-out total; both delay their
        /// work by 30 ms.
        /// </summary>
        DebounceDispatcher _debounce = new DebounceDispatcher();
        /// <summary>
        /// Cache of account items fetched by id, filled on Load and on each new selection;
        /// dgv_DataBindingComplete and cboAccountItem_SelectedIndexChanged read it before going to
        /// ShareAPI.
        /// </summary>
        List<AccountItem> _accountItems = new List<AccountItem>();
        /// <summary>
        /// Wraps Model.Details as the grid's data source; AllowNew lets btnAdd_LinkClicked call
        /// _binding.Add.
        /// </summary>
        BindingSource _binding = new BindingSource() { AllowNew = true };
        /// <summary>
        /// Bind runs here, before Load, so the account column can search as soon as the grid is
        /// editable; Flag only shapes the title.
        /// </summary>
        public TransactionEntryDialog(TransactionEntryModel model, Installation installation, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Installation = installation;
            Text = Flag.GetTextDialog(Properties.Resources.TransactionEntry);
            Bind();
        }

        public GeneralProcess Flag { get; set; }
        public Installation Installation { get; set; }
        public TransactionEntryModel Model { get; set; }
        /// <summary>
        /// The account column fetches its choices through DataSourceFn, turning each found
        /// AccountItem into a dropdown item that keeps the item in ItemObject. SearchParamFn limits
        /// the search to the consumer's currency (-1 when the installation has no consumer) and to
        /// the adjust-transaction operation type.
        /// </summary>
        public void Bind()
        {
            _currencies = ShareAPI.Instance.Currencies;
            colAccountItem.DataSourceFn = p => ShareAPI.Instance.Search<AccountItem>(p).Select(x => new DropDownItemModel
            {
                Id = x.Id,
                Code = x.Code,
                Name = x.ToString(),
                ItemObject = x
            }).ToList();
            colAccountItem.SearchParamFn = () => new AccountItemSearch { CurrencyId = Installation.Consumer?.CurrencyId ?? -1,AccountOperationType = AccountOperationType.AdjustTransaction };
            colAccountItem.ShowAll = true;
        }
        /// <summary>
        /// Runs after Read has bound the data, so the edit handlers are only attached to a grid
        /// that already holds the lines.
        /// </summary>
        public void InitEvent()
        {
            // Lines are added by the Add link: a bound grid's new row adds a blank line under Mono each time it is entered.
            dgv.ReadOnly = false;
            dgv.AllowRowNotFound = false;
            dgv.AllowEnterToNextCell = true;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            // .NET ignores the designer's read-only columns of a read-only grid; Mono keeps them.
            colAccountItem.ReadOnly = colItemName.ReadOnly = colAmount.ReadOnly = false;
            dgv.EditColumnIcon(colAccountItem, colItemName,colAmount);

            dgv.CellEndEdit += dgv_CellEndEdit;
            dgv.CellBeginEdit += dgv_CellBeginEdit;
            dgv.EditingControlShowing += dgv_EditingControlShowing;

            txtNote.RegisterPrimaryInputWith(txtAdjustmentBy);
            dtpAdjustmentDate.RegisterEnglishInputWith(dtpDueDate, dgv, txtRefNo);
            colAmount.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.ThreeDecimal], DataGridViewContentAlignment.MiddleRight);
            lblTransactionEntryDetail.ForeColor = ColorTranslator.FromHtml(Domain.Resources.ColorPrimary);
            // Read has already checked this box, so with it disabled Write always sends
            // IsDisplayInNextBilling as true.
            chkIsDisplayInNextBilling.Enabled = false;
        }

        /// <summary>
        /// Puts back the three-decimal format that dgv_CellBeginEdit swapped out while the amount
        /// was being edited.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colAmount.Index)
            {
                dgv.CurrentCell.Style.Format = FormatHelper.Decimal[FormatHelper.DecimalType.ThreeDecimal];
            }
        }
        /// <summary>
        /// Uses the non-short-circuit | so every check runs and each failing field shows its error
        /// in one pass; returns true when anything is invalid.
        /// </summary>
        public bool InValid()
        {
            if (!Component.Helpers.Validator.IsValidRequired(txtRefNo, lblRefNo.Text, TabAlignment.Right)
                    | !Component.Helpers.Validator.IsValidRequired(txtAdjustmentBy, lblTransactionBy.Text, TabAlignment.Right)
                    | !Component.Helpers.Validator.IsValidRequired(txtNote, lblNote.Text, TabAlignment.Right)
                    | inValidTranEntry())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Consumer must already be set by Load, since Location is read from it without a null
        /// check. An AdjustDate equal to MIN_DATE is shown as now. The DataBindingComplete handler
        /// is attached before DataSource is set so the Reset that binding raises reaches it.
        /// </summary>
        public void Read()
        {
            txtRefNo.Focus();
            dtpDueDate.Enabled = false;
            txtInstallation.Text = Installation.ToString();
            txtConsumer.Text = Installation.Consumer?.ToString();
            txtInstallationLocation.Text = !string.IsNullOrEmpty(Consumer.Location) ? Consumer.Location : FormatHelper.LocationFormat(Installation, Consumer.ConnectionType?.Code ?? "");
            lblCurrency_.Text = Installation.Consumer?.Currency?.ToString();
            chkIsDisplayInNextBilling.Checked = true;
            txtNote.Text = Model.Note ?? string.Empty;
            txtRefNo.Text = Model.RefNo ?? string.Empty;
            txtAdjustmentBy.Text = ShareAPI.Instance.FormalUserName;
            dtpDueDate.SetValue(Model.DueDate, Consts.MIN_DATE);
            dtpAdjustmentDate.SetValue(Model.AdjustDate.Equals(Consts.MIN_DATE) ? DateTime.Now : Model.AdjustDate, Consts.MIN_DATE);
            _binding.DataSource = Model.Details ?? new List<TransactionEntryDetailModel>();
            dgv.DataBindingComplete += dgv_DataBindingComplete;
            dgv.DataSource = _binding;
         }
        /// <summary>
        /// Focus moves to the save button first, taking it off any cell being edited. Saving
        /// requires valid fields and at least one non-new grid row; only a non-null invoice from
        /// the submit closes the dialog with OK. The error message is compared with line endings
        /// normalised to "\n", so "\r\n" and "\n" forms of the concurrency text match.
        /// </summary>
        public async void Save()
        {
            btnSave.Focus();
            if (InValid())
            {
                return;
            }
            if (dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow).Count() == 0)
            {
                MsgBox.ShowWarning(string.Format(Zentalia.Domain.Resources.MsgPleaseInputDateInTable_, lblTransactionEntryDetail.Text), Text);
                return;
            }

            Write();

            var invoice = (await btnSave.RunAsync(() => InvoiceAPI.Instance.SubmitTransactionEntry(Model), onError: ex =>
            {
                if (ex.Message.Replace("\r\n","\n")  == Zentalia.Domain.ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                {
                    isReload = true;
                }
            }));
            if (invoice != null)
            {
                DialogResult = DialogResult.OK;
            }

        }
        /// <summary>
        /// Drops lines with no account and rebinds the grid; it does nothing when there is no
        /// current row or the only row is the grid's new row.
        /// </summary>
        private void _bindingCleanup()
        {
            if (dgv.CurrentRow == null)
            {
                return;
            }
            if (dgv.RowCount == 1 && dgv.CurrentRow.IsNewRow)
            {
                return;
            }
            Model.Details.RemoveAll(x => x.AccountItemId == 0);
            _binding.DataSource = Model.Details;
            dgv.DataSource = _binding;
        }

        /// <summary>
        /// Edits are committed to the grid and the binding first so each model holds what was
        /// typed. For every bound line the old errors are cleared, then a line with AccountItemId 0
        /// gets an error on the account cell and a non-numeric amount an error on the amount cell;
        /// rows not bound to a TransactionEntryDetailModel are skipped.
        /// </summary>
        bool inValidTranEntry()
        {
            dgv.EndEdit();

            _binding.EndEdit();
            var result = false;
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                var colAmountCell = row.Cells[colAmount.Name];
                // Despite its name this is the account column's cell, where the missing-account
                // error is shown.
                var colItemNameCell = row.Cells[colAccountItem.Name];
                var model = row.DataBoundItem as TransactionEntryDetailModel;
                if (model != null)
                {
                    colItemNameCell.ErrorText = string.Empty;
                    if (model.AccountItemId == 0)
                    {
                        colItemNameCell.ErrorText = Zentalia.Domain.Resources.MsgPleaseSelectValue;
                        result = true;
                    }
                    colAmountCell.ErrorText = string.Empty;
                    if (!Validator.IsNumeric(colAmountCell.Value?.ToString()))
                    {
                        colAmountCell.ErrorText = Domain.Resources.MsgPleaseInputNumber;
                        result = true;
                    }
                }
            }
            return result;
        }
        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// Model.Details must be non-null here; Load guarantees it. Lines without an account are
        /// removed after the edits are committed, so they never reach the submit.
        /// </summary>
        public void Write()
        {
            Model.Note = txtNote.Text;
            Model.RefNo = txtRefNo.Text;
            Model.AdjustBy = txtAdjustmentBy.Text;
            Model.DueDate = dtpDueDate.Value;
            Model.AdjustDate = dtpAdjustmentDate.Value;
            Model.InstallationId = Installation.Id;
            Model.ConsumerId = Installation.ConsumerId;
            Model.IsDisplayInNextBilling = chkIsDisplayInNextBilling.Checked;
            dgv.EndEdit();
            _binding.EndEdit();
            Model.Details.RemoveAll(x => x.AccountItemId == 0);
        }
        /// <summary>
        /// Acts only when the account actually changes: choosing the same account again leaves the
        /// line alone. The id and name go into the bound model, the amount cell is rewritten from
        /// the model so the amount is kept, and focus moves on from the account column.
        /// </summary>
        private void updateAccountItemCell(AccountItem accountItem)
        {
            DataGridViewRow currentRow = dgv.CurrentRow;
            TransactionEntryDetailModel model = currentRow.DataBoundItem as TransactionEntryDetailModel;
            if(model != null && accountItem.Id != model.AccountItemId)
            {
                model.AccountItemId = accountItem.Id;
                model.ItemName = accountItem.Name ?? string.Empty;
                currentRow.Cells[colAmount.Name].Value = model.Amount;
                _binding.EndEdit();
                dgv.MoveToNextEditableColumn(colAccountItem.Index, 0);
            }
        }
        /// <summary>
        /// The description column switches to primary input and the amount column to English; the
        /// amount also drops the three-decimal format while it is edited.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == colItemName.Index)
            {
                this.ChangeInput(UI.Primary);
                return;
            }
            if (e.ColumnIndex == colAmount.Index)
            {
                this.ChangeInput(UI.English);
                dgv.CurrentCell.Style.Format = FormatHelper.Decimal[FormatHelper.DecimalType.NoRestrictOnDecimal];
            }
        }

        /// <summary>
        /// Only the Reset pass, raised when the data source is assigned, is handled. For each line
        /// with an account, the cached item becomes a one-entry list set as the account cell's
        /// value and supplies ItemName; an account missing from the cache gives an empty list and
        /// an empty name.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if(ListChangedType.Reset == e.ListChangedType)
            {
                foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
                {
                    var value = row.DataBoundItem;
                    var ted = value as TransactionEntryDetailModel;
                    if (ted != null && ted.AccountItemId != 0)
                    {
                        var items = new List<DropDownItemModel>();
                        var accountItem = _accountItems.FirstOrDefault(x => x.Id == ted.AccountItemId);
                        if (accountItem != null)
                        {
                            var item = accountItem.ToDropDownItemModel();
                            item.Code = accountItem.Code;
                            items.Add(item);
                        }
                        ted.ItemName = accountItem?.Name ?? string.Empty;
                        row.Cells[colAccountItem.Name].Value = items;
                        _binding.EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// The grid raises this each time an editor is shown; only the first usable account combo
        /// and amount TextBox are taken, later ones are ignored until the held control is disposed.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colAccountItem.Name)
            {
                var cbo = e.Control as ExSearchCombo;
                if(cbo != null)
                {
                    if (cboAccountItem == null || cboAccountItem.IsDisposed)
                    {
                        cboAccountItem = cbo;
                        cboAccountItem.SelectedIndexChanged += cboAccountItem_SelectedIndexChanged;
                    }
                }
            }
            else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colAmount.Name)
            {
                var cbo = e.Control as TextBox;
                if (cbo != null)
                {
                    if (txtTotalAmount == null || txtTotalAmount.IsDisposed)
                    {
                        txtTotalAmount = cbo;
                        _cellTotalAmountIndex = colAmount.Index;
                        txtTotalAmount.TextChanged += txtTotalAmount_TextChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Index of the amount column recorded when its editor was captured. The grid can show the
        /// same TextBox for other text columns, so changes typed elsewhere are ignored.
        /// </summary>
        int _cellTotalAmountIndex;
        /// <summary>
        /// After a 30 ms debounce an empty text counts as 0 and a non-numeric text is ignored. Only
        /// a changed amount updates the model and cell, puts the caret back where it was and
        /// recomputes the total; clearing an amount of 5 sets it to 0.
        /// </summary>
        private void txtTotalAmount_TextChanged(object sender, EventArgs e)
        {
            if(dgv.CurrentCell.ColumnIndex != _cellTotalAmountIndex)
            {
                return;
            }
            var txtAmount = sender as TextBox;
            _debounce.Debounce(30, p =>
            {
                if (string.IsNullOrEmpty(txtAmount.Text) || Validator.IsNumeric(txtAmount.Text))
                {
                    DataGridViewRow currentRow = dgv.CurrentRow;
                    var model = currentRow.DataBoundItem as TransactionEntryDetailModel;
                    if (model != null)
                    {
                        decimal amount = default;
                        if (!string.IsNullOrEmpty(txtAmount.Text))
                        {
                            amount = Parse.ToDecimal(txtAmount.Text);
                        }
                        if (amount != model.Amount)
                        {
                            var pos = txtAmount.SelectionStart;
                            model.Amount = amount;
                            currentRow.Cells[colAmount.Name].Value = model.Amount;
                            txtAmount.Select(pos, 0);
                            updateTotalTransactionEntry();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Sums Amount over the bound lines and formats it with the consumer's currency format (id
        /// 0 when there is no consumer); for amounts 10 and 2.5 the box shows 12.5 in that format.
        /// The spelled-out total is refreshed 30 ms later and left empty if the formatted text does
        /// not parse as a number.
        /// </summary>
        private void updateTotalTransactionEntry()
        {
            var rows = dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow);
            var total = rows?.Sum(x => (x.DataBoundItem as TransactionEntryDetailModel).Amount) ?? decimal.Zero;
            txtTransaction.Text = total.ToString(_currencies.FormatCurrency(Installation.Consumer?.CurrencyId ?? 0));
            _debounce.Debounce(30, p =>
            {
                lblReadDigit_.Text = !Validator.IsNumeric(txtTransaction.Text) ? string.Empty : Parse.ToDouble(txtTransaction.Text).ReadDigit(lblCurrency_.Text);
            });
        }

        /// <summary>
        /// A selected account already in the cache is used directly; otherwise it is fetched by id,
        /// added to the cache and applied, and a null fetch leaves the line unchanged.
        /// </summary>
        private async void cboAccountItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExSearchCombo cbo = sender as ExSearchCombo;
            if(cbo != null)
            {
                AccountItem accountItem = cbo?.SelectedObject?.ItemObject as AccountItem;
                if (accountItem != null)
                {
                    if (_accountItems?.Any(x => x.Id == accountItem.Id) == true)
                    {
                        var finalItem = _accountItems?.FirstOrDefault(x => x.Id == accountItem.Id);
                        updateAccountItemCell(finalItem);
                    }
                    else
                    {
                        accountItem = await this.RunAsync(() =>
                        ShareAPI.Instance.Find<AccountItem>(accountItem.Id), invisible: true);
                        if (accountItem == null)
                        {
                            return;
                        }
                        _accountItems.Add(accountItem);
                        updateAccountItemCell(accountItem);
                    }
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Any close after a concurrency conflict reports OK.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (isReload)
            {
                DialogResult = DialogResult.OK;
            }
            base.OnClosing(e);
        }

        public Consumer Consumer { get; set; }
        /// <summary>
        /// Consumer and account lookups run inside RunAsync; unless it yields true, the dialog is
        /// left unfilled and the grid stays read-only. Read, InitEvent and the total must run in
        /// this order: the total needs the bound rows and the editable grid needs Read's binding.
        /// </summary>
        private async void TransactionEntryDialog_Load(object sender, EventArgs e)
        {
            if (await this.RunAsync(() =>
            {
                Consumer = ConsumerAPI.Instance.Find(Installation.ConsumerId);
                Model.Details = Model.Details ?? new List<TransactionEntryDetailModel>();
                foreach(var id in Model.Details.Select(x => x.AccountItemId).Distinct())
                {
                    var accountItem = ShareAPI.Instance.Find<AccountItem>(id);
                    if(accountItem != null)
                    {
                        _accountItems.Add(accountItem);
                    }
                }
                return true;
            }, invisible: true) != true)
            {
                return;
            }
            Read();
            InitEvent();
            updateTotalTransactionEntry();
        }

        /// <summary>
        /// A line is added only when no cell is being edited, then editing starts straight away.
        /// </summary>
        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv.CurrentCell?.IsInEditMode != true)
            {
                // Editing starts on the account cell of a new line.
                _binding.Add(new TransactionEntryDetailModel());
                dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells[colAccountItem.Name];
                dgv.BeginEdit(true);
            }
        }

        /// <summary>
        /// Only the first selected row is removed, and never the grid's new row; removing a bound
        /// row also takes it out of Model.Details, and the total is recomputed.
        /// </summary>
        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(dgv?.SelectedRows?.Count > 0)
            {
                var currentRow = dgv.SelectedRows[0];
                if (currentRow.IsNewRow == false)
                {
                    dgv.Rows.Remove(currentRow);
                    dgv.EndEdit();
                    updateTotalTransactionEntry();
                }
            }
        }
    }
}
