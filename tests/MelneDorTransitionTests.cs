/*
 * Three UI tests drive the Customer Care service page the way a user does. Each test signs in,
 * opens ServicePage from the flattened menubars and hands the page action to Modal.Run. A handler
 * then fills each dialog that pops up by its type, reaching private fields with Field and private
 * methods with Call. Locals shared between the action and the handler pass results out, and a done
 * flag ends the action's wait. Afterwards the tests read the store through the API logic classes
 * and assert on what was saved. Every test installs a WindowsFormsSynchronizationContext for its
 * run and puts the previous context back in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Interfaces;
using Xunit;
using static Zentalia.Tests.Screens;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Branch = Zentalia.Domain.Models.Branch;
using Form = System.Windows.Forms.Form;

namespace Zentalia.Tests
{
    // Customer Care > Setting > Service: a service with its statuses and a status transition between two of
    // them, set up in the service dialog as a user does it, against the stand-in server.
    public class MelneDorTransitionTests
    {
        /// <summary>
        /// Creating a control would otherwise install a WinForms context on the thread by itself;
        /// with this off, only the tests install one, and they restore the old one afterwards.
        /// </summary>
        public MelneDorTransitionTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

        /// <summary>
        /// Invokes a non-public instance method by name. If no method has that name, GetMethod
        /// gives null and Invoke fails. A name with overloads throws AmbiguousMatchException, and
        /// exceptions from the method arrive wrapped in TargetInvocationException.
        /// </summary>
        private static void Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        // Works off this thread's queue (where the dialogs' awaits come back) until done.

        // A field or button a user can reach: inside the dialog's container panel (which covers anything added beside
        // it) and within the dialog's client area.
        private static bool Reachable(Form dialog, Control control) =>
            Field<Panel>(dialog, "container").Contains(control)
            && dialog.ClientRectangle.Contains(dialog.RectangleToClient(control.RectangleToScreen(control.ClientRectangle)));

        /// <summary>
        /// Saves the dialog the way its save button does, then pumps until the dialog hides or gets
        /// a result. If it still has no result, for example because validation kept it open, it is
        /// closed so the caller's modal loop can return.
        /// </summary>
        private static void Saved(Form dialog)
        {
            ((IDialog)dialog).Save();
            Pump(() => !dialog.Visible || dialog.DialogResult != DialogResult.None, 10000);
            if (dialog.DialogResult == DialogResult.None) dialog.Close();
        }

        /// <summary>
        /// The new service gets no statuses from the test's own code, so the status counts of 1 and
        /// 2 waited on below are the ones added through the dialog.
        /// </summary>
        [Fact]
        public void ServiceWithItsStatusesAndATransitionBetweenThem() => Ui.Run(() =>
        {
            // The old context is kept so that finally can put it back for other tests running on
            // this thread.
            var old = SynchronizationContext.Current;
            // Awaits inside the dialogs resume through this context, so they come back on this
            // thread and are handled while it pumps.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                LocprivaViable.ServerEncryptUrl = TestServer.Settings;
                // The test takes a null result from SignIn to mean the sign-in succeeded.
                Assert.Null(LoginDialog.SignIn("admin", "admin"));
                // Company 1 and branch 1 become the current ones before any page loads; the
                // station is also created under company 1.
                ShareAPI.Instance.Company = ShareAPI.Instance.Find<Zentalia.Domain.Models.Company>(1);
                ShareAPI.Instance.Branch = ShareAPI.Instance.Find<Branch>(1);
                TestServer.LoadModules();
                // What other pages set up (a station, a main status, a form) the transition rests on.
                var station = MelneDor.Logics.StationAPI.Instance.Add(new Station { Code = "ST-T", Name = "Transition counter", CompanyId = 1 });
                var mainStatus = MelneDor.Logics.MainStatusAPI.Instance.Add(new MainStatus { Name = "Open" });
                var form = MelneDor.Logics.FormAPI.Instance.Add(new MelneDor.Domain.Models.Form { Code = "F-T", Name = "Transition form" });
                // Ticks modulo 1000000 leaves up to six digits, e.g. a value ending in 4321987
                // gives "ST321987", so this run's service can be found among the page results by
                // its code.
                var code = "ST" + DateTime.Now.Ticks % 1000000;
                using (var main = new MainForm())
                {
                    // The `?.` with `== true` skips entries that have no FormName; First throws if
                    // no entry ends in ".ServicePage".
                    var entry = Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith(".ServicePage") == true);
                    var page = (ServicePage)main.Open(entry);
                    var seen = new List<string>();
                    // These locals are written by the handler and read by the action and the
                    // asserts; Modal posts the handler to this same thread, so no locking is used.
                    Service service = null;
                    var done = false;
                    List<ServiceStatus> statuses = null;
                    // Transitions the store already holds for the service's id (a seeded one when the service gets id 1).
                    List<StatusTransition> existing = null;
                    // Each ServiceStatusDialog takes the next name, so the first becomes
                    // "Received" and the second "Surveyed". A third dialog would find the queue
                    // empty, and the resulting exception would be rethrown by Modal.
                    var statusNames = new Queue<string>(new[] { "Received", "Surveyed" });
                    var reachable = new List<bool>();
                    var refused = false;
                    ServiceStatusTransitionListModel listed = null;
                    seen.AddRange(Modal.Run(() =>
                    {
                        // AddNew opens the add dialog, which is handled by the case for
                        // GeneralProcess.Add; the pump afterwards waits until the saved service
                        // shows up in the results.
                        page.AddNew();
                        Pump(() => page.Results.Any(x => x.Code == code));
                        service = page.Results.First(x => x.Code == code);
                        // This snapshot makes the later count and the Single assert count only the
                        // transition this test adds.
                        existing = MelneDor.Logics.StatusTransitionAPI.Instance.Search(new StatusTransitionSearch { ServiceId = service.Id });
                        var dgv = Field<ExDataGridView>(page, "dgv");
                        // Selecting the service's row is what makes Edit act on this service; the
                        // row index is taken from its position in Results.
                        dgv.CurrentCell = dgv.Rows[page.Results.IndexOf(service)].Cells[0];
                        page.Edit();
                        // The edit dialog's handler sets done once it has closed the dialog, which
                        // ends this wait.
                        Pump(() => done, 60000);
                    }, dialog =>
                    {
                        switch (dialog)
                        {
                            // This case has to stay ahead of the plain ServiceDialog case, or the
                            // add dialog would be handled as an edit.
                            case ServiceDialog d when d.Flag == GeneralProcess.Add:
                                // The checks run before any typing, so they test the layout as
                                // first shown.
                                reachable.Add(Reachable(d, Field<TextBox>(d, "txtName")) && Reachable(d, Field<Control>(d, "btnSave")));
                                Field<TextBox>(d, "txtCode").Text = code;
                                Field<TextBox>(d, "txtName").Text = "Meter test";
                                Saved(d);
                                break;
                            case ServiceDialog d:
                                // Statuses and transitions are read only after the dialog has
                                // finished loading.
                                Pump(() => !Field<bool>(d, "onLoad"));
                                statuses = Field<List<ServiceStatus>>(d, "serviceStatuses");
                                // The status dialog this opens is posted to the handler again and
                                // goes to the ServiceStatusDialog case.
                                Call(d, "openServiceStatus", GeneralProcess.Add);
                                // The predicate re-reads the field each time, so statuses ends up
                                // holding the dialog's current list, which the transition case
                                // indexes.
                                Pump(() => (statuses = Field<List<ServiceStatus>>(d, "serviceStatuses")).Count == 1);
                                Call(d, "openServiceStatus", GeneralProcess.Add);
                                Pump(() => (statuses = Field<List<ServiceStatus>>(d, "serviceStatuses")).Count == 2);
                                Call(d, "openStatusTransition", GeneralProcess.Add);
                                // A null list compares as not equal, so pumping goes on until the
                                // list exists and has grown by one.
                                Pump(() => Field<List<ServiceStatusTransitionListModel>>(d, "statusTransitionListModels")?.Count == existing.Count + 1);
                                // The row is kept for the later assert; it stays null if no row is
                                // named "Survey", and the assert then shows nulls.
                                listed = Field<List<ServiceStatusTransitionListModel>>(d, "statusTransitionListModels").FirstOrDefault(x => x.ActionName == "Survey");
                                d.Close();
                                // Set only after Close, so the action's wait ends once the dialog
                                // is gone.
                                done = true;
                                break;
                            case ServiceStatusDialog s:
                                // The main status and the display name are filled in before each
                                // status is saved.
                                Field<ExSearchCombo>(s, "cboMainStatus").SetValue(mainStatus);
                                Field<TextBox>(s, "txtDisplayStatus").Text = statusNames.Dequeue();
                                Saved(s);
                                break;
                            case StatusTransitionDialog t:
                                Pump(() => !Field<bool>(t, "onLoad"));
                                Field<ExSearchCombo>(t, "cboFromStation").SetValue(station);
                                // Index 0 is "Received" and index 1 is "Surveyed", following the
                                // queue order above.
                                Field<ExSearchCombo>(t, "cboFromServiceStatus").SetValue(statuses[0]);
                                Field<ExSearchCombo>(t, "cboToStation").SetValue(station);
                                Field<ExSearchCombo>(t, "cboToServiceStatus").SetValue(statuses[1]);
                                Field<ExSearchCombo>(t, "cboForm").SetValue(form);
                                reachable.Add(Reachable(t, Field<TextBox>(t, "txtAction")) && Reachable(t, Field<Control>(t, "btnSave")));
                                // Without its action name the transition is refused.
                                ((IDialog)t).Save();
                                // A short wait: a dialog that accepted the save would hide within
                                // it.
                                Pump(() => !t.Visible, 2000);
                                // The save counts as refused only if the dialog is still open with
                                // no result.
                                refused = t.Visible && t.DialogResult == DialogResult.None;
                                Field<TextBox>(t, "txtAction").Text = "Survey";
                                Field<TextBox>(t, "txtActionNameShort").Text = "SV";
                                // The same dialog is then saved again, now with both action texts
                                // filled in.
                                Saved(t);
                                break;
                        }
                    }));
                    // The texts of every modal seen go into the message, so a failure shows which
                    // box or dialog appeared.
                    Assert.True(service != null && statuses != null, string.Join(" | ", seen));
                    // The first flag comes from the add dialog and the second from the transition
                    // dialog, in that order.
                    Assert.Equal(new[] { true, true }, reachable);
                    Assert.True(refused);
                    Assert.Equal(new[] { "Received", "Surveyed" }, statuses.Select(x => x.DisplayStatus));
                    // Only transitions missing from the snapshot count, so exactly one new one
                    // must exist.
                    var transition = Assert.Single(MelneDor.Logics.StatusTransitionAPI.Instance.Search(new StatusTransitionSearch { ServiceId = service.Id }).Where(x => existing.All(e => e.Id != x.Id)));
                    Assert.True(transition.ActionName == "Survey", string.Join(" | ", seen));
                    Assert.Equal(statuses[0].Id, transition.FromServiceStatusId);
                    Assert.Equal(statuses[1].Id, transition.ToServiceStatusId);
                    Assert.Equal(form.Id, transition.FormId);
                    // The service's transition list names its stations, statuses and form.
                    Assert.Equal(new[] { station.Name, "Received", station.Name, "Surveyed", form.Name }, new[] { listed?.FromStation, listed?.FromServiceStatus, listed?.ToStation, listed?.ToServiceStatus, listed?.Form });
                    // The form page's tests pick their form by its row: the form leaves the store.
                    MelneDor.Logics.FormAPI.Instance.Remove(form);
                }
            }
            finally
            {
                // Runs even when an assert throws.
                SynchronizationContext.SetSynchronizationContext(old);
            }
        });

        // Customer Care > Setting > Service, Edit of a service whose settings map a request list key for the staff app:
        // the Staff App grid shows the mapped property beside its key, and saving the service keeps the mapping.
        [Fact]
        public void ServiceEditShowsAndKeepsItsRequestListModelMapping() => Ui.Run(() =>
        {
            var old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                // The main form comes back signed in and is disposed at the end of the using
                // block.
                using (var main = SignIn())
                {
                    // The JSON maps the key "Transformer" to "TransformerCode"; the grid and the
                    // reloaded settings are both checked against this pair.
                    var service = MelneDor.Logics.ServiceAPI.Instance.Add(new Service { Code = "SM" + DateTime.Now.Ticks % 1000000, Name = "Mapped service", CompanyId = 1, Visible = true,
                        SettingString = "{\"RequestListModelMapping\":{\"Transformer\":\"TransformerCode\"}}" });
                    var page = (ServicePage)main.Open(Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith(".ServicePage") == true));
                    // Reload picks up the service added above, which the page had not listed.
                    page.Reload();
                    var dgv = Field<ExDataGridView>(page, "dgv");
                    // Waiting for Executing to clear keeps the row index from being taken while
                    // the grid is still loading.
                    Pump(() => !dgv.Executing && page.Results.Any(x => x.Id == service.Id));
                    dgv.CurrentCell = dgv.Rows[page.Results.FindIndex(x => x.Id == service.Id)].Cells[0];
                    object shown = null;
                    var done = false;
                    // There is no switch here: every modal that appears is treated as the service
                    // dialog.
                    var seen = Modal.Run(() =>
                    {
                        page.Edit();
                        Pump(() => done, 30000);
                    }, dialog =>
                    {
                        Pump(() => !Field<bool>(dialog, "onLoad"));
                        // Interpolation turns a null cell value into "", so rows without a key are
                        // skipped; shown stays null if no row matches.
                        shown = Field<ExDataGridView>(dialog, "dgvStaffAppRequestListModelMapping").Rows.Cast<DataGridViewRow>()
                            .FirstOrDefault(r => $"{r.Cells["colKey"].Value}" == "Transformer")?.Cells["colDataPropertyName_1"].Value;
                        Saved(dialog);
                        done = true;
                    });
                    // Calling Equals on the literal keeps a null shown from throwing and lets the
                    // seen texts appear in the message.
                    Assert.True("TransformerCode".Equals(shown), string.Join(" | ", seen));
                    // Find reads the service from the store again, so the check sees what the save
                    // wrote, not the object created above.
                    var mapping = MelneDor.Logics.ServiceAPI.Instance.Find(service.Id).Settings?.RequestListModelMapping;
                    // A missing mapping or key yields null, which fails against the expected
                    // value.
                    Assert.Equal("TransformerCode", mapping != null && mapping.TryGetValue("Transformer", out var kept) ? kept : null);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
            }
        });

        // A new transition of a service with a report source added in its grid and two of its show flags ticked: the
        // saved transition keeps those flags.
        [Fact]
        public void NewTransitionKeepsTheShowFlagsOfAnAddedReportSource() => Ui.Run(() =>
        {
            var old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (var main = SignIn())
                {
                    var service = MelneDor.Logics.ServiceAPI.Instance.Add(new Service { Code = "SR" + DateTime.Now.Ticks % 1000000, Name = "Report service", CompanyId = 1, Visible = true });
                    var station = MelneDor.Logics.StationAPI.Instance.Add(new Station { Code = "ST-R", Name = "Report counter", CompanyId = 1 });
                    var mainStatus = MelneDor.Logics.MainStatusAPI.Instance.Add(new MainStatus { Name = "Open" });
                    // Both statuses are created straight through the API, in order, so the dialog
                    // can pick them without the status dialogs.
                    var statuses = new[] { "Received", "Surveyed" }.Select(x => MelneDor.Logics.ServiceStatusAPI.Instance.Add(new ServiceStatus { ServiceId = service.Id, MainStatusId = mainStatus.Id, DisplayStatus = x })).ToList();
                    var form = MelneDor.Logics.FormAPI.Instance.Add(new MelneDor.Domain.Models.Form { Code = "F-R", Name = "Report form", FormType = MelneDor.Domain.Enums.FormType.Form });
                    var source = MelneDor.Report.Logics.ReportSourceAPILogic.Instance.Add(new ReportSource { Name = "Survey sheet", Type = MelneDor.Domain.Enums.ReportSourceType.External });
                    var page = (ServicePage)main.Open(Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith(".ServicePage") == true));
                    page.Reload();
                    var dgv = Field<ExDataGridView>(page, "dgv");
                    Pump(() => !dgv.Executing && page.Results.Any(x => x.Id == service.Id));
                    dgv.CurrentCell = dgv.Rows[page.Results.FindIndex(x => x.Id == service.Id)].Cells[0];
                    var done = false;
                    var seen = Modal.Run(() =>
                    {
                        page.Edit();
                        Pump(() => done, 60000);
                    }, dialog =>
                    {
                        switch (dialog)
                        {
                            // openStatusTransition opens the transition dialog, and the following
                            // wait only ends once that dialog's handler has saved.
                            case ServiceDialog d:
                                Pump(() => !Field<bool>(d, "onLoad"));
                                Call(d, "openStatusTransition", GeneralProcess.Add);
                                // The same done flag also ends the action's wait; the service
                                // dialog is closed after it.
                                Pump(() => done, 30000);
                                d.Close();
                                break;
                            case StatusTransitionDialog t:
                                Pump(() => !Field<bool>(t, "onLoad"));
                                Field<ExSearchCombo>(t, "cboFromStation").SetValue(station);
                                Field<ExSearchCombo>(t, "cboFromServiceStatus").SetValue(statuses[0]);
                                Field<ExSearchCombo>(t, "cboToStation").SetValue(station);
                                Field<ExSearchCombo>(t, "cboToServiceStatus").SetValue(statuses[1]);
                                Field<ExSearchCombo>(t, "cboForm").SetValue(form);
                                Field<TextBox>(t, "txtAction").Text = "Report";
                                Field<TextBox>(t, "txtActionNameShort").Text = "RP";
                                var reports = Field<ExDataGridView>(t, "dgvReportSource");
                                // PerformClick raises Click only when the button can be selected,
                                // and a button on a tab page that is not shown cannot, so the tab
                                // is switched first.
                                Field<TabControl>(t, "tabMain").SelectedTab = Field<TabPage>(t, "tabReportSource");
                                Field<Button>(t, "btnAdd_1").PerformClick();
                                ((ExSearchCombo)reports.EditingControl).SetValue(source);
                                // EndEdit commits the value picked in the editing combo to the
                                // cell before the row is looked up.
                                reports.EndEdit();
                                // The added row is found by its ReportSource tag; First throws if
                                // the add produced no such row.
                                var picked = reports.Rows.Cast<DataGridViewRow>().First(r => r.Tag is ReportSource);
                                // colShowOnStatusTransition is left as it is, which the final
                                // assert expects to be false.
                                picked.Cells["colShowOnGeneralRequest"].Value = true;
                                picked.Cells["colShowOnForm"].Value = true;
                                Saved(t);
                                done = true;
                                break;
                        }
                    });
                    // The transition is found by its action name among those stored for this
                    // service.
                    var saved = MelneDor.Logics.StatusTransitionAPI.Instance.Search(new StatusTransitionSearch { ServiceId = service.Id }).FirstOrDefault(x => x.ActionName == "Report");
                    Assert.True(saved != null, string.Join(" | ", seen));
                    // Find loads the transition again, with its report sources, and exactly one
                    // must be attached.
                    var report = Assert.Single(MelneDor.Logics.StatusTransitionAPI.Instance.Find(saved.Id).ReportSources);
                    // The order is general request, status transition, form: only the two ticked
                    // flags are true.
                    Assert.Equal(new[] { true, false, true }, new[] { report.ShowOnGeneralRequest, report.ShowOnStatusTransition, report.ShowOnForm });
                }
            }
            finally
            {
                // Restored even when the test fails.
                SynchronizationContext.SetSynchronizationContext(old);
            }
        });
    }
}
