/*
 * Lets the user edit the lines of one invoice adjustment for an installation and submit them as a
 * deduction. On Load, Read fills the header fields, loads the account items, tariffs and tariff
 * details for the lines' ids in the background, and binds Model.Lines to the grid; InitEvent then
 * makes the grid editable and wires its edit events. When a cell's editing control first appears
 * it is hooked once, and its handlers write consumption, amount or tariff detail back into the
 * bound InvoiceAdjustLineModel, recompute the amount where a rate is known, and refresh the
 * running total. Save validates, copies the header into Model through Write, and submits it
 * through InvoiceAPI.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain;
using Resources = Zentalia.Domain.Resources;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DropDownItemModel = Zentalia.Domain.Models.DropDownItemModel;

namespace Zentalia.Customer.Interfaces {
    public partial class AdjustmentConsumptionDialog : ExDialog, IDialog {
        /// <summary>
        /// One dispatcher serves both edit handlers and the spoken-total label, so a consumption
        /// edit, an amount edit and the total refresh are each delayed through the same object.
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();
        /// <summary>
        /// Set only when the submit call reports an error, so closing the dialog afterwards still
        /// returns DialogResult.OK.
        /// </summary>
        private bool _needReloadModel;
        /// <summary>
        /// Lookup caches filled in Read from the distinct ids on Model.Lines and searched by id
        /// when rows are displayed or recalculated.
        /// </summary>
        private List<Tariff> _tariffs = new List<Tariff>();
        private List<AccountItem> _accountItems = new List<AccountItem>();
        /// <summary>
        /// Grows beyond Read's load when a tariff detail is picked in the combo, which lets later
        /// consumption edits on that row find its rate.
        /// </summary>
        private List<TariffDetail> _tariffDetails = new List<TariffDetail>();
        /// <summary>
        /// Sits between Model.Lines and the grid; calling EndEdit on it commits pending row edits
        /// back to the bound line objects.
        /// </summary>
        private BindingSource _bindingAdjustment = new BindingSource() { AllowNew = true, };
        /// <summary>
        /// Stays empty until Read sets it from the installation's currency, falling back to the
        /// shared currency decimal format.
        /// </summary>
        private string _currencyFormat = string.Empty;
        /// <summary>
        /// Column indexes captured when each editing TextBox is hooked; the TextChanged handlers
        /// compare the current column against them because the grid can hand the same editing
        /// TextBox to both text columns.
        /// </summary>
        private int _cellIndex;
        private int _cellConsumptionIndex;
        /// <summary>
        /// Editing controls kept so their handlers are attached only once; each is re-hooked only
        /// after it has been disposed.
        /// </summary>
        private TextBox _txtAmount;
        private TextBox _txtConsumption;
        private ExSearchCombo _cboTariffDetail;

        /// <summary>
        /// Bind is empty, so no data is loaded here; the fields are filled later by the Load
        /// handler.
        /// </summary>
        public AdjustmentConsumptionDialog(InvoiceAdjustModel model, Installation installation) {
            InitializeComponent();
            this.Model = model;
            this.Installation = installation;
            this.Text = Zentalia.Customer.Properties.Resources.AdjustmentConsumption;
            Bind();
        }

        public GeneralProcess Flag { get; set; }
        public InvoiceAdjustModel Model { get; set; }
        public Installation Installation { get; set; }

        public void Bind() {
        }

        /// <summary>
        /// Runs after Read, so _currencyFormat is already set when colAmount is formatted, since
        /// Read assigns it before its first await.
        /// </summary>
        public void InitEvent() {
            txtNote.RegisterPrimaryInput();
            txtRefNo.RegisterEnglishInputWith(dtpAdjustmentDate, dtpDueDate, dgv, txtAdjustment);
            txtRefNo.RegisterKeyEnterNextControlWith(txtAdjustmentBy, dtpAdjustmentDate, dgv, chkIsDisplayInNextBilling, dtpDueDate, txtNote);
            // The designer makes the grid read-only; here it is switched to editable, and
            // EditOnEnter opens the editing control as soon as a cell becomes current.
            dgv.ReadOnly = false;
            dgv.AllowUserToAddRows = false;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.EditColumnIcon(colConsumptionAdjust, colAmount, colTariffDetail);
            dgv.CellEndEdit += dgv_CellEndEdit;
            dgv.CellBeginEdit += dgv_CellBeginEdit;
            dgv.EditingControlShowing += dgv_EditingControlShowing;
            lblAdjustmentDetail.ForeColor = System.Drawing.ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            colAmount.Format(_currencyFormat, DataGridViewContentAlignment.MiddleRight);
            colConsumptionAdjust.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Currency], DataGridViewContentAlignment.MiddleRight);
            // Hooked here rather than in the designer so that the reload flag can turn any close
            // into an OK result.
            this.FormClosing += adjustmentConsumptionDialog_FormClosing;
        }

        /// <summary>
        /// After a failed submit the dialog reports OK even when it is closed with the Close
        /// button.
        /// </summary>
        private void adjustmentConsumptionDialog_FormClosing(object sender, FormClosingEventArgs e) {
            if(_needReloadModel) {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// For example, typing 120 on a row whose cached tariff detail has a rate of 0.5 sets
        /// Reading to 120 and Amount to 60, then refreshes the total.
        /// </summary>
        private void _txtConsumption_TextChanged(object sender, EventArgs e) {
            if(dgv.CurrentCell.ColumnIndex == this._cellConsumptionIndex) {
                var txtConsumption = sender as TextBox;
                _debounce.Debounce(5, p => {
                    // Empty or non-numeric text is ignored, so the line keeps its previous reading
                    // until a valid number is typed.
                    if(!string.IsNullOrEmpty(txtConsumption.Text) && txtConsumption.Text.IsNumeric()) {
                        var row = dgv.CurrentRow;
                        var rowBound = row.DataBoundItem;
                        if(rowBound is InvoiceAdjustLineModel iAdj) {
                            var consumptionAdjust = txtConsumption.Text.ToDecimal();
                            // An unchanged value skips the whole update, so repeated TextChanged
                            // events for the same number do not rewrite the cell or the total.
                            if(consumptionAdjust != iAdj.Reading) {
                                // The caret position is saved before the amount cell is written
                                // and restored afterwards, so the user keeps typing at the same
                                // place.
                                var index = txtConsumption.SelectionStart;
                                iAdj.Reading = consumptionAdjust;

                                // When no detail matches the line's TariffDetailId, the amount
                                // keeps its old value but is still written back to the cell.
                                if(this._tariffDetails?.Any() == true) {
                                    var tariffDetailDropDown = this._tariffDetails.FirstOrDefault(x => x.Id == iAdj.TariffDetailId);
                                    if(tariffDetailDropDown != null) {
                                        iAdj.Amount = consumptionAdjust * tariffDetailDropDown.Rate;
                                    }
                                    row.Cells[colAmount.Name].Value = iAdj.Amount;
                                }

                                txtConsumption.Select(index, 0);
                                updateAdjustment();
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Unlike the consumption handler, this applies no rate: the typed number becomes the line
        /// amount as it stands.
        /// </summary>
        private void _txtAmount_TextChanged(object sender, EventArgs e) {
            if(dgv.CurrentCell.ColumnIndex == this._cellIndex) {
                var txtAmount = sender as TextBox;
                _debounce.Debounce(5, p => {
                    if(!string.IsNullOrEmpty(txtAmount.Text) && txtAmount.Text.IsNumeric()) {
                        var row = dgv.CurrentRow;
                        if(row.DataBoundItem is InvoiceAdjustLineModel iAdj) {
                            var amount = txtAmount.Text.ToDecimal();
                            if(amount != iAdj.Amount) {
                                var index = txtAmount.SelectionStart;
                                iAdj.Amount = amount;
                                row.Cells[colAmount.Name].Value = iAdj.Amount;
                                txtAmount.Select(index, 0);
                                updateAdjustment();
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Sums Amount over every bound row; for example, lines of 60 and 25.5 show 85.5 in the
        /// currency format. When the grid has no rows the method returns at once and the total box
        /// keeps its last text.
        /// </summary>
        private void updateAdjustment() {
            if(dgv.Rows.Count == 0)
                return;
            var amount = dgv.Rows.OfType<DataGridViewRow>()
                .Where(x => !x.IsNewRow)?
                .Sum(x => (x.DataBoundItem as InvoiceAdjustLineModel).Amount) ?? 0;

            this.txtAdjustment.Text = amount.ToString(this._currencyFormat);
            // The spoken form of the total is refreshed after a 30 ms delay; it is cleared when
            // the formatted total does not parse as a number.
            _debounce.Debounce(30, p => {
                lblReadDigit_.Text = !txtAdjustment.Text.IsNumeric() ? string.Empty : txtAdjustment.Text.ToDouble().ReadDigit(lblCurrency_.Text);
            });
        }

        /// <summary>
        /// Header fields are filled synchronously; the lookups run inside RunAsync, and if that
        /// reports failure the method returns before binding, leaving the grid empty.
        /// </summary>
        public async void Read() {
            _currencyFormat = this.Installation?.Currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Currency];
            txtConsumer.Text = this.Installation?.Consumer?.ToString();
            dtpAdjustmentDate.Enabled = false;
            dtpDueDate.Enabled = false;
            txtRefNo.Text = Model.RefNo ?? string.Empty;
            lblCurrency_.Text = Installation.Currency?.ToString();
            txtAdjustmentBy.Text = ShareAPI.Instance.FormalUserName;
            dtpDueDate.SetValue(Model.DueDate, Consts.MIN_DATE);
            // An AdjustDate equal to MIN_DATE counts as unset, so a new adjustment defaults to the
            // current date.
            dtpAdjustmentDate.SetValue(Model.AdjustDate.Equals(Consts.MIN_DATE) ? DateTime.Now : Model.AdjustDate, Consts.MIN_DATE);
            // The checkbox is forced on and locked; Write also stores true whatever the box shows.
            chkIsDisplayInNextBilling.Checked = true;
            chkIsDisplayInNextBilling.Enabled = false;
            txtNote.Text = Model.Note ?? string.Empty;
            Consumer consumer = null;
            if(!await this.RunAsync(() => {
                foreach(var itemId in Model.Lines.Select(x => x.AccountItemId).Distinct()) {
                    var accountItem = ShareAPI.Instance.Find<AccountItem>(itemId);
                    if(accountItem != null) {
                        this._accountItems.Add(accountItem);
                    }
                }

                foreach(var tariffId in Model.Lines.Select(x => x.TariffId).Distinct()) {
                    var tariff = ShareAPI.Instance.Find<Tariff>(tariffId);

                    if(tariff != null) {
                        this._tariffs.Add(tariff);

                        if(tariff.TariffDetails?.Any() == true) {
                            _tariffDetails.AddRange(tariff.TariffDetails);
                        }
                    }
                }
                consumer = ConsumerAPI.Instance.Find(this.Installation.ConsumerId);
                return true;
            }, true))
                return;
            txtInstallation.Text = (this.Installation.Code + " " + (consumer == null ? string.Empty : FormatHelper.TypeFormat(consumer))).Trim();
            txtInstallationLocation.Text = !string.IsNullOrEmpty(consumer?.Location) ? consumer.Location : FormatHelper.LocationFormat(this.Installation, consumer?.ConnectionType?.Code ?? string.Empty);

            // Subscribed before DataSource is assigned so that the Reset raised by binding fills
            // the display-only cells.
            dgv.DataBindingComplete += dgv_DataBindingComplete;

            _bindingAdjustment.DataSource = Model.Lines;
            dgv.DataSource = _bindingAdjustment;
            txtRefNo.Focus();
            updateAdjustment();

            // Moves focus into the tariff column of the selected row, so the grid opens with a
            // current cell in a text column.
            if(dgv.Rows.OfType<DataGridViewRow>().Count() > 0) {
                dgv.CurrentCell = dgv.SelectedRows[0].Cells[colTariff.Name];
            }
        }

        /// <summary>
        /// The non-short-circuit | runs every check, so all invalid fields and rows get their error
        /// marks in one pass; the method returns true when any check fails.
        /// </summary>
        public bool InValid() {
            if(!txtRefNo.IsValidRequired(lblRefNo.Text) |
                !txtAdjustmentBy.IsValidRequired(lblAdjustmentBy_.Text) |
                inValidInvoiceLine() |
                !txtNote.IsValidRequired(lblNote.Text)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when the grid has no rows or any row still has TariffDetailId 0. Each row's
        /// error text is cleared first, so a row that has been fixed loses its old mark.
        /// </summary>
        private bool inValidInvoiceLine() {
            var isFocus = false;
            if(dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow).Count() < 1) {
                MsgBox.ShowWarning(string.Format(Zentalia.Domain.Resources.MsgPleaseInputDataInTable_, lblAdjustmentDetail.Text), this.Text);
                isFocus = true;
            }
            foreach(var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow)) {
                var adjustLine = row?.DataBoundItem as InvoiceAdjustLineModel;
                if (adjustLine != null){
                    row.Cells[colTariffDetail.Name].ErrorText = string.Empty;
                    if(adjustLine.TariffDetailId == 0) {
                        row.Cells[colTariffDetail.Name].ErrorText = Zentalia.Domain.Resources.MsgPleaseSelectValue;
                        isFocus = true;
                    }
                }
            }
            return isFocus;
        }

        /// <summary>
        /// AdjustType is always Deduct here. The grid and binding source are flushed last, so a
        /// cell still being edited is committed into Model.Lines before Save submits.
        /// </summary>
        public void Write() {
            Model.RefNo = txtRefNo.Text;
            Model.Note = txtNote.Text;
            Model.AdjustBy = txtAdjustmentBy.Text;
            Model.DueDate = dtpDueDate.Value;
            Model.AdjustDate = dtpAdjustmentDate.Value;
            Model.IsDisplayInNextBilling = true;
            Model.AdjustType = InvoiceAdjustmentType.Deduct;
            Model.InstallationRowDate = Installation.RowDate;
            dgv.EndEdit();
            _bindingAdjustment.EndEdit();
        }

        /// <summary>
        /// A non-null result from RunAsync means the submit succeeded, and the dialog closes with
        /// OK; on error only the reload flag is set.
        /// </summary>
        public async void Save() {
            if(this.InValid())
                return;
            Write();

            if(await this.btnSave.RunAsync(() => {
                return InvoiceAPI.Instance.SubmitAdjustment(Model);
            }, false, onError: e => {
                _needReloadModel = true;
            }) != null) {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void BtnOK_Click(object sender, EventArgs e) {
            this.Save();
        }

        private void BtnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Read is async void, so InitEvent runs as soon as Read reaches its first await, before
        /// the lines are bound.
        /// </summary>
        private void InvoiceAdjustmentDialog_Load(object sender, EventArgs e) {
            Read();
            this.InitEvent();
        }

        public void ViewChangeLog() {
        }

        /// <summary>
        /// Acts only on Reset, the notification that full binding produces. It fills the cells that
        /// have no data property from the caches, and sets the tariff-detail cell to a one-item
        /// list labelled with its quantity range, for example "0 - 50", or the unlimited text when
        /// EndQty equals MAX_READING.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            if(e.ListChangedType == ListChangedType.Reset) {
                foreach(var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow)) {
                    var rowBound = row?.DataBoundItem;
                    if(rowBound is InvoiceAdjustLineModel iAdj) {
                        var tariff = _tariffs.FirstOrDefault(x => x.Id == iAdj.TariffId);
                        var accountItem = _accountItems.FirstOrDefault(x => x.Id == iAdj.AccountItemId);
                        var tariffDetail = _tariffDetails.FirstOrDefault(x => x.Id == iAdj.TariffDetailId);
                        iAdj.ItemName = accountItem?.ToString();
                        row.Cells[colAmount.Name].Value = iAdj.Amount;
                        row.Cells[colMeterClass.Name].Value = iAdj.MeterClass;
                        row.Cells[colTariff.Name].Value = tariff?.Code ?? string.Empty;
                        row.Cells[colAccountItem.Name].Value = accountItem?.ToString();

                        // A row whose detail is not cached keeps an empty tariff-detail cell,
                        // which inValidInvoiceLine still checks by id.
                        if(tariffDetail == null) {
                            continue;
                        }

                        var tariffDetailDropDownItem = new List<DropDownItemModel>();
                        var tariffDetailDropDown = tariffDetail.ToDropDownItemModel();

                        var format = FormatHelper.Decimal[FormatHelper.DecimalType.DefaultPrecision];
                        var rateRange = tariffDetail.StartQty.ToString(format) + " - " + (tariffDetail.EndQty == Consts.MAX_READING ? Zentalia.Domain.Resources.Unlimited : tariffDetail.EndQty.ToString(format));
                        tariffDetailDropDown.Code = tariffDetailDropDown.Name = rateRange;
                        tariffDetailDropDownItem.Add(tariffDetailDropDown);
                        row.Cells[colTariffDetail.Name].Value = tariffDetailDropDownItem;
                    }
                    // Runs once for each row, so every row's cell writes are committed.
                    dgv.EndEdit();
                    _bindingAdjustment.EndEdit();
                }
            }
        }

        /// <summary>
        /// The tariff-detail options are rebuilt each time the editor appears, from the current
        /// row's TariffId, so the dropdown lists only that tariff's details, fetched from
        /// TariffAPI.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            if(dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == this.colTariffDetail.Name) {
                if(e.Control is ExSearchCombo exSearchCombo) {
                    var format = FormatHelper.Decimal[FormatHelper.DecimalType.DefaultPrecision];
                    if(this._cboTariffDetail == null || this._cboTariffDetail.IsDisposed) {
                        this._cboTariffDetail = exSearchCombo;
                        this._cboTariffDetail.SelectedIndexChanged += _cboTariffDetail_SelectedIndexChanged;
                    }
                    var rowBound = dgv.CurrentRow.DataBoundItem;
                    if(rowBound is InvoiceAdjustLineModel iAdj) {
                        colTariffDetail.DataSourceFn = p => TariffAPI.Instance.GetTariffDetails(iAdj.TariffId).Select(x => new DropDownItemModel() {
                            Id = x.Id,
                            Code = x.StartQty.ToString(format) + " - " + (x.EndQty == Consts.MAX_READING ? Zentalia.Domain.Resources.Unlimited : x.EndQty.ToString(format)),
                            Name = x.StartQty.ToString(format) + " - " + (x.EndQty == Consts.MAX_READING ? Zentalia.Domain.Resources.Unlimited : x.EndQty.ToString(format)),
                            ItemObject = x,
                        }).ToList();
                        colTariffDetail.SearchParamFn = () => new BasicSearchModel();
                    }
                }
            } else if(dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colAmount.Name) {
                // Hooked only while no live control is held, so TextChanged is attached once per
                // editing control.
                if(e.Control is TextBox txtAmount && (_txtAmount == null || _txtAmount.IsDisposed)) {
                    this._txtAmount = txtAmount;
                    this._txtAmount.InputDecimalOnly();
                    _cellIndex = dgv.Columns[colAmount.Name].Index;
                    _txtAmount.TextChanged += _txtAmount_TextChanged;
                }
            } else if(dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == this.colConsumptionAdjust.Name) {
                if(e.Control is TextBox txtConsumption && (_txtConsumption == null || _txtConsumption.IsDisposed)) {
                    this._txtConsumption = txtConsumption;
                    this._txtConsumption.InputDecimalOnly();
                    _cellConsumptionIndex = dgv.Columns[colConsumptionAdjust.Name].Index;
                    _txtConsumption.TextChanged += _txtConsumption_TextChanged;
                }
            }
        }

        /// <summary>
        /// Picking a detail sets the line's TariffDetailId. Only when the detail's AccountItem is
        /// loaded does the line also take its account and an amount of Reading × Rate, for example
        /// 120 × 0.5 = 60; the detail is then cached for later consumption edits.
        /// </summary>
        private void _cboTariffDetail_SelectedIndexChanged(object sender, EventArgs e) {
            if(sender is ExSearchCombo combo) {
                var tariffDetail = combo?.SelectedObject?.ItemObject as TariffDetail;
                if(tariffDetail != null) {
                    var row = dgv.CurrentRow;
                    var adjustLine = row?.DataBoundItem as InvoiceAdjustLineModel;
                    if(adjustLine != null) {
                        adjustLine.TariffDetailId = tariffDetail.Id;

                        if(tariffDetail.AccountItem != null) {
                           this._tariffDetails.Add(tariffDetail);
                            adjustLine.AccountItemId = tariffDetail.AccountItemId;
                            adjustLine.ItemName = tariffDetail.AccountItem?.ToString();
                            adjustLine.Amount = adjustLine.Reading * tariffDetail.Rate;
                            row.Cells[colAmount.Name].Value = adjustLine.Amount;
                             row.Cells[colAccountItem.Name].Value = tariffDetail.AccountItem?.ToString();
                        }
                        _bindingAdjustment.EndEdit();
                        dgv.Refresh();
                        updateAdjustment();
                    }
                }
            }
        }

        /// <summary>
        /// Numeric columns switch keyboard input to English and all others to the primary language;
        /// while consumption is being edited it uses the Reading format, which CellEndEdit sets
        /// back to the Currency format.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            if(e.ColumnIndex == dgv.Columns[this.colConsumptionAdjust.Name].Index) {
                FormExt.ChangeInput(this, UI.English);
                dgv.CurrentCell.Style.Format = FormatHelper.Decimal[FormatHelper.DecimalType.Reading];
            } else if(e.ColumnIndex == dgv.Columns[this.colAmount.Name].Index) {
                FormExt.ChangeInput(this, UI.English);
            } else {
                FormExt.ChangeInput(this, UI.Primary);
            }
        }

        /// <summary>
        /// After an amount edit, the cell is replaced with a new text cell formatted in the
        /// currency format and holding the model's amount; any failure is shown in a message box
        /// rather than thrown.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            if(e.ColumnIndex == dgv.Columns[colAmount.Name].Index) {
                try {
                    var iAdj = dgv.CurrentRow?.DataBoundItem as InvoiceAdjustLineModel;
                    if (iAdj != null) {
                        var cell = new DataGridViewTextBoxCell();
                        cell.Style.Format = this._currencyFormat;
                        cell.Value = iAdj.Amount;
                        dgv.CurrentRow.Cells[colAmount.Name] = cell;
                    }
                } catch(Exception ex) {
                    MsgBox.ShowError(ex);
                }
            } else if (e.ColumnIndex == dgv.Columns[this.colConsumptionAdjust.Name].Index) {
                dgv.CurrentCell.Style.Format = FormatHelper.Decimal[FormatHelper.DecimalType.Currency];
            }
        }

        /// <summary>
        /// Removes the selected row unless it is the new-row placeholder, then recomputes the total
        /// from the rows that remain.
        /// </summary>
        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if(dgv?.SelectedRows?.Count > 0) {
                var row = dgv.SelectedRows[0];
                if(row.IsNewRow) {
                    return;
                }
                dgv.Rows.Remove(row);
                dgv.EndEdit();
                updateAdjustment();
            }
        }
    }
}
