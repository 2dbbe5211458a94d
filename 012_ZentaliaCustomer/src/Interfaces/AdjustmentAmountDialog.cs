/*
 * Edits an amount-based invoice adjustment for one installation. Load runs Read, then InitEvent:
 * Read fills the header fields, fetches the referenced account items, tariffs and consumer in the
 * background, and binds Model.Lines through _bindingAdjustment to the grid, while InitEvent makes
 * the grid editable and attaches its editing handlers. While the user types an amount, the bound
 * line is updated after a debounce and the total and its spoken form are recomputed. Picking an
 * account writes its Id and name into the current line, fetching the item once and caching it.
 * Save validates, copies the header into Model, submits it, and closes with OK on a non-null
 * result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Report.Logics;
using InvoiceAPI = Zentalia.Billing.Logics.InvoiceAPI;

namespace Zentalia.Customer.Interfaces
{
    public partial class AdjustmentAmountDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Filled in Read with each tariff found for the distinct TariffIds of the model's lines.
        /// </summary>
        private List<Tariff> _tariffs = new List<Tariff>();

        /// <summary>
        /// Cache of account items looked up by Id: seeded in Read and extended by the combo
        /// selection handler, so an item already seen is not fetched again.
        /// </summary>
        private List<AccountItem> _accountItems = new List<AccountItem>();

        /// <summary>
        /// AllowNew lets the grid's new-row placeholder add a line to the bound Model.Lines.
        /// </summary>
        private BindingSource _bindingAdjustment = new BindingSource()
        {
            AllowNew = true,
        };

        /// <summary>
        /// Shared by the amount-typing update and the spoken-total update.
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();

        /// <summary>
        /// The grid reuses its editing controls, so these are captured once and re-captured only
        /// after disposal; this keeps their handlers from being attached twice.
        /// </summary>
        private System.Windows.Forms.TextBox _txtAmount;

        private ExSearchCombo _cboAccountItem;

        private int _cellIndex;

        public Base.Helpers.GeneralProcess Flag { get; set; }

        public InvoiceAdjustModel Model { get; set; }

        public Installation Installation { get; set; }

        /// <summary>
        /// Model and Installation must be set before Load, because Read and the account search read
        /// them without null checks on Installation.
        /// </summary>
        public AdjustmentAmountDialog(InvoiceAdjustModel model, Installation installation)
        {
            InitializeComponent();

            this.Model = model;
            this.Installation = installation;
            this.Text = Properties.Resources.AdjustmentAmount;
            // Only configures the account column's search here; reading data waits for Load.
            this.Bind();
        }

        public void Bind()
        {
            // Each search result becomes a dropdown item carrying the AccountItem in ItemObject,
            // which the selection handler reads back.
            this.colAccountItem.DataSourceFn = (p) =>
            {
                return ShareAPI.Instance.Search<AccountItem>(p).Select(x => new DropDownItemModel { Id = x.Id, Name = x.ToString(), Code = x.Code, ItemObject = x }).ToList();
            };
            // Evaluated at each search, so results are limited to the installation's current
            // currency and to balance-forward account items.
            this.colAccountItem.SearchParamFn = () => new AccountItemSearch { CurrencyId = this.Installation.CurrencyId, AccountOperationType = AccountOperationType.BalanceForward };
            this.colAccountItem.ShowAll = true;
        }

        /// <summary>
        /// Runs after Read from Load and turns the designer's read-only grid into an editable one
        /// with a new-row placeholder.
        /// </summary>
        public void InitEvent()
        {
            this.txtNote.RegisterPrimaryInput();
            this.txtRefNo.RegisterEnglishInputWith(dtpAdjustmentDate, dtpDueDate, dgv, txtAdjustment);
            this.txtRefNo.RegisterKeyEnterNextControlWith(txtAdjustmentBy, dtpAdjustmentDate, dgv, chkIsDisplayInNextBilling, dtpDueDate, txtNote);
            this.dgv.ReadOnly = false;
            // The designer marks its columns read-only while the grid is read-only, which Windows ignores and Mono keeps.
            foreach (DataGridViewColumn column in this.dgv.Columns) column.ReadOnly = false;
            this.dgv.AllowUserToAddRows = true;
            // Cells enter edit mode as soon as they become current, so EditingControlShowing fires
            // on plain navigation.
            this.dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgv.EditColumnIcon(colAmount, colAccountItem, colItemName);
            this.dgv.CellEndEdit += dgv_CellEndEdit;

            this.dgv.CellBeginEdit += dgv_CellBeginEdit;
            this.dgv.EditingControlShowing += dgv_EditingControlShowing;
            this.lblAdjustmentDetail.ForeColor = ColorTranslator.FromHtml(Domain.Resources.ColorPrimary);
            // This is the display format; CellBeginEdit swaps in the input format, and CellEndEdit
            // sets the currency format.
            this.colAmount.Format(FormatHelper.Decimal[FormatHelper.DecimalType.CurrencyMinimized], DataGridViewContentAlignment.MiddleRight);
            this.FormClosing += adjustmentAmountDialog_FormClosing;
        }

        /// <summary>
        /// After a failed submit, closing still reports OK, the same result the caller gets from a
        /// successful save.
        /// </summary>
        private void adjustmentAmountDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._needReloadModel)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Sets the keyboard input language per column: English for amounts and account codes, the
        /// primary language for the description.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == this.dgv.Columns[colAmount.Name].Index)
            {
                this.ChangeInput(UI.English);
                this.dgv.CurrentCell.Style.Format = FormatHelper.Decimal[FormatHelper.DecimalType.CurrencyInput];
            }
            else if (e.ColumnIndex == this.colAccountItem.Index)
            {
                this.ChangeInput(UI.English);
            }
            else
            {
                this.ChangeInput(UI.Primary);
            }
        }

        /// <summary>
        /// Replaces the amount cell with a fresh text cell whose value comes from the bound line
        /// and whose format comes from the installation's currency. This drops the input format
        /// applied during editing.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.dgv.Columns[colAmount.Name].Index)
            {
                var currentRow = this.dgv.CurrentRow;
                var curretDataBound = currentRow.DataBoundItem as InvoiceAdjustLineModel;
                if (curretDataBound != null)
                {
                    currentRow.Cells[colAmount.Name] = new DataGridViewTextBoxCell();
                    currentRow.Cells[colAmount.Name].Value = curretDataBound.Amount;
                    currentRow.Cells[colAmount.Name].Style.Format = FormatHelper.CurrencyFormat(this.Installation.Currency);
                }
            }
        }

        /// <summary>
        /// Subscribes to the account combo and the amount text box the first time each is shown, or
        /// when the previous one was disposed.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.dgv.Columns[this.dgv.CurrentCell.ColumnIndex].Name == this.colAccountItem.Name)
            {
                if (e.Control is ExSearchCombo cboBranch && (this._cboAccountItem == null || this._cboAccountItem.IsDisposed))
                {
                    this._cboAccountItem = cboBranch;
                    this._cboAccountItem.SelectedIndexChanged += _cboAccountItem_SelectedIndexChanged;
                }
            }
            else if (this.dgv.Columns[this.dgv.CurrentCell.ColumnIndex].Name == this.colAmount.Name)
            {
                if (e.Control is System.Windows.Forms.TextBox textBox)
                {
                    if (this._txtAmount == null || this._txtAmount.IsDisposed)
                    {
                        this._txtAmount = textBox;
                        this._cellIndex = this.dgv.Columns[this.colAmount.Name].Index;
                        this._txtAmount.TextChanged += _txtAmount_TextChanged;
                    }
                }
            }
        }

        /// <summary>
        /// The captured text box can be shown for other cells, so text changes outside the amount
        /// column are ignored.
        /// </summary>
        private void _txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (this.dgv.CurrentCell.ColumnIndex != this._cellIndex)
            {
                return;
            }
            var textBox = (sender as System.Windows.Forms.TextBox);
            // Runs once typing pauses and the application is idle. Empty text counts as zero, and
            // non-numeric text is ignored. For example, typing "12.5" into a line holding 0 sets
            // Amount to 12.5, writes it to the cell, and recomputes the total.
            _debounce.Debounce(5, p =>
            {
                if (string.IsNullOrEmpty(textBox.Text) || textBox.Text.IsNumeric())
                {
                    var currentRow = this.dgv.CurrentRow;
                    var curretDataBound = this.dgv.CurrentRow?.DataBoundItem as InvoiceAdjustLineModel;
                    if (curretDataBound != null)
                    {
                        decimal nextAmount = 0;
                        if (!string.IsNullOrEmpty(textBox.Text))
                        {
                            nextAmount = textBox.Text.ToDecimal();
                        }
                        if (nextAmount != curretDataBound.Amount)
                        {
                            // The caret position is saved and restored around the cell write, so
                            // typing continues where it was.
                            int tmpCurrentCusor = textBox.SelectionStart;
                            curretDataBound.Amount = nextAmount;
                            currentRow.Cells[colAmount.Name].Value = curretDataBound.Amount;
                            textBox.Select(tmpCurrentCusor, 0);
                            this.updateAdjustment();
                        }
                    }
                }
            }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }

        /// <summary>
        /// A cached account is applied at once; otherwise the full item is fetched in the
        /// background and cached. When the fetch returns null, the line is left unchanged.
        /// </summary>
        private async void _cboAccountItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as ExSearchCombo;
            if (combo != null)
            {
                var itemObject = combo?.SelectedObject?.ItemObject;
                if (itemObject is AccountItem accountItem)
                {
                    if (this._accountItems?.Any(x => x.Id == accountItem.Id) == true)
                    {
                        AccountItem existAccountItem = this._accountItems?.FirstOrDefault(x => x.Id == accountItem.Id);
                        this.updateAccountItemCell(existAccountItem);
                    }
                    else
                    {
                        accountItem = await this.RunAsync(() => ShareAPI.Instance.Find<AccountItem>(accountItem.Id));
                        if (accountItem == null)
                        {
                            return;
                        }
                        this._accountItems.Add(accountItem);
                        this.updateAccountItemCell(accountItem);
                    }
                }
            }
        }

        /// <summary>
        /// Acts on the grid's current row, and only when the account actually changes. It stores
        /// the Id and name (empty when the name is null), commits the binding edit, and moves on to
        /// the next editable column.
        /// </summary>
        private void updateAccountItemCell(AccountItem accountItem)
        {
            var curretDataBound = this.dgv.CurrentRow.DataBoundItem as InvoiceAdjustLineModel;
            if (curretDataBound != null)
            {
                if (accountItem.Id != curretDataBound.AccountItemId)
                {
                    curretDataBound.AccountItemId = accountItem.Id;
                    curretDataBound.ItemName = accountItem.Name ?? string.Empty;
                    this._bindingAdjustment.EndEdit();

                    this.dgv.MoveToNextEditableColumn(colAccountItem.Index, 0);
                }
            }
        }

        /// <summary>
        /// Sums Amount over the bound rows, excluding the new-row placeholder. Lines of 10 and -2.5
        /// give 7.5, formatted for the installation's currency. With no rows at all, the previous
        /// total text stays.
        /// </summary>
        private void updateAdjustment()
        {
            if (this.dgv.Rows.Count == 0)
            {
                return;
            }

            decimal total = this.dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow)?.Sum(x => (x.DataBoundItem as InvoiceAdjustLineModel).Amount) ?? 0;
            this.txtAdjustment.Text = total.ToString(FormatHelper.CurrencyFormat(this.Installation.Currency));

            // The spoken total is rebuilt after a pause using the currency label text, and is
            // cleared when the formatted total does not parse as a number.
            _debounce.Debounce(30, p =>
            {
                this.lblReadDigit_.Text = !this.txtAdjustment.Text.IsNumeric() ? string.Empty : NumericExt.ReadDigit(this.txtAdjustment.Text.ToDouble(), this.lblCurrency_.Text);
            }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }

        /// <summary>
        /// async void, so Load continues into InitEvent at the first await, before the grid is
        /// bound.
        /// </summary>
        public async void Read()
        {
            this.txtConsumer.Text = this.Installation?.Consumer?.ToString();
            this.dtpAdjustmentDate.Enabled = false;
            this.dtpDueDate.Enabled = false;
            this.txtRefNo.Text = Model.RefNo ?? string.Empty;
            this.lblCurrency_.Text = this.Installation.Currency?.ToString();
            this.txtAdjustmentBy.Text = ShareAPI.Instance.FormalUserName;
            this.dtpDueDate.SetValue(Model.DueDate, Consts.MIN_DATE);
            // A model that still holds the minimum date takes the current time as its adjustment
            // date.
            this.dtpAdjustmentDate.SetValue(Model.AdjustDate.Equals(Consts.MIN_DATE) ? DateTime.Now : Model.AdjustDate, Consts.MIN_DATE);
            // Forced on and locked, matching Write, which always stores true.
            this.chkIsDisplayInNextBilling.Checked = true;
            this.chkIsDisplayInNextBilling.Enabled = false;
            this.txtNote.Text = Model.Note ?? string.Empty;

            Consumer consumer = null;
            // Looks up each distinct account item and tariff id once, plus the consumer. If the
            // background call does not report success, the grid is never bound.
            if (!await this.RunAsync(() =>
            {
                foreach (var id in Model.Lines.Select(x => x.AccountItemId).Distinct())
                {
                    var accountItem = ShareAPI.Instance.Find<AccountItem>(id);
                    if (accountItem != null)
                    {
                        this._accountItems.Add(accountItem);
                    }
                }

                foreach (var id in Model.Lines.Select(x => x.TariffId).Distinct())
                {
                    var tariff = ShareAPI.Instance.Find<Tariff>(id);
                    if (tariff != null)
                    {
                        this._tariffs.Add(tariff);
                    }
                }
                consumer = ConsumerAPI.Instance.Find(Installation.ConsumerId);
                return true;
            }
            ))
            {
                return;
            }

            // The installation code is followed by the consumer's type text when a consumer was
            // found.
            this.txtInstallation.Text = (Installation.Code + " " + (consumer == null ? string.Empty : FormatHelper.TypeFormat(consumer))).Trim();
            // When the consumer has no location, a location is formatted from the installation and
            // the connection-type code.
            this.txtInstallationLocation.Text = !string.IsNullOrEmpty(consumer?.Location) ? consumer.Location : FormatHelper.LocationFormat(Installation, consumer?.ConnectionType?.Code ?? string.Empty);
            // The handler is attached before DataSource is assigned, so the reset raised by
            // binding reaches it.
            this.dgv.DataBindingComplete += dgv_DataBindingComplete;
            this._bindingAdjustment.DataSource = Model.Lines;
            this.dgv.DataSource = this._bindingAdjustment;
            this.txtRefNo.Focus();
            this.updateAdjustment();
        }

        /// <summary>
        /// After a full rebind, each line with an account gets a one-entry dropdown list, or an
        /// empty list when the item is not cached. Its ItemName is also refreshed from the cache.
        /// Lines without an account are left as they are.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (var row in this.dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
                {
                    var invoiceAdjustLine = row.DataBoundItem as InvoiceAdjustLineModel;
                    if (invoiceAdjustLine != null)
                    {
                        if (invoiceAdjustLine.AccountItemId != 0)
                        {

                            List<DropDownItemModel> itemModels = new List<DropDownItemModel>();
                            var accountitem = this._accountItems.FirstOrDefault(x => x.Id == invoiceAdjustLine.AccountItemId);
                            if (accountitem != null)
                            {
                                var dropDownItem = accountitem.ToDropDownItemModel();
                                dropDownItem.Code = accountitem.Code;
                                itemModels.Add(dropDownItem);
                            }
                            invoiceAdjustLine.ItemName = accountitem?.Name ?? string.Empty;
                            row.Cells[colAccountItem.Name].Value = itemModels;
                        }

                        this.dgv.EndEdit();
                        this._bindingAdjustment.EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// The non-short-circuit | runs every check, so each invalid field and row is marked in the
        /// same pass rather than stopping at the first failure.
        /// </summary>
        public bool InValid()
        {
            if (!this.txtRefNo.IsValidRequired(this.lblRefNo.Text) |
                !this.txtAdjustmentBy.IsValidRequired(this.lblAdjustmentBy_.Text) |
                this.inValidInvoiceLine() |
                !this.txtNote.IsValidRequired(this.lblNote.Text)
                )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Warns when no lines are entered. It then clears and re-sets the error mark on each line
        /// that has no account. A zero amount is accepted.
        /// </summary>
        private bool inValidInvoiceLine()
        {
            bool result = false;
            if (this.dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow)?.Count() < 1)
            {
                MsgBox.ShowWarning(string.Format(Zentalia.Domain.Resources.MsgPleaseInputDataInTable_, lblAdjustmentDetail.Text), this.Text);
                result = true;
            }

            foreach (var row in this.dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                var x = row?.DataBoundItem as InvoiceAdjustLineModel;
                if (x != null)
                {
                    row.Cells[colAccountItem.Name].ErrorText = string.Empty;
                    if (x.AccountItemId == 0)
                    {
                        row.Cells[colAccountItem.Name].ErrorText = Domain.Resources.MsgPleaseSelectValue;
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The lines are already bound to Model.Lines, so the EndEdit calls below only commit a
        /// cell still being edited. The display flag and the adjustment type are fixed.
        /// </summary>
        public void Write()
        {
            Model.RefNo = txtRefNo.Text;
            Model.Note = txtNote.Text;
            Model.AdjustBy = txtAdjustmentBy.Text;
            Model.DueDate = dtpDueDate.Value;
            Model.AdjustDate = dtpAdjustmentDate.Value;
            Model.IsDisplayInNextBilling = true;
            Model.AdjustType = InvoiceAdjustmentType.Amount;
            Model.InstallationRowDate = Installation.RowDate;

            this.dgv.EndEdit();
            this._bindingAdjustment.EndEdit();
        }

        /// <summary>
        /// Set by the submit's error callback and read when the form closes.
        /// </summary>
        bool _needReloadModel = false;
        /// <summary>
        /// Submits only valid input, running on the save button's async helper. A null result keeps
        /// the dialog open.
        /// </summary>
        public async void Save()
        {
            if (this.InValid())
            {
                return;
            }
            this.Write();

            var result = await this.btnSave.RunAsync(() =>
            {
                return InvoiceAPI.Instance.SubmitAdjustment(Model);
            }, false, false, null, null, ex =>
            {
                this._needReloadModel = true;
            });
            if (result != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Read must run first because InitEvent's handlers rely on Model and the cache. Read
        /// returns at its first await, so InitEvent may run before the grid is bound.
        /// </summary>
        private void InvoiceAdjustmentDialog_Load(object sender, EventArgs e)
        {
            this.Read();
            this.InitEvent();
        }

        /// <summary>
        /// Moves to the placeholder row's account cell and opens its editor, so choosing an account
        /// starts a new line.
        /// </summary>
        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.dgv.CurrentCell = this.dgv.Rows[this.dgv.NewRowIndex].Cells[colAccountItem.Name];
            this.dgv.BeginEdit(true);
        }

        /// <summary>
        /// Removes the single selected line from the binding source, which removes it from
        /// Model.Lines. The placeholder row is ignored, and the total is recomputed.
        /// </summary>
        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.dgv?.SelectedRows?.Count > 0)
            {
                var selectedRow =this.dgv.SelectedRows[0];
                if (!selectedRow.IsNewRow)
                {
                    this._bindingAdjustment.Remove(selectedRow?.DataBoundItem as InvoiceAdjustLineModel);
                    this._bindingAdjustment.EndEdit();
                    this.dgv.EndEdit();
                    this.updateAdjustment();
                }
            }
        }

        public void ViewChangeLog()
        {
        }
    }
}
