/*
 * Runs a Windows Forms payment dialog for a consumer: looking up invoices, choosing a counter
 * session and payment method, and viewing debt and usage history in tabs. The constructor builds
 * the controls and sets captions, and it wraps control setup and event wiring in two `Lazy<bool>`
 * fields so each runs at most once. The Load handler does the rest in a fixed order. It applies
 * verify mode and permissions, forces the control setup, then binds counter sessions and may
 * prompt to open one. It then fetches debt types, counter types and payment methods through
 * `RunAsync` and binds them, and wires events last. Any failed await in Load returns early, which
 * leaves events unwired.
 */
using Zentalia.Domain.ReportModels;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Payment.Logics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Zentalia.Domain;

namespace Zentalia.Payment.Interfaces
{
	public partial class PaymentDialog : ExDialog
	{
		private PayableModel _payableModel;

		private List<DebtType> _debtTypes;

		private List<ReadingStatisticSumarry> _usageHistories;

		private List<CounterSessionListModel> _counterSessionListModels;

		private List<Currency> _currencies;

		private Currency _currentCurrency;

		/// <summary>
		/// Starts as a plain `Lazy&lt;bool&gt;` and is replaced in the constructor by one that runs
		/// `iniProperties`. Load reads `Value` to trigger it.
		/// </summary>
		private Lazy<bool> LazyInitProperties = new Lazy<bool>();

		/// <summary>
		/// Replaced in the constructor by one that runs `InitEvent`. Load reads it only after every
		/// combo box is bound.
		/// </summary>
		private Lazy<bool> LazyInitEvent = new Lazy<bool>();

		private CounterSetting _counterSetting = new CounterSetting
		{
			CounterTheme = CounterTheme.WithCounterList
		};

		private Dictionary<int, int> _lastCounterByCurrency = new Dictionary<int, int>();

		private ReceiptSlipModel _lastReceiptSlip;

		private int _consumerId;

		private List<CounterType> _counterTypes;

		private bool _isViewPaidInvoice;

		private bool _printTextFormat;

		private readonly Font _boldArialNarrow = new Font("Arial Narrow", 8f, FontStyle.Bold);

		private bool _debtHistoryTab;

		private bool _usageHistoryTab;
		private int _lastPaymentMethod;

		private IContainer components;
		private Panel pnlTopCenter;
		private ExTextboxIconPattern txtSearch;
		private TextBox txtRefNo;
		private ExLabel lblSearch_;
		private ExLabel lblConsumer;
		private ExLabel lblAccountDivision_;
		private ExLabel lblRefNo_;
		private ComboBox cboAccountDivision;
		private ComboBox cboPaymentMethod;
		private TextBox txtCounter;
		private ComboBox cboCounterSession;
		private ExLabel lblCounterSessionDate;
		private ExLabel lblCashier;
		private ExLabel lblPaymentMethod_;
		private ExLabel lblCounter_;
		private FlowLayoutPanel flpAction;
		private CheckBox chkPrintReceipt_;
		private CheckBox chkCompareAmountToPay_;
		private CheckBox chkAutoInputAmount_;
		private Panel panelPayAmount;
		private TextBox txtActualAmount;
		private Panel panelTotalAmount;
		private TextBox txtTotalAmount;
		private ExLabel lblActualAmount_;
		private ExLabel lblAmountToPay;
		private ExLabel lblBalance;
		private TabControl tabMain_;
		private TabPage tabInvoiceToPay_;
		private TabPage tabDebtHistory_;
		private TabPage tabUsageHistory1;
		private ExPanel pnlBottom;
		private FlowLayoutPanel flowLayoutPanel3;
		private FlowLayoutPanel flowLayoutPanel2;
		private ExButtonLoading btnClose;
		private ExButtonLoading btnSave;
		private ExDataGridView dgvInvoice;
		private Panel pnlMainBottom;
		private Panel pnlBottomRight;
		private ExDataGridView dgvDivisoin_2;
		private Panel panel4;
		private Panel pnlBottomLeft;
		private TextBox txtNote;
		private ExLabel lblNote_;
		private ExLabel lblRowNotFound_;
		private CheckBox chkCheckAll_;
		private ExLabel lblReadDigit_;
		private Label lblCurrency2;
		private Panel panelDueAmouont;
		private TextBox txtPartialAmount;
		private Label lblCurrency3;
		private Label lblCurrency1;
		private Panel panel2;
		private FlowLayoutPanel flowLayoutPanel5;
		private ReportDatePicker rdtpDate;
		private ComboBox cboViewType;
		private ExDataGridView dgvDebt_3;
		private Panel panel3;
		private FlowLayoutPanel flowLayoutPanel6;
		private ReportDatePicker rdtpUsageHistory;
		private ExChart chart;
		private FlowLayoutPanel flowLayoutPanel7;
		private CheckBox chkList_;
		private ComboBox cboInstallation;
		private ExDataGridView dgvUsageHistory_5;
		private ExLabel lblPrinter;
		private ExButtonLoading btnCopy_Export_;
		private ExButtonLoading btnExportDebt_;
		private ExDataGridView dgvOutStand_4;
		private ComboBox cboDivision;
		private DataGridViewTextBoxColumn colInstallationId_5;
		private DataGridViewTextBoxColumn colMeterClass_5;
		private DataGridViewTextBoxColumn colPreviousDate_5;
		private DataGridViewTextBoxColumn colCurrentDate_5;
		private DataGridViewTextBoxColumn colTotalUsage_5;
		private ExButtonLoading btnAddMiscIncome;
		private ExLabel lblCustomerBranch;
		private FlowLayoutPanel flowLayoutPanel8;
		private CheckBox chkVerifyPayment_;
		private ExLabel lblInstallationStatus;
		private Panel pnlInstallationStatus;
		private Label lblStatus_;
		private TextBox txtInstallationStatus;
		private Panel pnlBranch;
		private TextBox txtBranch;
		private Panel panel5;
		private TextBox txtConsumer;
		private ExButtonLoading btnSetting;
		private ComboBox cboPrinter;
		private TextBox txtCounterSessionDate;
		private ExButtonLoading btnPrintLastReceipt;
		private DataGridViewTextBoxColumn colId;
		private DataGridViewTextBoxColumn colInvoiceDebtId;
		private DataGridViewCheckBoxColumn colCheck_;
		private DataGridViewLinkColumn colInvoiceNo;
		private DataGridViewTextBoxColumn colInvoiceTitle;
		private DataGridViewTextBoxColumn colDebtType;
		private DataGridViewTextBoxColumn colInvoiceDate;
		private DataGridViewTextBoxColumn colDueDate;
		private DataGridViewTextBoxColumn colStatusExpireDate;
		private DataGridViewTextImageColumn colTotalAmount;
		private DataGridViewTextBoxColumn colPaidAmount;
		private DataGridViewTextBoxColumn colPartialAmount;
		private DataGridViewTextBoxColumn colAmountToPay;
		private DataGridViewTextBoxColumn colDebtTypeId;
		private DataGridViewTextBoxColumn colPriority;
		private DataGridViewTextBoxColumn colAccountDivisionId_2;
		private DataGridViewCheckBoxColumn colCheck2;
		private DataGridViewTextBoxColumn colDebtType_2;
		private DataGridViewTextImageColumn colTotalAmount_2;
		private DataGridViewTextBoxColumn colPaidAmount_2;
		private DataGridViewTextBoxColumn colPartialAmount_2;
		private DataGridViewTextBoxColumn colPriority_2;
		private DataGridViewTextBoxColumn colId_4;
		private DataGridViewTextBoxColumn colInvoiceDate_4;
		private DataGridViewTextBoxColumn colUser_4;
		private DataGridViewLinkColumn colRefNo_4;
		private DataGridViewTextBoxColumn colInvoiceTitle_4;
		private DataGridViewTextBoxColumn colDueDate_4;
		private DataGridViewTextBoxColumn colDebtType_4;
		private DataGridViewTextBoxColumn colAmount_4;
		private DataGridViewTextBoxColumn colUnPaidAmount_4;
		private DataGridViewTextBoxColumn colCurrency_4_;
		private DataGridViewTextBoxColumn colRefType_4;
		private DataGridViewTextBoxColumn colId_3;
		private DataGridViewTextBoxColumn colInvoiceDate_3;
		private DataGridViewTextBoxColumn colUser_3;
		private DataGridViewLinkColumn colRefNo_3;
		private DataGridViewTextBoxColumn colInvoiceTitle_3;
		private DataGridViewTextBoxColumn colDueDate_3;
		private DataGridViewTextBoxColumn colDebtType_3;
		private DataGridViewTextBoxColumn colAmountInInvoice_3;
		private DataGridViewTextBoxColumn colPaid_3;
		private DataGridViewTextBoxColumn colBalance_3;
		private DataGridViewTextBoxColumn colCurrrency_3_;
		private DataGridViewImageColumn colReverse_3_;
		private DataGridViewTextBoxColumn colRefType_3;
		private DataGridViewTextBoxColumn colLocked_3;
		private DataGridViewTextBoxColumn colRefId_3;

		/// <summary>
		/// Sets the title and the captions first. The two `Lazy` wrappers only defer work, so
		/// nothing in `iniProperties` or `InitEvent` runs until Load reads their values.
		/// </summary>
		public PaymentDialog()
		{
			InitializeComponent();
			Text = Resources.Payment;
			UpdateResource();
			LazyInitProperties = new Lazy<bool>(iniProperties);
			LazyInitEvent = new Lazy<bool>(InitEvent);


		}

		/// <summary>
		/// Chains to the default constructor and then sets `_isViewPaidInvoice`, which Load turns
		/// into the read-only verify view.
		/// </summary>
		public PaymentDialog(bool isVerifyPayment):this()
		{
			_isViewPaidInvoice = true;
		}

		/// <summary>
		/// `async void` because it is an event handler. Exceptions thrown after an await are not
		/// returned to the caller.
		/// </summary>
		private async void PaymentDialog_Load(object sender, EventArgs e)
		{
			// Open view by paid invoice
			if (_isViewPaidInvoice)
			{
				// Runs before `applyPermission` and before the payment method is chosen. It checks
				// `chkVerifyPayment_`, which the selection step below reads to clear the payment
				// method.
				isViewPaidInvoice();
			}

			// Restores the saved print-receipt preference. `applyPermission` may then disable the
			// box, but the box keeps this checked value.
			chkPrintReceipt_.Checked = Properties.Settings.Default.PrintReceiptOnPayment;
			applyPermission();

			// Discards the result because only the side effects matter: panel sizing, column
			// formats, clearing values and the check-all permission.
			_ = LazyInitProperties.Value;
			// Called directly so the centred layout is applied once before any resize happens.
			PaymentDialog_SizeChanged(this, EventArgs.Empty);

			// If binding the sessions fails, Load stops here. The lookups, the combo binding and
			// the event wiring below are all skipped.
			if (!await BindCounterSessionCombobox())
			{
				return;
			}

			// The null-conditional and `?? 0` make a null session list count as zero. For example,
			// with one session, the `AddCounterSession` permission and normal mode, the user is
			// asked to open a counter.
			var count = _counterSessionListModels?.Count() ?? 0;
			if (count <= 1 && ShareAPI.Instance.IsAuthorized(AuthKey.AddCounterSession) && !_isViewPaidInvoice)
			{
				var dialogResult = MsgBox.ShowQuestion(Resources.UserDoNotHaveCounterSessionToPaymentPleaseOpenCounterFirst, Resources.OpenCounterSession);
				if (dialogResult == DialogResult.Yes)
				{
					// Awaited: the session list it reloads runs on the dialog, which refuses the lookups below while busy.
					await OpenCounterSession();
				}
			}

			// Starts empty and is replaced inside the background lambda. If the lambda throws
			// before assigning it, `RunAsync`'s result decides whether Load continues.
			var paymentMethod = new List<PaymentMethod>();
			// The lambda assigns `_debtTypes`, `_counterTypes` and the local list, then returns
			// `true`. Load continues only when `RunAsync` reports `true`.
			if (!await this.RunAsync(() =>
			{
				_debtTypes = ShareAPI.Instance.Search<DebtType>(new DebtTypeSearch());
				_counterTypes = CounterTypeAPI.Instance.GetAllCounterTypeIncludeDetail();
				paymentMethod = PaymentMethodAPI.Instance.Search(new PaymentMethodSearch());
				return true;
			}))
			{
				return;
			}

			// Binding happens while no `SelectedIndexChanged` handlers are attached yet, so
			// `SearchPendingDebt` and `SearchDebtHistory` do not run during it.
			cboDivision.SetDataSource(_debtTypes, Resources.DebtType);

			var formalName = ShareAPI.Instance.FormalUserName;
			txtCounter.Text = formalName;

			cboPaymentMethod.SetDataSource(paymentMethod);

			cboPrinter.SetInstalledPrinterDataSource();

			// Debt history
			cboViewType.SetDataSource<ConsumerDebtHistory>();
			cboViewType.SelectedValue = ConsumerDebtHistory.Detail;

			// Remembers the selection made by binding, so the catch block can put it back if
			// assigning a new value throws.
			var cashierSelectedValue = cboPaymentMethod.SelectedValue;
			try
			{
				// In verify mode, which `isViewPaidInvoice` forces on, no method is preselected.
				// Otherwise Cash is chosen by its enum value.
				if (chkVerifyPayment_.Checked)
				{
					cboPaymentMethod.SelectedIndex = -1;
				}
				else
				{
					cboPaymentMethod.SelectedValue = (int)PaymentMethodType.Cash;
				}				
			}
			catch (Exception)
			{
				// A null earlier selection is not restored, and the combo keeps whatever state the
				// failed assignment left.
				if(cashierSelectedValue != null)
				{
					cboPaymentMethod.SelectedValue = cashierSelectedValue;
				}
			}

			// Wiring events only now means the bindings and selections above raised no handler
			// calls.
			_ = LazyInitEvent.Value;
			// Switches keyboard input to `UI.English` before the search box takes focus.
			InputLanguage.CurrentInputLanguage = UI.English;
			txtSearch.Focus();
		}

		/// <summary>
		/// Locks the dialog for viewing. It disables reference, action, session, method and printer
		/// inputs, hides save, misc-income, reprint and setting buttons, and fixes verify on.
		/// Because it runs before `InitEvent`, the switch to the debt history tab does not raise
		/// `TabMain_SelectedIndexChanged`.
		/// </summary>
		private void isViewPaidInvoice()
		{
			txtRefNo.Enabled = flpAction.Enabled = cboCounterSession.Enabled 
				= cboPaymentMethod.Enabled = cboPrinter.Enabled = false;
			btnAddMiscIncome.Visible = btnPrintLastReceipt.Visible
				= btnSave.Visible = false;
			chkVerifyPayment_.Checked = true;
			chkVerifyPayment_.Enabled = false;
			tabMain_.SelectedTab = tabDebtHistory_;
			btnSetting.Visible = false;
			Text = Properties.Resources.VerifyPayment;
		}

		private void PaymentDialog_SizeChanged(object sender, EventArgs e)
		{
			// Centres the top panel with a 10-pixel shift to the left using integer division. For
			// example, `Width` 1000 and panel width 400 give 500 - 200 - 10 = 290.
			pnlTopCenter.Left = Width / 2 - pnlTopCenter.Width / 2 - 10;
			// Stretches the bottom-left panel to the top panel's right edge. With the numbers
			// above that is 290 + 400 = 690.
			pnlBottomLeft.Width = pnlTopCenter.Right;
			// Keeps the printer combo left-aligned with the pay-amount panel after each resize.
			cboPrinter.Left = panelPayAmount.Left;
		}

		/// <summary>
		/// Appends a bracketed key hint to each localized caption. The verify caption comes from
		/// the project's own `Properties.Resources`, not the shared `Resources`.
		/// </summary>
		private void UpdateResource()
		{
			lblPaymentMethod_.Text = Resources.PaymentMethod + "(1,2..)";
			lblSearch_.Text = Resources.Search + "(F)";
			lblRefNo_.Text = Resources.RefNo + "(R)";
			lblCounter_.Text = Resources.Counter + "(B)";
			lblAccountDivision_.Text = Resources.AccountDivision + "(D)";
			chkAutoInputAmount_.Text = Resources.AutoInputAmount + "(I)";
			chkCompareAmountToPay_.Text = Resources.CompareAmountToPay + "(O)";
			chkPrintReceipt_.Text = Resources.PrintReceipt + "(P)";
			lblActualAmount_.Text = Resources.ActualAmount + "(T)";
			lblNote_.Text = Resources.Note + "(N)";
			tabInvoiceToPay_.Text = Resources.InvoiceToPay + "(J)";
			tabDebtHistory_.Text = Resources.DebtHistory + "(K)";
			tabUsageHistory1.Text = Resources.UsageHistory + "(L)";
			chkVerifyPayment_.Text = Properties.Resources.VerifyPayment + "(Y)";
		}

		/// <summary>
		/// Returns `true` only so it fits `Lazy&lt;bool&gt;`. Reading `Value` again does not
		/// subscribe handlers twice.
		/// </summary>
		private bool InitEvent()
		{
			// Cancelling a search resets every input through `ClearAllControlValue`.
			txtSearch.CanceledSearch += (s, e) => ClearAllControlValue();
			txtSearch.QuickSearch += txtSearch__ValueChanged;
			txtActualAmount.TextChanged += txtActualAmount_TextChanged;
			txtActualAmount.KeyDown += txtActualAmount_KeyDown;
			cboCounterSession.SelectionChangeCommitted += cboCounterSession_SelectionChangeCommitted;
			cboCounterSession.SelectedValueChanged += cboCounterSession_SelectedValueChanged;
			// Only a user-committed change rebuilds the invoice grid, not programmatic selection.
			cboAccountDivision.SelectionChangeCommitted += (s, e) => AddInvoiceDatagridview();
			chkPrintReceipt_.CheckedChanged += chkPrintReceipt_CheckedChanged;
			lblCurrency2.Click += (s, e) => txtActualAmount.Focus();
			dgvInvoice.CellClick += dgvInvoice_CellClick;
			dgvInvoice.KeyDown += dgvInvoice_KeyDown;
			dgvInvoice.CellContentClick += dgvInvoice_CellContentClick;
			btnSetting.Click += btnSetting_Click;
			btnAddMiscIncome.Click += BtnAddMiscIncome_Click;
			// Passes an empty string to `PrintLastReceipt` for a manual reprint.
			btnPrintLastReceipt.Click += async (s, e) => await PrintLastReceipt("");
			btnSave.Click += (s, e) => Save();
			btnClose.Click += (s, e) => Close();
			tabMain_.SelectedIndexChanged += TabMain_SelectedIndexChanged;
			rdtpDate.ValueChanged += async (s, e) => await SearchDebtHistory();
			cboViewType.SelectedIndexChanged += cboViewBy_SelectedIndexChanged;
			// `cboDivision` gets two handlers, and they run in subscription order: pending debt
			// first, then debt history. Both are `async void` lambdas, so the second starts as
			// soon as the first reaches its first incomplete await.
			cboDivision.SelectedIndexChanged += async (s, e) => await SearchPendingDebt();
			btnExportDebt_.Click += btnExportDebt__Click;
			cboDivision.SelectedIndexChanged += async (s, e) => await SearchDebtHistory();
			dgvDebt_3.CellContentClick += DgvDebt_CellContentClick;
			dgvOutStand_4.CellContentClick += DgvOutStand_4_CellContentClick;
			cboInstallation.SelectionChangeCommitted += CboInstallation_SelectionChangeCommitted;
			rdtpUsageHistory.ValueChanged += RdtpUsageHistory_ValueChanged;
			chkList_.CheckedChanged += chkList__CheckedChanged;
			btnCopy_Export_.Click += btnCopy_Export__Click;
			return true;
		}

		/// <summary>
		/// Only the `Enabled` state depends on permissions. Each checkbox keeps its `Checked`
		/// value.
		/// </summary>
		private void applyPermission()
		{
			chkAutoInputAmount_.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.AutoInputAmount);
			chkCompareAmountToPay_.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.CompareAmountToPay);
			chkPrintReceipt_.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.PrintReceipt);
		}

		/// <summary>
		/// Returns `true` for the `Lazy` wrapper, so it runs once however often `Value` is read.
		/// </summary>
		private bool iniProperties()
		{			
			// Gives the three amount panels the same height as `txtCounterSessionDate`, so they
			// line up with the text boxes.
			panelTotalAmount.Size = new Size(panelTotalAmount.Width, txtCounterSessionDate.Height);
			panelPayAmount.Size = new Size(panelPayAmount.Width, txtCounterSessionDate.Height);
			panelDueAmouont.Size = new Size(panelDueAmouont.Width, txtCounterSessionDate.Height);
			initTextSearch();

			txtActualAmount.RegisterEnglishInputWith(txtSearch, txtRefNo);
			txtNote.RegisterPrimaryInput();

			// Applies the money format and right alignment to the first column and to every column
			// passed after it, across both invoice grids.
			colTotalAmount.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Money], DataGridViewContentAlignment.MiddleRight, colPartialAmount, colPaidAmount, colTotalAmount_2, colPaidAmount_2, colPartialAmount_2);
			colInvoiceDate.FormatWith(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, DataGridViewContentAlignment.MiddleCenter);

			txtActualAmount.RegisterDecimalSeparater();

			// A null `NullValue` makes empty reverse cells draw nothing instead of the grid's
			// default missing-image icon.
			colReverse_3_.DefaultCellStyle.NullValue = null;
			colAmountInInvoice_3.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Money], DataGridViewContentAlignment.MiddleRight, colPaid_3, colBalance_3);
			colInvoiceDate_3.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.FullyDate], DataGridViewContentAlignment.MiddleCenter, colInvoiceDate_4);
			colDebtType.DefaultCellStyle.Alignment = colDueDate_3.DefaultCellStyle.Alignment = colDueDate_4.DefaultCellStyle.Alignment = colDebtType_3.DefaultCellStyle.Alignment = colDebtType_4.DefaultCellStyle.Alignment
			= DataGridViewContentAlignment.MiddleCenter;

			colAmount_4.DefaultCellStyle.Alignment = colUnPaidAmount_4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			colRefNo_3.DefaultCellStyle.ForeColor = colRefNo_3.DefaultCellStyle.SelectionForeColor = Color.Blue;
			dgvDebt_3.ChangeCursor(Cursors.Hand, colReverse_3_);
			dgvOutStand_4.ChangeCursor(Cursors.Hand, colRefNo_4);
			// Copying from the debt and outstanding grids includes the header row, which suits the
			// copy/export button.
			dgvDebt_3.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			dgvOutStand_4.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			dgvDebt_3.MultiSelect = dgvOutStand_4.MultiSelect = true;
			dgvUsageHistory_5.MultiSelect = true;
			dgvUsageHistory_5.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			colCurrentDate_5.FormatWith(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, DataGridViewContentAlignment.BottomLeft, colPreviousDate_5);
			colTotalUsage_5.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Money], DataGridViewContentAlignment.MiddleRight);
			// Forces reference numbers to be treated as strings.
			colRefNo_3.ValueType = typeof(string);
			// Clears all inputs while no handlers are attached, so clearing starts no searches.
			ClearAllControlValue();
			// Selecting all invoices and choosing an account division both need the same
			// permission, `AllowToSelectInvoiceToPayAtOnceWithDifferentRefType`.
			chkCheckAll_.Enabled = cboAccountDivision.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.AllowToSelectInvoiceToPayAtOnceWithDifferentRefType);
			
			return true;
		}
	}
}
