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
            if (!ModuleManager.Instance.Modules.Any()) Program.LoadModules();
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
