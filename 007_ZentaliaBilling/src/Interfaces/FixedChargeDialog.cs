/*
 * Edits one fixed charge: its header fields, a billing interval or period, and a grid of detail
 * rows that are added, edited and removed through FixedChargeDetailDialog. On load, an Update
 * first asks the server whether the charge can be removed, which decides whether the currency may
 * change, and then calls Bind, Read and InitEvent in that order. Read copies Model into the
 * controls and binds Model.Details to the grid; Write copies the controls back. Save validates,
 * writes, checks the code is not taken, then calls add, update or remove. Persisted detail rows
 * removed in the grid wait in _removeFixedChargeDetail and are merged into Model.Details only
 * while saving.
 */
using Zentalia.Component;
using Zentalia.Base.Helpers;
using Zentalia.Component.Helpers;
using Zentalia.Base.Logics;
using System.ComponentModel;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.Enums;
using Zentalia.Billing.Logics;
using Zentalia.Domain.Helpers;
using static Zentalia.Component.Helpers.FormatHelper;
using DateTime = System.DateTime;

namespace Zentalia.Billing.Interfaces
{
	public partial class FixedChargeDialog : ExDialog, IDialog<FixedCharge>
	{
		#region Constructors

		public FixedChargeDialog(FixedCharge model, GeneralProcess flag, IPage page) : base()
		{
			InitializeComponent();
			Flag = flag;
			Model = model;
			Page = page;

			// View and Remove open the dialog read-only; Add and Update leave it editable.
			this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
			this.Text = flag.GetTextDialog(Resources.FixedCharge);
		}

		#endregion

		#region Properties

		public GeneralProcess Flag { get; set; }
		public FixedCharge Model { get; set; }
		public IPage Page { get; set; }

		public FixedChargeDetail FixedChargeDetail { get; set; }

		/// <summary>
		/// Holds only details that already have an Id; they are marked inactive and sent with the
		/// save instead of being dropped, so the server can deactivate them.
		/// </summary>
		private List<FixedChargeDetail> _removeFixedChargeDetail = new List<FixedChargeDetail>();
		
		#endregion

		#region Method
		
		public void Bind()
		{
			cboCompany.TextAll = Resources.Company;
			// Bind must run before Read, because Read's SetValue calls need these lookup functions
			// in place.
			cboCompany.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.Company>(p).ToDropDownItemModelList();
			cboCompany.SearchParamFn = () => new CompanySearch();
			cboCurrency.DataSourceFn = p => ShareAPI.Instance.Search<Currency>(p).ToDropDownItemModelList();
			cboCurrency.SearchParamFn = () => new CurrencySearch();

			cboPeroid.SetDataSource<Period>(string.Empty, Period.Month, Period.Week, Period.Year);
		}

		public void InitEvent()
		{
			//Lock editting datagridview and set color for primary heading
			dgv.ReadOnly = true;
			
			//Control Key enter
			txtCode.RegisterEnglishInputWith(dgv, cboCurrency, txtInterval);
			txtName.RegisterPrimaryInputWith(txtPrintingName, txtNote, cboCompany);
			
			lblFixedChargeDetail_.ForeColor = System.Drawing.ColorTranslator.FromHtml(Resources.ColorPrimary);

			//Format number
			colParamFrom.FormatWith(FormatHelper.Decimal[DecimalType.Quantity], DataGridViewContentAlignment.MiddleRight, colParamTo, colValue);
			//Set effective date on close for old data
			dtpEffectiveTo.RegisterChangeValue(Model.EffectiveToDate.Equals(Consts.MAX_DATE) && Model.EffectiveToDate > dtpEffectiveTo.MinDate ? DateTime.Now : Model.EffectiveToDate, Consts.MAX_DATE);
			// When the stored date equals the MIN_DATE or MAX_DATE placeholder, the picker is
			// given the current date instead of that placeholder.
			dtpEffectiveFrom.RegisterChangeValue(Model.EffectiveFromDate.Equals(Consts.MIN_DATE) && Model.EffectiveFromDate > dtpEffectiveFrom.MinDate ? DateTime.Now : Model.EffectiveFromDate, Consts.MIN_DATE);

			// Subscribed only after Read has bound the grid, so the first rows are formatted by
			// dgv_DataBindingComplete rather than here.
			_bindingFixedChargeDetail.ListChanged += _bindingFixedChargeDetail_ListChanged;

			//InitFollowingBillingDate
			chkIsFollowBilling.CheckedChanged += chkFollowBilling__CheckedChanged;
		}

		private void chkFollowBilling__CheckedChanged(object sender, EventArgs e)
		{
			initFollowingBillingDate();
		}

		/// <summary>
		/// When billing follows the invoice date, the interval box and period list are hidden;
		/// otherwise both must be filled in, as validInterval and validPeriod check.
		/// </summary>
		private void initFollowingBillingDate()
		{
			if (chkIsFollowBilling.Checked)
			{
				txtInterval.Visible = false;
				cboPeroid.Visible = false;
				return;
			}
			txtInterval.Visible = true;
			cboPeroid.Visible = true;
		}

		private readonly BindingSource _bindingFixedChargeDetail = new BindingSource { AllowNew = true };
		private void _bindingFixedChargeDetail_ListChanged(object sender, ListChangedEventArgs e)
		{
			// Reset is skipped because DataBindingComplete already redraws every row; add, edit
			// and item changes only refresh the current row. For example, ResetCurrentItem after
			// an edit raises ItemChanged and lands here.
			if (e.ListChangedType != ListChangedType.Reset)
			{
				DataGridViewRow row = dgv.CurrentRow;
				updateFixedChargeDetailRow(row);
			}
		}

		public bool InValid()
		{

			bool result = false;
			// The non-short-circuit | makes every check run, so each invalid control shows its own
			// message in one pass; true means invalid.
			if (!cboCompany.IsSelected() | 
				!txtCode.IsValidRequired(lblCode.Text) | 
				!txtName.IsValidRequired(lblName.Text) |
				!txtPrintingName.IsValidRequired(lblPrintingName.Text) |
				!cboCurrency.IsSelected() | 
				!validInterval() | 
				!validPeriod())
				result = true;
			// Clears any earlier date message so it only shows while the range is still reversed.
			// For example, from 10-05 and to 01-05 fails, and equal dates pass.
			dtpEffectiveTo.HideValidation();
			if (dtpEffectiveFrom.Value.Date > dtpEffectiveTo.Value.Date)
			{
				dtpEffectiveTo.ShowValidation(string.Format(Resources._ValueMustBeBiggerThan_, lblShowFromDate.Text, lblShowToDate.Text));
				result = true;
			}

			return result;
		}

		private bool validPeriod()
		{
			if (!chkIsFollowBilling.Checked && !cboPeroid.IsSelected())
			{

				return false;
			}

			return true;
		}

		private bool validInterval()
		{
			if (!chkIsFollowBilling.Checked)
			{
				if (!txtInterval.IsValidRequired())
				{

					return false;
				}
				if (!txtInterval.IsValidNumberic(true))
				{

					return false;
				}
			}

			return true;
		}

		private bool inValidFixedChargeDetail()
		{
			//Validate No Row
			if (Model.Details?.Any() == false)
			{
				MsgBox.ShowWarning(string.Format(Resources.MsgPleaseInputDataInTable_, Resources.FixedChargeDetail), Text);
				return true;
			}
			// Every detail's account item must use the selected currency. A detail with no account
			// item also fails, because null never equals an int. For example, with currency 2
			// selected, a detail whose item has currency 1 stops the save.
			foreach (var fixedChargeDetail in Model.Details)
			{
				int currencyId = (int)cboCurrency.SelectedValue;
				if (fixedChargeDetail.AccountItem?.CurrencyId != currencyId)
				{
					MsgBox.ShowWarning(Resources.CurrencyNotMatch, Text);
					return true;
				}
			}
			return false;
		}

		public void Read()
		{
			txtCode.Text = Model.Code ?? string.Empty;
			txtName.Text = Model.Name ?? string.Empty;
			txtNote.Text = Model.Note ?? string.Empty;
			txtInterval.Text = Model.Interval.ToString(FormatHelper.Decimal[DecimalType.Unit]);
			txtPrintingName.Text = Model.PrintingName ?? string.Empty;
			// Dates at or below the picker's MinDate, such as unset defaults, are shown as the
			// MIN_DATE or MAX_DATE placeholders.
			dtpEffectiveFrom.SetValue(Model.EffectiveFromDate > dtpEffectiveFrom.MinDate ? Model.EffectiveFromDate : Consts.MIN_DATE, Consts.MIN_DATE);
			dtpEffectiveTo.SetValue(Model.EffectiveToDate > dtpEffectiveTo.MinDate ? Model.EffectiveToDate : Consts.MAX_DATE, Consts.MAX_DATE);
			cboCurrency.SetValue(Model.Currency);
			cboCompany.SetValue(Model.Company);
			// New charges start in invoice-following mode, and existing ones use it when Interval
			// is 0.
			chkIsFollowBilling.Checked = Model.Interval == 0 || Flag == GeneralProcess.Add;
			initFollowingBillingDate();

			dgv.DataBindingComplete += dgv_DataBindingComplete;
			_bindingFixedChargeDetail.DataSource = Model.Details;
			dgv.DataSource = _bindingFixedChargeDetail;
		}
		private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
			{
				updateFixedChargeDetailRow(row);
			}
		}

		/// <summary>
		/// Fills the visible display columns from the hidden bound ones. The value gets a
		/// percentage suffix for percentage charges and the account item's currency otherwise,
		/// while the number format comes from the header's CurrencyId.
		/// </summary>
		private void updateFixedChargeDetailRow(DataGridViewRow row)
		{
			object value = row?.DataBoundItem;

			if (value is FixedChargeDetail fixedChargeDetail)
			{
				string paramTariff = fixedChargeDetail.ParamTariff.Translate();
				string fee = fixedChargeDetail.Value.ToString(FormatHelper.UnitPriceFormat(Model.CurrencyId));
				Currency currency = ShareAPI.Instance.Currencies?.FirstOrDefault(x => x.Id == fixedChargeDetail.AccountItem?.CurrencyId);

				row.Cells[colEffectiveDate.Name].Value = $"{fixedChargeDetail.EffectiveFromDate.ToDateString()} {Resources.ToDate} {fixedChargeDetail.EffectiveToDate.ToDateString()}";
				row.Cells[colChargeType.Name].Value = $"ChargeType_{fixedChargeDetail.ChargeType.ToString()}".Translate();
				row.Cells[colValue.Name].Value = fixedChargeDetail.ChargeType == ChargeType.Percentage ? fee + " " + Resources.Percentage : fee + " " + currency;

				string value1 = string.Empty;
				if (fixedChargeDetail.ParamTariff == ParamTariff.None)
					value1 = Resources.ParamTariff_None;
				else
					value1 = $"{paramTariff}({fixedChargeDetail.ParamFrom.ToString(FormatHelper.Decimal[DecimalType.Quantity])} {Resources.ParamTo} {fixedChargeDetail.ParamTo.ToString(FormatHelper.Decimal[DecimalType.Quantity])})";
				row.Cells[colParamTariff.Name].Value = value1;

				row.ChangeRowStyle(fixedChargeDetail.EffectiveFromDate, fixedChargeDetail.EffectiveToDate);
			}
		}

		public void Write()
		{
			Model.Code = txtCode.Text;
			Model.Name = txtName.Text;
			Model.Note = txtNote.Text;
			Model.PrintingName = txtPrintingName.Text;
			Model.CompanyId = (int)cboCompany.SelectedValue;
			Model.CurrencyId = (int)cboCurrency.SelectedValue;
			Model.EffectiveFromDate = dtpEffectiveFrom.Value.Date;
			Model.EffectiveToDate = dtpEffectiveTo.Value.Date;
			// Invoice-following mode is stored as Interval 0 with Period.Invoice, which Read
			// recognises by Interval being 0.
			Model.Interval = chkIsFollowBilling.Checked ? 0 : Parse.ToInt(txtInterval.Text);
			Model.Period = chkIsFollowBilling.Checked ? Period.Invoice : (Period)cboPeroid.SelectedValue;

			// Commits any pending grid or binding edits before the detail list is changed below.
			dgv.EndEdit();
			_bindingFixedChargeDetail.EndEdit();

			//Add remove fixed charge detail
			Model.Details.AddRange(_removeFixedChargeDetail);
			// The removed, inactive details are appended so the server receives them, and rows
			// without an account item are discarded. Save takes the appended ones back out
			// whenever it stops before succeeding.
			Model.Details.RemoveAll(x => x.AccountItemId == 0);
		}

		public async void Save()
		{
			if (Flag == GeneralProcess.View)
			{
				Close();
				return;
			}
			if (InValid())
				return;
			else if (inValidFixedChargeDetail())
				return;

			//Assign Value To Object
			Write();
				
			// A charge needs at least one active detail. The details just appended by Write are
			// removed so that a later Save does not append them twice.
			if (Model?.Details?.Any() == false || Model?.Details?.TrueForAll(x => !x.Active) == true)
			{
				MsgBox.ShowWarning(string.Format(Resources.MsgPleaseInputDateInTable_, Resources.FixedChargeDetail), Text);
				_removeFixedChargeDetail.ForEach(x =>
				{
					Model.Details.Remove(x);
				});
				return;
			}
			// A null result is treated like "exists" for the cleanup: the appended removals are
			// stripped again, and nothing else happens unless a value came back.
			bool? isExists = await this.btnSave.RunAsync(() => FixedChargeAPI.Instance.IsExists(Model));
			if (isExists != false)
			{
				_removeFixedChargeDetail.ForEach(x =>
				{
					Model.Details.Remove(x);
				});
			}

			if (isExists.HasValue)
			{
				if (isExists.Value)
					txtCode.IsExists(lblCode.Text);
				else
				{
					//Do Process
					var obj = await this.btnSave.RunAsync(() =>
					{
						switch (Flag)
						{
							case GeneralProcess.Add:
								return FixedChargeAPI.Instance.Add(Model);
							case GeneralProcess.Update:
								return FixedChargeAPI.Instance.Update(Model);
							case GeneralProcess.Remove:
								return FixedChargeAPI.Instance.Remove(Model);
							default:
								return null;
						}
					}, Page);

					// On success the server's object replaces Model and the dialog closes with OK.
					// On failure the list is restored to the grid's rows so the user can retry.
					if (obj != null)
					{
						Model = obj;
						DialogResult = DialogResult.OK;
					}
					else
					{
						_removeFixedChargeDetail.ForEach(x =>
						{
							Model.Details.Remove(x);
						});
					}
				}
			}
		}

		public void ViewChangeLog()
		{
			AuditTrailDialog.ShowChangeLog(Model);
		}

		#endregion

		#region Events

		private void btnOk_Click(object sender, EventArgs e)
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

		/// <summary>
		/// Returns false, locking the currency, when an Update is not allowed to change it or when
		/// any detail exists. This keeps details and header from ending up with different
		/// currencies. For example, adding the first detail to a new charge disables the currency
		/// box.
		/// </summary>
		private bool IsUpdatableCurrency(List<FixedChargeDetail> fixedChargeDetails = null)
		{
			//Only new creation is updatable
			if (!IsUpdatable && this.Flag == GeneralProcess.Update)
				return false;

			else if (fixedChargeDetails?.Any() == true)
				return false;

			return true;
		}

		public bool IsUpdatable { get; set; }
		private async void FixedChargeDialog_Load(object sender, EventArgs e)
		{
			if (Flag == GeneralProcess.Update)
			{
				if (!await this.RunAsync(() =>
				{
					// A null answer from the server is taken as updatable.
					IsUpdatable = FixedChargeAPI.Instance.CanRemove(this.Model.Id) ?? true;
					return true;
				}))
					return;

				//Set currency enable state
				cboCurrency.Enabled = IsUpdatableCurrency(this.Model.Details);
			}
			
			Bind();
			Read();
			InitEvent();
		}

		private void lblAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (!cboCurrency.IsSelected())
				return;

			// Copied into Model before opening the detail dialog, which receives Model as its
			// parent.
			Model.Code = txtCode.Text;
			Model.Name = txtName.Text;
			Model.CurrencyId = (int?)cboCurrency?.SelectedValue ?? 0;

			FixedChargeDetailDialog dialog = new FixedChargeDetailDialog(new FixedChargeDetail { EffectiveToDate = Consts.MAX_DATE, EffectiveFromDate = Consts.MIN_DATE, ParamTariff = ParamTariff.None, ChargeType = ChargeType.Unit }, Model, GeneralProcess.Add);
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// The binding source wraps Model.Details, so this also adds to that list. The last
				// row is then selected as the new entry.
				_bindingFixedChargeDetail.Add(dialog.Model);
				dgv.DataSource = _bindingFixedChargeDetail;
				dgv.Rows[dgv.Rows.Count - 1].Selected = true;

				//Set currency enable state
				cboCurrency.Enabled = IsUpdatableCurrency(this.Model.Details ?? new List<FixedChargeDetail>());
			}
		}

		private void lblRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (dgv.SelectedRows.Count == 0)
				return;
			FixedChargeDetail fixedChargeDetail = dgv.SelectedRows[0].DataBoundItem as FixedChargeDetail;
			// Details whose end date has already passed cannot be removed; the edit link applies
			// the same rule.
			if (fixedChargeDetail.EffectiveToDate < DateTime.Now)
				return;

			FixedChargeDetailDialog dialog = new FixedChargeDetailDialog(fixedChargeDetail, Model, GeneralProcess.Remove);

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// An Id of 0 means the detail was never saved, so it is simply dropped instead of
				// being kept for deactivation.
				if (dialog.Model.Id != 0)
				{
					dialog.Model.Active = false;
					_removeFixedChargeDetail.Add(dialog.Model);
				}
				_bindingFixedChargeDetail.Remove(fixedChargeDetail);
				dgv.EndEdit();
				dgv.Refresh();

				//Set currency enable state
				cboCurrency.Enabled = IsUpdatableCurrency(this.Model.Details ?? new List<FixedChargeDetail>());
			}
		}

		private void LblEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (dgv.SelectedRows.Count == 0)
				return;
			FixedChargeDetail fixedChargeDetail = dgv.SelectedRows[0].DataBoundItem as FixedChargeDetail;
			if (fixedChargeDetail.EffectiveToDate < DateTime.Now)
				return;

			FixedChargeDetailDialog dialog = new FixedChargeDetailDialog(fixedChargeDetail, Model, GeneralProcess.Update);

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				dgv.EndEdit();
				dgv.Refresh();
				dgv.NotifyCurrentCellDirty(true);
				// ResetCurrentItem raises ListChanged, which redraws the current row's display
				// columns.
				_bindingFixedChargeDetail.ResetCurrentItem();

				//Set currency enable state
				cboCurrency.Enabled = IsUpdatableCurrency(this.Model.Details ?? new List<FixedChargeDetail>());
			}
		}
		#endregion
	}
}
