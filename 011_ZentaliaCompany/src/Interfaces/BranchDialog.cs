/*
 * Edits one branch in a dialog with two tabs: the branch's own details, and its settings, which
 * are sequences, due-date rules, payment and counter options. The constructor wires each search
 * combo to its lookup. Load first fills the controls from Model through Read and
 * UpdateBranchSetting, and only then calls InitEvent to attach the handlers. Save validates,
 * copies the controls back into Model through Write, rejects a duplicate through IsExists, and
 * then calls add, update or remove on BranchAPI as Flag selects. In Add mode, picking a company
 * replaces Model.BranchSetting with a new one and reloads the settings controls from it.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Company.Logics;
using Zentalia.Domain.Models;
using IDialog = Zentalia.Component.Helpers.IDialog;

namespace Zentalia.Company.Interfaces
{
	public partial class BranchDialog : ExDialog, IDialog<Branch>
	{
		/// <summary>
		/// Flag selects the dialog's behaviour: the enabled state in the constructor, company
		/// handling in Add mode, and which BranchAPI call Save makes.
		/// </summary>
		public GeneralProcess Flag { get; set; }
		public Branch        Model { get; set; }
		public IPage          Page { get; set; }


		public BranchDialog(Branch model, GeneralProcess flag, IPage page, bool enableCompany = true)
		{
			InitializeComponent();
			Model   = model;
			Page    = page;
			Flag    = flag;

			// Remove and View open the dialog read-only. Save still runs for Remove, so its
			// validation and existence check apply to a delete as well.
			this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
			Text    = flag.GetTextDialog(Resources.Branch);
			Bind();
			// This runs after Bind, so a caller can lock the company combo while it still carries
			// a data source for SetValue and display.
			cboCompany.Enabled = enableCompany;
		}

		public void Bind()
		{
			// Each combo gets a loader and a factory for its search parameters. The lambdas run
			// when the combo searches, not here, so nothing is fetched during construction.
			cboCompany.DataSourceFn            = p => CompanyAPI.Instance.Search(p).ToDropDownItemModelList();
			cboCompany.SearchParamFn           = () => new CompanySearch();
			
			cboCustomerCode.DataSourceFn  = p => ShareAPI.Instance.Search<Sequence>(p).ToDropDownItemModelList();
			cboCustomerCode.SearchParamFn = () => new SequenceSearch { SequenceType = SequenceType.Customer };
			
			cboTransactionSequence.DataSourceFn  = p => ShareAPI.Instance.Search<Sequence>(p).ToDropDownItemModelList();
			cboTransactionSequence.SearchParamFn = () => new SequenceSearch();

			cboConsumer.DataSourceFn  = p => ShareAPI.Instance.Search<Sequence>(p).ToDropDownItemModelList();
			cboConsumer.SearchParamFn = () => new SequenceSearch { SequenceType = SequenceType.Consumer };

			cboInstallation.DataSourceFn  = p => ShareAPI.Instance.Search<Sequence>(p).ToDropDownItemModelList();
			cboInstallation.SearchParamFn = () => new SequenceSearch { SequenceType = SequenceType.Installation };

			cboInvoiceNo.DataSourceFn  = p => ShareAPI.Instance.Search<Sequence>(p).ToDropDownItemModelList();
			cboInvoiceNo.SearchParamFn = () => new SequenceSearch { SequenceType = SequenceType.Invoice };

			cboReceiptNo.DataSourceFn  = p => ShareAPI.Instance.Search<Sequence>(p).ToDropDownItemModelList();
			cboReceiptNo.SearchParamFn = () => new SequenceSearch { SequenceType = SequenceType.Transaction };

			cboFeedbackSequenceNumber.DataSourceFn  = p => ShareAPI.Instance.Search<Sequence>(p).ToDropDownItemModelList();
			cboFeedbackSequenceNumber.SearchParamFn = () => new SequenceSearch { SequenceType = SequenceType.Customer_Feedback };

			cboPaymentPriority.DataSourceFn  = p => ShareAPI.Instance.Search<PaymentPriority>(p).ToDropDownItemModelList();
			// cboCompany.SelectedValue is read each time the list is searched, so the payment
			// priorities follow the company chosen at that moment. With no company selected it
			// falls back to CompanyId 0.
			cboPaymentPriority.SearchParamFn = () => new PaymentPrioritySearch { CompanyId = (int?)cboCompany.SelectedValue ?? 0 };

			cboCreditRule.DataSourceFn  = p => ShareAPI.Instance.Search<CreditRule>(p).ToDropDownItemModelList();
			cboCreditRule.SearchParamFn = () => new CreditRuleSearch();

			cboMiscTransNo.DataSourceFn  = p => ShareAPI.Instance.Search<Sequence>(p).ToDropDownItemModelList();
			cboMiscTransNo.SearchParamFn = () => new SequenceSearch() { SequenceType = SequenceType.Miscellaneous_Income};

			cboDueDateRuleCycleInvoice.DataSourceFn  = p => ShareAPI.Instance.Search<DueDateRule>(p).ToDropDownItemModelList();
			cboDueDateRuleCycleInvoice.SearchParamFn = () => new DueDateRuleSearch();

			cboDueDateRuleBondInvoice.DataSourceFn   = p => ShareAPI.Instance.Search<DueDateRule>(p).ToDropDownItemModelList();
			cboDueDateRuleBondInvoice.SearchParamFn  = () => new DueDateRuleSearch();

			cboDueDateRuleMiscInvoice.DataSourceFn  = p => ShareAPI.Instance.Search<DueDateRule>(p).ToDropDownItemModelList();
			cboDueDateRuleMiscInvoice.SearchParamFn = () => new DueDateRuleSearch();
		}

		/// <summary>
		/// Load calls this after Read has finished. The company handler is therefore attached only
		/// after Read has set cboCompany, and that initial SetValue never triggers the Add-mode
		/// reset below.
		/// </summary>
		public void InitEvent()
		{
			txtPhone.RegisterInputPhone();
			txtCode.RegisterEnglishInputWith(txtPhone, txtEmail);
			txtName.RegisterPrimaryInputWith(txtAddressText);
			cboCompany.RegisterKeyEnterNextControlWith(txtCode, txtName, txtPhone, txtEmail, txtAddressText);

			lblInstallation.ForeColor = lblPayment.ForeColor = lblSequence.ForeColor = lblExpireDays.ForeColor = lblOtherSetting.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);
			cboCompany.SelectedIndexChanged += cboCompany_SelectedIndexChanged;

			phoneToolTip.ToolTipTitle = Resources.Phone.Translate();
			phoneToolTip.SetToolTip(imgTipPhone, Resources.PhoneTip);

			emailToolTip.ToolTipTitle = Resources.Email.Translate();
			emailToolTip.SetToolTip(imgEmailTip, Resources.EmailTip);

			counterExpireToolTip.ToolTipTitle = Resources.CounterSessionExpireDays.Translate();
			counterExpireToolTip.SetToolTip(imgCounterExpireTip, Properties.Resources.CounterSessionExpireDaysToolTip);

			// A click sets the title and text again, so the balloon also shows on a click and not
			// only on hover.
			imgTipPhone.Click       += toolTip_Show;
			imgEmailTip.Click       += toolTip_Show;
			imgCounterExpireTip.Click       += toolTip_Show;
		}

		private void toolTip_Show(object sender, EventArgs e)
		{
			if (sender is PictureBox imageSender)
			{
				// Matching uses the designer's Name strings. Renaming a picture box in the
				// designer without changing these literals silently stops its tooltip from
				// refreshing.
				if (imageSender.Name.Equals("imgTipPhone"))
				{
					phoneToolTip.ToolTipTitle = Resources.Phone.Translate();
					phoneToolTip.SetToolTip(imgTipPhone, Resources.PhoneTip);
				}
				else if (imageSender.Name.Equals("imgEmailTip"))
				{
					emailToolTip.ToolTipTitle = Resources.Email.Translate();
					emailToolTip.SetToolTip(imgEmailTip, Resources.EmailTip);
				}
				else if (imageSender.Name.Equals("imgCounterExpireTip"))
				{
					counterExpireToolTip.ToolTipTitle = Resources.CounterSessionExpireDays.Translate();
					counterExpireToolTip.SetToolTip(imgCounterExpireTip, Properties.Resources.CounterSessionExpireDaysToolTip);
				}
			}
		}

		/// <summary>
		/// This is async void because it is an event handler, so exceptions after the first await
		/// are not returned to any caller. It does nothing unless Flag is Add.
		/// </summary>
		private async void cboCompany_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Flag == GeneralProcess.Add)
			{
				if (!cboCompany.IsSelected())
					return;

				var id = (int?) cboCompany.SelectedValue ?? 0;
				var company = await this.RunAsync(() => CompanyAPI.Instance.Find(id));
				if (company == null)
					return;
				
				// Model.BranchSetting is replaced by a new BranchSetting only when the fetched
				// company has a CompanySetting. UpdateBranchSetting then reloads every settings
				// control from that new object, which discards any choices already made on the
				// settings tab.
				if (company.CompanySetting != null)
				{
					Model.BranchSetting = new BranchSetting();
					await UpdateBranchSetting();
				}

				// Only Province and LocationCode are copied from the company. They go into
				// TmpAddress, not Address, so the branch's own address stays untouched.
				var address = new Address
				{
					Province     = company.Address?.Province,
					LocationCode = company.Address?.LocationCode
				};
				txtAddressText.TmpAddress = address;
			}
		}

		/// <summary>
		/// The name reads inverted: the method returns true when the input is invalid, and Save
		/// aborts on true.
		/// </summary>
		public bool InValid()
		{
			TabPage tab = null;

			// Single & is used instead of && so that every validator runs and marks its own
			// control, not only the first one that fails.
			var isValid = cboCompany.IsSelected()
			              & txtCode.IsValidRequired(lblCode.Text)
			              & txtName.IsValidRequired(lblName.Text)
			              & txtPhone.IsValidPhone()
			              & txtEmail.IsValidEmail()
			              & txtAddressText.IsValidRequired(lblAddressText.Text);
			
			if (!isValid)
				tab = tabBranchInformation;
			
			isValid = cboConsumer.IsSelected()
			          & cboCustomerCode.IsSelected()
			          & cboInstallation.IsSelected()
			          & cboInvoiceNo.IsSelected()
			          & cboReceiptNo.IsSelected()
			          & cboFeedbackSequenceNumber.IsSelected()
					  & cboMiscTransNo.IsSelected()
					  & cboTransactionSequence.IsSelected()

			          & cboPaymentPriority.IsSelected()
			          & cboCreditRule.IsSelected()

			          & cboDueDateRuleCycleInvoice.IsSelected()
			          & cboDueDateRuleBondInvoice.IsSelected()
			          & cboDueDateRuleMiscInvoice.IsSelected();

			// The details tab takes priority. For example, if the code is empty and cboInvoiceNo
			// is also unselected, the first check sets tab to tabBranchInformation, and this test
			// leaves it there.
			if (!isValid && tab == null)
				tab = tabSetting;

			if (tab != null)
			{
				tabMain.SelectedTab = tab;
				return true;
			}

			return false;
		}

		public async Task Read()
		{
			txtName.Text       = Model.Name;
			txtCode.Text       = Model.Code;
			txtEmail.Text      = Model.Email;
			txtPhone.Text      = Model.Phone;
			cboCompany.SetValue(Model.Company);
			// TmpAddress is seeded from the company's address before Address is assigned, and
			// Model.Company may be null, in which case null is passed.
			txtAddressText.TmpAddress = Model.Company?.Address;
			txtAddressText.Address = Model.Address;

			// This needs Model.BranchSetting to be non-null, because every lookup below reads its
			// IDs.
			await UpdateBranchSetting();
		}

		private async Task UpdateBranchSetting()
		{
			Sequence customerCode = null;
			Sequence consumerCode = null;
			Sequence installationCode = null;
			Sequence invoiceNo = null;
			Sequence receiptNo = null;
			Sequence feedback = null;
			Sequence miscIncomeNo = null;
			Sequence transactionSequence = null;
			
			PaymentPriority paymentPriority = null;
			CreditRule      creditRule  = null;

			DueDateRule dueDateRuleCycleInvoice = null;
			DueDateRule dueDateRuleBondInvoice = null;
			DueDateRule dueDateRuleMiscInvoice = null;

			// All fourteen lookups run inside one RunAsync call and write into the captured
			// locals. The controls are touched only after it reports success, so a failed call
			// leaves the form as it was.
			var isSuccess = await this.RunAsync(() =>
			{
				customerCode = ShareAPI.Instance.Find<Sequence>(Model.BranchSetting.CustomerSequenceId);
				consumerCode = ShareAPI.Instance.Find<Sequence>(Model.BranchSetting.ConsumerSequenceId);
				installationCode = ShareAPI.Instance.Find<Sequence>(Model.BranchSetting.InstallationSequenceId);
				invoiceNo = ShareAPI.Instance.Find<Sequence>(Model.BranchSetting.InvoiceSequenceId);
				receiptNo = ShareAPI.Instance.Find<Sequence>(Model.BranchSetting.ReceiptSequenceId);
				feedback = ShareAPI.Instance.Find<Sequence>(Model.BranchSetting.CaseNoSequenceId);
				
				paymentPriority = ShareAPI.Instance.Find<PaymentPriority>(Model.BranchSetting.DefaultPaymentPriorityId);
				creditRule      = ShareAPI.Instance.Find<CreditRule>(Model.BranchSetting.DefaultCreditRuleId);
				miscIncomeNo = ShareAPI.Instance.Find<Sequence>(Model.BranchSetting.MiscIncomeSequenceId);
				transactionSequence = ShareAPI.Instance.Find<Sequence>(Model.BranchSetting.TransactionSequenceId);

				dueDateRuleCycleInvoice = ShareAPI.Instance.Find<DueDateRule>(Model.BranchSetting.InvoiceCycledDefaultDueDateRuleId);
				dueDateRuleBondInvoice = ShareAPI.Instance.Find<DueDateRule>(Model.BranchSetting.InvoiceBondDueDateRuleId);
				dueDateRuleMiscInvoice = ShareAPI.Instance.Find<DueDateRule>(Model.BranchSetting.InvoiceMiscDueDateRuleId);
				
				return true;
			});
			
			if (!isSuccess)
				return;

			// The values are applied on the UI thread after the await, not inside the RunAsync
			// lambda.
			cboCustomerCode.SetValue(customerCode);
			cboConsumer.SetValue(consumerCode);
			cboInstallation.SetValue(installationCode);
			cboInvoiceNo.SetValue(invoiceNo);
			cboReceiptNo.SetValue(receiptNo);
			cboFeedbackSequenceNumber.SetValue(feedback);
			cboPaymentPriority.SetValue(paymentPriority);
			cboCreditRule.SetValue(creditRule);
			cboMiscTransNo.SetValue(miscIncomeNo);
			cboDueDateRuleCycleInvoice.SetValue(dueDateRuleCycleInvoice);
			cboTransactionSequence.SetValue(transactionSequence);
			cboDueDateRuleBondInvoice.SetValue(dueDateRuleBondInvoice);
			cboDueDateRuleMiscInvoice.SetValue(dueDateRuleMiscInvoice);

			// NumericUpDown throws ArgumentOutOfRangeException for a value outside its range.
			// Stored values must lie within 1 to 365 here, 0 to 365 for PeriodFutureBilling, and 0
			// to 50 for AutoCreateXFeeder and PeriodIgnoreMinimumCharge.
			txtDefaultPeriodIgnoreBilling.Value                = Model.BranchSetting.PeriodIgnoreBilling;
			txtPeriodFutureRunBill.Value                            = Model.BranchSetting.PeriodFutureBilling;
			
			chkCountSessionCashNoteOnCloseCounterSession.Checked = Model.BranchSetting.RequireCashCountOnCloseCounterSession;
			chkActivateRequiredBond.Checked                      = Model.BranchSetting.ActivateInstallationRequiredBone;
			chkDuplicateCounterCurrencyBySigleUser.Checked       = Model.BranchSetting.DuplicateCounterCurrencyBySigleUser;
			chkAddInstallationImmediateAfterAddCustomer.Checked  = Model.BranchSetting.AddInstallationImmediateAfterAddCustomer;
			txtAutoCreateFeeder.Value = Model.BranchSetting.AutoCreateXFeeder;
			chkNotRequireInputActualAmountOnCloseCounterSession.Checked = Model.BranchSetting.RequireActualAmountOnCloseCounterSession;
			chkIsCopyFromLastBillingPlan.Checked                 = Model.BranchSetting.IsCopyFromLastBillingPlan;
			txtCounterSessionExpireDays.Value					 = Model.BranchSetting.CounterSessionExpireDays;
			txtPeriodIgnoreMinimumCharge.Value					 = Model.BranchSetting.PeriodIgnoreMinimumCharge;
		}

		/// <summary>
		/// Every (int) SelectedValue cast unboxes, so an unselected combo would throw. Write
		/// therefore depends on InValid having passed first.
		/// </summary>
		public void Write()
		{
			Model.Name       = txtName.Text;
			Model.Code       = txtCode.Text;
			Model.Email      = txtEmail.Text;
			Model.Phone      = txtPhone.Text;
			Model.CompanyId  = (int) cboCompany.SelectedValue;
			Model.AddressId  = txtAddressText.Address.Id;
			Model.Address    = txtAddressText.Address;
			Model.AddressText = txtAddressText.Text;
			// Write builds a new BranchSetting rather than editing the old one. Any BranchSetting
			// member not listed here is left at its default value.
			Model.BranchSetting = new BranchSetting
			{
				ConsumerSequenceId       = (int) cboConsumer.SelectedValue,
				CustomerSequenceId       = (int) cboCustomerCode.SelectedValue,
				InstallationSequenceId   = (int) cboInstallation.SelectedValue,
				InvoiceSequenceId        = (int) cboInvoiceNo.SelectedValue,
				ReceiptSequenceId        = (int) cboReceiptNo.SelectedValue,
				TransactionSequenceId    = (int) cboTransactionSequence.SelectedValue,
				RequireCashCountOnCloseCounterSession = chkCountSessionCashNoteOnCloseCounterSession.Checked,
				CaseNoSequenceId         = (int) cboFeedbackSequenceNumber.SelectedValue,
				DefaultPaymentPriorityId = (int) cboPaymentPriority.SelectedValue,
				DefaultCreditRuleId      = (int) cboCreditRule.SelectedValue,
				PeriodIgnoreBilling       = (int) txtDefaultPeriodIgnoreBilling.Value,
				PeriodFutureBilling              = (int) txtPeriodFutureRunBill.Value,
				DuplicateCounterCurrencyBySigleUser = chkDuplicateCounterCurrencyBySigleUser.Checked,
				MiscIncomeSequenceId     = (int) cboMiscTransNo.SelectedValue,
				InvoiceCycledDefaultDueDateRuleId = (int) cboDueDateRuleCycleInvoice.SelectedValue,
				InvoiceBondDueDateRuleId = (int) cboDueDateRuleBondInvoice.SelectedValue,
				InvoiceMiscDueDateRuleId = (int) cboDueDateRuleMiscInvoice.SelectedValue,
				AutoCreateXFeeder = Decimal.ToInt32(txtAutoCreateFeeder.Value),				
				IsCopyFromLastBillingPlan = chkIsCopyFromLastBillingPlan.Checked,
				ActivateInstallationRequiredBone		= chkActivateRequiredBond.Checked,
				AddInstallationImmediateAfterAddCustomer               = chkAddInstallationImmediateAfterAddCustomer.Checked,
				RequireActualAmountOnCloseCounterSession = chkNotRequireInputActualAmountOnCloseCounterSession.Checked,
				CounterSessionExpireDays = (int)txtCounterSessionExpireDays.Value,
				PeriodIgnoreMinimumCharge = (int)txtPeriodIgnoreMinimumCharge.Value
			};
		}

		public async void Save()
		{
			if (Flag == GeneralProcess.View)
			{
				Close();
				return;
			}

			// Write runs only after validation, and before IsExists, so the duplicate check sees
			// what is currently typed.
			if (InValid()) 
				return;
			
			Write();
			
			var result = await btnSave.RunAsync(() => BranchAPI.Instance.IsExists(Model));
			// A null result ends the save with no message from this method. True means a
			// duplicate: the details tab is brought forward and txtCode is marked.
			if (result == null)
				return;

			if (result == true)
			{
				if (tabMain.SelectedTab != tabBranchInformation)
					tabMain.SelectedTab = tabBranchInformation;
				
				txtCode.IsExists(txtCode.Text);
				return;
			}

			// A Flag other than Add, Update or Remove returns null, so model stays null and the
			// dialog stays open.
			var model = await btnSave.RunAsync(() =>
			{
				if (Flag == GeneralProcess.Add)
					return BranchAPI.Instance.Add(Model);
				if (Flag == GeneralProcess.Update)
					return BranchAPI.Instance.Update(Model);
				if (Flag == GeneralProcess.Remove)
					return BranchAPI.Instance.Remove(Model);

				return null;
			}, Page);

			if (model != null)
			{
				Model = model;

				// If the saved branch is the one held in ShareAPI.Instance.Branch, that shared
				// copy is replaced. For example, saving branch Id 3 while the shared branch has Id
				// 3 puts the updated Model there.
				var id     = Model.Id;
				var shared = await btnSave.RunAsync(() => ShareAPI.Instance.Branch);
				if (id == shared.Id)
					ShareAPI.Instance.Branch = Model;

				// Setting DialogResult closes a dialog that was shown modally. A failed save
				// leaves it open for correction.
				DialogResult = DialogResult.OK;
			}
		}

		public void ViewChangeLog()
		{
			AuditTrailDialog.ShowChangeLog(Model);
		}

		private void btnOK_Click(object sender, EventArgs e)    => Save();
		private void btnClose_Click(object sender, EventArgs e) => Close();
		private void btnChangeLog_Click(object sender, EventArgs e) => ViewChangeLog();
		private async void BranchDialog_Load(object sender, EventArgs e)
		{
			// Read is awaited before InitEvent, so the handlers are attached only once the
			// controls hold the loaded values.
			await Read();
			InitEvent();

			if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Update)
				txtCode.Focus();
		}

		/// <summary>
		/// Checking this box forces the cash-count box unchecked (isChecked ? !isChecked gives
		/// false) and disables it. Unchecking it restores the cash-count box from
		/// Model.BranchSetting and enables it again.
		/// </summary>
		private void chkNotRequireInputActualAmountOnCloseCounterSession_CheckedChanged(object sender, EventArgs e)
		{
			var isChecked = chkNotRequireInputActualAmountOnCloseCounterSession.Checked;
			// The restore reads Model.BranchSetting, which is the last loaded or written setting,
			// not necessarily the state the user saw before checking the box.
			chkCountSessionCashNoteOnCloseCounterSession.Checked = isChecked ? !isChecked : Model.BranchSetting.RequireCashCountOnCloseCounterSession;
			chkCountSessionCashNoteOnCloseCounterSession.Enabled = !isChecked;
		}

		/// <summary>
		/// This explicit IDialog.Read is empty. Load uses the public async Read instead.
		/// </summary>
		void IDialog.Read()
		{
		}
	}
}
