using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Interfaces;
using MelneDor.Report.Interfaces;
using Xunit;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain.Models;
using Action = System.Action;
using Branch = Zentalia.Domain.Models.Branch;
using Form = System.Windows.Forms.Form;
using CCReportHelper = MelneDor.Report.Helpers.ReportHelper;

namespace Zentalia.Tests
{
    // The customer-care jobs (MelneDor) as a user runs them from the menu, against the stand-in server.
    public class MelneDorTests
    {
        public MelneDorTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

        private static MainForm SignIn()
        {
            LocprivaViable.ServerEncryptUrl = TestServer.Settings;
            Assert.Null(LoginDialog.SignIn("admin", "admin"));
            ShareAPI.Instance.Company = ShareAPI.Instance.Find<Zentalia.Domain.Models.Company>(1);
            ShareAPI.Instance.Branch = ShareAPI.Instance.Find<Branch>(1);
            Program.LoadModules();
            return new MainForm();
        }

        private static Form OpenEntry(MainForm main, string page)
        {
            var entry = Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith("." + page) == true);
            return main.Open(entry);
        }

        private static IEnumerable<MenuBar> Flatten(IEnumerable<MenuBar> bars) =>
            (bars ?? Enumerable.Empty<MenuBar>()).SelectMany(x => new[] { x }.Concat(Flatten(x.Children)));

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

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
                // What the job left queued finishes here, not in a later test.
                Pump(() => false, 500);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        // What a route of the stand-in last received (the routes that are no record store keep it).
        private static string Route(string route)
        {
            using (var web = new WebClient())
                return web.DownloadString(TestServer.Settings.Replace("/settings", "/" + route)) ?? string.Empty;
        }

        // Customer Care > Sequence Control: the page lists the sequence controls the server keeps (seed), those
        // running out first, and the status filter keeps the controls of one status.
        [Fact]
        public void SequenceControlListsTheServersSequencesAndFiltersThemByStatus() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                using (var main = SignIn())
                {
                    SequenceControlPage page = null;
                    ExDataGridView dgv = null;
                    var seen = Modal.Run(() =>
                    {
                        page = (SequenceControlPage)OpenEntry(main, "SequenceControlPage");
                        dgv = Field<ExDataGridView>(page, "dgv");
                        page.Reload();
                        Pump(() => page.Results.Count >= 3 && dgv.Rows.Count >= 3);
                    });
                    Assert.True(dgv.Rows.Count >= 3, string.Join(" | ", seen));
                    Assert.Equal(new[] { "Work Order", "Meter Seal", "Request No" },
                        dgv.Rows.Cast<DataGridViewRow>().Select(x => ((SequenceControlListModel)x.Tag).Name).Take(3).ToArray());

                    var status = Field<ComboBox>(page, "cboStatus");
                    status.SelectedIndex = status.Items.Cast<KeyValuePair<SequenceControlRemainStatus?, string>>()
                        .ToList().FindIndex(x => x.Key == SequenceControlRemainStatus.OutOfRang);
                    Pump(() => dgv.Rows.Count == 1);
                    var row = Assert.Single(dgv.Rows.Cast<DataGridViewRow>());
                    Assert.Equal("Work Order", ((SequenceControlListModel)row.Tag).Name);
                    Assert.Equal(0L, ((SequenceControlListModel)row.Tag).RemainValue);
                }
            });
        });

        // Customer Care > Request Change Branch History: the entry opens its page in the main window.
        [Fact]
        public void RequestChangeBranchHistoryOpensFromItsEntry() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                using (var main = SignIn())
                {
                    Form page = null;
                    Modal.Run(() => page = OpenEntry(main, "RequestChangeBranchHistoryPage"));
                    Assert.Equal("RequestChangeBranchHistoryPage", page?.GetType().Name);
                }
            });
        });

        // Customer Care > Notification: the dialog's WPF list cannot load under Mono (no WindowsFormsIntegration), so
        // its search is run as the dialog builds it: the user's notifications of the supported types come back from
        // the server, and the search text keeps the matching one.
        [Fact]
        public void NotificationSearchListsTheUsersNotificationsAndFiltersThemByText() => Ui.Run(() =>
        {
            using (SignIn())
            {
                var logic = MelneDor.Logics.TBaseAPILogic<MobileNotification, long, MelneDor.Logics.MobileNotificationAPILogic>.Instance;
                MobileNotificationSearch Search(string text) => new MobileNotificationSearch
                {
                    Search = text,
                    UserId = 1,
                    BranchIds = new List<int> { 1 },
                    MobileNotificationTypes = Constants.SupportNotificationTypes,
                    Paging = new MelneDor.Domain.SearchModels.Paging { IsPaging = true, PageSize = 50, CurrentPage = 1 }
                };
                Assert.True(logic.LongList<MobileNotificationListModel>(Search("")).Count >= 2);
                var found = Assert.Single(logic.LongList<MobileNotificationListModel>(Search("REQ-0001")));
                Assert.Equal(11, found.MobileNotificatinoDetailId);
                Assert.False(found.IsRead);
            }
        });

        // A customer-care report (new consumers), built as the module builds its report pages from a report
        // source: View sends the period, the branch and the report source to the report server's dynamic
        // report, the station report when the source has no script of its own.
        [Fact]
        public void NewConsumerReportViewAsksTheReportServerForItsStationReport() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                using (var main = SignIn())
                {
                    var model = new UserReportStationListModel
                    {
                        ReportSourceId = 7,
                        ReportSource = new ReportSource { Id = 7, Name = "New Consumers", FileName = "RptNewConsumer.rpt" },
                        StationIds = new List<int> { 1 }
                    };
                    var page = new ReportNewConsumerPage(model) { TopLevel = false };
                    main.Controls.Add(page);
                    page.Show();
                    // The advance filter's service: all the services of the report's stations.
                    Field<ExSearchListCombo>(page, "cboService").SetValue(new DropDownItemModel(0, "All"));
                    var seen = Modal.Run(() =>
                    {
                        page.View();
                        Pump(() => Route("report/Report/ReportDynamicStream").Contains("ReportListStationDynamic"));
                        Pump(() => !Field<ExButtonLoading>(page, "btnView").Executing);
                    });
                    var sent = Route("report/Report/ReportDynamicStream");
                    Assert.True(sent.Contains("ReportListStationDynamic"), string.Join(" | ", seen));
                    Assert.Contains("ReportSourceId", sent);
                    Assert.Contains("BranchId", sent);
                }
            });
        });

        // The rule the report views rest on: MelneDor's ReportHelper hands a report its data tables and its
        // header values, and the Crystal stand-in renders the rows.
        [Fact]
        public void ReportHelperRendersTheDataTablesThroughTheCrystalStandIn()
        {
            var table = new DataTable("NewConsumer");
            table.Columns.Add("ConsumerCode");
            table.Columns.Add("Service");
            table.Rows.Add("C-0001", "New Connection");
            table.Rows.Add("C-0002", "New Connection");
            var report = CCReportHelper.Instance.Load("RptNewConsumer.rpt", new List<DataTable> { table },
                new Dictionary<string, object> { { "D1", "01/01/2026" }, { "D2", "31/01/2026" } });
            using (var text = new System.IO.StreamReader(report.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat)))
            {
                var rendered = text.ReadToEnd();
                Assert.Contains("C-0001", rendered);
                Assert.Contains("C-0002", rendered);
            }
        }
    }
}
