/*
 * Edits the lines of an invoice adjustment for one installation and submits them. On load, Read
 * fills the header fields and caches the account items, tariffs and tariff details that the
 * model's lines refer to; it then binds Model.Lines to the grid. InitEvent then makes the grid
 * editable and hooks the editing events. Edits to a line's slab, consumption or amount are written
 * straight into the bound InvoiceAdjustLineModel, and updateAdjustment recomputes the total after
 * each one. Save validates the form, copies the header into Model and submits it through
 * InvoiceAPI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.Enums;
using Zentalia.Billing.Logics;
using Invoice = Zentalia.Domain.Models.Invoice;
using Tariff = Zentalia.Domain.Models.Tariff;
using System.Windows.Threading;

namespace Zentalia.Customer.Interfaces {

	public partial class AdjustmentReadingDialog : ExDialog, IDialog {

		/// <summary>
		/// Set when submitting fails, so that closing the dialog still returns OK.
		/// </summary>
		private bool _needReloadModel;
		/// <summary>
		/// Column index of colAmount, recorded when its editor is first hooked; used to ignore text
		/// changes coming from other columns.
		/// </summary>
		private int _cellIndex;
		private int _cellConsumptionIndex;
		/// <summary>
		/// The grid's text editing control, hooked at most once per control instance. A
		/// DataGridView can reuse one TextBox editor across text columns, so both text handlers
		/// check the current column.
		/// </summary>
		private TextBox _txtAmount;
		private TextBox _txtConsumption;
		private List<Tariff> _tariffs = new List<Tariff>();
		private List<AccountItem> _accountItems = new List<AccountItem>();
		/// <summary>
		/// Slab rates used to price consumption edits. It is filled in Read and extended each time
		/// a slab is picked from the drop-down.
		/// </summary>
		private List<TariffDetail> _tariffDetails = new List<TariffDetail>();
		private ComboBox _cboTariffDetail;
		/// <summary>
		/// Shared by the amount and consumption handlers and by the spelled-out total.
		/// </summary>
		private readonly DebounceDispatcher _debounce = new DebounceDispatcher();
		private readonly BindingSource _bindingAdjustment = new BindingSource { AllowNew = true };
		private string _currencyFormat = string.Empty;
		public GeneralProcess Flag { get; set; }
		public InvoiceAdjustModel Model { get; set; }
		public Installation Installation { get; set; }

		public AdjustmentReadingDialog(InvoiceAdjustModel model, Installation installation) {
			InitializeComponent();
			Model = model;
			Installation = installation;
			Text = Resources.AdjustmentReading;
			Bind();
		}

		/// <summary>
		/// Empty; the fields are filled in Read, which runs on Load.
		/// </summary>
		public void Bind() {
			
		}

		public void InitEvent() {
			txtNote.RegisterPrimaryInput();
			txtRefNo.RegisterEnglishInputWith(dtpAdjustmentDate,dtpDueDate,dgv, txtAdjustment);
			txtRefNo.RegisterKeyEnterNextControlWith(
				txtAdjustmentBy,
				dtpAdjustmentDate,
				dgv,
				chkIsDisplayInNextBilling,
				dtpDueDate,
				txtNote
			);
			// The designer leaves the grid read-only. Editing is switched on here at load time,
			// and EditOnEnter opens a cell's editor as soon as the cell is entered.
			dgv.ReadOnly = false;
			// The designer marks its columns read-only while the grid is read-only, which Windows ignores and Mono keeps.
			foreach (DataGridViewColumn column in dgv.Columns) column.ReadOnly = false;
			dgv.AllowUserToAddRows = false;
			dgv.AllowUserToDeleteRows = true;
			dgv.EditMode = DataGridViewEditMode.EditOnEnter;
			dgv.EditColumnIcon(colConsumptionAdjust, colAmount, colTariffDetail);
			dgv.CellEndEdit += dgv_CellEndEdit;
			dgv.CellBeginEdit += dgv_CellBeginEdit;
			dgv.UserDeletingRow += dgv_UserDeletingRow;
			dgv.EditingControlShowing += dgv_EditingControlShowing;
			lblAdjustmentDetail.ForeColor = ColorTranslator.FromHtml(Domain.Resources.ColorPrimary);
			// _currencyFormat is already set here, because Load calls Read first and Read assigns
			// it before its first await.
			colAmount.Format(_currencyFormat, DataGridViewContentAlignment.MiddleRight);
			colConsumptionAdjust.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Consumption], DataGridViewContentAlignment.MiddleRight);
			FormClosing += adjustmentReadingDialog_FormClosing;
		}

		private void adjustmentReadingDialog_FormClosing(object sender, FormClosingEventArgs e) {
			// A failed submit may have changed data on the server, so the caller gets OK and can
			// reload.
			if (_needReloadModel) {
				DialogResult = DialogResult.OK;
			}
		}

		private void dgv_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e) {
			if (!e.Row.IsNewRow) {
				// UserDeletingRow fires before the row is removed. Deferring with BeginInvoke lets
				// the total be computed without the deleted line.
				BeginInvoke(new System.Action(updateAdjustment));
			}
		}

		private void updateAdjustment() {
			// With no rows, the previous total and its spelled-out text are left as they are.
			if (dgv.Rows.Count == 0) {
				return;
			}

			// Sums Amount over the bound lines, skipping the new-row placeholder. For example,
			// lines of 12.50 and 7.50 give 20 in the currency format.
			var total = dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow)?.Sum(x => (x.DataBoundItem as InvoiceAdjustLineModel).Amount) ?? 0;
			txtAdjustment.Text = total.ToString(_currencyFormat);
			// Spells out the total in words with the currency label, or clears it when the text is
			// not numeric.
			_debounce.Debounce(
				30,
				p => { lblReadDigit_.Text = !Validator.IsNumeric(txtAdjustment.Text) ? string.Empty : txtAdjustment.Text.ToDouble().ReadDigit(lblCurrency_.Text); }
			);
		}

		public async void Read() {
			// Falls back to the consumption decimal format when the installation has no currency.
			_currencyFormat = Installation?.Currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Consumption];
			txtConsumer.Text = Installation?.Consumer?.ToString();
			txtInstallationLocation.Text = Installation.Title ?? string.Empty;
			txtInstallation.Text = Installation?.ToString() + " " + Installation.InstallationTypeToString();
			dtpAdjustmentDate.Enabled = false;
			dtpDueDate.Enabled = false;
			txtRefNo.Text = Model.RefNo ?? string.Empty;
			lblCurrency_.Text = Installation.Currency?.ToString();
			txtAdjustmentBy.Text = ShareAPI.Instance.FormalUserName;
			dtpDueDate.SetValue(Model.DueDate, Consts.MIN_DATE);
			// An adjust date equal to Consts.MIN_DATE counts as unset and is shown as today.
			dtpAdjustmentDate.SetValue(Model.AdjustDate.Equals(Consts.MIN_DATE) ? DateTime.Now : Model.AdjustDate, Consts.MIN_DATE);
			chkIsDisplayInNextBilling.Checked = true;
			chkIsDisplayInNextBilling.Enabled = false;
			txtNote.Text = Model.Note ?? string.Empty;
			// Loads each distinct account item and tariff once, off the UI thread. Ids that Find
			// cannot resolve are skipped, which leaves those cells blank later.
			var success = await this.RunAsync(() => {
				foreach (var accountItemId in Model.Lines.Select(x => x.AccountItemId).Distinct()) {
					var accountItem = ShareAPI.Instance.Find<AccountItem>(accountItemId);
					if (accountItem != null) {
						_accountItems.Add(accountItem);
					}
				}
				
				foreach (var tariffId in Model.Lines.Select(x => x.TariffId).Distinct()) {
					var tariff = ShareAPI.Instance.Find<Tariff>(tariffId);
					if (tariff != null) {
						_tariffs.Add(tariff);
						if (tariff.TariffDetails != null && tariff.TariffDetails.Any()) {
							_tariffDetails.AddRange(tariff.TariffDetails);
						}
					}
				}

				return true;
			});
			if (!success) {
				return;
			}
			// Attached before the data source is set, so the Reset binding pass fills the columns
			// that are not data-bound.
			dgv.DataBindingComplete += dgv_DataBindingComplete;
			_bindingAdjustment.DataSource = Model.Lines;
			dgv.DataSource = _bindingAdjustment;
			txtRefNo.Focus();
			updateAdjustment();
		}

		public bool InValid() {
			// The non-short-circuit | runs every check, so all invalid fields are marked in one
			// pass rather than only the first.
			if (!txtRefNo.IsValidRequired(lblRefNo.Text)
				| !txtAdjustmentBy.IsValidRequired(lblAdjustmentBy.Text)
				| inValidInvoiceLine()
				| !txtNote.IsValidRequired(lblNote.Text)
			) {
				return true;
			}
			return false;
		}

		private bool inValidInvoiceLine() {
			bool hasError = false;
			if (dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow).Count() < 1) {
				MsgBox.ShowWarning(string.Format(Domain.Resources.MsgPleaseInputDataInTable_, lblAdjustmentDetail.Text), Text);
				hasError = true;
			}

			// Clears each row's previous error first, then flags any line with no slab chosen
			// (TariffDetailId 0).
			foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow)) {
				if (row?.DataBoundItem is InvoiceAdjustLineModel adj) {
					row.Cells[colTariffDetail.Name].ErrorText = string.Empty;
					if (adj.TariffDetailId == 0) {
						row.Cells[colTariffDetail.Name].ErrorText = Domain.Resources.MsgPleaseSelectValue;
						hasError = true;
					}
				}
			}
			return hasError;
		}

		public void Write() {
			Model.RefNo = txtRefNo.Text;
			Model.Note = txtNote.Text;
			Model.AdjustBy = txtAdjustmentBy.Text;
			Model.DueDate = dtpDueDate.Value;
			Model.AdjustDate = dtpAdjustmentDate.Value;
			// The next-billing flag is always sent as true; the checkbox is only shown, checked
			// and disabled.
			Model.IsDisplayInNextBilling = true;
			Model.AdjustType = InvoiceAdjustmentType.Adjustment;
			Model.InstallationRowDate = Installation.RowDate;
			// Commits any cell still being edited into the bound lines, so Model.Lines carries the
			// last keystrokes.
			dgv.EndEdit();
			_bindingAdjustment.EndEdit();
		}

		public async void Save() {
			if (InValid()) {
				return;
			}
			Write();

			// Submits on the button's async runner. A null result keeps the dialog open, and an
			// error also marks the model for reload.
			var model = await btnSave.RunAsync(() => InvoiceAPI.Instance.SubmitAdjustment(Model), onError: e => _needReloadModel = true);
			if (model != null) {
				DialogResult = DialogResult.OK;
			}
		}

		private void btnOK_Click(object sender, EventArgs e) {
			Save();
		}

		private void btnClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void _txtAmount_TextChanged(object sender, EventArgs e) {
			// Only reacts when the amount column is current. Empty or non-numeric text leaves the
			// line's amount unchanged.
			if (dgv.CurrentCell.ColumnIndex == _cellIndex) {
				var txtAmount = sender as TextBox;
				_debounce.Debounce(5, p => {
					if (!string.IsNullOrEmpty(txtAmount.Text) && Validator.IsNumeric(txtAmount.Text)) {
						var currentRow = dgv.CurrentRow;
						InvoiceAdjustLineModel adj = currentRow.DataBoundItem as InvoiceAdjustLineModel;
						if (adj != null) {
							var amount = txtAmount.Text.ToDecimal();
							if (amount != adj.Amount) {
								// The caret position is saved and restored around the cell write,
								// so typing continues where it was.
								var idx = txtAmount.SelectionStart;
								adj.Amount = amount;
								currentRow.Cells[colAmount.Name].Value = adj.Amount;
								txtAmount.Select(idx, 0);
								updateAdjustment();
							}
						}
					}
				});
			}
		}

		private void _txtConsumption_TextChanged(object sender, EventArgs e) {
			if (dgv.CurrentCell.ColumnIndex == _cellConsumptionIndex) {
				var txtConsumption = sender as TextBox;
				_debounce.Debounce(5, p => {
					// Empty text counts as a consumption of 0. Non-numeric text is ignored.
					if (string.IsNullOrEmpty(txtConsumption.Text) || Validator.IsNumeric(txtConsumption.Text)) {
						var currentRow = dgv.CurrentRow;
						var iAdj = currentRow.DataBoundItem as InvoiceAdjustLineModel;
						if (iAdj != null) {
							decimal reading = 0;
							if (!string.IsNullOrEmpty(txtConsumption.Text)) {
								reading = txtConsumption.Text.ToDecimal();
							}

							if (reading != iAdj.Reading) {
								var idx = txtConsumption.SelectionStart;
								iAdj.Reading = reading;
								// Amount is consumption times the line's slab rate. For example,
								// 120 at a rate of 0.25 gives 30. If the slab is not cached, the
								// old amount stays but is written back to the cell.
								if (_tariffDetails.Any()) {
									var tDet = _tariffDetails.FirstOrDefault(x => x.Id == iAdj.TariffDetailId);
									if (tDet != null) {
										iAdj.Amount = reading * tDet.Rate;
									}
									currentRow.Cells[colAmount.Name].Value = iAdj.Amount;
								}
								txtConsumption.Select(idx, 0);
								updateAdjustment();
							}
						}
					}
				});
			}
		}

		private void InvoiceAdjustmentDialog_Load(object sender, EventArgs e) {
			// Read must run before InitEvent. InitEvent formats colAmount with the currency format
			// that Read sets.
			Read();
			InitEvent();
		}

		public void ViewChangeLog() {
			
		}

		private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
			// Only a full rebind fills these cells. Tariff code and account item have no data
			// property, so they are written by hand from the cached lists.
			if (e.ListChangedType == ListChangedType.Reset) {
				foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow)) {
					var iAdj = row.DataBoundItem as InvoiceAdjustLineModel;
					if (iAdj != null) {
						var tariff = _tariffs.FirstOrDefault(x => x.Id == iAdj.TariffId);
						var item = _accountItems.FirstOrDefault(x => x.Id == iAdj.AccountItemId);
						var det = _tariffDetails.FirstOrDefault(x => x.Id == iAdj.TariffDetailId);
						iAdj.ItemName = item?.ToString();
						row.Cells[colAmount.Name].Value = iAdj.Amount;
						row.Cells[colAccountItem.Name].Value = item?.ToString();
						row.Cells[colTariff.Name].Value = tariff?.Code ?? string.Empty;
						if (det != null) {
							// The drop-down cell is given a one-item list holding the line's
							// current slab, so it shows a value before the full list is fetched.
							// For example, StartQty 0 and EndQty 50 display as "0 - 50" in the
							// slab-step format.
							List<DropDownItemModel> list = new List<DropDownItemModel>();
							var model = det.ToDropDownItemModel();
							var format = FormatHelper.Decimal[FormatHelper.DecimalType.SlabStep];
							// Consts.MAX_READING is compared as the open-ended top slab and shown
							// as the Unlimited text instead of a number, here and in the drop-down
							// builder below.
							var name = det.StartQty.ToString(format) + " - " + (det.EndQty == Consts.MAX_READING ? Zentalia.Domain.Resources.Unlimited : det.EndQty.ToString(format));
							model.Code = name;
							model.Name = name;
							list.Add(model);
							row.Cells[colTariffDetail.Name].Value = list;
						}
					}
					dgv.EndEdit();
					_bindingAdjustment.EndEdit();
				}
			}
		}

		private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
			if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colTariffDetail.Name && e.Control is ComboBox cboTariffDetail) {
				// The combo's event is attached once per editor instance. A disposed editor is
				// replaced and hooked again.
				if (_cboTariffDetail == null || _cboTariffDetail.IsDisposed) {
					_cboTariffDetail = cboTariffDetail;
					_cboTariffDetail.SelectedIndexChanged += _cboTariffDetail_SelectedIndexChanged;
				}
				var data = dgv.CurrentRow.DataBoundItem;
				if (data is InvoiceAdjustLineModel iAdj) {
					var format = FormatHelper.Decimal[FormatHelper.DecimalType.SlabStep];
					// Reassigned on every edit, so the drop-down fetches the slabs of the tariff
					// on the row being edited.
					colTariffDetail.DataSourceFn = p => {
						var data = Zentalia.Base.Logics.TBaseAPILogic<Zentalia.Domain.Models.Tariff, int, TariffAPI>.Instance.GetTariffDetails(iAdj.TariffId);
						return data.Select(x => new DropDownItemModel {
							Id = x.Id,
							Code = x.StartQty.ToString(format) + " - " + (x.EndQty == Consts.MAX_READING ? Zentalia.Domain.Resources.Unlimited : x.EndQty.ToString(format)),
							Name = x.StartQty.ToString(format) + " - " + (x.EndQty == Consts.MAX_READING ? Zentalia.Domain.Resources.Unlimited : x.EndQty.ToString(format)),
							ItemObject = x
						}).ToList();
					};
					colTariffDetail.SearchParamFn = () => new BasicSearchModel();
				}
			} else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colAmount.Name && e.Control is TextBox txtAmount) {
				if (_txtAmount == null || _txtAmount.IsDisposed) {
					_txtAmount = txtAmount;
					// Decimal-only input and the TextChanged hook are applied once per editor
					// instance, like the combo above.
					_txtAmount.InputDecimalOnly();
					_cellIndex = dgv.Columns[colAmount.Name].Index;
					_txtAmount.TextChanged += _txtAmount_TextChanged;
				}
			} else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colConsumptionAdjust.Name
					&& e.Control is TextBox txtConsumption) {
				if (_txtConsumption == null || _txtConsumption.IsDisposed) {
					_txtConsumption = txtConsumption;
					_txtConsumption.InputDecimalOnly();
					_cellConsumptionIndex = dgv.Columns[colConsumptionAdjust.Name].Index;
					_txtConsumption.TextChanged += _txtConsumption_TextChanged;
				}
			}
		}

		private void _cboTariffDetail_SelectedIndexChanged(object sender, EventArgs e) {
			var cbo = sender as ExSearchCombo;
			// Only items carrying a TariffDetail are handled. The picked slab is stored on the
			// line even when it has no account item, but the price is recomputed only when it has
			// one.
			if (cbo is not null && cbo?.SelectedObject?.ItemObject is TariffDetail tariffDetail) {
				var currentRow = dgv.CurrentRow;
				if (currentRow?.DataBoundItem is InvoiceAdjustLineModel iAdj) {
					iAdj.TariffDetailId = tariffDetail.Id;
					if (tariffDetail.AccountItem != null) {
						// Cached so later consumption edits on this line can find the slab's rate.
						_tariffDetails.Add(tariffDetail);
						iAdj.AccountItemId = tariffDetail.AccountItemId;
						iAdj.ItemName = tariffDetail.AccountItem?.ToString();
						iAdj.Amount = iAdj.Reading * tariffDetail.Rate;
						currentRow.Cells[colAmount.Name].Value = iAdj.Amount;
						currentRow.Cells[colAccountItem.Name].Value = tariffDetail.AccountItem?.ToString();
					}
					// Commits the line and repaints before the total is recomputed.
					_bindingAdjustment.EndEdit();
					dgv.Refresh();
					updateAdjustment();
				}
			}
		}

		private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
			if (e.ColumnIndex == dgv.Columns[colConsumptionAdjust.Name].Index) {
				// Numeric columns switch the keyboard to English and other columns to the primary
				// language. Consumption is edited in an eight-decimal format, restored in
				// CellEndEdit.
				this.ChangeInput(UI.English);
				dgv.CurrentCell.Style.Format = FormatHelper.Decimal[FormatHelper.DecimalType.FloatPoint8];
			} else if (e.ColumnIndex == dgv.Columns[colAmount.Name].Index) {
				this.ChangeInput(UI.English);
			} else {
				this.ChangeInput(UI.Primary);
			}
		}

		private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
			if (e.ColumnIndex == dgv.Columns[colAmount.Name].Index) {
				try {
					// Replaces the edited amount cell with a fresh text cell holding the model's
					// amount in the currency format. Any error is shown rather than thrown.
					if (dgv.CurrentRow?.DataBoundItem is InvoiceAdjustLineModel iAdj)
						dgv.CurrentRow.Cells[colAmount.Name] = new DataGridViewTextBoxCell {
							Style = {Format = _currencyFormat}, Value = iAdj.Amount
						};
				}
				catch (Exception exception) {
					MsgBox.ShowError(exception);
				}
			} else if (e.ColumnIndex == dgv.Columns[colConsumptionAdjust.Name].Index) {
				dgv.CurrentCell.Style.Format = FormatHelper.Decimal[FormatHelper.DecimalType.Consumption];
			}
		}

		private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// MultiSelect is off, so at most one row is selected and removed. The total is then
			// recomputed from the rows left.
			if (dgv?.SelectedRows?.Count > 0) {
				var row = dgv.SelectedRows[0];
				if (!row.IsNewRow) {
					dgv.Rows.Remove(row);
					dgv.EndEdit();
					updateAdjustment();
				}
			}
		}
	}
}
