/*
 * Drives the billing screens as a signed-in user would, against the test server. Each test seeds
 * the records it needs through the API logic classes and opens a page from the menu. It works the
 * modal dialogs the page raises through Modal.Run, then checks what the server stored or what the
 * screen showed. Dialog work runs inside OnUiThread, so the pages' awaits come back to the test
 * thread, and Settle and Pump let pending loads finish between steps. ReadCycle and StartAndRead
 * give the reading and printing tests one shared setup path. Run is added to codes and names so
 * that records from different runs stay apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Zentalia.Tests.Screens;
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
        /// <summary>
        /// Keeps Windows Forms from installing a synchronization context of its own whenever a
        /// control is created. The context on the test thread is then left to OnUiThread, which
        /// sets it and puts the old one back.
        /// </summary>
        public BillingTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

        private static Form OpenEntry(MainForm main, string page)
        {
            // Searches the flattened menu tree for the first entry whose form name ends in a dot
            // followed by the page's name. The dot stops "BillingCenterPage" from also matching a
            // longer name such as "XBillingCenterPage". First throws when no entry matches.
            var entry = Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith("." + page) == true);
            // The main window loads the page it opens: the test's own search waits for that load.
            var form = main.Open(entry);
            // Waits until no control on the opened form that runs async tasks is still executing.
            // A null form, when main.Open returns none, ends the wait at once.
            Pump(() => form == null || !form.GetAllControls().OfType<IAsyncTask>().Any(x => x.Executing));
            return form;
        }

        // Lets a form's pending loads (RunAsync) finish while its modal loop keeps running.
        private static void Settle(IAsyncTask form, Func<bool> done = null)
        {
            // quiet counts consecutive idle passes. A pass is idle when the form is not executing
            // and done, if given, holds. A busy pass sets quiet back to 0.
            var quiet = 0;
            // Ends after six idle passes in a row, about 0.3 s of calm at 50 ms each, or after 200
            // passes, about 10 s. It returns without failing either way, so callers still check
            // the outcome themselves.
            for (var i = 0; i < 200 && quiet < 6; i++)
            {
                // DoEvents handles the messages already queued, so posted continuations and the
                // dialog's own events run inside this wait.
                Application.DoEvents();
                Thread.Sleep(50);
                // Example: busy, idle, idle, busy, then six idle passes gives quiet values 0, 1,
                // 2, 0, 1 … 6, and the loop stops after ten passes.
                quiet = form.Executing || (done != null && !done()) ? 0 : quiet + 1;
            }
        }

        // Opens the job's dialog through open and works it with act once its loads are done; a dialog
        // that is still open afterwards is closed, so a failing job cannot block the run.
        private static List<string> WorkDialog<T>(Action open, Action<T> act) where T : Form, IAsyncTask
        {
            // Modal.Run calls this handler for each form that comes up while open runs. Only a T
            // is worked; any other form is closed on sight, so a form the job did not expect
            // cannot sit waiting for input.
            var seen = Modal.Run(open, form =>
            {
                if (!(form is T dialog))
                {
                    form.Close();
                    return;
                }
                try
                {
                    // The first Settle lets the dialog's loads finish before act touches its
                    // fields. The second waits for a DialogResult, the sign that a save has closed
                    // the dialog. When the save was refused, it simply runs to Settle's limit.
                    Settle(dialog);
                    act(dialog);
                    Settle(dialog, () => dialog.DialogResult != DialogResult.None);
                }
                finally
                {
                    // finally runs even when act throws, so a failed assertion inside act still
                    // leaves the dialog closed.
                    if (dialog.Visible) dialog.Close();
                }
            });
            // seen is what Modal.Run collected while the job ran.
            // BillingPeriodAddRefusesAnEmptyNameThenSavesThePeriod looks in it for the refusal
            // message.
            return seen;
        }

        // Works off this thread's queue (where the pages' awaits come back) until done.

        // Runs the job with the pages' awaits coming back to this thread, as in the program.
        private static void OnUiThread(Action job)
        {
            var old = SynchronizationContext.Current;
            // With a WindowsFormsSynchronizationContext in place, awaits started by the job post
            // their continuations to this thread's message queue, where Settle and Pump work them
            // off.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                job();
                // What the job left queued (a list reload after a dialog) finishes here, not in a later test.
                Pump(() => false, 500);
            }
            finally
            {
                // Putting the previous context back in finally keeps a failing job from leaving
                // this thread's context in place for later tests.
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        /// <summary>
        /// Keeps the tick count's digits from the eleventh onward. While ticks run to eighteen
        /// digits this leaves eight, for example 638000001234567890 gives "01234567", and that
        /// suffix marks every code and name this run creates.
        /// </summary>
        private static readonly string Run = DateTime.Now.Ticks.ToString().Substring(10);

        // Billing > Billing Center with the billing of a cycle (the seed's C01 unless named) selected, and the toolbar button of one of its steps.
        private static ToolStripItem CenterStep(MainForm main, string step, int cycleId = 1)
        {
            // The cast throws if the menu entry opens a page of another kind.
            var center = (ListPage)OpenEntry(main, "BillingCenterPage");
            var grid = Field<ExDataGridView>(center, "dgv");
            // Reload fetches the list again, so a billing that the test's own setup just started
            // is listed. row is a function rather than a value, so each call looks at the grid as
            // it stands at that moment.
            center.Reload();
            Func<DataGridViewRow> row = () => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (r.DataBoundItem as Domain.ListModels.BillingListModel)?.BillingCycleId == cycleId);
            // Waits for the cycle's billing row to show. If it never shows, row() stays null and
            // setting Selected on the next lines throws.
            Pump(() => row() != null);
            // Clearing the selection first leaves the cycle's row as the only selected one, so the
            // step acts on that billing alone.
            grid.ClearSelection();
            row().Selected = true;
            // Picks the step by its visible text, for example Domain.Resources.StartBilling, from
            // the page's only tool strip. Single throws if the page holds no tool strip or
            // several, and First throws if no item has that text.
            return center.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().First(x => x.Text == step);
        }

        // What the stand-in kept of the last body posted to a route that is no record resource ("" before any).
        private static string Posted(string route)
        {
            // Builds the address from the test server's settings address by replacing "/settings"
            // with "/core/" and the route. For example, route "Billing/StartBilling" is read from
            // the same server under core/Billing/StartBilling.
            using (var web = new System.Net.WebClient())
                return web.DownloadString(TestServer.Settings.Replace("/settings", "/core/" + route));
        }

        /// <summary>
        /// Finds a private instance handler by name and calls it with args. If no such non-public
        /// method exists, GetMethod returns null and the call throws.
        /// </summary>
        private static void Invoke(object form, string handler, params object[] args) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        // A cycle of its own in group 1, with an edit rule (50 % to 200 % of the usual usage) and two installations of one
        // meter line each (previous reading 100, a meter of 6 digits; the first of lines), as activation leaves them in the store
        // (of the consumer named).
        private static BillingCycle ReadCycle(int lines = 1, int consumerId = 0)
        {
            // Posts a meter straight to the Meter resource through ExecuteRequest and keeps only
            // its Id. The serial carries Run, so each run gets a serial of its own.
            var meter = BillingAPI.Instance.ExecuteRequest<Domain.Models.Meter>(new RestSharp.RestRequest("Meter", RestSharp.Method.POST).AddJsonBody(new { Serial = "S-R" + Run, ReadingDigit = 6 })).Id;
            // The usage bounds are the rule's 50 % and 200 %. With a usual usage of 20, usage from
            // 10 to 40 passes, which PrintEditListListsTheReadingTheCyclesEditRuleFlags relies on.
            var rule = EditRuleAPI.Instance.Add(new EditRule { Name = "Edit " + Run, MinPercent = 50, MaxPercent = 200 });
            // The cycle belongs to branch 1 and group 1 and is tied to the new rule, so readings
            // of its billings are judged by that rule.
            var cycle = BillingCycleAPI.Instance.Add(new BillingCycle { BranchId = 1, Code = "R" + Run, Name = "Read cycle " + Run, BillingCycleGroupId = 1, EditRuleId = rule.Id });
            foreach (var i in new[] { 1, 2 })
            {
                // Installation i gets reading position i, so IN-R1 is read before IN-R2.
                // consumerId stays 0 unless the caller names a consumer.
                var installation = new RestSharp.RestRequest("Installation", RestSharp.Method.POST).AddJsonBody(new { Code = $"IN-R{i}", CustomerId = 0, ConsumerId = consumerId, CurrencyId = 1, BillingCycleId = cycle.Id, ReadingPosition = i }); // of no customer: no customer's list holds it
                var id = BillingAPI.Instance.ExecuteRequest<Installation>(installation).Id;
                // The first installation takes lines entries from M-R1 and M-R1b, and the second
                // always takes one line, M-R2. For example, lines = 2 gives IN-R1 the lines M-R1
                // and M-R1b and IN-R2 the line M-R2, three lines in all. The default of 1 gives
                // one line each.
                foreach (var mc in new[] { $"M-R{i}", "M-R1b" }.Take(i == 1 ? lines : 1))
                    BillingAPI.Instance.ExecuteRequest<InstallationMeter>(new RestSharp.RestRequest("InstallationMeter", RestSharp.Method.POST).AddJsonBody(new { InstallationId = id, mc, mid = meter, PreviousReading = 100 }));
            }
            // Only the cycle is returned. The meter and rule ids are used here and nowhere else.
            return cycle;
        }

        // Starts a billing of the cycle and, as Billing Center's Reading does, inputs a reading a line of its sheet, its usage the next of used.
        private static int StartAndRead(BillingCycle cycle, params decimal[] used)
        {
            // Starts billing with one schedule for the cycle. Single expects exactly one billing
            // back and throws otherwise.
            var billing = BillingAPI.Instance.StartBilling(new List<Domain.OutfaceModels.BillingSchedulingModel> { new Domain.OutfaceModels.BillingSchedulingModel { BillingCycleId = cycle.Id } }).Single().Id;
            // Flattens the reading sheet into its meter lines in sheet order, which is the order
            // that used is matched against.
            var lines = BillingAPI.Instance.ReadingLists(new Domain.OutfaceModels.BillingPrintReadingModel { BillingIds = new List<int> { billing } }).SelectMany(x => x.InstallationMeters).ToList();
            // used must be empty or hold at least one value per line, or used[i] throws. When it
            // is empty, the billing is only started and nothing is read.
            if (used.Any())
                BillingAPI.Instance.InputReading(new Domain.OutfaceModels.ManualReadingModel { BillingId = billing, Items = lines.Select((x, i) =>
                    new Domain.OutfaceModels.ManualReadingItemModel { Id = x.Id, InstallationMeterId = x.InstallationMeterId, Previous = x.Previous, Current = x.Previous + used[i], ReadBy = "Reader" }).ToList() });
            return billing;
        }

        // Billing > Billing Cycle > New: an empty name is refused, a filled one saves the cycle in its group.
        [Fact]
        public void BillingCycleAddRefusesEmptyNameThenSavesTheCycleInItsGroup() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                // Seeds the period, rule, due date rule and group that the dialog's search combos
                // pick from.
                var period = BillingPeriodAPI.Instance.Add(new BillingPeriod { Name = "Monthly", Interval = 1 });
                var rule = EditRuleAPI.Instance.Add(new EditRule { Name = "Edit" });
                var due = DueDateRuleAPI.Instance.Add(new DueDateRule { Name = "Due", TotalDay = 7 });
                var group = BillingCycleGroupAPI.Instance.Add(new BillingCycleGroup { BranchId = 1, Name = "Group A", DayOfMonth = 5 });
                OnUiThread(() =>
                {
                    var page = (BillingCyclePage)OpenEntry(main, "BillingCyclePage");
                    var refused = false;
                    // page.AddNew opens the dialog, and WorkDialog hands it to the lambda once its
                    // loads are done.
                    WorkDialog<BillingCycleDialog>(page.AddNew, dialog =>
                    {
                        Field<ExSearchCombo>(dialog, "cboBillingPeriod").SetValue(period);
                        Field<ExSearchCombo>(dialog, "cboAuditRule").SetValue(rule);
                        Field<ExSearchCombo>(dialog, "cboDueDateRule").SetValue(due);
                        Field<ExSearchCombo>(dialog, "cboBillingCycleGroup").SetValue(group);
                        Field<TextBox>(dialog, "txtCode").Text = "BC" + Run;
                        Field<TextBox>(dialog, "txtName").Text = "";
                        // Save with an empty name must leave the dialog open with no DialogResult
                        // and with InValid reporting true. Both are checked before the name is
                        // filled in.
                        dialog.Save();
                        refused = dialog.DialogResult == DialogResult.None && dialog.InValid();
                        Field<TextBox>(dialog, "txtName").Text = "Cycle " + Run;
                        // The second Save, with a name, is expected to close the dialog.
                        // WorkDialog's Settle waits for that.
                        dialog.Save();
                    });
                    Assert.True(refused);
                });
                // Filters the branch's cycles by this run's code. Assert.Single then also shows
                // that the refused save stored nothing.
                var saved = BillingCycleAPI.Instance.Search(new BillingCycleSearch { BranchId = 1 }).Where(x => x.Code == "BC" + Run).ToList();
                Assert.Equal("Cycle " + Run, Assert.Single(saved).Name);
                Assert.Equal(group.Id, saved[0].BillingCycleGroupId);
            }
        });

        // Billing > Billing Plan: a new plan is saved and shown with the branch's groups not yet planned in N/A; a group
        // dragged onto a day stays there after Refresh, and Billing Center lists its cycle.
        [Fact]
        public void BillingPlanAddShowsThePlanWithUnplannedGroupsInNA() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                // The group is new and has no plan day yet, so a new plan shows it in the N/A
                // column.
                var group = BillingCycleGroupAPI.Instance.Add(new BillingCycleGroup { BranchId = 1, Name = "Plan group " + Run });
                var cycle = BillingCycleAPI.Instance.Add(new BillingCycle { BranchId = 1, Code = "P" + Run, Name = "Plan cycle " + Run, BillingCycleGroupId = group.Id });
                OnUiThread(() =>
                {
                    var page = (BillingPlanPage)OpenEntry(main, "BillingPlanPage");
                    var dgv = Field<ExDataGridView>(page, "dgv");
                    // The condition is never true, so the pump runs the full 1000 given and lets
                    // the page's first load finish before the plan is added.
                    Pump(() => false, 1000);
                    // A new plan is proposed from the day after the branch's last plan (none: the current month's first).
                    var last = BillingPlanAPI.Instance.Search(new BillingPlanSearch { BranchId = 1 }).OrderBy(x => x.ToDate).LastOrDefault();
                    var proposed = DateTime.MinValue;
                    WorkDialog<BillingPlanDialog>(() =>
                    {
                        // The menu item opens the plan dialog. After it has closed, the pump waits
                        // for the grid to show the N/A column with this run's group in it.
                        Field<ToolStripMenuItem>(page, "addNewReadingtable").PerformClick();
                        Pump(() => dgv.Columns.Contains(page.NAColumnName) && dgv.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[page.NAColumnName].Value == group.Name));
                    }, dialog =>
                    {
                        // The proposed start is read before it is overwritten, for the assertion
                        // below.
                        proposed = Field<DateTimePicker>(dialog, "dtpFrom").Value.Date;
                        // Sets a seven-day span, which decides the seven day columns checked
                        // below.
                        Field<DateTimePicker>(dialog, "dtpFrom").Value = new DateTime(2027, 1, 1);
                        Field<DateTimePicker>(dialog, "dtpTo").Value = new DateTime(2027, 1, 7);
                        Field<TextBox>(dialog, "txtName").Text = "Plan " + Run;
                        dialog.Save();
                    });
                    // With no earlier plan, Today.AddDays(1 - Today.Day) gives the first of the
                    // current month. On the 17th, for example, it adds -16. Otherwise the proposal
                    // is the day after the last plan's end.
                    Assert.Equal(last?.ToDate.AddDays(1) ?? DateTime.Today.AddDays(1 - DateTime.Today.Day), proposed);
                    Assert.Contains(BillingPlanAPI.Instance.Search(new BillingPlanSearch { BranchId = 1 }), x => x.Name == "Plan " + Run);
                    // Seven day columns for the seven-day span, plus two more, one of them the N/A
                    // column.
                    Assert.Equal(7 + 2, dgv.Columns.Count);
                    Assert.Contains(dgv.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[page.NAColumnName].Value == group.Name);

                    // Dragged from N/A onto the 4th (the mouse down on its cell, the drop on the day's first cell).
                    var from = dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[page.NAColumnName].Value == group.Name).Cells[page.NAColumnName];
                    var day = page.ColumnFirstName + new DateTime(2027, 1, 4).ToShortDateString();
                    // The mouse-down point is the N/A cell's display rectangle moved 2 px inward,
                    // in grid coordinates, so it lands inside the cell and not on its border.
                    var at = dgv.GetCellDisplayRectangle(from.ColumnIndex, from.RowIndex, false);
                    Invoke(page, "dgv_MouseDown", dgv, new MouseEventArgs(MouseButtons.Left, 1, at.X + 2, at.Y + 2, 0));
                    // The drop point is in screen coordinates, because DragEventArgs carries
                    // screen positions. It is the first row's cell for the plan's fourth day,
                    // moved 2 px inward.
                    var to = dgv.PointToScreen(dgv.GetCellDisplayRectangle(dgv.Columns[day].Index, 0, false).Location + new System.Drawing.Size(2, 2));
                    Invoke(page, "dgv_DragDrop", dgv, new DragEventArgs(null, 0, to.X, to.Y, DragDropEffects.Move, DragDropEffects.Move));
                    // Waits for the grid to be enabled again and for that day's first cell to show
                    // the group, which marks the end of the save the drop started.
                    Pump(() => dgv.Enabled && (string)dgv.Rows[0].Cells[day].Value == group.Name);
                    // Refresh reloads the plan from the server, so the asserts below check what
                    // was stored and not only what the grid showed.
                    Invoke(page, "_btnRefresh_Click", null, EventArgs.Empty);
                    Pump(() => false, 1000);
                    Pump(() => !dgv.Executing);
                    Assert.Equal(group.Name, dgv.Rows[0].Cells[day].Value);
                    Assert.DoesNotContain(dgv.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[page.NAColumnName].Value == group.Name);
                    var center = (ListPage)OpenEntry(main, "BillingCenterPage");
                    var rows = Field<ExDataGridView>(center, "dgv");
                    center.Reload();
                    // Billing Center lists the cycle once its group has a plan day, and the pump
                    // waits for the reloaded rows to include it.
                    Pump(() => rows.Rows.Cast<DataGridViewRow>().Any(r => (r.DataBoundItem as Domain.ListModels.BillingListModel)?.BillingCycleId == cycle.Id));
                    Assert.Contains(rows.Rows.Cast<DataGridViewRow>(), r => (r.DataBoundItem as Domain.ListModels.BillingListModel)?.BillingCycleId == cycle.Id);
                });
            }
        });

        // Billing > Billing Center: Start billing sends the cycle's schedule to the server; Billing History lists the
        // run and its billing dialog shows the cycle.
        [Fact]
        public void BillingCenterStartsTheCycleAndBillingHistoryShowsTheRun() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                OnUiThread(() =>
                {
                    // Without a cycle id, CenterStep selects cycle 1, the seeded C01.
                    var start = CenterStep(main, Domain.Resources.StartBilling);
                    var shown = 0;
                    WorkDialog<StartBillingDialog>(start.PerformClick, dialog =>
                    {
                        // The schedule grid's row count is read before Save, while the dialog
                        // still shows it.
                        shown = Field<DataGridView>(dialog, "dgv").Rows.Count;
                        dialog.Save();
                    });
                    Assert.Equal(2, shown);
                    // Checks the body the server kept from the start call for the cycle's id in
                    // the JSON.
                    Assert.Contains("\"BillingCycleId\":1", Posted("Billing/StartBilling"));
                    // The billing made for the cycle carries the schedule's usage period.
                    var made = BillingAPI.Instance.ExecuteRequest<List<Domain.Models.Billing>>(new RestSharp.RestRequest("Billing")).Last();
                    // The usage period must be set, past MIN_DATE, and must not end before it
                    // starts. The message shows both dates if it fails.
                    Assert.True(made.StartUseDate > Domain.Models.Consts.MIN_DATE && made.EndUseDate >= made.StartUseDate, $"{made.StartUseDate} {made.EndUseDate}");

                    var history = (BillingRunPage)OpenEntry(main, "BillingRunPage");
                    var runs = Field<TreeGridView>(history, "dgv");
                    // Filtering by cycle and group lets the history load the runs. The pump below
                    // waits until the first top node carries an int Tag, which marks a loaded run.
                    Field<ExSearchCombo>(history, "cboBillingCycle").SetValue(BillingCycleAPI.Instance.Find(1));
                    Field<ExSearchCombo>(history, "cboBillingCycleGroup").SetValue(BillingCycleGroupAPI.Instance.Find(1));
                    Pump(() => runs.Nodes.Count > 0 && runs.Nodes[0].Tag is int);
                    // Expanding the first run makes its child row, the cycle's row, available to
                    // click.
                    runs.Nodes[0].Expand();
                    var cycleRow = runs.Nodes[0].Nodes[0];
                    var cycleCell = cycleRow.Cells[Field<DataGridViewColumn>(history, "_colRunDateAndCycle").Index];
                    Assert.Equal("C01 Cycle 01", cycleCell.Value);
                    // The cycle's link is clicked where its text shows: past the child's indent and the +/- box column.
                    Assert.InRange(cycleCell.ContentBounds.Left, 2 * 16, cycleCell.Size.Width);
                    string billingCycle = null;
                    WorkDialog<BillingDialog>(() =>
                    {
                        // Clicking the cycle cell through its handler opens the billing dialog.
                        // The pump then holds the open action until the dialog branch has read the
                        // cycle text.
                        Invoke(history, "dgv_CellClick", runs, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(history, "_colRunDateAndCycle").Index, cycleRow.RowIndex));
                        Pump(() => billingCycle != null);
                    }, dialog =>
                    {
                        // The cycle's text box fills only after the dialog's load, so Settle waits
                        // for it to be non-empty.
                        Settle(dialog, () => Field<TextBox>(dialog, "txtBillingCycle").Text != "");
                        billingCycle = Field<TextBox>(dialog, "txtBillingCycle").Text;
                    });
                    Assert.Equal("C01 Cycle 01", billingCycle);
                    // The run holds the cycle's installations.
                    Assert.Equal(10m, history.BillingRunGroups.Values.SelectMany(x => x).Single(x => x.BillingId == made.Id).TotalInstallation);
                });
            }
        });

        // Billing > Billing Center > Start Billing on a cycle whose group a plan puts on a day: its schedule runs from the
        // cycle's start to that day, and the center then lists the cycle's new billing.
        [Fact]
        public void StartBillingSchedulesTheCycleToItsPlanDayAndTheCenterListsTheNewBilling() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                var group = BillingCycleGroupAPI.Instance.Add(new BillingCycleGroup { BranchId = 1, Name = "Start group " + Run });
                // The cycle starts on the plan's first day, which gives the schedule its
                // from-date.
                var cycle = BillingCycleAPI.Instance.Add(new BillingCycle { BranchId = 1, Code = "S" + Run, Name = "Start cycle " + Run, BillingCycleGroupId = group.Id, StartDate = new DateTime(2027, 3, 1) });
                var plan = BillingPlanAPI.Instance.Add(new BillingPlan { BranchId = 1, Name = "Start plan " + Run, FromDate = new DateTime(2027, 3, 1), ToDate = new DateTime(2027, 3, 7) });
                // Puts the group on the plan's fifth day, which becomes the schedule's to-date.
                // Ordering takes the value Max() returns.
                BillingPlanDetailAPI.Instance.CreateUpdateGroup(new BillingPlanDetail { BillingPlanId = plan.Id, BillingCycleGroupId = group.Id, PlanDate = new DateTime(2027, 3, 5), Ordering = BillingPlanDetailAPI.Instance.Max() });
                OnUiThread(() =>
                {
                    object[] dates = null;
                    WorkDialog<StartBillingDialog>(CenterStep(main, Domain.Resources.StartBilling, cycle.Id).PerformClick, dialog =>
                    {
                        // The first node that is not at level 1 is the row whose date cells are
                        // read.
                        var row = Field<TreeGridView>(dialog, "dgv").Rows.Cast<TreeGridNode>().First(x => x.Level != 1);
                        dates = new[] { "colFromDate", "colToDate" }.Select(c => row.Cells[Field<DataGridViewColumn>(dialog, c).Index].Value).ToArray();
                        dialog.Save();
                    });
                    // The schedule runs from the cycle's start to its group's plan day.
                    Assert.Equal(new object[] { new DateTime(2027, 3, 1), new DateTime(2027, 3, 5) }, dates);
                    var made = BillingAPI.Instance.ExecuteRequest<List<Domain.Models.Billing>>(new RestSharp.RestRequest("Billing")).Last();
                    // The center's entry for the cycle must point to the newest billing, the one
                    // just started.
                    Assert.Equal(made.Id, BillingPlanAPI.Instance.GetBillingInPlanDetail(new BillingCycleInPlanDetailSearch { BranchId = 1 }).Single(x => x.BillingCycleId == cycle.Id).Id);
                });
            }
        });

        // Billing > Automated Reading: the submitted reading batches of the period are listed.
        [Fact]
        public void AutomatedReadingHistoryListsTheSubmittedBatch() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                // A batch submitted by a name that carries Run, marked Ready and processed now, so
                // it falls in the current period.
                AutomateReadingAPI.Instance.Add(new AutomatedReading { SubmitBy = "reader" + Run, RecordTotal = 3, RecordSuccess = 3, Status = Domain.Enums.AutomateReadingStatus.Ready, ProcessDate = DateTime.Now });
                OnUiThread(() =>
                {
                    var page = (AutomateReadingHistoryPage)OpenEntry(main, "AutomateReadingHistoryPage");
                    var dgv = Field<ExDataGridView>(page, "dgv");
                    // Reload fetches the batches after the seed, and the pump waits for at least
                    // one row.
                    page.Reload();
                    Pump(() => dgv.Rows.Count > 0);
                    // Any cell of any row holding the submitter's name is enough to count the
                    // batch as listed.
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
                // The account item and customer class go through the generic Logic<T> store, for
                // the dialogs' combos to pick from.
                var item = new Logic<AccountItem>().Add(new AccountItem { Code = "AI" + Run, Name = "Energy", CurrencyId = 1, CompanyId = 1 });
                var customerClass = new Logic<CustomerClass>().Add(new CustomerClass { Code = "CC" + Run, Name = "Residential" });
                OnUiThread(() =>
                {
                    var page = (TariffPage)OpenEntry(main, "TariffPage");
                    // Opens the tariff dialog, then keeps pumping for 500 so the page's reload
                    // after the dialog closes can finish.
                    Modal.Run(() => { page.AddNew(); Pump(() => false, 500); }, form =>
                    {
                        if (form is TariffDialog dialog)
                        {
                            Settle(dialog);
                            Field<ExSearchCombo>(dialog, "cboCompany").SetValue(ShareAPI.Instance.Company);
                            Field<ExSearchCombo>(dialog, "cboCustomerClass").SetValue(customerClass);
                            Field<ExSearchCombo>(dialog, "cboCurrency").SetValue(ShareAPI.Instance.Find<Currency>(1));
                            // The calculation and meter class combos are set by their enum values.
                            Field<ComboBox>(dialog, "cboTariffCalculation").SelectedValue = Domain.Enums.TariffCalculation.StepTariff;
                            Field<ComboBox>(dialog, "cboMeterClass").SelectedValue = Domain.Enums.MeterClass.kWh;
                            Field<TextBox>(dialog, "txtCode").Text = "T" + Run;
                            Field<TextBox>(dialog, "txtName").Text = "Tariff " + Run;
                            // addDetail opens the detail dialog as a modal of its own. Modal.Run
                            // hands that dialog to the branch below while this call waits, so the
                            // tariff is saved only after its step is added.
                            Invoke(dialog, "addDetail");
                            dialog.Save();
                            Settle(dialog, () => dialog.DialogResult != DialogResult.None);
                            if (dialog.Visible) dialog.Close();
                        }
                        else if (form is TariffDetailDialog detail)
                        {
                            Field<ExSearchCombo>(detail, "cboAccountItem").SetValue(item);
                            // The step is typed into the grid's new row, each cell left for the next as Tab does.
                            var steps = Field<ExDataGridView>(detail, "dgv");
                            steps.CurrentCell = steps.Rows[0].Cells[0];
                            // Each step cell gets focus and an edit with its text. Moving
                            // CurrentCell to the next cell commits the previous one, so values 0,
                            // 100 and 0.25 fill cells 0, 1 and 2.
                            foreach (var (cell, text) in new[] { (0, "0"), (1, "100"), (2, "0.25") })
                            {
                                steps.CurrentCell = steps.Rows[0].Cells[cell];
                                steps.BeginEdit(true);
                                steps.EditingControl.Text = text;
                            }
                            // Moving back to the first cell commits the last edit, the rate,
                            // before Save reads the grid.
                            steps.CurrentCell = steps.Rows[0].Cells[0];
                            detail.Save();
                        }
                        else form.Close();
                    });
                });
                var saved = TariffAPI.Instance.Search(new TariffSearch()).Single(x => x.Code == "T" + Run);
                // Assert.Single shows that the saved tariff holds exactly the one step typed.
                var step = Assert.Single(TariffAPI.Instance.Find(saved.Id).TariffDetails);
                Assert.Equal(0.25m, step.Rate);
                Assert.Equal(item.Id, step.AccountItemId);
            }
        });

        // Billing > Tariff > Edit: a saved extra charge removed, a save refused for a code another tariff holds, then a save
        // with the code put back keeps the removed charge once, as inactive.
        [Fact]
        public void TariffEditSavesARemovedExtraChargeOnceAfterARefusedCode() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                var item = new Logic<AccountItem>().Add(new AccountItem { Code = "TX" + Run, Name = "Energy", CurrencyId = 1, CompanyId = 1 });
                var customerClass = new Logic<CustomerClass>().Add(new CustomerClass { Code = "TK" + Run, Name = "Residential" });
                // Builds active extra charges whose Value equals their Id. Charge 1 has value 1
                // and charge 2 has value 2.
                Func<int, TariffExtraCharge> extra = id => new TariffExtraCharge { Id = id, Active = true, AccountItemId = item.Id, AccountItem = item, ItemName = "Extra " + id,
                    ChargeType = Domain.Enums.ChargeType.FixedRate, Value = id, EffectiveFromDate = DateTime.Today, EffectiveToDate = Consts.MAX_DATE };
                // Builds a stored step tariff from a code, with one rate step of 0.25 up to 100
                // and extra charges 1 and 2.
                Func<string, Tariff> tariff = code => TariffAPI.Instance.Add(new Tariff { Code = code, Name = "Tariff " + code, CompanyId = 1, Company = ShareAPI.Instance.Company,
                    CurrencyId = 1, Currency = ShareAPI.Instance.Find<Currency>(1), CustomerClassId = customerClass.Id, CustomerClass = customerClass,
                    MeterClass = Domain.Enums.MeterClass.kWh, TariffCalculation = Domain.Enums.TariffCalculation.StepTariff, EffectiveFromDate = DateTime.Today, EffectiveToDate = Consts.MAX_DATE,
                    TariffDetails = new List<TariffDetail> { new TariffDetail { Id = 1, AccountItemId = item.Id, AccountItem = item, EndQty = 100, Rate = 0.25m, EffectiveToDate = Consts.MAX_DATE } },
                    TariffMinimumCharges = new List<TariffMinimumCharge>(), ExtraCharges = new List<TariffExtraCharge> { extra(1), extra(2) } });
                // TE is the tariff edited below. TO exists only so that its code is already taken.
                var saved = tariff("TE" + Run);
                tariff("TO" + Run);
                OnUiThread(() =>
                {
                    var page = (TariffPage)OpenEntry(main, "TariffPage");
                    var dgv = Field<ExDataGridView>(page, "dgv");
                    Pump(() => dgv.Rows.Cast<DataGridViewRow>().Any(r => (r.DataBoundItem as Tariff)?.Id == saved.Id));
                    // Makes the edited tariff's row current, on its first visible cell, so Edit
                    // opens that tariff.
                    dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => ((Tariff)r.DataBoundItem).Id == saved.Id).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    var done = false;
                    // done is set in the dialog's finally block, so the open action stops pumping
                    // once the dialog is over, even after a failure.
                    Modal.Run(() => { page.Edit(); Pump(() => done); }, form =>
                    {
                        if (form is TariffDialog dialog)
                        {
                            try
                            {
                                Settle(dialog);
                                var charges = Field<DataGridView>(dialog, "dgvExtraCharged");
                                charges.Rows.Cast<DataGridViewRow>().First(r => ((TariffExtraCharge)r.DataBoundItem).Id == 1).Selected = true;
                                // Removes extra charge 1, selected just above, from the open
                                // dialog.
                                dialog.Remove();
                                Field<TextBox>(dialog, "txtCode").Text = "TO" + Run;
                                // Saving under TO's code is expected to be refused, and the dialog
                                // stays open. Settle lets the refusal finish before the code is
                                // put back.
                                dialog.Save();
                                Settle(dialog);
                                Field<TextBox>(dialog, "txtCode").Text = "TE" + Run;
                                dialog.Save();
                                // The second Save, under the tariff's own code, is expected to
                                // close the dialog.
                                Settle(dialog, () => dialog.DialogResult != DialogResult.None);
                            }
                            finally
                            {
                                done = true;
                                if (dialog.Visible) dialog.Close();
                            }
                        }
                        else if (form is TariffExtraChargeDialog charge) charge.Save();
                        else form.Close();
                    });
                });
                var kept = TariffAPI.Instance.Find(saved.Id).ExtraCharges;
                // The removed charge is kept, once and inactive, next to charge 2. It is neither
                // dropped nor stored twice because of the refused save.
                Assert.Equal(2, kept.Count);
                Assert.False(Assert.Single(kept, x => x.Id == 1).Active);
            }
        });

        // Billing > Edit Rule (a record page): Search lists the stored rules that match the typed text.
        [Fact]
        public void RecordPageSearchFiltersTheStoredRules() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                // Two rules whose names differ only in their letter, so that the search must tell
                // them apart.
                EditRuleAPI.Instance.Add(new EditRule { Name = "Rule A" + Run });
                EditRuleAPI.Instance.Add(new EditRule { Name = "Rule B" + Run });
                OnUiThread(() =>
                {
                    var page = (ListPage)OpenEntry(main, "EditRulePage");
                    Field<TextBox>(page, "txtSearch").Text = "Rule B" + Run;
                    // Search returns a task, and the pump waits for it to complete before the grid
                    // is read.
                    var search = page.Search();
                    Pump(() => search.IsCompleted);
                    var rows = Field<ExDataGridView>(page, "dgv").Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<EditRule>().ToList();
                    // Assert.Single shows that Rule A is filtered out.
                    Assert.Equal("Rule B" + Run, Assert.Single(rows).Name);
                });
            }
        });

        // Billing > Billing Center > Reading: the billing's installations to read (the reading list the server works out,
        // from the stand-in's seed) show one at a time; a typed reading is saved for the billing and the next one shows.
        [Fact]
        public void ManualReadingShowsTheBillingsInstallationsAndSendsTheTypedReading() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                OnUiThread(() =>
                {
                    // Each variable records the installation or the result at one step, so that
                    // the asserts below run outside the dialog.
                    string first = null, refused = null, next = null, saved = null;
                    Modal.Run(CenterStep(main, Domain.Resources.Reading).PerformClick, form =>
                    {
                        if (!(form is ManualReadingDialog dialog))
                        {
                            form.Close();
                            return;
                        }
                        try
                        {
                            var installation = Field<TextBox>(dialog, "txtInstallation");
                            // The first installation is shown once its text box fills.
                            Pump(() => installation.Text != "");
                            first = installation.Text;
                            var meters = Field<ExDataGridView>(dialog, "dgv");
                            var current = Field<DataGridViewColumn>(dialog, "colMeterCurrentReading").Index;
                            // Puts the first meter line's current-reading cell into edit, types
                            // 150 and commits it.
                            meters.CurrentCell = meters.Rows[0].Cells[current];
                            meters.BeginEdit(true);
                            meters.EditingControl.Text = "150";
                            meters.EndEdit();
                            // With no reader the save is refused and the installation stays.
                            Field<ExButtonLoading>(dialog, "btnSave").PerformClick();
                            // With no reader filled in, the save is refused and the same
                            // installation is expected to stay.
                            refused = installation.Text;
                            Field<TextBox>(dialog, "txtReadBy").Text = "Reader " + Run;
                            // The dialog's own setting: send the readings 0.1 s after the last one is saved (10 s by default).
                            typeof(ManualReadingDialog).GetProperty("_delay", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, 100);
                            Field<ExButtonLoading>(dialog, "btnSave").PerformClick();
                            // After a successful save, the dialog moves on, and the pump waits for
                            // the installation text to change.
                            Pump(() => installation.Text != first);
                            next = installation.Text;
                            // The last installation's reading is committed with Enter, as a reader types them.
                            meters.CurrentCell = meters.Rows[0].Cells[current];
                            meters.BeginEdit(true);
                            meters.EditingControl.Text = "95";
                            // Passes a window message carrying Keys.Enter to the dialog's
                            // ProcessCmdKey while the editing control has the 95, as a key press
                            // would.
                            typeof(ManualReadingDialog).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                                .Invoke(dialog, new object[] { Message.Create(meters.EditingControl.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero), Keys.Enter });
                            // The server answers the readings it saved (the stand-in's seed): both installations are saved.
                            var readings = (List<BillingAPI.ReadingList>)typeof(ManualReadingDialog).GetProperty("_readingList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                            // Waits until every installation in the list is marked saved.
                            Pump(() => readings.All(x => x.Status == BillingAPI.ReadingStatus.Save));
                            // Each entry becomes "status reader current", for example "Save Reader
                            // 01234567 150".
                            saved = string.Join(", ", readings.Select(x => $"{x.Status} {x.InstallationMeters[0].ReadingBy} {x.InstallationMeters[0].Current}"));
                            // The footer counts them.
                            saved += $" ({Field<Button>(dialog, "lblSaved_").Text}, {Field<Button>(dialog, "lblReadingProcess_").Text})";
                        }
                        finally
                        {
                            dialog.Dispose();
                        }
                    });
                    // The refused save keeps IN-0001, and the saved one moves on to IN-0002.
                    Assert.Equal(new[] { "IN-0001", "IN-0001", "IN-0002" }, new[] { first, refused, next });
                    // Both installations are saved with this run's reader, with 150 and 95 as
                    // typed, and the footer counts them.
                    Assert.Equal($"Save Reader {Run} 150, Save Reader {Run} 95 (Saved 2, Total Installation 2)", saved);
                });
            }
        });

        // Billing > Billing Center > Reading: after Enter on the second of an installation's two lines, the next installation's
        // one line takes a click in its reading cell and the reading typed; the three readings are kept for the billing.
        [Fact]
        public void ManualReadingTakesAClickInTheNextInstallationsLineAfterTwoLines() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                // Two lines on IN-R1 and one on IN-R2, all with a previous reading of 100.
                var cycle = ReadCycle(2);
                // Starts the billing without readings, so that all three lines are read in the
                // dialog.
                var billing = StartAndRead(cycle);
                OnUiThread(() =>
                {
                    string saved = null;
                    WorkDialog<ManualReadingDialog>(CenterStep(main, Domain.Resources.Reading, cycle.Id).PerformClick, dialog =>
                    {
                        var installation = Field<TextBox>(dialog, "txtInstallation");
                        var meters = Field<ExDataGridView>(dialog, "dgv");
                        var current = Field<DataGridViewColumn>(dialog, "colMeterCurrentReading").Index;
                        Field<TextBox>(dialog, "txtReadBy").Text = "Reader " + Run;
                        // Sends the readings 100 ms after the last save instead of waiting for the
                        // dialog's default delay.
                        typeof(ManualReadingDialog).GetProperty("_delay", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, 100);
                        // Rows 0 and 1 are IN-R1's two lines. Row 0 after that is IN-R2's only
                        // line.
                        foreach (var (row, reading) in new[] { (0, "150"), (1, "160"), (0, "170") })
                        {
                            var shown = installation.Text;
                            // As a click in the cell sets it.
                            meters.CurrentCell = meters.Rows[row].Cells[current];
                            meters.BeginEdit(true);
                            meters.EditingControl.Text = reading;
                            // An installation's last line is committed with Enter, which moves on.
                            if (row < meters.Rows.Count - 1)
                                meters.EndEdit();
                            else
                                typeof(ManualReadingDialog).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                                    .Invoke(dialog, new object[] { Message.Create(meters.EditingControl.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero), Keys.Enter });
                            // Step 1, row 0 of 2, does not wait. Step 2, row 1, waits for IN-R2 to
                            // show. Step 3, row 0 again, does not wait, and the wait for "Saved 2"
                            // below covers it.
                            Pump(() => row == 0 || installation.Text != shown);
                        }
                        // The footer counts the saved installations.
                        Pump(() => Field<Button>(dialog, "lblSaved_").Text == "Saved 2");
                        saved = Field<Button>(dialog, "lblSaved_").Text;
                    });
                    var lines = BillingAPI.Instance.ReadingLists(new Domain.OutfaceModels.BillingPrintReadingModel { BillingIds = new List<int> { billing } }).SelectMany(x => x.InstallationMeters);
                    // Reads back the stored readings of all three lines and checks them in sheet
                    // order.
                    Assert.Equal("Saved 2: M-R1 150, M-R1b 160, M-R2 170", saved + ": " + string.Join(", ", lines.Select(x => $"{x.MeterCode} {x.Current:0}")));
                });
            }
        });

        // Billing > Billing Center > Print Invoice: the billing's stored invoices render through the report in the preview;
        // printing hands the same report to the printer (this machine has none: the row says so), and the center's row then
        // counts them printed (the preview does not).
        [Fact]
        public void PrintInvoicePreviewsThroughTheReportAndPrintsToThePrinter() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                OnUiThread(() =>
                {
                    string preview = null;
                    // status and error are read from the billing's row after printing, for the
                    // assertion below.
                    object status = null, error = null;
                    var viewInSight = false;
                    // Collects TotalNotPrintInvoice once after the preview and once after the
                    // print.
                    var notPrinted = new List<decimal>();
                    Modal.Run(CenterStep(main, Domain.Resources.PrintInvoice).PerformClick, form =>
                    {
                        if (form is PreviewInvoiceDialog invoice)
                        {
                            try
                            {
                                var viewer = Field<ExReportViewer>(invoice, "viewer");
                                // Waits for the viewer's report, then exports it to PDF and reads
                                // it as text for the checks on the invoice's title, number and
                                // amount.
                                Pump(() => viewer.Report != null);
                                using (var text = new System.IO.StreamReader(viewer.Report.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat)))
                                    preview = text.ReadToEnd();
                            }
                            finally
                            {
                                invoice.Close();
                            }
                        }
                        else if (form is PrintInvoiceDialog dialog)
                        {
                            try
                            {
                                Settle(dialog);
                                var dgv = Field<TreeGridView>(dialog, "dgv");
                                var billing = dgv.Rows.Cast<TreeGridNode>().First(x => x.Level != 1);
                                var billingId = (int)billing.Cells[Field<DataGridViewColumn>(dialog, "colId").Index].Value;
                                // Stores an invoice for the selected billing, so both the preview
                                // and the print have one of this run's invoices.
                                InvoiceAPI.Instance.Add(new Invoice { InvoiceType = Domain.Enums.InvoiceType.Cycled, InvoiceNo = "INV-" + Run, Title = "Power " + Run, TotalAmount = 12.5m, BillingId = billingId });
                                Action count = () => notPrinted.Add(BillingPlanAPI.Instance.GetBillingInPlanDetail(new BillingCycleInPlanDetailSearch { BranchId = 1 }).First(x => x.Id == billingId).TotalNotPrintInvoice);
                                dgv.CurrentCell = billing.Cells[0];
                                // The view link shows within the grid (Mono's grid doesn't scroll to it) and can be clicked.
                                var view = Field<DataGridViewColumn>(dialog, "_colView").Index;
                                var cell = dgv.GetCellDisplayRectangle(view, billing.RowIndex, false);
                                // The view cell must have a width, end inside the grid's client
                                // area and have content to click.
                                viewInSight = cell.Width > 0 && cell.Right <= dgv.ClientSize.Width && billing.Cells[view].ContentBounds.Width > 0;
                                // Clicking the view link opens the preview dialog modally, and the
                                // first branch above reads it and closes it.
                                Invoke(dialog, "dgv_CellContentClick", dgv, new DataGridViewCellEventArgs(view, billing.RowIndex));
                                // The count after the preview is the baseline. The count after the
                                // print must be lower, which the first assert below checks.
                                count();
                                Field<ExButtonLoading>(dialog, "btnStartPrint").PerformClick();
                                // Settle on the grid waits until printing no longer keeps the grid
                                // executing.
                                Settle(dgv);
                                count();
                                status = billing.Cells[Field<DataGridViewColumn>(dialog, "colStatus").Index].Value;
                                error = billing.Cells[Field<DataGridViewColumn>(dialog, "colException").Index].Value;
                            }
                            finally
                            {
                                dialog.Close();
                            }
                        }
                        else form.Close();
                    });
                    Assert.True(viewInSight);
                    Assert.True(notPrinted[0] > notPrinted[1], string.Join(" ", notPrinted));
                    Assert.Contains($"Power {Run}\tINV-{Run}\t", preview);
                    Assert.Contains("\t12.5\t12.5\t12.5\t", preview);
                    // Either the print finished Ready, or the row records that no valid printer
                    // was found.
                    Assert.True(Equals(status, PrintInvoiceProcess.Ready) || error is System.Drawing.Printing.InvalidPrinterException, $"{status}: {error}");
                });
            }
        });

        // Billing > Billing Center > Print Reading: the footer counts the billing's group, cycle and installations; printing
        // builds the reading sheet from the server's report rows (of the cycle's installations) and hands it to the printer
        // (this machine has none: the row says so).
        [Fact]
        public void PrintReadingPrintsTheReadingSheetOfTheBilling() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                var cycle = ReadCycle();
                // The billing is started without readings, since only its reading sheet is
                // printed.
                StartAndRead(cycle);
                OnUiThread(() =>
                {
                    string footer = null;
                    object status = null, error = null;
                    WorkDialog<PrintReadingReportDialog>(CenterStep(main, Domain.Resources.PrintReading, cycle.Id).PerformClick, dialog =>
                    {
                        // The footer is read as soon as the dialog's loads are done, before
                        // printing.
                        footer = Field<Label>(dialog, "lblDescription").Text;
                        var dgv = Field<TreeGridView>(dialog, "dgv");
                        var billing = dgv.Rows.Cast<TreeGridNode>().First(x => x.Level != 1);
                        Field<ExButtonLoading>(dialog, "btnStartPrint").PerformClick();
                        Settle(dgv);
                        status = billing.Cells[Field<DataGridViewColumn>(dialog, "colStatus").Index].Value;
                        error = billing.Cells[Field<DataGridViewColumn>(dialog, "colException").Index].Value;
                    });
                    // ReadCycle's one cycle in one group with two installations gives the counts
                    // 1, 1 and 2.
                    Assert.Contains("Total Billing Cycle Group 1 == Total Billing Cycle 1 == Total Installation 2", footer);
                    Assert.True(Equals(status, PrintReadingProcess.Billed) || error is System.Drawing.Printing.InvalidPrinterException, $"{status}: {error}");
                });
            }
        });

        // Billing > Billing Center > Print Edit List (and Reading's edit mode): of a cycle's second billing, the reading whose
        // usage jumps past the edit rule's highest (200 % of the first billing's) is listed with its message, the other not.
        [Fact]
        public void PrintEditListListsTheReadingTheCyclesEditRuleFlags() => Ui.Run(() =>
        {
            // Signs in only for the session. The edit list is checked through the API, and no page
            // is opened.
            using (SignIn())
            {
                var cycle = ReadCycle();
                // The first billing's usages, 20 and 20, become the usual usage that the edit rule
                // measures against.
                StartAndRead(cycle, 20, 20);
                // With bounds of 10 to 40, the usage of 90 on M-R1 is above the highest, and the
                // 30 on M-R2 passes.
                var billing = new List<int> { StartAndRead(cycle, 90, 30) };
                var edit = BillingAPI.Instance.GetEditListReportModel(new Domain.OutfaceModels.BillingPrintEditReportModel { BillingIds = billing }).Single();
                // Of two installations, one is flagged: M-R1, with its message.
                Assert.Equal(new object[] { 2, 1, "M-R1", "Above the highest usage" }, new object[] { edit.TotalInstallation, edit.TotalEditInstallation, edit.InstallationMeters.Single().MeterCode, edit.InstallationMeters.Single().Message });
                // The reading list in edit mode holds only the flagged installation.
                var toEdit = BillingAPI.Instance.ReadingLists(new Domain.OutfaceModels.BillingPrintReadingModel { BillingIds = billing, EditStatus = Domain.Enums.EditStatus.Edit });
                Assert.Equal("IN-R1", toEdit.Single().InstallationCode);
            }
        });

        // Billing > Digital Bill > Bill Model: a valid base URL and mapping save the map, which the dialog shows when reopened.
        [Fact]
        public void BillModelSavesTheFirstMap() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                // The menu entry opens the biller model as a dialog itself, so opening it is the
                // open action.
                OnUiThread(() => WorkDialog<BillerModelDialog>(() => OpenEntry(main, "BillerModelDialog"), dialog =>
                {
                    Field<TextBox>(dialog, "txtBaseUrl").Text = "https://biller.example.com/" + Run;
                    // A mapping from the invoice number field to its placeholder, in JSON.
                    Field<TextBox>(dialog, "txtStringMapping").Text = "{\"InvoiceNo\":\"{InvoiceNo}\"}";
                    dialog.Save();
                }));
                // The body the server kept for the map route must contain the base URL typed.
                Assert.Contains("https://biller.example.com/" + Run, Posted("BillGateWay/BillerMapModel"));
                string reopened = null;
                OnUiThread(() => WorkDialog<BillerModelDialog>(() => OpenEntry(main, "BillerModelDialog"), dialog =>
                {
                    // On reopening, Settle waits until the stored base URL has loaded into the
                    // dialog.
                    Settle(dialog, () => Field<TextBox>(dialog, "txtBaseUrl").Text != "");
                    // Joins the base URL with whether the mapping names InvoiceNo, giving for
                    // example ".../01234567 True".
                    reopened = Field<TextBox>(dialog, "txtBaseUrl").Text + " " + Field<TextBox>(dialog, "txtStringMapping").Text.Contains("InvoiceNo");
                    dialog.Close();
                }));
                Assert.Equal("https://biller.example.com/" + Run + " True", reopened);
            }
        });

        // Setting > Billing > Billing Period > New (a record page's dialog): an empty name is refused, a named period saved.
        [Fact]
        public void BillingPeriodAddRefusesAnEmptyNameThenSavesThePeriod() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                List<string> seen = null;
                OnUiThread(() =>
                {
                    var page = (ListPage)OpenEntry(main, "BillingPeriodPage");
                    seen = WorkDialog<RecordDialog>(page.AddNew, dialog =>
                    {
                        // The record dialog's container holds a single button, its OK, and Single
                        // throws otherwise.
                        var ok = Field<Panel>(dialog, "container").Controls.OfType<Button>().Single();
                        // The first click with no name is expected to show the please-input-data
                        // message, which Modal.Run records in seen.
                        ok.PerformClick();
                        Pump(() => false, 500);
                        ((BillingPeriod)dialog.Model).Name = "Period " + Run;
                        // The name is set on the dialog's model directly, and the second click
                        // saves it.
                        ok.PerformClick();
                    });
                });
                Assert.Contains(seen, x => x.Contains(Domain.Resources.MsgPleaseInputData));
                // Exactly one period with this run's name is stored, so the refused click stored
                // nothing.
                Assert.Single(BillingPeriodAPI.Instance.Search(new BillingPeriodSearch()), x => x.Name == "Period " + Run);
            }
        });

        // The branch's default due date and credit rules, as Company > Branch saves them, for this session.
        private static void BranchDefaults(int dueDateRuleId, int creditRuleId) =>
            ShareAPI.Instance.Branch.BranchSetting = new BranchSetting { InvoiceCycledDefaultDueDateRuleId = dueDateRuleId, DefaultCreditRuleId = creditRuleId };

        // Billing > Billing Center > Run Bill: the billing takes the branch's default due date rule, its pay and due dates
        // come from the rule's workdays (the server's), and Run sends it and closes.
        [Fact]
        public void RunBillDatesTheBillingByTheBranchsDueDateRuleAndRunsIt() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                // A due date rule of ten days, which the branch's defaults then point to.
                var rule = DueDateRuleAPI.Instance.Add(new DueDateRule { Name = "Due " + Run, TotalDay = 10 });
                // Credit rule 2 is only a filler, because BranchDefaults sets both defaults at
                // once.
                BranchDefaults(rule.Id, 2);
                // Due 10 work days after today: weekends are not counted (no holiday is stored).
                var due = DateTime.Today;
                // Counts ten weekdays after today. From a Friday, that runs Monday to Friday
                // twice, and due lands on the Friday two weeks later.
                for (var n = 0; n < 10;) if ((due = due.AddDays(1)).DayOfWeek != DayOfWeek.Saturday && due.DayOfWeek != DayOfWeek.Sunday) n++;
                OnUiThread(() =>
                {
                    object dueDate = null;
                    var result = DialogResult.None;
                    WorkDialog<RunBillDialog>(CenterStep(main, Domain.Resources.RunBill).PerformClick, dialog =>
                    {
                        var billing = Field<TreeGridView>(dialog, "dgv").Rows.Cast<TreeGridNode>().First(x => x.Level != 1);
                        // The due date is read from the first node not at level 1 before Run is
                        // pressed.
                        dueDate = billing.Cells[Field<DataGridViewColumn>(dialog, "colDueDate").Index].Value;
                        dialog.Save();
                        // A successful Run closes the dialog with a result, and Settle waits for
                        // it.
                        Settle(dialog, () => dialog.DialogResult != DialogResult.None);
                        result = dialog.DialogResult;
                    });
                    Assert.Equal(due, dueDate);
                    Assert.Equal(DialogResult.OK, result);
                });
            }
        });

        // Customer > Debt Management > Credit Control > New: the run takes the branch's default credit rule and is listed.
        [Fact]
        public void CreditControlRunsTheBranchsDefaultCreditRule() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                var rule = CreditRuleAPI.Instance.Add(new CreditRule { Code = "CR" + Run, Name = "Credit " + Run });
                // Due date rule 0 leaves that default unset. Only the credit rule matters here.
                BranchDefaults(0, rule.Id);
                OnUiThread(() =>
                {
                    var page = (ListPage)OpenEntry(main, "CreditControlPage");
                    // Saving the run dialog without changes starts a credit control under the
                    // branch's default rule.
                    WorkDialog<RunCreditControlDialog>(page.AddNew, dialog => dialog.Save());
                    // Lets the page finish whatever the saved run left queued before the server is
                    // searched.
                    Pump(() => false, 500);
                });
                Assert.Contains(CreditControlAPI.Instance.Search(new CreditControlSearch()), x => x.CreditRuleId == rule.Id);
            }
        });

        // Billing > Fixed Charge > New: an empty name is refused; a filled one saves the charge with the detail added in
        // its detail dialog, and View shows it read-only.
        [Fact]
        public void FixedChargeAddRefusesEmptyNameThenSavesTheChargeWithItsDetail() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                var item = new Logic<AccountItem>().Add(new AccountItem { Code = "FA" + Run, Name = "Service", CurrencyId = 1, CompanyId = 1 });
                OnUiThread(() =>
                {
                    var page = (FixedChargePage)OpenEntry(main, "FixedChargePage");
                    bool refused = false, readOnly = false, viewed = false;
                    Modal.Run(() => { page.AddNew(); Pump(() => false, 500); }, form =>
                    {
                        if (form is FixedChargeDialog dialog)
                        {
                            try
                            {
                                Settle(dialog);
                                Field<ExSearchCombo>(dialog, "cboCompany").SetValue(ShareAPI.Instance.Company);
                                Field<ExSearchCombo>(dialog, "cboCurrency").SetValue(ShareAPI.Instance.Find<Currency>(1));
                                Field<TextBox>(dialog, "txtCode").Text = "FC" + Run;
                                // Everything but the name is filled in, so the first Save is
                                // refused only because the name is empty.
                                Field<TextBox>(dialog, "txtPrintingName").Text = "Service fee";
                                dialog.Save();
                                // Refused means the dialog is still open with no result and
                                // InValid reports true.
                                refused = dialog.DialogResult == DialogResult.None && dialog.InValid();
                                Field<TextBox>(dialog, "txtName").Text = "Fixed " + Run;
                                // The add link opens the detail dialog modally, and the branch
                                // below fills it with the account item and 2.5.
                                Invoke(dialog, "lblAdd_LinkClicked", null, null);
                                dialog.Save();
                                Settle(dialog, () => dialog.DialogResult != DialogResult.None);
                            }
                            finally
                            {
                                if (dialog.Visible) dialog.Close();
                            }
                        }
                        else if (form is FixedChargeDetailDialog detail)
                        {
                            Field<ExSearchCombo>(detail, "cboAccountItem").SetValue(item);
                            Field<TextBox>(detail, "txtValue").Text = "2.5";
                            detail.Save();
                        }
                        else form.Close();
                    });
                    Assert.True(refused);
                    var dgv = Field<ExDataGridView>(page, "dgv");
                    // Waits for the saved charge to show in the page's list, then makes its row
                    // current for View.
                    Pump(() => dgv.Rows.Cast<DataGridViewRow>().Any(r => (r.DataBoundItem as FixedCharge)?.Code == "FC" + Run));
                    dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => ((FixedCharge)r.DataBoundItem).Code == "FC" + Run).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    // viewed is set in the handler before the dialog closes, so the pump in the
                    // open action ends.
                    Modal.Run(() => { page.View(); Pump(() => viewed); }, form =>
                    {
                        if (form is FixedChargeDialog view)
                        {
                            Settle(view);
                            // View must show the saved name read-only, with the one detail line.
                            readOnly = Field<TextBox>(view, "txtName").ReadOnly && Field<TextBox>(view, "txtName").Text == "Fixed " + Run
                                && Field<DataGridView>(view, "dgv").Rows.Count == 1;
                        }
                        viewed = true;
                        form.Close();
                    });
                    Assert.True(readOnly);
                });
                var saved = FixedChargeAPI.Instance.Search(new FixedChargeSearch()).Single(x => x.Code == "FC" + Run);
                // The stored charge holds exactly one detail, the one added in the detail dialog.
                var detailSaved = Assert.Single(FixedChargeAPI.Instance.Find(saved.Id).Details);
                Assert.Equal(2.5m, detailSaved.Value);
                Assert.Equal(item.Id, detailSaved.AccountItemId);
            }
        });

        // Billing > Fixed Charge > Edit: a saved line removed, a save refused for a code another charge holds, then a save
        // with the code put back keeps the removed line once, as inactive.
        [Fact]
        public void FixedChargeEditSavesARemovedLineOnceAfterARefusedCode() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                var item = new Logic<AccountItem>().Add(new AccountItem { Code = "FE" + Run, Name = "Meter rent", CurrencyId = 1, CompanyId = 1 });
                Func<int, FixedChargeDetail> line = id => new FixedChargeDetail { Id = id, Active = true, AccountItemId = item.Id, AccountItem = item, ChargeType = Domain.Enums.ChargeType.FixedRate, Value = id, EffectiveToDate = Consts.MAX_DATE };
                // FR is the charge edited below. FO, stored next, only holds a code for the
                // refused save.
                var charge = FixedChargeAPI.Instance.Add(new FixedCharge { Code = "FR" + Run, Name = "Rent " + Run, PrintingName = "Rent", CompanyId = 1, CurrencyId = 1, Details = new List<FixedChargeDetail> { line(1), line(2) } });
                FixedChargeAPI.Instance.Add(new FixedCharge { Code = "FO" + Run, Name = "Other " + Run, PrintingName = "Other", CompanyId = 1, CurrencyId = 1, Details = new List<FixedChargeDetail> { line(1) } });
                OnUiThread(() =>
                {
                    var page = (FixedChargePage)OpenEntry(main, "FixedChargePage");
                    var dgv = Field<ExDataGridView>(page, "dgv");
                    Pump(() => dgv.Rows.Cast<DataGridViewRow>().Any(r => (r.DataBoundItem as FixedCharge)?.Id == charge.Id));
                    dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => ((FixedCharge)r.DataBoundItem).Id == charge.Id).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    var done = false;
                    Modal.Run(() => { page.Edit(); Pump(() => done); }, form =>
                    {
                        if (form is FixedChargeDialog dialog)
                        {
                            try
                            {
                                Settle(dialog);
                                var lines = Field<DataGridView>(dialog, "dgv");
                                lines.Rows.Cast<DataGridViewRow>().First(r => ((FixedChargeDetail)r.DataBoundItem).Id == 1).Selected = true;
                                Invoke(dialog, "lblRemove_LinkClicked", null, null);
                                Field<TextBox>(dialog, "txtCode").Text = "FO" + Run;
                                // Saving under FO's code is expected to be refused, and Settle
                                // lets the refusal finish before FR is put back.
                                dialog.Save();
                                Settle(dialog);
                                Field<TextBox>(dialog, "txtCode").Text = "FR" + Run;
                                dialog.Save();
                                Settle(dialog, () => dialog.DialogResult != DialogResult.None);
                            }
                            finally
                            {
                                done = true;
                                if (dialog.Visible) dialog.Close();
                            }
                        }
                        else if (form is FixedChargeDetailDialog detail) detail.Save();
                        else form.Close();
                    });
                });
                var details = FixedChargeAPI.Instance.Find(charge.Id).Details;
                Assert.Equal(2, details.Count);
                Assert.False(Assert.Single(details, x => x.Id == 1).Active);
            }
        });

        // Billing > Bond Charge > New: an empty bond amount is refused; a filled charge is saved open-ended, so it is listed
        // among the active bond charges.
        [Fact]
        public void BondChargeAddRefusesEmptyBondAmountThenSavesAnActiveCharge() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                // Four records for the bond dialog's combos: bond account, connection account,
                // customer class and installation type.
                var bond = new Logic<AccountItem>().Add(new AccountItem { Code = "BA" + Run, Name = "Bond", CurrencyId = 1, CompanyId = 1 });
                var connection = new Logic<AccountItem>().Add(new AccountItem { Code = "CA" + Run, Name = "Connection", CurrencyId = 1, CompanyId = 1 });
                var customerClass = new Logic<CustomerClass>().Add(new CustomerClass { Code = "BC" + Run, Name = "Commercial" });
                var type = new Logic<InstallationType>().Add(new InstallationType { Code = "IT" + Run, Name = "Single phase" });
                OnUiThread(() =>
                {
                    var page = (BondChargePage)OpenEntry(main, "BondChargePage");
                    var refused = false;
                    WorkDialog<BondChargeDialog>(() => { page.AddNew(); Pump(() => false, 500); }, dialog =>
                    {
                        Field<ExSearchCombo>(dialog, "cboCompany").SetValue(ShareAPI.Instance.Company);
                        Field<ExSearchCombo>(dialog, "cboCurrency").SetValue(ShareAPI.Instance.Find<Currency>(1));
                        Field<ExSearchCombo>(dialog, "cboCustomerClass").SetValue(customerClass);
                        Field<ExSearchCombo>(dialog, "cboInstallationType").SetValue(type);
                        Field<ExSearchCombo>(dialog, "cboBondAccount").SetValue(bond);
                        Field<ExSearchCombo>(dialog, "cboConectionAccount").SetValue(connection);
                        Field<TextBox>(dialog, "txtInstallationAmount").Text = "30";
                        // An empty bond amount makes the first Save fail validation while every
                        // other field is set.
                        Field<TextBox>(dialog, "txtBondAmount").Text = "";
                        dialog.Save();
                        refused = dialog.DialogResult == DialogResult.None && dialog.InValid();
                        // With 50 as the bond amount, the second Save is expected to store the
                        // charge.
                        Field<TextBox>(dialog, "txtBondAmount").Text = "50";
                        dialog.Save();
                    });
                    Assert.True(refused);
                });
                // Only active bond charges are listed, so finding the new one there shows it was
                // stored as active.
                var active = BondChargeAPI.Instance.BondChargeLists(new BondChargeSearch(), BondChargeStatus.Active);
                var saved = Assert.Single(active, x => x.BondAccountId == bond.Id);
                Assert.Equal(50m, saved.BondAmount);
            }
        });

        // Billing > Trial Bill History > View: a trial run (Run Bill with Trial Bill ticked) is listed, and View shows the
        // run's report as it was kept (its cycle and the user who ran it).
        [Fact]
        public void TrialBillHistoryViewShowsTheTrialRunsReport() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                // A trial run for billing 1, the seeded cycle's billing.
                var run = new Domain.OutfaceModels.BillingRunBillModel { IsTriallRun = true, Items = new List<Domain.OutfaceModels.BillingRunBillModel.BillingRunBillItem> { new Domain.OutfaceModels.BillingRunBillModel.BillingRunBillItem { Id = 1 } } };
                // RunBill must answer with something for the trial run before the history is
                // opened.
                Assert.NotNull(BillingAPI.Instance.RunBill(run));
                OnUiThread(() =>
                {
                    var page = (TrialBillHistoryPage)OpenEntry(main, "TrialBillHistoryPage");
                    var grid = Field<ExDataGridView>(page, "dgv");
                    page.Reload();
                    string shown = null;
                    var seen = WorkDialog<TrialBillBillingReportDialog>(() =>
                    {
                        // Waits until the history's rows have loaded and the grid has stopped
                        // executing.
                        Pump(() => grid.Rows.Count > 0 && !grid.Executing);
                        // The newest trial run is taken to be in the last row, and its first
                        // visible cell is made current for View.
                        grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        page.View();
                        // Holds the open action until the dialog branch has read the report's
                        // text.
                        Pump(() => shown != null);
                    }, dialog =>
                    {
                        var viewer = Field<ExReportViewer>(dialog, "viewer");
                        Settle(dialog, () => viewer.Report != null);
                        using (var text = new System.IO.StreamReader(viewer.Report.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat)))
                            shown = text.ReadToEnd();
                    });
                    // Only the report dialog came up, with no message or other form on the way.
                    Assert.Single(seen);
                    // The kept report names the cycle and the signed-in user, Administrator.
                    Assert.Contains("Cycle 01", shown);
                    Assert.Contains("Administrator", shown);
                });
            }
        });

        // The billing dialog (Billing History's cycle link) > Installation tab, option Balance: Print shows the billing
        // installations report (the billing's installations with a balance), a row an installation of the cycle, with what
        // its consumer's invoices leave unpaid. The billing's run counts the cycle's installations and meter lines.
        [Fact]
        public void BillingDialogPrintsTheBalanceInstallationsReport() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                // A consumer of its own, whose cycled invoice of 75 has 30 paid and so leaves 45
                // unpaid.
                var consumer = new Logic<Consumer>().Add(new Consumer { Code = "BAL" + Run, Name = "Balance " + Run, CurrencyId = 1 });
                InvoiceAPI.Instance.Add(new Invoice { InvoiceType = Domain.Enums.InvoiceType.Cycled, InvoiceNo = "INV-B" + Run, ConsumerId = consumer.Id, CurrencyId = 1, TotalAmount = 75, PaidAmount = 30 });
                // The cycle's installations belong to that consumer, so each one carries the
                // unpaid balance.
                var cycle = ReadCycle(consumerId: consumer.Id);
                var billing = StartAndRead(cycle);
                var run = BillingAPI.Instance.BillingRunList(new BillingRunSearch { BillingCycleId = cycle.Id }).Single();
                // The run counts two installations and two meter lines, one line for each.
                Assert.Equal(new[] { 2m, 2m }, new[] { run.TotalInstallation, run.TotalMeter });
                OnUiThread(() =>
                {
                    string shown = null;
                    // Opens the billing dialog directly for the started billing, as the cycle link
                    // in Billing History would.
                    Modal.Run(() => new BillingDialog(BillingAPI.Instance.Find(billing), DateTime.Today).ShowDialog(), form =>
                    {
                        if (form is BillingDialog dialog)
                        {
                            var options = Field<ComboBox>(dialog, "cboInstallationSearchOptions");
                            // The options combo gets its data only after the dialog's load, so
                            // Settle waits for it.
                            Settle(dialog, () => options.DataSource != null);
                            options.SelectedValue = Domain.Enums.BillingInstallationSearchOption.Balance;
                            // The print handler opens the report dialog modally, and the second
                            // branch reads that dialog before this one closes.
                            Invoke(dialog, "_btnPrintReportInstallation_Click", dialog, EventArgs.Empty);
                            dialog.Close();
                        }
                        else if (form is BillInstallationsReportDialog report)
                        {
                            var viewer = Field<ExReportViewer>(report, "viewer");
                            Settle(report, () => viewer.Report != null);
                            using (var text = new System.IO.StreamReader(viewer.Report.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat)))
                                shown = text.ReadToEnd();
                            report.Close();
                        }
                        else form.Close();
                    });
                    Assert.Contains("IN-R2", shown);
                    // The balance shown is 75 − 30 = 45, tab-led, in the report's text.
                    Assert.Contains("\t45.0 ", shown);
                });
            }
        });

        // Billing > Billing History: a billed cycle's run counts its billing's invoices, those not printed and printed, and its
        // readings (three meter lines read), before and after a print.
        [Fact]
        public void BillingHistoryCountsTheRunsInvoicesAndReadingsBeforeAndAfterAPrint() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                // Two lines on IN-R1 and one on IN-R2, so all three readings below apply.
                var cycle = ReadCycle(2);
                // Usages 10, 20 and 30 go to M-R1, M-R1b and M-R2 in sheet order.
                var billing = StartAndRead(cycle, 10, 20, 30);
                // Bills the read billing, which makes the invoices that are counted below.
                BillingAPI.Instance.RunBill(new Domain.OutfaceModels.BillingRunBillModel { Items = new List<Domain.OutfaceModels.BillingRunBillModel.BillingRunBillItem> { new Domain.OutfaceModels.BillingRunBillModel.BillingRunBillItem { Id = billing } } });
                OnUiThread(() =>
                {
                    var history = (BillingRunPage)OpenEntry(main, "BillingRunPage");
                    Field<ExSearchCombo>(history, "cboBillingCycle").SetValue(cycle);
                    Field<ExSearchCombo>(history, "cboBillingCycleGroup").SetValue(BillingCycleGroupAPI.Instance.Find(1));
                    // Waits for the grid to stop executing, searches again, waits for the search,
                    // then reads the run's invoice totals and first reading count.
                    decimal[] Counts()
                    {
                        Pump(() => !Field<TreeGridView>(history, "dgv").Executing);
                        var search = history.Search();
                        Pump(() => search.IsCompleted);
                        var run = history.BillingRunGroups.Values.SelectMany(x => x).Single(x => x.BillingId == billing);
                        return new[] { run.TotalInvoice, run.TotalNotPrintInvoice, run.TotalPrintInvoice, run.TotalReading1 };
                    }
                    // Before the print: two invoices, both not printed, none printed, three
                    // readings.
                    Assert.Equal(new[] { 2m, 2m, 0m, 3m }, Counts());
                    // Printing the invoices through the report logic with RecordInBilling set
                    // marks them printed on the billing.
                    Report.Logics.InvoiceReportAPI.Instance.GetInvoiceReportModels(new Domain.OutfaceModels.PrintInvoiceModel { BillingIds = new List<int> { billing }, RecordInBilling = true, IgnoredInvoiceZeroAmount = false });
                    // After the print, both invoices count as printed and the reading count stays
                    // at three.
                    Assert.Equal(new[] { 2m, 0m, 2m, 3m }, Counts());
                });
            }
        });

        // Billing > Billing Center > Print Invoice: a print keeps its date and user on the billing, which Print Invoice shows
        // when reopened (its rows are Billing Center's), as does Billing Center, which shows "-" before the first print.
        [Fact]
        public void PrintInvoiceShowsTheLastPrintsDateAndUserWhenReopened() => Ui.Run(() =>
        {
            using (var main = SignIn())
            {
                var cycle = ReadCycle();
                StartAndRead(cycle);
                OnUiThread(() =>
                {
                    object[] shown = null;
                    var dates = new List<object>();
                    // The first pass prints, and the second only reopens the dialog to read what
                    // it shows.
                    foreach (var print in new[] { true, false })
                    {
                        var step = CenterStep(main, Domain.Resources.PrintInvoice, cycle.Id);
                        // Reads the center's last-print date before each pass. It is "-" before
                        // any print, and the printed date on the second pass.
                        dates.Add(Field<ExDataGridView>(step.Owner.Parent, "dgv").SelectedRows[0].Cells["LastPrintInvoiceDate"].FormattedValue);
                        WorkDialog<PrintInvoiceDialog>(step.PerformClick, dialog =>
                        {
                            var dgv = Field<TreeGridView>(dialog, "dgv");
                            var row = dgv.Rows.Cast<TreeGridNode>().First(x => x.Level != 1);
                            // Only the first pass prints. Settle waits until the grid stops
                            // executing.
                            if (print) { Field<ExButtonLoading>(dialog, "btnStartPrint").PerformClick(); Settle(dgv); }
                            // Keeps the last print's date and user as shown. The second pass
                            // overwrites the first, so the asserts check the reopened dialog.
                            shown = new[] { "colLastPrintDate", "colPrintBy" }.Select(c => row.Cells[Field<DataGridViewColumn>(dialog, c).Index].Value).ToArray();
                        });
                    }
                    Assert.Equal("Administrator", shown[1]);
                    // The shown date is parsed from its text and must be today.
                    Assert.Equal(DateTime.Today, DateTime.Parse((string)shown[0]).Date);
                    Assert.Equal("-", dates[0]);
                    Assert.Equal(DateTime.Today, DateTime.Parse((string)dates[1]).Date);
                });
            }
        });

        // A record type posted through the generic store, for the records a job picks from.
        private class Logic<T> : BaseAPILogic<T, Logic<T>> where T : BaseModel, new()
        {
        }

    }
}
