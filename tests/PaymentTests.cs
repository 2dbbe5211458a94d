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
        public PaymentTests()
        {
            LocprivaViable.ServerEncryptUrl = TestServer.Settings;
            Assert.Null(LoginDialog.SignIn("admin", "admin"));
            ShareAPI.Instance.Branch = ShareAPI.Instance.Find<Branch>(1);
            TestServer.LoadModules();
            ConsumerAPI.Instance.Add(new Consumer { Id = 901, Code = "PAY-001", Name = "Sok Dara", CurrencyId = 1 });
            if (PaymentMethodAPI.Instance.Find(1) == null) PaymentMethodAPI.Instance.Add(new PaymentMethod { Id = 1, Code = "CASH", Name = "Cash" });
        }

        // Counter 1 (of currency 1) and its opened session for admin at branch 1.
        private static CounterSession OpenSession(string setting = "")
        {
            // Awaits in the dialogs come back to this thread, whose modal loops pump them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var counter = CounterAPI.Instance.Add(new Counter { Code = "K1", Name = "Counter 1", CurrencyId = 1, BranchId = 1, SettingData = setting });
            return CounterSessionAPI.Instance.Add(new CounterSession { CounterId = counter.Id, CurrencyId = 1, BranchId = 1, UserId = 1, CounterStatus = CounterStatus.Opening, SessionDate = DateTime.Today });
        }

        [Fact]
        public void OpensSessionThenRefusesZeroAndEmptyAmountAndTakesPaymentWithReceipt() => Ui.Run(() =>
        {
            var session = OpenSession();
            using (var main = new MainForm())
            {
                var page = (CounterSessionPage)main.Open(Entry(typeof(CounterSessionPage)));
                Form opened = null;
                Modal.Run(() => { page.AddNew(); Pump(() => opened != null); }, form => { opened = form; form.Close(); });
                Assert.IsType<OpenCounterSessionDialog>(opened);

                ReceiptSlipModel slip = null;
                var refused = new List<bool>();
                Modal.Run(() => main.Open(Entry(typeof(PaymentDialog))), Guard(form =>
                {
                    if (!(form is PaymentDialog dialog)) { form.Close(); return; }
                    Search(dialog, "PAY-001");
                    F<ComboBox>(dialog, "cboCounterSession").SelectedValue = session.Id;
                    foreach (var amount in new[] { "0", "" })
                    {
                        F<TextBox>(dialog, "txtActualAmount").Text = amount;
                        Call(dialog, "Save");
                        Pump(() => false, 500);
                        refused.Add(F<PayableModel>(dialog, "_payableModel") != null);
                    }
                    // The stand-in's counter has no counter type, so no invoice is payable at it (priority
                    // 999): the amount goes in without comparing it with the amount to pay (Ctrl+O).
                    F<CheckBox>(dialog, "chkCompareAmountToPay_").Checked = false;
                    F<TextBox>(dialog, "txtActualAmount").Text = "100";
                    Call(dialog, "Save");
                    Pump(() => F<PayableModel>(dialog, "_payableModel") == null);
                    slip = F<ReceiptSlipModel>(dialog, "_lastReceiptSlip");
                    dialog.Close();
                }));
                Assert.Equal(new[] { true, true }, refused);
                Assert.Equal(100, slip.Amount);
                Assert.Equal("PAY-001", slip.ConsumerCode);

                // The slip through the receipt printer (the stand-in writes it to its file).
                File.Delete("escpos-printer.txt");
                EPSON_Helper.PrintReceipt(slip, "Receipt");
                Assert.Contains("PAY-001", File.ReadAllText("escpos-printer.txt"));
            }
        });

        [Fact]
        public void VerifyPaymentShowsTheConsumersDebtHistoryAndSavesNothing() => Ui.Run(() =>
        {
            OpenSession();
            using (var main = new MainForm())
            {
                var state = new List<bool>();
                Modal.Run(() => main.Open(Entry(typeof(VerifyPaymentDialog))), Guard(form =>
                {
                    if (!(form is VerifyPaymentDialog dialog)) { form.Close(); return; }
                    Search(dialog, "PAY-001");
                    F<TextBox>(dialog, "txtActualAmount").Text = "100";
                    Call(dialog, "Save");
                    Pump(() => false, 500);
                    state.Add(F<CheckBox>(dialog, "chkVerifyPayment_").Checked && !F<CheckBox>(dialog, "chkVerifyPayment_").Enabled);
                    state.Add(F<TabControl>(dialog, "tabMain_").SelectedTab == F<TabPage>(dialog, "tabDebtHistory_"));
                    state.Add(F<PayableModel>(dialog, "_payableModel") != null);
                    dialog.Close();
                }));
                Assert.Equal(new[] { true, true, true }, state);
            }
        });

        [Fact]
        public void MiscIncomeIsTakenAtTheCounterAndShowsItsChequeReceipt() => Ui.Run(() =>
        {
            var session = OpenSession();
            var item = Accounting.Logic.AccountItemAPI.Instance.Add(new AccountItem { Code = "MISC1", Name = "Meter test fee", CurrencyId = 1, CompanyId = 1 });
            Payment.Properties.Settings.Default.PreviewMiscTemplate = Component.MiscIncomeReceiptType.Cheque;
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
                        Call(dialog, "BtnAddMiscIncome_Click", null, EventArgs.Empty);
                        dialog.Close();
                    }
                    else if (form is MiscIncomeDialog misc)
                    {
                        F<Component.ExSearchCombo>(misc, "cboAccountItem").SetValue(item);
                        F<TextBox>(misc, "txtAmount").Text = "25";
                        misc.Save();
                        Pump(() => misc.DialogResult == DialogResult.OK);
                        income = misc.Model;
                    }
                    else if (form is MiscIncomeReceiptDialog receipt)
                    {
                        Pump(() => F<Component.ExReportViewer>(receipt, "viewer").Report != null);
                        report = F<Component.ExReportViewer>(receipt, "viewer").Report?.GetType().Name;
                        receipt.Close();
                    }
                    else form.Close();
                }));
            }
            Assert.Equal(25, MiscIncomeAPI.Instance.Find(income.Id).Total);
            Assert.Equal(nameof(MiscIncomeRecieptCheque), report);
        });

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
                        Loaded(dialog);
                        F<ComboBox>(dialog, "cboCounterSession").SelectedValue = session.Id;
                        Call(dialog, "btnSetting_Click", null, EventArgs.Empty);
                        Pump(() => saved);
                        dialog.Close();
                    }
                    else if (form is PaymentSettingDialog setting)
                    {
                        F<ComboBox>(setting, "cboForm").SelectedValue = CounterTheme.Dark;
                        F<CheckBox>(setting, "chkPrintReceiptInTextFormat").Checked = false;
                        setting.Save();
                        Pump(() => setting.DialogResult == DialogResult.OK);
                        saved = true;
                    }
                    else form.Close();
                }));
            }
            var counter = CounterAPI.Instance.Find(session.CounterId);
            Assert.Equal(CounterTheme.Dark, CounterSetting.FromJson(counter.SettingData).CounterTheme);
            using (reopened = new PaymentSettingDialog(counter))
            {
                Assert.Equal(CounterTheme.Dark, F<ComboBox>(reopened, "cboForm").SelectedValue);
                Assert.False(F<CheckBox>(reopened, "chkPrintReceiptInTextFormat").Checked);
            }
        });

        // Payment > Transaction > New: the consumer by code, the installation it preselects, one account line.
        [Fact]
        public void TransactionEntryIsSubmittedForTheConsumer() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var installation = Billing.Logics.InstallationAPI.Instance.Add(new Installation { ConsumerId = 901, BranchId = 1 });
            ConsumerAPI.Instance.Add(new Consumer { Id = 901, Code = "PAY-001", Name = "Sok Dara", CurrencyId = 1, LastInstallationId = installation.Id });
            var item = Accounting.Logic.AccountItemAPI.Instance.Add(new AccountItem { Code = "FEE1", Name = "Reconnect fee", CurrencyId = 1, CompanyId = 1 });
            var saved = false;
            var searches = 0;
            using (var main = new MainForm())
            {
                var page = (TransactionPage)main.Open(Entry(typeof(TransactionPage)));
                Modal.Run(() => page.AddNew(), Guard(form =>
                {
                    if (form is CustomerSearchDialog found) { searches++; Pick(found); return; }
                    if (!(form is TransactionDialog dialog)) { form.Close(); return; }
                    Type(F<Component.ExTextboxIconPattern>(dialog, "txtCustomerSearch"), "PAY-001");
                    Pump(() => F<Component.ExSearchCombo>(dialog, "cboInstallation").SelectedValue != null);
                    F<TextBox>(dialog, "txtRefNo").Text = "TE-1";
                    F<TextBox>(dialog, "txtNote").Text = "Reconnect";
                    // Mono's bound grid cannot enter its new row (it adds lines twice or throws), nor keeps the
                    // designer's columns read-only apart from the grid as .NET does: the line goes in through the
                    // binding, its account as the line's search combo picks it, its amount typed in the cell.
                    var dgv = F<DataGridView>(dialog, "dgv");
                    dgv.AllowUserToAddRows = false;
                    foreach (DataGridViewColumn column in dgv.Columns) column.ReadOnly = false;
                    F<BindingSource>(dialog, "_bindingTransaction").Add(new TransactionEntryDetailModel());
                    dgv.CurrentCell = dgv.Rows[0].Cells["colAccountItem"];
                    var combo = new Component.ExSearchCombo();
                    combo.SetValue(item);
                    Call(dialog, "cboAccountItem_SelectedIndexChanged", combo, EventArgs.Empty);
                    Pump(() => dialog.Model.Details[0].AccountItemId == item.Id);
                    TypeInCell(dgv, "colAmount", "15");
                    Pump(() => dialog.Model.Details[0].Amount == 15);
                    dialog.Save();
                    Pump(() => dialog.DialogResult == DialogResult.OK);
                    saved = dialog.DialogResult == DialogResult.OK;
                    dialog.Close();
                }));
            }
            // One search for the one code typed.
            Assert.Equal(new object[] { true, 1 }, new object[] { saved, searches });
            var entry = Billing.Logics.InvoiceAPI.Instance.ExecuteRequest<TransactionEntryModel>(new RestSharp.RestRequest("Invoice/SubmitTransactionEntry"));
            Assert.Equal(new object[] { 901, installation.Id, "TE-1" }, new object[] { entry.ConsumerId, entry.InstallationId, entry.RefNo });
            var line = Assert.Single(entry.Details);
            Assert.Equal(new object[] { item.Id, 15m }, new object[] { line.AccountItemId, line.Amount });
        });

        // Transaction > Batch add: one account item, the consumers found one by one, an amount each.
        [Fact]
        public void MassTransactionEntrySubmitsOneEntryPerConsumer() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var item = Accounting.Logic.AccountItemAPI.Instance.Add(new AccountItem { Code = "FEE2", Name = "Meter rent", CurrencyId = 1, CompanyId = 1 });
            var saved = false;
            using (var main = new MainForm())
            {
                var page = (TransactionPage)main.Open(Entry(typeof(TransactionPage)));
                Modal.Run(() => Call(F<Component.ExButtonLoading>(page, "btnBatchAdd"), "OnClick", EventArgs.Empty), Guard(form =>
                {
                    if (form is CustomerSearchDialog found) { Pick(found); return; }
                    if (!(form is MassTransactionEntryDialog dialog)) { form.Close(); return; }
                    F<Component.ExSearchCombo>(dialog, "cboAccountItem").SetValue(item);
                    F<TextBox>(dialog, "txtRefNo").Text = "ME-1";
                    Type(F<Component.ExTextboxIconPattern>(dialog, "txtSearchConsumer"), "PAY-001");
                    var dgv = F<DataGridView>(dialog, "dgv");
                    Pump(() => dgv.Rows.Count == 1);
                    // The designer's column stays read-only under Mono (see above).
                    F<DataGridViewColumn>(dialog, "colAmount").ReadOnly = false;
                    TypeInCell(dgv, "colAmount", "7.5");
                    Pump(() => Equals(dgv.Rows[0].Cells["colAmount"].Value, 7.5m));
                    dialog.Save();
                    Pump(() => dialog.DialogResult == DialogResult.OK);
                    saved = dialog.DialogResult == DialogResult.OK;
                    dialog.Close();
                }));
            }
            Assert.True(saved);
            var entry = Assert.Single(Billing.Logics.InvoiceAPI.Instance.ExecuteRequest<List<TransactionEntryModel>>(new RestSharp.RestRequest("Invoice/SubmitBatchTransactionEntries")));
            var line = Assert.Single(entry.Details);
            Assert.Equal(new object[] { 901, "ME-1", item.Id, 7.5m }, new object[] { entry.ConsumerId, entry.RefNo, line.AccountItemId, line.Amount });
        });

        // Gateway Verify > New: the bank file picked in the open-file window, its rows sent for verification,
        // the verification saved and listed.
        [Fact]
        public void GatewayVerifyReadsTheBankFileAndSavesItsVerification() => Ui.Run(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var file = Path.GetFullPath(Path.Combine("..", "..", "..", "tests", "Payment", "pg-verify.csv"));
            using (var main = new MainForm())
            {
                var page = (PaymentGatewayOperationVerifyPage)main.Open(Entry(typeof(PaymentGatewayOperationVerifyPage)));
                Modal.Run(() => page.AddNew(), Guard(form =>
                {
                    if (form is PaymentGatewayOperationVerifyDialog dialog)
                    {
                        Call(dialog, "BtnBrowse__Click", null, EventArgs.Empty);
                        Pump(() => F<DataGridView>(dialog, "dgvFilePaths").Rows.Count == 1 && F<Component.ExButtonLoading>(dialog, "btnSave").Enabled);
                        dialog.Save();
                        Pump(() => dialog.DialogResult == DialogResult.OK);
                        dialog.Close();
                    }
                    else if (F<object>(form, "owner") is OpenFileDialog open)
                    {
                        // What Mono's open-file window keeps when a file is chosen and Open pressed.
                        typeof(FileDialog).GetField("fileNames", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(open, new[] { file });
                        typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(open, true);
                        form.DialogResult = DialogResult.OK;
                    }
                    else form.Close();
                }));
                var sent = PaymentGatewayOperationVerifyAPI.Instance.ExecuteRequest<PGVerifyParam>(new RestSharp.RestRequest("PaymentGatewayOperationVerify/Verify"));
                var row = Assert.Single(sent.Consumers);
                Assert.Equal(new[] { "BR-1001", "PAY-001" }, new[] { row.BankRef, row.ConsumerCode });
                var list = F<DataGridView>(page, "dgv");
                Pump(() => list.Rows.Count > 0);
                Assert.Contains(list.Rows.Cast<DataGridViewRow>(), x => x.Cells["FilesPath"].Value as string == file && x.Cells["Title"].Value as string == "pg-verify.csv");
            }
        });

        private static void Loaded(PaymentDialog dialog) => Pump(() => F<Lazy<bool>>(dialog, "LazyInitEvent").IsValueCreated);

        // Types the consumer code in the search box (consumer card pattern) and waits for its invoices.
        private static void Search(PaymentDialog dialog, string code)
        {
            Loaded(dialog);
            var search = F<Component.ExTextboxIconPattern>(dialog, "txtSearch");
            search.ShowMenuPattern(CustomerSearchKey.ConsumerCard);
            search.Text = code;
            Call(dialog, "txtSearch__ValueChanged", search, EventArgs.Empty);
            Pump(() => F<PayableModel>(dialog, "_payableModel") != null && search.ReadOnly);
        }

        // Types text in a search box and presses Enter.
        private static void Type(Component.ExTextboxIconPattern box, string text)
        {
            box.TextBox.Focus();
            box.Text = text;
            Call(box.TextBox, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        // Types text in the row's cell, as in the cell's editing box.
        private static void TypeInCell(DataGridView dgv, string column, string text)
        {
            dgv.CurrentCell = dgv.CurrentRow.Cells[column];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = text;
        }

        // The stand-in finds no consumer by code, so the search dialog lists the typed code's consumer: pick it.
        private static void Pick(CustomerSearchDialog found)
        {
            Pump(() => F<DataGridView>(found, "dgv").Rows.Count > 0);
            Call(found, "Choose");
            if (found.DialogResult != DialogResult.OK) found.Close();
        }

        // A step that throws closes its window, so the test fails on its asserts instead of waiting.
        private static Action<Form> Guard(Action<Form> handle) => form => { try { handle(form); } catch (Exception) { form.Close(); } };

        private static MenuBar Entry(Type form) =>
            Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName == form.FullName);

        private static IEnumerable<MenuBar> Flatten(IEnumerable<MenuBar> bars) =>
            (bars ?? Enumerable.Empty<MenuBar>()).SelectMany(x => new[] { x }.Concat(Flatten(x.Children)));

        private static T F<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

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
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
