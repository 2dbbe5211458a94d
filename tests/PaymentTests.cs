/*
 * Drives the payment module's windows end to end under xUnit. Each test opens a screen through its
 * menu entry in MainForm and hands Modal.Run a handler that branches on the type of each window it
 * receives. Handlers reach private fields and methods through the reflection helpers F and Call,
 * set control values, then wait with Pump, which runs the message loop until a condition holds or
 * a timeout passes. Results gathered inside handlers are kept in locals and asserted after
 * Modal.Run returns, often read back again from the server through the API singletons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Payment.Interfaces;
using Zentalia.Payment.Logics;
using Zentalia.Payment.Reports;
using CounterAPI = Zentalia.Report.Logics.CounterAPI;

namespace Zentalia.Tests
{
    // The payment part's jobs from the menu against the stand-in: the consumer PAY-001 (901) has its payable
    // invoice in the stand-in's seed; each test adds the records its job reads that other screens create.
    public class PaymentTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. Each test
        /// starts signed in as admin, at branch 1, with the modules loaded, consumer 901 added and
        /// payment method 1 present. The assert treats a null result from SignIn as a successful
        /// sign-in.
        /// </summary>
        public PaymentTests()
        {
            // Points the client at TestServer's settings address before the sign-in that follows.
            LocprivaViable.ServerEncryptUrl = TestServer.Settings;
            Assert.Null(LoginDialog.SignIn("admin", "admin"));
            // Branch 1 becomes the working branch; the counters, sessions and installations the
            // tests add all use branch 1.
            ShareAPI.Instance.Branch = ShareAPI.Instance.Find<Branch>(1);
            // Loads the modules so that Entry can find each form's menu bar through ModuleManager.
            TestServer.LoadModules();
            // Consumer 901 is added on every construction; the transaction test adds it once more
            // with an installation set.
            ConsumerAPI.Instance.Add(new Consumer { Id = 901, Code = "PAY-001", Name = "Sok Dara", CurrencyId = 1 });
            // Added only when Find returns null, so later constructions do not add method 1 again.
            if (PaymentMethodAPI.Instance.Find(1) == null) PaymentMethodAPI.Instance.Add(new PaymentMethod { Id = 1, Code = "CASH", Name = "Cash" });
        }

        // Counter 1 (of currency 1, no setting unless given: the Counter dialog leaves it out) and its opened session for admin at branch 1.
        private static CounterSession OpenSession(string setting = null, int counterTypeId = 0)
        {
            // Awaits in the dialogs come back to this thread, whose modal loops pump them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Uses the given setting JSON (null by default) and counter type (0 for none); the
            // returned counter supplies the Id the session refers to.
            var counter = CounterAPI.Instance.Add(new Counter { Code = "K1", Name = "Counter 1", CurrencyId = 1, BranchId = 1, SettingData = setting, CounterTypeId = counterTypeId });
            // Opening status, user 1 and today's date make this session one the Payment dialog's
            // session box can be set to by its Id.
            return CounterSessionAPI.Instance.Add(new CounterSession { CounterId = counter.Id, CurrencyId = 1, BranchId = 1, UserId = 1, CounterStatus = CounterStatus.Opening, SessionDate = DateTime.Today });
        }

        /// <summary>
        /// Add on the session page must show OpenCounterSessionDialog. In the Payment dialog,
        /// amounts 0 and empty must be refused, which leaves the payable loaded. An amount of 100
        /// with the receipt ticked must save, clear the payable and write the slip to the printer
        /// file.
        /// </summary>
        [Fact]
        public void OpensSessionThenRefusesZeroAndEmptyAmountAndTakesPaymentWithReceipt() => Ui.Run(() =>
        {
            var session = OpenSession();
            using (var main = new MainForm())
            {
                // The cast fails the test if the menu entry opens a page of another type.
                var page = (CounterSessionPage)main.Open(Entry(typeof(CounterSessionPage)));
                // The handler sets this; Pump inside the action waits for it, so AddNew's window
                // is seen before Modal.Run ends.
                Form opened = null;
                // The handler only records the window and closes it at once, because the test
                // checks only the window's type.
                Modal.Run(() => { page.AddNew(); Pump(() => opened != null); }, form => { opened = form; form.Close(); });
                Assert.IsType<OpenCounterSessionDialog>(opened);

                // These locals carry results out of the handler to the asserts after Modal.Run.
                ReceiptSlipModel slip = null;
                var refused = new List<bool>();
                var printerFree = false;
                // Deleting the file first means the later File.Exists wait can only be met by this
                // test's save.
                File.Delete("escpos-printer.txt");
                // Guard closes the window if any step throws, so a failure ends in the asserts
                // instead of a hang.
                Modal.Run(() => main.Open(Entry(typeof(PaymentDialog))), Guard(form =>
                {
                    // Any form other than the Payment dialog is closed so the modal loop moves on.
                    if (!(form is PaymentDialog dialog)) { form.Close(); return; }
                    // Search also waits for the dialog's load and for the consumer's payable to
                    // appear.
                    Search(dialog, "PAY-001");
                    // The printer box is not hidden under the Account Division box.
                    printerFree = !F<ComboBox>(dialog, "cboPrinter").Bounds.IntersectsWith(F<ComboBox>(dialog, "cboAccountDivision").Bounds);
                    // The session is chosen by the Id OpenSession returned.
                    F<ComboBox>(dialog, "cboCounterSession").SelectedValue = session.Id;
                    // Each amount is saved in turn. A refused save leaves _payableModel set, so
                    // each value adds true to refused, giving two entries.
                    foreach (var amount in new[] { "0", "" })
                    {
                        F<TextBox>(dialog, "txtActualAmount").Text = amount;
                        Call(dialog, "Save");
                        // The condition is never true, so Pump just runs messages for 500 ms,
                        // giving the save time to act before the check.
                        Pump(() => false, 500);
                        refused.Add(F<PayableModel>(dialog, "_payableModel") != null);
                    }
                    // The stand-in's counter has no counter type, so no invoice is payable at it (priority
                    // 999): the amount goes in without comparing it with the amount to pay (Ctrl+O).
                    F<CheckBox>(dialog, "chkCompareAmountToPay_").Checked = false;
                    // The compare box is unticked just above, so this amount is accepted without
                    // being compared with the amount to pay.
                    F<TextBox>(dialog, "txtActualAmount").Text = "100";
                    // Ticking this makes the save print the slip, which the wait below sees as the
                    // printer file.
                    F<CheckBox>(dialog, "chkPrintReceipt_").Checked = true;
                    Call(dialog, "Save");
                    // A successful save clears _payableModel, and the file appears once the slip
                    // is printed. Waiting for both keeps the slip from being read too early.
                    Pump(() => F<PayableModel>(dialog, "_payableModel") == null && File.Exists("escpos-printer.txt"));
                    // The dialog keeps the slip it last printed, so its amount and code can be
                    // checked after the window is closed.
                    slip = F<ReceiptSlipModel>(dialog, "_lastReceiptSlip");
                    dialog.Close();
                }));
                // Append returns a new sequence with printerFree after the two refusals, so three
                // trues are expected and refused itself is unchanged.
                Assert.Equal(new[] { true, true, true }, refused.Append(printerFree));
                // The slip must carry the amount typed, not the invoice's amount to pay, because
                // the comparison was off.
                Assert.Equal(100, slip.Amount);
                Assert.Equal("PAY-001", slip.ConsumerCode);

                // The slip went to the printer picked in the dialog's list (the stand-in writes it to its file).
                Assert.Contains("PAY-001", File.ReadAllText("escpos-printer.txt"));
            }
        });

        // Payment with no open session: Yes opens one (Open Counter Session, Yes to its date); the dialog then lists its
        // payment methods and finds the consumer.
        [Fact]
        public void PaymentOpensTheFirstSessionThenFindsTheConsumer() => Ui.Run(() =>
        {
            // Awaits inside the dialogs then resume on this thread, whose modal loops pump them;
            // OpenSession does the same for the other tests.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Every session user 1 still has open is closed, so the Payment dialog finds none and
            // offers to open one.
            foreach (var open in CounterSessionAPI.Instance.List<Domain.ListModels.CounterSessionListModel>(new CounterSessionSearch { UserId = 1, CounterStatus = CounterStatus.Opening }))
                CounterSessionAPI.Instance.Update(new CounterSession { Id = open.Id, CounterStatus = CounterStatus.Closed });
            // Counter K3 is Ready with an empty setting, so it is one the Open Counter Session
            // dialog can list.
            var counter = CounterAPI.Instance.Add(new Counter { Code = "K3", Name = "Counter 3", CurrencyId = 1, BranchId = 1, SettingData = "", CounterStatus = CounterStatus.Ready });
            var found = false;
            // The deadline stops the Payment branch from rescheduling itself forever if the
            // dialog's load never finishes.
            var end = DateTime.Now.AddSeconds(15);
            // The handler is declared null first so that its own lambda can refer to it when it
            // reschedules itself through BeginInvoke.
            Action<Form> handle = null;
            handle = Guard(form =>
            {
                if (form is OpenCounterSessionDialog open)
                {
                    // The counter box is read by field name because the dialog exposes no property
                    // for it.
                    var counters = F<Component.ExSearchCombo>(open, "cboCounter");
                    // RefreshItems reloads the list, and the wait needs more than one item before
                    // K3 is selected by its Id.
                    counters.RefreshItems();
                    Pump(() => counters.Items.Count > 1);
                    counters.SelectedValue = counter.Id;
                    // A cash float is typed before Save so the new session is opened with an
                    // amount.
                    F<TextBox>(open, "txtCashFloat").Text = "20";
                    // Saving opens the session; the Payment dialog's load, which led here, can
                    // then go on.
                    open.Save();
                }
                else if (form is PaymentDialog dialog)
                {
                    // Its load opens the session (the dialogs above) first: come back once it has loaded.
                    if (!F<Lazy<bool>>(dialog, "LazyInitEvent").IsValueCreated && DateTime.Now < end) { System.Threading.Tasks.Task.Delay(100).ContinueWith(t => dialog.BeginInvoke(handle, dialog)); return; }
                    // Reached only once the dialog's lazy load has run, or the deadline has
                    // passed.
                    Search(dialog, "PAY-001");
                    // Both the consumer's payable and a filled payment method list are needed for
                    // the test to pass.
                    found = F<PayableModel>(dialog, "_payableModel") != null && F<ComboBox>(dialog, "cboPaymentMethod").Items.Count > 0;
                    dialog.Close();
                }
                else form.Close();
            });
            // Yes is handed to Modal.Run for the questions the header names; the handler itself
            // does not answer them.
            using (var main = new MainForm())
                Modal.Run(() => main.Open(Entry(typeof(PaymentDialog))), handle, DialogResult.Yes);
            // found stays false if the dialog never loaded, or if either the payable or the
            // payment methods were missing.
            Assert.True(found);
        });

        /// <summary>
        /// Saving in the verify dialog must not pay anything. The verify box must stay ticked and
        /// locked, and the debt history tab must be shown with invoice INV-9001. The payable must
        /// stay loaded, and the view-by box must show the text Detail.
        /// </summary>
        [Fact]
        public void VerifyPaymentShowsTheConsumersDebtHistoryAndSavesNothing() => Ui.Run(() =>
        {
            // Only an open session is needed here; its record is not read.
            OpenSession();
            using (var main = new MainForm())
            {
                var state = new List<bool>();
                Modal.Run(() => main.Open(Entry(typeof(VerifyPaymentDialog))), Guard(form =>
                {
                    // Other forms are closed so the loop reaches the verify dialog.
                    if (!(form is VerifyPaymentDialog dialog)) { form.Close(); return; }
                    Search(dialog, "PAY-001");
                    // An amount is typed so that Save has a value to verify.
                    F<TextBox>(dialog, "txtActualAmount").Text = "100";
                    Call(dialog, "Save");
                    // Messages run for a fixed 500 ms so the save's effects on the tabs and boxes
                    // show before they are read.
                    Pump(() => false, 500);
                    // Ticked and disabled together: the dialog is in verify mode and the user
                    // cannot leave it.
                    state.Add(F<CheckBox>(dialog, "chkVerifyPayment_").Checked && !F<CheckBox>(dialog, "chkVerifyPayment_").Enabled);
                    state.Add(F<TabControl>(dialog, "tabMain_").SelectedTab == F<TabPage>(dialog, "tabDebtHistory_"));
                    // The history grid fills on its own after the tab is chosen, so its rows are
                    // waited for before they are searched.
                    Pump(() => F<DataGridView>(dialog, "dgvDebt_3").Rows.Count > 0);
                    // The cell value is compared as a string; a non-string value becomes null and
                    // does not match.
                    state.Add(F<DataGridView>(dialog, "dgvDebt_3").Rows.Cast<DataGridViewRow>().Any(x => x.Cells["colRefNo_3"].Value as string == "INV-9001"));
                    // The payable still being set shows that the save did not take a payment.
                    state.Add(F<PayableModel>(dialog, "_payableModel") != null);
                    // The history's view-by box names its choice (not the resource key ConsumerDebtHistory_Detail).
                    state.Add(F<ComboBox>(dialog, "cboViewType").Text == "Detail");
                    dialog.Close();
                }));
                // All five checks are gathered into one list so a failure shows which of them
                // broke.
                Assert.Equal(new[] { true, true, true, true, true }, state);
            }
        });

        /// <summary>
        /// A misc income is added from the Payment dialog and stored with a total of 25. Its
        /// receipt is then previewed with the cheque report.
        /// </summary>
        [Fact]
        public void MiscIncomeIsTakenAtTheCounterAndShowsItsChequeReceipt() => Ui.Run(() =>
        {
            var session = OpenSession();
            // The item is not read later; it is added so that the account combo has an entry to
            // pick with the keyboard.
            var item = Accounting.Logic.AccountItemAPI.Instance.Add(new AccountItem { Code = "MISC1", Name = "Meter test fee", CurrencyId = 1, CompanyId = 1 });
            // The preview template is set to the cheque receipt, which the report type name is
            // checked against at the end.
            Payment.Properties.Settings.Default.PreviewMiscTemplate = Component.MiscIncomeReceiptType.Cheque;
            // Receipt printing on payment is turned off, so no slip is printed during this save.
            Payment.Properties.Settings.Default.PrintReceiptOnPayment = false;
            MiscIncome income = null;
            string report = null;
            using (var main = new MainForm())
            {
                Modal.Run(() => main.Open(Entry(typeof(PaymentDialog))), Guard(form =>
                {
                    if (form is PaymentDialog dialog)
                    {
                        Search(dialog, "PAY-001");
                        F<ComboBox>(dialog, "cboCounterSession").SelectedValue = session.Id;
                        // OnClick raises the button's Click as a real click would. The misc income
                        // and receipt windows that follow are handled by the other branches.
                        Call(F<Component.ExButtonLoading>(dialog, "btnAddMiscIncome"), "OnClick", EventArgs.Empty);
                        dialog.Close();
                    }
                    else if (form is MiscIncomeDialog misc)
                    {
                        // The account item picked with the keyboard, as a user does: Down loads its list, then Down, Enter.
                        var account = F<Component.ExSearchCombo>(misc, "cboAccountItem");
                        // 0x100 is WM_KEYDOWN. Sent straight to WndProc with Down, it makes the
                        // combo load its items, which the next wait checks.
                        Call(account, "WndProc", Message.Create(account.Handle, 0x100, (IntPtr)Keys.Down, IntPtr.Zero));
                        Pump(() => account.Items.Count > 0);
                        // Down and Enter as key-down messages, then Enter as a WM_CHAR (0x102), in
                        // the order a keyboard sends them, pick the entry after the first.
                        foreach (var (msg, key) in new[] { (0x100, Keys.Down), (0x100, Keys.Enter), (0x102, Keys.Enter) })
                            Call(account, "WndProc", Message.Create(account.Handle, msg, (IntPtr)key, IntPtr.Zero));
                        // The amount is typed as text, so the total read back later checks that
                        // "25" became 25.
                        F<TextBox>(misc, "txtAmount").Text = "25";
                        // Save stores the income; the wait below treats DialogResult OK as the
                        // save having finished.
                        misc.Save();
                        Pump(() => misc.DialogResult == DialogResult.OK);
                        // If the save did not finish within the wait, the dialog is closed so the
                        // modal loop does not stall.
                        if (misc.DialogResult != DialogResult.OK) misc.Close();
                        // The dialog's model is kept for its Id, which the server is asked about
                        // after the loop.
                        income = misc.Model;
                    }
                    else if (form is MiscIncomeReceiptDialog receipt)
                    {
                        // The viewer gets its report once the preview has loaded, so the wait is
                        // on Report not being null.
                        Pump(() => F<Component.ExReportViewer>(receipt, "viewer").Report != null);
                        // Only the report's type name is kept; a null Report leaves report null,
                        // and the final assert then fails.
                        report = F<Component.ExReportViewer>(receipt, "viewer").Report?.GetType().Name;
                        receipt.Close();
                    }
                    else form.Close();
                }));
            }
            // Total is read back from the server by the saved Id, so 25 shows the income was
            // stored, not just typed.
            Assert.Equal(25, MiscIncomeAPI.Instance.Find(income.Id).Total);
            // The report's type must be the cheque receipt that the setting above picked.
            Assert.Equal(nameof(MiscIncomeRecieptCheque), report);
        });

        // Payment's Counter box: the picked session takes its counter's theme, and the debt types of its counter's
        // type are payable there (the consumer's power bill is ticked and its amount is to pay).
        [Fact]
        public void PickedSessionTakesItsCountersThemeAndDebtTypes() => Ui.Run(() =>
        {
            // The counter type takes debt type 1, which makes the consumer's bill payable at
            // counters of this type.
            var type = CounterTypeAPI.Instance.Add(new CounterType { Name = "Power desk", CounterTypeDebtTypes = new List<CounterTypeDebtType> { new CounterTypeDebtType { DebtTypeId = 1 } } });
            // The counter's setting is JSON from CounterSetting, here with the Dark theme, and the
            // counter gets the new type.
            var session = OpenSession(new CounterSetting { CounterTheme = CounterTheme.Dark }.ToJson(), type.Id);
            object[] seen = null;
            using (var main = new MainForm())
            {
                Modal.Run(() => main.Open(Entry(typeof(PaymentDialog))), Guard(form =>
                {
                    if (!(form is PaymentDialog dialog)) { form.Close(); return; }
                    Search(dialog, "PAY-001");
                    F<ComboBox>(dialog, "cboCounterSession").SelectedValue = session.Id;
                    // Setting SelectedValue in code does not raise SelectionChangeCommitted, which
                    // only a user's pick raises, so the handler is called directly.
                    Call(dialog, "cboCounterSession_SelectionChangeCommitted", null, EventArgs.Empty);
                    // The dialog's _counterSetting and its total box are read right after the
                    // handler, while the dialog is still open.
                    seen = new object[] { F<CounterSetting>(dialog, "_counterSetting").CounterTheme, F<TextBox>(dialog, "txtTotalAmount").Text };
                    dialog.Close();
                }));
            }
            // The theme comes from the counter's JSON setting, and 100.00 is the total box's text
            // now that the bill is payable at this counter.
            Assert.Equal(new object[] { CounterTheme.Dark, "100.00" }, seen);
        });

        /// <summary>
        /// The settings opened from the Payment dialog are saved with the Dark theme and
        /// text-format receipts turned off. Both are stored on the counter and shown again by a new
        /// settings dialog.
        /// </summary>
        [Fact]
        public void PaymentSettingsSaveAndReadBack() => Ui.Run(() =>
        {
            var session = OpenSession();
            PaymentSettingDialog reopened = null;
            var saved = false;
            using (var main = new MainForm())
            {
                Modal.Run(() => main.Open(Entry(typeof(PaymentDialog))), Guard(form =>
                {
                    if (form is PaymentDialog dialog)
                    {
                        // The session box is set only after the dialog's lazy load has run.
                        Loaded(dialog);
                        F<ComboBox>(dialog, "cboCounterSession").SelectedValue = session.Id;
                        // The settings button is invoked directly; its settings window reaches the
                        // other branch of this handler.
                        Call(dialog, "btnSetting_Click", null, EventArgs.Empty);
                        // saved is set by the settings branch, and the Payment dialog is closed
                        // only after it has been set.
                        Pump(() => saved);
                        dialog.Close();
                    }
                    else if (form is PaymentSettingDialog setting)
                    {
                        // The Dark theme is chosen by its enum value, which is the box's
                        // SelectedValue.
                        F<ComboBox>(setting, "cboForm").SelectedValue = CounterTheme.Dark;
                        F<CheckBox>(setting, "chkPrintReceiptInTextFormat").Checked = false;
                        // Save is waited on through DialogResult before saved is set, so the
                        // Payment branch never closes over an unfinished save.
                        setting.Save();
                        Pump(() => setting.DialogResult == DialogResult.OK);
                        saved = true;
                    }
                    else form.Close();
                }));
            }
            // The counter is read back from the server through the session's CounterId.
            var counter = CounterAPI.Instance.Find(session.CounterId);
            // The setting is stored as JSON in SettingData and parsed back with FromJson.
            Assert.Equal(CounterTheme.Dark, CounterSetting.FromJson(counter.SettingData).CounterTheme);
            // A new dialog built from the stored counter must show the saved values, so they are
            // checked as read back, not as left in the form.
            using (reopened = new PaymentSettingDialog(counter))
            {
                // SelectedValue is compared boxed, so the box must hold the enum value itself for
                // Equal to match.
                Assert.Equal(CounterTheme.Dark, F<ComboBox>(reopened, "cboForm").SelectedValue);
                Assert.False(F<CheckBox>(reopened, "chkPrintReceiptInTextFormat").Checked);
            }
        });

        // Payment > Transaction > New: the consumer by code, the installation it preselects, one account line.
        [Fact]
        public void TransactionEntryIsSubmittedForTheConsumer() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The installation belongs to consumer 901 at branch 1 and is expected to be
            // preselected in the dialog.
            var installation = Billing.Logics.InstallationAPI.Instance.Add(new Installation { ConsumerId = 901, BranchId = 1 });
            // Consumer 901 is added again, now with LastInstallationId set to the new
            // installation.
            ConsumerAPI.Instance.Add(new Consumer { Id = 901, Code = "PAY-001", Name = "Sok Dara", CurrencyId = 1, LastInstallationId = installation.Id });
            // The item is the one put on the entry's single account line.
            var item = Accounting.Logic.AccountItemAPI.Instance.Add(new AccountItem { Code = "FEE1", Name = "Reconnect fee", CurrencyId = 1, CompanyId = 1 });
            var saved = false;
            // Counts search windows; 0 is expected, because the typed code belongs to a consumer.
            var searches = 0;
            // The debt is read before the entry so the rise of 15 can be checked afterwards.
            var debt = ConsumerAPI.Instance.Find(901).Debt;
            using (var main = new MainForm())
            {
                var page = (TransactionPage)main.Open(Entry(typeof(TransactionPage)));
                F<TextBox>(page, "txtSearch").Text = "TE-1"; // the page lists the entry's ref after the save, whatever else is stored
                Modal.Run(() => page.AddNew(), Guard(form =>
                {
                    // A search window is counted and its first row picked, so the entry still
                    // completes and the final assert fails only on the count.
                    if (form is CustomerSearchDialog found) { searches++; Pick(found); return; }
                    // Any other window is closed so the loop goes on.
                    if (!(form is TransactionDialog dialog)) { form.Close(); return; }
                    // Typing the code and pressing Enter loads the consumer straight away.
                    Type(F<Component.ExTextboxIconPattern>(dialog, "txtCustomerSearch"), "PAY-001");
                    // The installation box filling shows that the consumer was found and its
                    // installation preselected.
                    Pump(() => F<Component.ExSearchCombo>(dialog, "cboInstallation").SelectedValue != null);
                    F<TextBox>(dialog, "txtRefNo").Text = "TE-1";
                    F<TextBox>(dialog, "txtNote").Text = "Reconnect";
                    // The Add link adds a line and edits its account in the column's search combo.
                    var dgv = F<DataGridView>(dialog, "dgv");
                    // Bound to Model.Details, the grid shows only the designer's columns (no generated ones squeezing them).
                    Assert.Equal(new[] { "colId", "colAccountItem", "colItemName", "colAmount" }, dgv.Columns.Cast<DataGridViewColumn>().Select(x => x.Name));
                    // The link handler is invoked with null sender and arguments.
                    Call(dialog, "btnAdd_LinkClicked", null, null);
                    // The Add link leaves the grid editing the account cell, so the grid's
                    // EditingControl is that column's search combo.
                    var account = (Component.ExSearchCombo)dgv.EditingControl;
                    Pump(() => F<bool>(account, "_loaded")); // picked from the loaded list, as a user does
                    // SetValue picks the item after the list has loaded, and the wait below checks
                    // that the pick reached the bound detail line.
                    account.SetValue(item);
                    Pump(() => dialog.Model.Details[0].AccountItemId == item.Id);
                    // The amount goes into the editing box as text; the wait checks that it
                    // reached the model as 15.
                    TypeInCell(dgv, "colAmount", "15");
                    Pump(() => dialog.Model.Details[0].Amount == 15);
                    // Save is judged by DialogResult OK, which is copied into saved before the
                    // dialog is closed.
                    dialog.Save();
                    Pump(() => dialog.DialogResult == DialogResult.OK);
                    saved = dialog.DialogResult == DialogResult.OK;
                    dialog.Close();
                }));
                // The entry is kept as the consumer's Transaction invoice: the page lists it under its code, by the signed-in user, and it is owed.
                var grid = F<DataGridView>(page, "dgv");
                // Equals compares boxed values by their type too, so 15m is a decimal to match a
                // decimal cell, and the invoice type is compared as an enum.
                bool Kept(DataGridViewRow r) => Equals(r.Cells["InvoiceType"].Value, InvoiceType.Transaction) && Equals(r.Cells["TotalAmount"].Value, 15m);
                // The page reloads after the save, so its rows are waited on before Single runs.
                Pump(() => grid.Rows.Cast<DataGridViewRow>().Any(Kept));
                // Single fails if more than one Transaction row of 15 is listed.
                var row = grid.Rows.Cast<DataGridViewRow>().Single(Kept);
                // Administrator is the name shown for the admin sign-in, and the consumer's debt
                // must have risen by the entry's 15.
                Assert.Equal(new object[] { "Administrator", "PAY-001", debt + 15 }, new object[] { row.Cells["CreatedBy"].Value, row.Cells["ConsumerCode"].Value, ConsumerAPI.Instance.Find(901).Debt });
            }
            // The typed code is the consumer's: found by it, no search window.
            Assert.Equal(new object[] { true, 0 }, new object[] { saved, searches });
            // The entry is read back from the server under the path it was submitted to, so its
            // fields can be checked one by one.
            var entry = Billing.Logics.InvoiceAPI.Instance.ExecuteRequest<TransactionEntryModel>(new RestSharp.RestRequest("Invoice/SubmitTransactionEntry"));
            Assert.Equal(new object[] { 901, installation.Id, "TE-1" }, new object[] { entry.ConsumerId, entry.InstallationId, entry.RefNo });
            // Single fails unless exactly one line was sent.
            var line = Assert.Single(entry.Details);
            // The line carries the item picked in the grid and the typed amount, 15.
            Assert.Equal(new object[] { item.Id, 15m }, new object[] { line.AccountItemId, line.Amount });
        });

        // Transaction > Batch add: one account item, the consumers found one by one, an amount each.
        [Fact]
        public void MassTransactionEntrySubmitsOneEntryPerConsumer() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // One account item is used for every row of the batch.
            var item = Accounting.Logic.AccountItemAPI.Instance.Add(new AccountItem { Code = "FEE2", Name = "Meter rent", CurrencyId = 1, CompanyId = 1 });
            var saved = false;
            // The debt before the batch is kept to check its rise of 7.5.
            var debt = ConsumerAPI.Instance.Find(901).Debt;
            using (var main = new MainForm())
            {
                var page = (TransactionPage)main.Open(Entry(typeof(TransactionPage)));
                // The batch add button's OnClick opens the batch dialog inside Modal.Run.
                Modal.Run(() => Call(F<Component.ExButtonLoading>(page, "btnBatchAdd"), "OnClick", EventArgs.Empty), Guard(form =>
                {
                    // A search window, if one appears, has its first consumer picked.
                    if (form is CustomerSearchDialog found) { Pick(found); return; }
                    if (!(form is MassTransactionEntryDialog dialog)) { form.Close(); return; }
                    // The item and reference are set before any consumer is added.
                    F<Component.ExSearchCombo>(dialog, "cboAccountItem").SetValue(item);
                    F<TextBox>(dialog, "txtRefNo").Text = "ME-1";
                    Type(F<Component.ExTextboxIconPattern>(dialog, "txtSearchConsumer"), "PAY-001");
                    var dgv = F<DataGridView>(dialog, "dgv");
                    // Finding the consumer by code adds exactly one row.
                    Pump(() => dgv.Rows.Count == 1);
                    // 7.5 is typed as text and must reach the cell as the decimal 7.5m.
                    TypeInCell(dgv, "colAmount", "7.5");
                    Pump(() => Equals(dgv.Rows[0].Cells["colAmount"].Value, 7.5m));
                    // The first save fails to go through (the server out of reach, its message box closed); the second sends the row once.
                    var server = Billing.Logics.InvoiceAPI.Instance.BaseUrl;
                    // Nothing listens on port 1 at the loopback address, so the first save cannot
                    // reach the server.
                    Billing.Logics.InvoiceAPI.Instance.BaseUrl = new Uri("http://127.0.0.1:1/");
                    // The finally restores the address even if the failing save throws, so the
                    // second save and later tests reach the server.
                    try
                    {
                        dialog.Save();
                        // The save button stops executing once the failed attempt has ended.
                        Pump(() => !F<Component.ExButtonLoading>(dialog, "btnSave").Executing);
                    }
                    finally { Billing.Logics.InvoiceAPI.Instance.BaseUrl = server; }
                    // The retry goes to the restored server and should close the dialog with OK.
                    dialog.Save();
                    Pump(() => dialog.DialogResult == DialogResult.OK);
                    saved = dialog.DialogResult == DialogResult.OK;
                    dialog.Close();
                }));
            }
            // saved shows that the retry went through.
            Assert.True(saved);
            // Exactly one entry must come back from the batch path, so a row sent by both saves
            // would fail here.
            var entry = Assert.Single(Billing.Logics.InvoiceAPI.Instance.ExecuteRequest<List<TransactionEntryModel>>(new RestSharp.RestRequest("Invoice/SubmitBatchTransactionEntries")));
            var line = Assert.Single(entry.Details);
            // The entry holds the consumer, reference, item and amount set in the dialog.
            Assert.Equal(new object[] { 901, "ME-1", item.Id, 7.5m }, new object[] { entry.ConsumerId, entry.RefNo, line.AccountItemId, line.Amount });
            // The debt rises by 7.5 because the entry is kept as an invoice the consumer owes.
            Assert.Equal(debt + 7.5m, ConsumerAPI.Instance.Find(901).Debt); // kept as an invoice the consumer owes
        });

        // Transaction > Batch add: the total follows every consumer's amount (each cell edit has its own box under Mono), one
        // changed to zero too, and the total and the count follow a removed row; Remove with no row left does nothing.
        [Fact]
        public void MassTransactionEntryTotalsEveryConsumersAmount() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var item = Accounting.Logic.AccountItemAPI.Instance.Add(new AccountItem { Code = "FEE3", Name = "Meter rent", CurrencyId = 1, CompanyId = 1 });
            // Two more consumers give the batch three rows whose amounts are summed.
            ConsumerAPI.Instance.Add(new Consumer { Id = 902, Code = "PAY-002", Name = "Chan Sophea", CurrencyId = 1 });
            ConsumerAPI.Instance.Add(new Consumer { Id = 903, Code = "PAY-003", Name = "Keo Mony", CurrencyId = 1 });
            var totals = new List<string>();
            using (var main = new MainForm())
            {
                var page = (TransactionPage)main.Open(Entry(typeof(TransactionPage)));
                Modal.Run(() => Call(F<Component.ExButtonLoading>(page, "btnBatchAdd"), "OnClick", EventArgs.Empty), Guard(form =>
                {
                    if (form is CustomerSearchDialog found) { Pick(found); return; }
                    if (!(form is MassTransactionEntryDialog dialog)) { form.Close(); return; }
                    F<Component.ExSearchCombo>(dialog, "cboAccountItem").SetValue(item);
                    var dgv = F<DataGridView>(dialog, "dgv");
                    var total = F<TextBox>(dialog, "txtTransaction");
                    var count = F<Label>(dialog, "lblTotalConsumer");
                    // Amounts 5, 7.5 and 2.25 are entered for the three consumers, which makes a
                    // total of 14.75.
                    foreach (var (code, amount) in new[] { ("PAY-001", "5"), ("PAY-002", "7.5"), ("PAY-003", "2.25") })
                    {
                        Type(F<Component.ExTextboxIconPattern>(dialog, "txtSearchConsumer"), code);
                        // Each search adds a row and makes it current, so the wait is on the
                        // current row's code.
                        Pump(() => dgv.CurrentRow?.Cells["colConsumerNumber"].Value as string == code);
                        TypeInCell(dgv, "colAmount", amount);
                        // The same text is parsed with decimal.Parse, so the cell must hold the
                        // decimal value of what was typed.
                        Pump(() => Equals(dgv.CurrentRow.Cells["colAmount"].Value, decimal.Parse(amount)));
                    }
                    // 5 + 7.5 + 2.25 = 14.75. The wait is capped at 3000 ms, and totals records
                    // the text even if the wait ran out.
                    Pump(() => total.Text == "14.75", 3000);
                    totals.Add(total.Text);
                    // Row 1 (PAY-002) goes from 7.5 to 10, so 14.75 - 7.5 + 10 = 17.25.
                    dgv.CurrentCell = dgv.Rows[1].Cells["colAmount"];
                    TypeInCell(dgv, "colAmount", "10");
                    Pump(() => total.Text == "17.25", 3000);
                    totals.Add(total.Text);
                    // Row 0 (PAY-001) goes from 5 to 0, giving 17.25 - 5 = 12.25, so a zero amount
                    // must still update the total.
                    dgv.CurrentCell = dgv.Rows[0].Cells["colAmount"];
                    TypeInCell(dgv, "colAmount", "0");
                    Pump(() => total.Text == "12.25", 3000);
                    totals.Add(total.Text);
                    // Removing row 1 (PAY-002, now 10) leaves 12.25 - 10 = 2.25 and two consumers.
                    dgv.CurrentCell = dgv.Rows[1].Cells["colAmount"];
                    Call(dialog, "btnRemove_LinkClicked", null, null);
                    totals.Add(total.Text + " " + count.Text);
                    // Three more removes against two rows: the last one finds no row and must do
                    // nothing, leaving 0.00 and a count of 0.
                    foreach (var _ in Enumerable.Range(0, 3)) Call(dialog, "btnRemove_LinkClicked", null, null);
                    totals.Add(total.Text + " " + count.Text);
                    dialog.Close();
                }));
            }
            // The total and the count label are checked together after each remove.
            Assert.Equal(new[] { "14.75", "17.25", "12.25", "2.25 Total Consumer: 2", "0.00 Total Consumer: 0" }, totals);
        });

        // Gateway Verify > New: the bank file picked in the open-file window, its rows sent for verification (one
        // detail row a line, a consumer paying twice too), the verification saved and listed with its counts.
        [Fact]
        public void GatewayVerifyReadsTheBankFileAndSavesItsVerification() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The bank file is found by going up three folders from the working folder to
            // tests/Payment.
            var file = Path.GetFullPath(Path.Combine("..", "..", "..", "tests", "Payment", "pg-verify.csv"));
            // The statuses of every detail row of every verification model are gathered here.
            var verified = new List<PaymentGatewayOperationVerifyStatus>();
            var fits = false;
            object shown = null;
            var rows = 0;
            using (var main = new MainForm())
            {
                // The page is kept so its list can be searched after the dialog closes.
                var page = (PaymentGatewayOperationVerifyPage)main.Open(Entry(typeof(PaymentGatewayOperationVerifyPage)));
                Modal.Run(() => page.AddNew(), Guard(form =>
                {
                    if (form is PaymentGatewayOperationVerifyDialog dialog)
                    {
                        // Its buttons can be reached on a 1024x768 screen.
                        fits = dialog.Width <= 1024 && dialog.Height <= 768;
                        // Browse opens the open-file window, which the else branch answers through
                        // Choose.
                        Call(dialog, "BtnBrowse__Click", null, EventArgs.Empty);
                        // One listed file together with an enabled Save shows that the file was
                        // read and verified.
                        Pump(() => F<DataGridView>(dialog, "dgvFilePaths").Rows.Count == 1 && F<Component.ExButtonLoading>(dialog, "btnSave").Enabled);
                        // SelectMany flattens the details of every model, so both payments in the
                        // file are counted.
                        verified.AddRange(F<List<PaymentGatewayOperationVerify>>(dialog, "models").SelectMany(x => x.Details).Select(x => x.Status));
                        // FormattedValue is the text the grid shows for the first row's result.
                        shown = F<DataGridView>(dialog, "dgv").Rows[0].Cells["colResult"].FormattedValue;
                        rows = F<DataGridView>(dialog, "dgv").Rows.Count;
                        dialog.Save();
                        Pump(() => dialog.DialogResult == DialogResult.OK);
                        dialog.Close();
                    }
                    else Choose(form, file);
                }));
                // The file's two payments of PAY-001 (BR-1001, BNK-9001) as the stand-in's gateway settled them.
                Assert.Equal(new[] { "Success", "Success" }, verified.Select(x => x.ToString()));
                Assert.Equal("Success", shown);
                Assert.Equal(2, rows);
                Assert.True(fits);
                // The page lists the saved verification after the dialog closes, so its rows are
                // waited on.
                var list = F<DataGridView>(page, "dgv");
                Pump(() => list.Rows.Count > 0);
                // The row must carry the full path, the file name as title, and counts of 2
                // records, both successful.
                Assert.Contains(list.Rows.Cast<DataGridViewRow>(), x => x.Cells["FilesPath"].Value as string == file && x.Cells["Title"].Value as string == "pg-verify.csv"
                    && Equals(x.Cells["TotalRecord"].Value, 2) && Equals(x.Cells["TotalSuccess"].Value, 2));
            }
        });

        // Gateway Verify > New: a bank file whose checksum a saved verification holds is marked uploaded, and Save waits for
        // the force box.
        [Fact]
        public void GatewayVerifyMarksAFileSavedBeforeAsUploaded() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The tick count makes the name unique, so runs do not reuse each other's files.
            var file = Path.Combine(Path.GetTempPath(), $"pg-saved-{DateTime.Now.Ticks}.csv");
            // Replacing BNK-9001 with the file's own name makes its content, and so its checksum,
            // different from other runs' copies.
            File.WriteAllText(file, File.ReadAllText(Path.GetFullPath(Path.Combine("..", "..", "..", "tests", "Payment", "pg-verify.csv"))).Replace("BNK-9001", Path.GetFileNameWithoutExtension(file)));
            // The verification added here holds this file's checksum, which is the one the dialog
            // compares against.
            PaymentGatewayOperationVerifyAPI.Instance.Add(new PaymentGatewayOperationVerify { FilesPath = file, CheckSum = PaymentGatewayOperationVerifyAPI.Instance.CalculateCheckSum(file) });
            object status = null;
            // save starts true, so a handler that failed before reading the button still fails the
            // False assert.
            var save = true;
            using (var main = new MainForm())
                Modal.Run(() => ((PaymentGatewayOperationVerifyPage)main.Open(Entry(typeof(PaymentGatewayOperationVerifyPage)))).AddNew(), Guard(form =>
                {
                    if (form is PaymentGatewayOperationVerifyDialog dialog)
                    {
                        Call(dialog, "BtnBrowse__Click", null, EventArgs.Empty);
                        // The assignment inside the condition keeps the first file row's status
                        // once one is shown.
                        Pump(() => (status = F<DataGridView>(dialog, "dgvFilePaths").Rows.Cast<DataGridViewRow>().FirstOrDefault()?.Cells["colStatus"].Value) != null);
                        // The Save button's Enabled state is read while the file is marked
                        // uploaded.
                        save = F<Component.ExButtonLoading>(dialog, "btnSave").Enabled;
                        dialog.Close();
                    }
                    else Choose(form, file);
                }));
            // The temp file is deleted before the asserts, so a failing assert does not leave it
            // behind.
            File.Delete(file);
            // The status must be the HasBeenUploaded resource text.
            Assert.Equal(Domain.Resources.HasBeenUploaded, status);
            Assert.False(save);
        });

        // Gateway Verify > New: a picked file that cannot be read (no workbook behind its .xlsx name) is reported, and Save
        // keeps it as an Error verification, not a successful one; a file picked with it that another program holds locked
        // is reported too.
        [Fact]
        public void GatewayVerifySavesAFileItCouldNotReadAsError() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // An .xlsx name over plain text means no workbook can be read from the file.
            var file = Path.Combine(Path.GetTempPath(), $"pg-unread-{DateTime.Now.Ticks}.xlsx");
            File.WriteAllText(file, "BankRef,ConsumerCode\n" + file);
            // A copy of the bank file is made to be held locked during the run.
            var locked = Path.Combine(Path.GetTempPath(), $"pg-locked-{DateTime.Now.Ticks}.csv");
            File.Copy(Path.GetFullPath(Path.Combine("..", "..", "..", "tests", "Payment", "pg-verify.csv")), locked);
            List<string> seen;
            // The next using opens the copy with FileShare.None and holds it through the whole
            // modal run, so the dialog cannot open it.
            using (var main = new MainForm())
            using (File.Open(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                seen = Modal.Run(() => ((PaymentGatewayOperationVerifyPage)main.Open(Entry(typeof(PaymentGatewayOperationVerifyPage)))).AddNew(), Guard(form =>
                {
                    if (form is PaymentGatewayOperationVerifyDialog dialog)
                    {
                        // Browse brings up the open-file window, which is answered with both
                        // files.
                        Call(dialog, "BtnBrowse__Click", null, EventArgs.Empty);
                        // Save becoming enabled with one file listed is the point where saving is
                        // allowed.
                        Pump(() => F<DataGridView>(dialog, "dgvFilePaths").Rows.Count == 1 && F<Component.ExButtonLoading>(dialog, "btnSave").Enabled);
                        dialog.Save();
                        Pump(() => dialog.DialogResult == DialogResult.OK);
                        dialog.Close();
                    }
                    else Choose(form, locked, file);
                }));
            // Both files are deleted after the using has released the lock.
            File.Delete(file);
            File.Delete(locked);
            // What Modal.Run returned must hold one entry that names both files.
            Assert.Contains(seen, x => x != null && x.Contains(file) && x.Contains(locked));
            // The saved verifications are read from the server, and the one for the unreadable
            // file must have the Error status.
            var saved = PaymentGatewayOperationVerifyAPI.Instance.ExecuteRequest<List<PaymentGatewayOperationVerify>>(new RestSharp.RestRequest("PaymentGatewayOperationVerify"));
            Assert.Equal(PaymentGatewayOperationVerifyStatus.Error, Assert.Single(saved, x => x.FilesPath == file).Status);
        });

        // Setting > Payment > Counter Type > Add: the debt types it takes, picked in its grid's search combo.
        [Fact]
        public void CounterTypeIsSavedWithTheDebtTypePickedInItsGrid() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A new debt type is added so the grid has a known value to pick.
            var debt = Accounting.Logic.DebtTypeAPI.Instance.Add(new DebtType { Code = "WTR", Name = "Water bill" });
            CounterType saved = null;
            using (var main = new MainForm())
            {
                var page = (CounterTypePage)main.Open(Entry(typeof(CounterTypePage)));
                Modal.Run(() => page.AddNew(), Guard(form =>
                {
                    if (!(form is Payment.CounterTypeDialog dialog)) { form.Close(); return; }
                    var dgv = F<DataGridView>(dialog, "dgv");
                    // The grid is bound once its DataSource is set; rows are added only after
                    // that.
                    Pump(() => dgv.DataSource != null);
                    // The name includes the debt type's Id so it is unique between runs.
                    F<TextBox>(dialog, "txtName").Text = "Desk " + debt.Id;
                    // The Add link leaves the new line's debt type cell editing, so EditingControl
                    // is its search combo.
                    Call(dialog, "btnAdd_LinkClicked", null, null);
                    ((Component.ExSearchCombo)dgv.EditingControl).SetValue(debt);
                    // Save is waited on through DialogResult OK before the model is kept.
                    dialog.Save();
                    Pump(() => dialog.DialogResult == DialogResult.OK);
                    saved = dialog.Model;
                    dialog.Close();
                }));
            }
            // The counter type read back must hold a single debt type, the one picked.
            Assert.Equal(debt.Id, Assert.Single(CounterTypeAPI.Instance.Find(saved.Id).CounterTypeDebtTypes).DebtTypeId);
        });

        // Setting > Payment > Counter > Add: the counter's user picked in the users grid's search combo.
        [Fact]
        public void CounterIsSavedWithTheUserPickedInItsGrid() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A new counter type gives the type box a value to pick.
            var type = CounterTypeAPI.Instance.Add(new CounterType { Name = "Front Desk" });
            Counter saved = null;
            var listed = false;
            using (var main = new MainForm())
            {
                var page = (CounterPage)main.Open(Entry(typeof(CounterPage)));
                Modal.Run(() => page.AddNew(), Guard(form =>
                {
                    if (!(form is CounterDialog dialog)) { form.Close(); return; }
                    var dgv = F<DataGridView>(dialog, "dgv");
                    // The grid's DataSource is waited on so the dialog has finished loading.
                    Pump(() => dgv.DataSource != null);
                    // The first drop-down: the list that opened empty (Mono closes it) drops down again on the loaded types.
                    var types = F<Component.ExSearchCombo>(dialog, "cboCounterType");
                    // Opening and closing the list at once is the first drop-down the header
                    // describes; the wait is for the list to drop down again by itself.
                    types.DroppedDown = true;
                    types.DroppedDown = false;
                    Pump(() => types.DroppedDown);
                    // listed needs both the list open again and items loaded in it.
                    listed = types.DroppedDown && types.Items.Count > 0;
                    // The type is picked and the list closed before the other fields are filled.
                    types.SetValue(type);
                    types.DroppedDown = false;
                    // Code and name include the type's Id so they are unique between runs.
                    F<TextBox>(dialog, "txtCode").Text = "CT" + type.Id;
                    F<TextBox>(dialog, "txtName").Text = "Counter " + type.Id;
                    F<ComboBox>(dialog, "cboCurrency").SelectedValue = 1;
                    // One user line is added, holding user 1.
                    AddUserLine(dialog);
                    dialog.Save();
                    Pump(() => dialog.DialogResult == DialogResult.OK);
                    saved = dialog.Model;
                    dialog.Close();
                }));
            }
            // The new counter is read back from the server by its Id.
            var counter = CounterAPI.Instance.Find(saved.Id);
            // A new counter is Ready, with a single user line holding user 1.
            Assert.Equal(new object[] { true, CounterStatus.Ready, 1 }, new object[] { listed, counter.CounterStatus, Assert.Single(counter.Users).UserId });
        });

        // Setting > Payment > Counter > Add: a branch that the picked user is not granted (the server no longer lists the
        // user's grant) marks the user's line, and the line is marked on the grid's own thread.
        [Fact]
        public void CounterBranchChangeMarksAUserNotGrantedTheBranch() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Branch B02 is reused if it exists, otherwise added. IgnoreUserGrantBranch lists it
            // even when admin has no grant for it.
            var north = ShareAPI.Instance.Search<Branch>(new BranchSearch { CompanyId = 1, IgnoreUserGrantBranch = true }).FirstOrDefault(x => x.Code == "B02")
                ?? Zentalia.Company.Logics.BranchAPI.Instance.Add(new Branch { CompanyId = 1, Code = "B02", Name = "North Office", Active = true });
            // The core server's address comes from the settings address by replacing "settings"
            // with "core".
            var grants = new RestSharp.RestClient(TestServer.Settings.Replace("settings", "core"));
            // The current grant list is kept as raw JSON so the finally can post it back.
            var granted = grants.Execute(new RestSharp.RestRequest("UserGrant/GrantedUserByBranch")).Content;
            var marks = new List<bool>();
            // Whatever happens, the finally restores the grants for the tests that follow.
            try
            {
                using (var main = new MainForm())
                {
                    var page = (CounterPage)main.Open(Entry(typeof(CounterPage)));
                    Modal.Run(() => page.AddNew(), Guard(form =>
                    {
                        if (!(form is CounterDialog dialog)) { form.Close(); return; }
                        var dgv = F<DataGridView>(dialog, "dgv");
                        Pump(() => dgv.DataSource != null);
                        // The user line is added before the branch changes, so there is a line to
                        // mark.
                        AddUserLine(dialog);
                        // Each mark set on the line: whether it was set on the grid's thread.
                        dgv.CellErrorTextChanged += (s, e) => { if (!string.IsNullOrEmpty(dgv[e.ColumnIndex, e.RowIndex].ErrorText)) marks.Add(!dgv.InvokeRequired); };
                        // Posting an empty list clears every grant, so user 1 is not granted B02.
                        grants.Execute(new RestSharp.RestRequest("UserGrant/GrantedUserByBranch", RestSharp.Method.POST).AddParameter("application/json", "[]", RestSharp.ParameterType.RequestBody));
                        // Picking B02 makes the dialog check the line's user against the branch.
                        F<Component.ExSearchCombo>(dialog, "cboBranch").SetValue(north);
                        // The mark can arrive from a server reply, so the wait allows 5000 ms.
                        Pump(() => marks.Count > 0, 5000);
                        dialog.Close();
                    }));
                }
            }
            finally { grants.Execute(new RestSharp.RestRequest("UserGrant/GrantedUserByBranch", RestSharp.Method.POST).AddParameter("application/json", granted, RestSharp.ParameterType.RequestBody)); }
            // Exactly one mark, set on the grid's thread.
            Assert.Equal(new[] { true }, marks);
        });

        // Payment Section > Counter Session Operation > Close: the session's cash counted note by note.
        [Fact]
        public void CounterSessionIsClosedByCountingItsCash() => Ui.Run(() =>
        {
            // The session to be closed is the one opened here.
            var session = OpenSession();
            // A 10 note of currency 1 gives the count grid a row to count.
            CashNoteAPI.Instance.Add(new CashNote { Name = "10 Dollar", CurrencyId = 1, Value = 10 });
            var counted = false;
            using (var main = new MainForm())
            {
                var page = (CounterSessionPage)main.Open(Entry(typeof(CounterSessionPage)));
                // The page's grid is read by field name to find and select the session's row.
                var list = F<Component.ExDataGridView>(page, "dgv");
                // The page's own first load lists the session; a row picked while a load runs is reselected as it ends.
                Pump(() => !list.Executing && list.Rows.Cast<DataGridViewRow>().Any(x => Equals(x.Cells["Id"].Value, session.Id)));
                // Selecting the row makes Remove act on this session.
                list.Rows.Cast<DataGridViewRow>().First(x => Equals(x.Cells["Id"].Value, session.Id)).Selected = true;
                // Remove runs inside Modal.Run, and Pump waits up to 5000 ms for the server to
                // show the session Closed.
                Modal.Run(() => { page.Remove(); Pump(() => CounterSessionAPI.Instance.Find(session.Id).CounterStatus == CounterStatus.Closed, 5000); }, Guard(form =>
                {
                    if (!(form is CounterSessionCashNoteDailog dialog)) { form.Close(); return; }
                    var dgv = F<DataGridView>(dialog, "dgv");
                    // More than one row is needed because the count cell of row 1 is edited.
                    Pump(() => dgv.Rows.Count > 1);
                    dgv.CurrentCell = dgv.Rows[1].Cells["colCountCash"];
                    // counted is true if editing starts, whether BeginEdit reports it or the cell
                    // is already in edit mode.
                    counted = dgv.BeginEdit(true) || dgv.IsCurrentCellInEditMode;
                    // Saving the count closes the session, which the wait in the action above
                    // sees.
                    dialog.Save();
                }));
            }
            // counted shows that the count cell could be edited.
            Assert.True(counted);
            Assert.Equal(CounterStatus.Closed, CounterSessionAPI.Instance.Find(session.Id).CounterStatus);
        });

        // Offline Payment > File Convert > Add: a bank file converted for the user's branch.
        [Fact]
        public void FileConvertConvertsABankFileForTheUsersBranch() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A fresh folder named by a Guid keeps runs apart.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "convert-" + Guid.NewGuid().ToString("N"))).FullName;
            var file = Path.Combine(folder, "bank.txt");
            // The bank file is copied in so that moving it does not touch the source.
            File.Copy(Path.GetFullPath(Path.Combine("..", "..", "..", "tests", "Payment", "bank-offline.txt")), file);
            // Moving is turned on, with a DONE folder inside the temp folder.
            Payment.Properties.Settings.Default.IMPORT_BANK_CHECKED_MOVE_FILE = true;
            Payment.Properties.Settings.Default.IMPORT_BANK_MOVE_FILE_DIRECTORY = Path.Combine(folder, "DONE");
            using (var main = new MainForm())
            {
                var page = (FileConvertPage)main.Open(Entry(typeof(FileConvertPage)));
                Modal.Run(() => page.AddNew(), Guard(form =>
                {
                    // Any form other than the convert dialog goes to Choose, which answers the
                    // open-file window with the bank file and closes anything else.
                    if (!(form is FileConvertDialog dialog)) { Choose(form, file); return; }
                    // The branch box is waited on first, so the conversion is for the user's
                    // branch.
                    Pump(() => F<Component.ExSearchCombo>(dialog, "cboBranch").SelectedObject != null);
                    Call(dialog, "BtnBrowse__Click", null, EventArgs.Empty);
                    // The bank file yields two rows.
                    Pump(() => F<DataGridView>(dialog, "dgv").Rows.Count == 2);
                    // Save is followed by a wait for DialogResult OK before the dialog is closed.
                    dialog.Save();
                    Pump(() => dialog.DialogResult == DialogResult.OK);
                    dialog.Close();
                }));
                // The page lists the saved conversion after the dialog closes.
                var list = F<DataGridView>(page, "dgv");
                Pump(() => list.Rows.Count > 0);
                // The listed row carries the file's name and branch 1.
                Assert.Contains(list.Rows.Cast<DataGridViewRow>(), x => x.Cells["FileName"].Value as string == "bank.txt" && Equals(x.Cells["BranchId"].Value, 1));
            }
        });

        // Offline Payment > File Convert > Add: a file with no data lines (its header only) is reported and left out, so
        // only the bank file is converted, recorded and moved.
        [Fact]
        public void FileConvertLeavesOutAFileWithNoDataLines() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "convert-" + Guid.NewGuid().ToString("N"))).FullName;
            var file = Path.Combine(folder, "bank.txt");
            // The empty file takes the folder's unique name, so the checks on its name match
            // nothing else.
            var empty = Path.Combine(folder, Path.GetFileName(folder) + ".txt");
            File.Copy(Path.GetFullPath(Path.Combine("..", "..", "..", "tests", "Payment", "bank-offline.txt")), file);
            // Only the bank file's first line, its header, is written.
            File.WriteAllText(empty, File.ReadLines(file).First());
            Payment.Properties.Settings.Default.IMPORT_BANK_CHECKED_MOVE_FILE = true;
            Payment.Properties.Settings.Default.IMPORT_BANK_MOVE_FILE_DIRECTORY = Path.Combine(folder, "DONE");
            // files starts at -1, so a handler that never read the grid fails the assert.
            var files = -1;
            using (var main = new MainForm())
            {
                var page = (FileConvertPage)main.Open(Entry(typeof(FileConvertPage)));
                Modal.Run(() => page.AddNew(), Guard(form =>
                {
                    // The empty file is chosen first, then the bank file.
                    if (!(form is FileConvertDialog dialog)) { Choose(form, empty, file); return; }
                    Pump(() => F<Component.ExSearchCombo>(dialog, "cboBranch").SelectedObject != null);
                    Call(dialog, "BtnBrowse__Click", null, EventArgs.Empty);
                    // The two rows come from the bank file alone.
                    Pump(() => F<DataGridView>(dialog, "dgv").Rows.Count == 2);
                    // Only one file row may remain once the empty file is left out.
                    files = F<DataGridView>(dialog, "dgvFilePaths").Rows.Count;
                    dialog.Save();
                    Pump(() => dialog.DialogResult == DialogResult.OK);
                    dialog.Close();
                }));
            }
            // The empty file was dropped from the file list.
            Assert.Equal(1, files);
            // No conversion is stored under the empty file's name.
            Assert.DoesNotContain(FileConvertAPI.Instance.ExecuteRequest<List<FileConvert>>(new RestSharp.RestRequest("FileConvert")), x => x.FileName == Path.GetFileName(empty));
            // The empty file stays where it was, not moved to DONE.
            Assert.True(File.Exists(empty));
            // No _NEW output exists for the empty file's name.
            Assert.Empty(Directory.GetFiles(folder, "*" + Path.GetFileName(folder) + "_NEW*"));
        });

        // Setting > Payment > Payment Gateway Operation: the first setting, with the debt types and statuses ticked.
        [Fact]
        public void FirstPaymentGatewaySettingIsSaved() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Adding a debt type makes sure the debt type grid has rows.
            Accounting.Logic.DebtTypeAPI.Instance.Add(new DebtType { Code = "PWR", Name = "Power bill" });
            List<string> statuses = null;
            using (var main = new MainForm())
            {
                Modal.Run(() => main.Open(Entry(typeof(PaymentGatewaySettingDialog))), Guard(form =>
                {
                    if (!(form is PaymentGatewaySettingDialog dialog)) { form.Close(); return; }
                    // The grid filling is taken as the dialog having finished loading.
                    Pump(() => F<DataGridView>(dialog, "dgvDebtType_1").Rows.Count > 0);
                    // The status names are kept to check that no row shows a raw
                    // InstallationStatus_ key.
                    statuses = F<DataGridView>(dialog, "dgvInstallationStatus_1").Rows.Cast<DataGridViewRow>().Select(x => x.Cells["colInstallationStatus_1"].Value as string).ToList();
                    // OnClick on each of the four boxes ticks them as a click would.
                    foreach (var all in new[] { "chkMark_1_", "chkMark_2_", "chkCheck_1_", "chkCheck_2_" }) Call(F<CheckBox>(dialog, all), "OnClick", EventArgs.Empty);
                    // The linked server name is looked for in the saved setting's value.
                    F<TextBox>(dialog, "txtLinkedServerName").Text = "BANKSRV1";
                    dialog.Save();
                    Pump(() => dialog.DialogResult == DialogResult.OK);
                    dialog.Close();
                }));
            }
            // The server holds a single posted setting, read from the path settings are saved to.
            var setting = Assert.Single(SettingAPI.Instance.ExecuteRequest<List<Setting>>(new RestSharp.RestRequest("Setting/UpdateSettings")));
            // The setting's key must be PaymentGateway.
            Assert.Equal(SettingKey.PaymentGateway, setting.Key);
            Assert.Contains("BANKSRV1", setting.Value);
            // Every status by its name, the alias DisConnected (Mono's name for 5) too.
            Assert.Equal(new string[0], statuses.Where(x => x.StartsWith("InstallationStatus_")));
        });

        // Payment Section > Report: this month's receipt total by cashier, with the rows the report server sends.
        [Fact]
        public void PaymentReportShowsTheCashCollectedAtTheCounters() => Ui.Run(() =>
        {
            // The report thread's awaits come back to this thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A row for counter PAYRPT is posted to the report server, whose address comes from
            // the settings address by replacing "settings" with "report".
            new RestSharp.RestClient(TestServer.Settings.Replace("settings", "report")).Execute(new RestSharp.RestRequest("ReportCashCollectionTotalByCounter", RestSharp.Method.POST)
                .AddJsonBody(new CashCollectionTotalByCounterReportModel { BranchId = 1, CounterCode = "PAYRPT", Counter = "Report counter", CurrencyId = 1, Receipt = 1, ReceiptAmount = 60 }));
            using (var main = new MainForm())
            {
                // The report page is opened from its menu entry.
                var page = (Payment.Interfaces.Payment.PaymentReportPage)main.Open(Entry(typeof(Payment.Interfaces.Payment.PaymentReportPage)));
                // The report is read from the viewer once it is filled.
                var viewer = F<Component.ExReportViewer>(page, "viewer");
                Pump(() => F<ComboBox>(page, "dtpPeroid").Items.Count > 0); // the page's own first Reload fills the periods
                // The report is chosen by its enum value.
                F<ComboBox>(page, "cboReport").SelectedValue = Component.CounterSessionReport.ReceiptTotalByCashierReport;
                // Index 3 is picked among the periods the page filled.
                F<ComboBox>(page, "dtpPeroid").SelectedIndex = 3;
                // View asks the report server and fills the viewer.
                page.View();
                // The viewer's Report is set once the data comes back.
                Pump(() => viewer.Report != null);
                // The report is exported to PDF and read as text, in which the counter code must
                // appear.
                using (var text = new StreamReader(viewer.Report.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat)))
                    Assert.Contains("PAYRPT", text.ReadToEnd());
            }
        });

        // Payment Section > Report > Bond Charge And Connection Fee: the report server is asked for the transformer,
        // installation type and customer type picked in the advance filter, each under its own name.
        [Fact]
        public void BondReportAsksForTheAdvanceFiltersPicked() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The authenticator is handed every request the report client sends, so it captures
            // the body.
            var sent = new SentReportParameters();
            Report.Logics.PaymentCoreReportAPI.Instance.Authenticator = sent;
            // The finally removes the authenticator so later tests send requests without it.
            try
            {
                using (var main = new MainForm())
                {
                    var page = (Payment.Interfaces.Payment.PaymentReportPage)main.Open(Entry(typeof(Payment.Interfaces.Payment.PaymentReportPage)));
                    // The periods are waited on before one is chosen.
                    Pump(() => F<ComboBox>(page, "dtpPeroid").Items.Count > 0);
                    F<ComboBox>(page, "cboReport").SelectedValue = Component.CounterSessionReport.BondChargeAndConnectionFeeReport;
                    F<ComboBox>(page, "dtpPeroid").SelectedIndex = 3;
                    // Counter 7 is set directly, so no list has to load.
                    F<Component.ExSearchListCombo>(page, "cboCounter").SetValue(new DropDownItemModel(7, "Counter 7"));
                    // The advance filters are kept in a dictionary keyed by their controls' names.
                    var filters = F<Dictionary<string, Control>>(page, "_advanceFilters");
                    ((Component.ExSearchListCombo)filters["cboTransformer"]).SetValue(new DropDownItemModel(71, "TR-71"));
                    ((Component.ExSearchListCombo)filters["cboInstallationType"]).SetValue(new DropDownItemModel(72, "Commercial"));
                    ((Component.ExSearchListCombo)filters["cboCustomerType"]).SetValue(new DropDownItemModel(73, "Government"));
                    // View sends the request, and its body reaches the authenticator.
                    page.View();
                    // Json is set once the authenticator sees a body carrying JsonParam.
                    Pump(() => sent.Json != null);
                }
            }
            finally { Report.Logics.PaymentCoreReportAPI.Instance.Authenticator = null; }
            // The JSON is parsed to read each filter's list.
            var json = Newtonsoft.Json.Linq.JObject.Parse(sent.Json);
            // Each filter is sent as a list whose only item carries the picked Id: 71, 72 and 73.
            Assert.Equal(new[] { 71, 72, 73 }, new[] { "TransformerIds", "InstallationTypeIds", "CustomerTypeIds" }.Select(x => (int)json[x].Single()["Id"]));
        });

        // Keeps the parameters a report request carries (RestSharp hands each request to the client's authenticator).
        private class SentReportParameters : RestSharp.Authenticators.IAuthenticator
        {
            /// <summary>
            /// The last JSON seen in a report request's body.
            /// </summary>
            public string Json;

            /// <summary>
            /// The body parameter's value is read, and JsonParam is looked up on it by reflection
            /// because the body's type is not named here.
            /// </summary>
            public void Authenticate(RestSharp.IRestClient client, RestSharp.IRestRequest request)
            {
                var body = request.Parameters.FirstOrDefault(x => x.Type == RestSharp.ParameterType.RequestBody)?.Value;
                // If the request has no body or no JsonParam string, the earlier Json is kept
                // through the null-coalescing.
                Json = body?.GetType().GetProperty("JsonParam")?.GetValue(body) as string ?? Json;
            }
        }

        // The counter dialog's users grid: Add starts a line, and the first user of its search combo is picked in it.
        private static void AddUserLine(CounterDialog dialog)
        {
            // The Add link handler starts a new line and leaves the user cell editing.
            Call(dialog, "LblAdd_LinkClicked", null, null);
            // The users cell's editing control is the search combo.
            var users = (Component.ExSearchCombo)F<DataGridView>(dialog, "dgv").EditingControl;
            // RefreshItems loads the users, which are waited on before the first is selected.
            users.RefreshItems();
            Pump(() => users.Items.Count > 0);
            users.SelectedIndex = 0;
            // The wait is for user 1 to reach the dialog's model through the bound line.
            Pump(() => dialog.Model.Users.Any(x => x.UserId == 1));
        }

        // Picks files in Mono's open-file window (what it keeps when they are chosen and Open pressed); closes any other window.
        private static void Choose(Form form, params string[] files)
        {
            // The form's owner field is read to find the OpenFileDialog behind it; any other form
            // is closed.
            if (!(F<object>(form, "owner") is OpenFileDialog open)) { form.Close(); return; }
            // fileNames gets the paths as the dialog's result.
            typeof(FileDialog).GetField("fileNames", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(open, files);
            // disable_form_closed_event is set before the result is given.
            typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(open, true);
            // Giving DialogResult OK closes the modal window with the files picked.
            form.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The dialog counts as loaded once LazyInitEvent has created its value; Search and the
        /// settings test wait on it.
        /// </summary>
        private static void Loaded(PaymentDialog dialog) => Pump(() => F<Lazy<bool>>(dialog, "LazyInitEvent").IsValueCreated);

        // Types the consumer code in the search box (consumer card pattern) and waits for its invoices.
        private static void Search(PaymentDialog dialog, string code)
        {
            // The dialog must be loaded before the search box is used.
            Loaded(dialog);
            var search = F<Component.ExTextboxIconPattern>(dialog, "txtSearch");
            // The consumer card pattern makes the code be looked up as a consumer code.
            search.ShowMenuPattern(CustomerSearchKey.ConsumerCard);
            search.Text = code;
            // The change handler is invoked directly with the box as sender, since setting Text
            // here does not raise it.
            Call(dialog, "txtSearch__ValueChanged", search, EventArgs.Empty);
            // A loaded payable and a read-only search box show that the consumer was found and
            // taken in.
            Pump(() => F<PayableModel>(dialog, "_payableModel") != null && search.ReadOnly);
        }

        // Types text in a search box and presses Enter.
        private static void Type(Component.ExTextboxIconPattern box, string text)
        {
            // The inner TextBox gets focus first, as it would when a user types in it.
            box.TextBox.Focus();
            box.Text = text;
            // OnKeyDown with Enter runs the box's search as a key press does.
            Call(box.TextBox, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        // Types text in the row's cell, as in the cell's editing box.
        private static void TypeInCell(DataGridView dgv, string column, string text)
        {
            // The cell is made current on the current row, so the test picks the row beforehand.
            dgv.CurrentCell = dgv.CurrentRow.Cells[column];
            // BeginEdit with true selects the cell's content, so EditingControl is that cell's
            // box.
            dgv.BeginEdit(true);
            // The text is only placed in the editing box; the tests' waits check whether it
            // reached the cell or the model.
            dgv.EditingControl.Text = text;
        }

        // The search dialog lists the typed text's consumers (a code that is no consumer's): pick the first.
        private static void Pick(CustomerSearchDialog found)
        {
            // The list must have rows before Choose can pick one.
            Pump(() => F<DataGridView>(found, "dgv").Rows.Count > 0);
            // Choose takes the first listed consumer.
            Call(found, "Choose");
            // If Choose did not close the window with OK, it is closed so the loop goes on.
            if (found.DialogResult != DialogResult.OK) found.Close();
        }

        // A step that throws closes its window, so the test fails on its asserts instead of waiting.
        private static Action<Form> Guard(Action<Form> handle) => form => { try { handle(form); } catch (Exception) { form.Close(); } };

        /// <summary>
        /// First throws if no menu bar names the form, which fails the test.
        /// </summary>
        private static MenuBar Entry(Type form) =>
            Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName == form.FullName);

        /// <summary>
        /// Walks depth first, each bar before its children, and treats null children as empty.
        /// </summary>
        private static IEnumerable<MenuBar> Flatten(IEnumerable<MenuBar> bars) =>
            (bars ?? Enumerable.Empty<MenuBar>()).SelectMany(x => new[] { x }.Concat(Flatten(x.Children)));

        /// <summary>
        /// Walks up the base types, because GetField on a type does not return private fields
        /// declared on its base classes. It throws MissingFieldException if no type declares the
        /// name, and the cast throws if the field holds another type.
        /// </summary>
        private static T F<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Walks up the base types like F and invokes the first method found by name. Overloads of
        /// one name make GetMethod throw, and exceptions from the method come wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static void Call(object o, string name, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (m != null) { m.Invoke(o, args); return; }
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        // Runs the window's messages until done (or the time is up).
        private static void Pump(Func<bool> done, int milliseconds = 15000)
        {
            // The deadline is measured from the call; passing it does not throw, so the caller's
            // asserts report the failure.
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                // DoEvents runs the queued messages, so handlers and awaits on this thread make
                // progress while the loop waits.
                Application.DoEvents();
                // 20 ms sleeps keep the loop from spinning between checks.
                Thread.Sleep(20);
            }
        }
    }
}
