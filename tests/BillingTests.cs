using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Billing.Interfaces;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Domain.Models;

namespace Zentalia.Tests
{
    // The billing jobs as a user runs them from the menu, against the stand-in server.
    public class BillingTests
    {
        public BillingTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

        private static Form OpenEntry(MainForm main, string page)
        {
            var entry = Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith("." + page) == true);
            return main.Open(entry);
        }

        private static MainForm SignIn()
        {
            LocprivaViable.ServerEncryptUrl = TestServer.Settings;
            Assert.Null(LoginDialog.SignIn("admin", "admin"));
            ShareAPI.Instance.Company = ShareAPI.Instance.Find<Domain.Models.Company>(1);
            ShareAPI.Instance.Branch = ShareAPI.Instance.Find<Branch>(1);
            Program.LoadModules();
            return new MainForm();
        }

        private static IEnumerable<MenuBar> Flatten(IEnumerable<MenuBar> bars) =>
            (bars ?? Enumerable.Empty<MenuBar>()).SelectMany(x => new[] { x }.Concat(Flatten(x.Children)));

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        // Lets a form's pending loads (RunAsync) finish while its modal loop keeps running.
        private static void Settle(IAsyncTask form, Func<bool> done = null)
        {
            var quiet = 0;
            for (var i = 0; i < 200 && quiet < 6; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
                quiet = form.Executing || (done != null && !done()) ? 0 : quiet + 1;
            }
        }

        // Opens the job's dialog through open and works it with act once its loads are done; a dialog
        // that is still open afterwards is closed, so a failing job cannot block the run.
        private static List<string> WorkDialog<T>(Action open, Action<T> act) where T : Form, IAsyncTask
        {
            var seen = Modal.Run(open, form =>
            {
                if (!(form is T dialog))
                {
                    form.Close();
                    return;
                }
                try
                {
                    Settle(dialog);
                    act(dialog);
                    Settle(dialog, () => dialog.DialogResult != DialogResult.None);
                }
                finally
                {
                    if (dialog.Visible) dialog.Close();
                }
            });
            return seen;
        }

        // Works off this thread's queue (where the pages' awaits come back) until done.
        private static void Pump(Func<bool> done, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Runs the job with the pages' awaits coming back to this thread, as in the program.
        private static void OnUiThread(Action job)
        {
            var old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                job();
                // What the job left queued (a list reload after a dialog) finishes here, not in a later test.
                Pump(() => false, 500);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        private static readonly string Run = DateTime.Now.Ticks.ToString().Substring(10);

        // Billing > Billing Cycle > New: an empty name is refused, a filled one saves the cycle in its group.
        [Fact]
        public void BillingCycleAddRefusesEmptyNameThenSavesTheCycleInItsGroup() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                var period = BillingPeriodAPI.Instance.Add(new BillingPeriod { Name = "Monthly", Interval = 1 });
                var rule = EditRuleAPI.Instance.Add(new EditRule { Name = "Edit" });
                var due = DueDateRuleAPI.Instance.Add(new DueDateRule { Name = "Due", TotalDay = 7 });
                var group = BillingCycleGroupAPI.Instance.Add(new BillingCycleGroup { BranchId = 1, Name = "Group A", DayOfMonth = 5 });
                OnUiThread(() =>
                {
                    var page = (BillingCyclePage)OpenEntry(main, "BillingCyclePage");
                    var refused = false;
                    WorkDialog<BillingCycleDialog>(page.AddNew, dialog =>
                    {
                        Field<ExSearchCombo>(dialog, "cboBillingPeriod").SetValue(period);
                        Field<ExSearchCombo>(dialog, "cboAuditRule").SetValue(rule);
                        Field<ExSearchCombo>(dialog, "cboDueDateRule").SetValue(due);
                        Field<ExSearchCombo>(dialog, "cboBillingCycleGroup").SetValue(group);
                        Field<TextBox>(dialog, "txtCode").Text = "BC" + Run;
                        Field<TextBox>(dialog, "txtName").Text = "";
                        dialog.Save();
                        refused = dialog.DialogResult == DialogResult.None && dialog.InValid();
                        Field<TextBox>(dialog, "txtName").Text = "Cycle " + Run;
                        dialog.Save();
                    });
                    Assert.True(refused);
                });
                var saved = BillingCycleAPI.Instance.Search(new BillingCycleSearch { BranchId = 1 }).Where(x => x.Code == "BC" + Run).ToList();
                Assert.Equal("Cycle " + Run, Assert.Single(saved).Name);
                Assert.Equal(group.Id, saved[0].BillingCycleGroupId);
            }
        });

        // Billing > Billing Plan: a new plan is saved and shown with the branch's groups not yet planned in N/A.
        [Fact]
        public void BillingPlanAddShowsThePlanWithUnplannedGroupsInNA() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                var group = BillingCycleGroupAPI.Instance.Add(new BillingCycleGroup { BranchId = 1, Name = "Plan group " + Run });
                OnUiThread(() =>
                {
                    var page = (BillingPlanPage)OpenEntry(main, "BillingPlanPage");
                    var dgv = Field<ExDataGridView>(page, "dgv");
                    Pump(() => false, 1000);
                    WorkDialog<BillingPlanDialog>(() =>
                    {
                        Field<ToolStripMenuItem>(page, "addNewReadingtable").PerformClick();
                        Pump(() => dgv.Columns.Contains(page.NAColumnName) && dgv.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[page.NAColumnName].Value == group.Name));
                    }, dialog =>
                    {
                        Field<TextBox>(dialog, "txtName").Text = "Plan " + Run;
                        dialog.Save();
                    });
                    Assert.Contains(BillingPlanAPI.Instance.Search(new BillingPlanSearch { BranchId = 1 }), x => x.Name == "Plan " + Run);
                    Assert.Equal(7 + 2, dgv.Columns.Count);
                    Assert.Contains(dgv.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[page.NAColumnName].Value == group.Name);
                });
            }
        });

        // Billing > Billing Center: Start billing sends the cycle's schedule to the server; Billing History lists the
        // run and its billing dialog shows the cycle. (The stand-in keeps what is posted: the run is from its seed.)
        [Fact]
        public void BillingCenterStartsTheCycleAndBillingHistoryShowsTheRun() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                OnUiThread(() =>
                {
                    var center = (ListPage)OpenEntry(main, "BillingCenterPage");
                    var grid = Field<ExDataGridView>(center, "dgv");
                    center.Reload();
                    Pump(() => grid.Rows.Count > 0);
                    grid.Rows[0].Selected = true;
                    var start = center.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().First(x => x.Text == Domain.Resources.StartBilling);
                    var shown = 0;
                    WorkDialog<StartBillingDialog>(start.PerformClick, dialog =>
                    {
                        shown = Field<DataGridView>(dialog, "dgv").Rows.Count;
                        dialog.Save();
                    });
                    Assert.Equal(2, shown);
                    var posted = new System.Net.WebClient().DownloadString(TestServer.Settings.Replace("/settings", "/core/Billing/StartBilling"));
                    Assert.Contains("\"BillingCycleId\":1", posted);

                    var history = (BillingRunPage)OpenEntry(main, "BillingRunPage");
                    var runs = Field<TreeGridView>(history, "dgv");
                    Field<ExSearchCombo>(history, "cboBillingCycle").SetValue(BillingCycleAPI.Instance.Find(1));
                    Field<ExSearchCombo>(history, "cboBillingCycleGroup").SetValue(BillingCycleGroupAPI.Instance.Find(1));
                    Pump(() => runs.Nodes.Count > 0 && runs.Nodes[0].Tag is int);
                    runs.Nodes[0].Expand();
                    var cycleRow = runs.Nodes[0].Nodes[0];
                    Assert.Equal("C01 Cycle 01", cycleRow.Cells[Field<DataGridViewColumn>(history, "_colRunDateAndCycle").Index].Value);
                    string billingCycle = null;
                    WorkDialog<BillingDialog>(() =>
                    {
                        typeof(BillingRunPage).GetMethod("dgv_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(history, new object[] { runs, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(history, "_colRunDateAndCycle").Index, cycleRow.RowIndex) });
                        Pump(() => billingCycle != null);
                    }, dialog =>
                    {
                        Settle(dialog, () => Field<TextBox>(dialog, "txtBillingCycle").Text != "");
                        billingCycle = Field<TextBox>(dialog, "txtBillingCycle").Text;
                    });
                    Assert.Equal("C01 Cycle 01", billingCycle);
                });
            }
        });

        // Billing > Automated Reading: the submitted reading batches of the period are listed.
        [Fact]
        public void AutomatedReadingHistoryListsTheSubmittedBatch() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                AutomateReadingAPI.Instance.Add(new AutomatedReading { SubmitBy = "reader" + Run, RecordTotal = 3, RecordSuccess = 3, Status = Domain.Enums.AutomateReadingStatus.Ready, ProcessDate = DateTime.Now });
                OnUiThread(() =>
                {
                    var page = (AutomateReadingHistoryPage)OpenEntry(main, "AutomateReadingHistoryPage");
                    var dgv = Field<ExDataGridView>(page, "dgv");
                    page.Reload();
                    Pump(() => dgv.Rows.Count > 0);
                    Assert.Contains(dgv.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, "reader" + Run)));
                });
            }
        });

        // Billing > Tariff > New: a tariff with a rate step from its detail dialog is saved with that step.
        [Fact]
        public void TariffAddSavesTheTariffWithItsDetail() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                var item = new Logic<AccountItem>().Add(new AccountItem { Code = "AI" + Run, Name = "Energy", CurrencyId = 1, CompanyId = 1 });
                var customerClass = new Logic<CustomerClass>().Add(new CustomerClass { Code = "CC" + Run, Name = "Residential" });
                OnUiThread(() =>
                {
                    var page = (TariffPage)OpenEntry(main, "TariffPage");
                    Modal.Run(() => { page.AddNew(); Pump(() => false, 500); }, form =>
                    {
                        if (form is TariffDialog dialog)
                        {
                            Settle(dialog);
                            Field<ExSearchCombo>(dialog, "cboCompany").SetValue(ShareAPI.Instance.Company);
                            Field<ExSearchCombo>(dialog, "cboCustomerClass").SetValue(customerClass);
                            Field<ExSearchCombo>(dialog, "cboCurrency").SetValue(ShareAPI.Instance.Find<Currency>(1));
                            Field<ComboBox>(dialog, "cboTariffCalculation").SelectedValue = Domain.Enums.TariffCalculation.StepTariff;
                            Field<ComboBox>(dialog, "cboMeterClass").SelectedValue = Domain.Enums.MeterClass.kWh;
                            Field<TextBox>(dialog, "txtCode").Text = "T" + Run;
                            Field<TextBox>(dialog, "txtName").Text = "Tariff " + Run;
                            typeof(TariffDialog).GetMethod("addDetail", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
                            dialog.Save();
                            Settle(dialog, () => dialog.DialogResult != DialogResult.None);
                            if (dialog.Visible) dialog.Close();
                        }
                        else if (form is TariffDetailDialog detail)
                        {
                            Field<ExSearchCombo>(detail, "cboAccountItem").SetValue(item);
                            Field<ExDataGridView>(detail, "dgv").AllowUserToAddRows = false;
                            Field<System.ComponentModel.BindingList<TariffDetail>>(detail, "_details").Add(new TariffDetail { StartQty = 0, EndQty = 100, Rate = 0.25m });
                            detail.Save();
                        }
                        else form.Close();
                    });
                });
                var saved = TariffAPI.Instance.Search(new TariffSearch()).Single(x => x.Code == "T" + Run);
                var step = Assert.Single(TariffAPI.Instance.Find(saved.Id).TariffDetails);
                Assert.Equal(0.25m, step.Rate);
                Assert.Equal(item.Id, step.AccountItemId);
            }
        });

        // Billing > Edit Rule (a record page): Search lists the stored rules that match the typed text.
        [Fact]
        public void RecordPageSearchFiltersTheStoredRules() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                EditRuleAPI.Instance.Add(new EditRule { Name = "Rule A" + Run });
                EditRuleAPI.Instance.Add(new EditRule { Name = "Rule B" + Run });
                OnUiThread(() =>
                {
                    var page = (ListPage)OpenEntry(main, "EditRulePage");
                    Field<TextBox>(page, "txtSearch").Text = "Rule B" + Run;
                    var search = page.Search();
                    Pump(() => search.IsCompleted);
                    var rows = Field<ExDataGridView>(page, "dgv").Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<EditRule>().ToList();
                    Assert.Equal("Rule B" + Run, Assert.Single(rows).Name);
                });
            }
        });

        // A record type posted through the generic store, for the records a job picks from.
        private class Logic<T> : BaseAPILogic<T, Logic<T>> where T : BaseModel, new()
        {
        }

    }
}
