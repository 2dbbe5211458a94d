using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain.Models;

namespace Zentalia.Tests
{
    // The report entries (019), the app's screens (005) and the system setting (020), opened as the
    // start program opens them, against the stand-in.
    public class ReportTests
    {
        public ReportTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

        private static List<MenuBar> SignIn()
        {
            LocprivaViable.ServerEncryptUrl = TestServer.Settings;
            Assert.Null(LoginDialog.SignIn("admin", "admin"));
            ShareAPI.Instance.Branch = ShareAPI.Instance.Find<Branch>(1);
            Program.LoadModules();
            return Flatten(ModuleManager.Instance.GetMenubars()).ToList();
        }

        private static IEnumerable<MenuBar> Flatten(IEnumerable<MenuBar> bars) =>
            (bars ?? Enumerable.Empty<MenuBar>()).SelectMany(x => new[] { x }.Concat(Flatten(x.Children)));

        private static Form Open(MainForm main, List<MenuBar> entries, string name) =>
            main.Open(entries.First(x => x.FormName?.EndsWith("." + name) == true));

        // Lets the page's pending work (awaits, posted calls) finish, up to a few seconds.
        private static void Until(Func<bool> done)
        {
            for (var i = 0; i < 200 && !done(); i++) { Application.DoEvents(); Thread.Sleep(50); }
        }

        private static T Field<T>(object page, string name) =>
            (T)page.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);

        private static string Rendered(ExReportViewer viewer)
        {
            using (var text = new System.IO.StreamReader(viewer.Report.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat)))
                return text.ReadToEnd();
        }

        [Fact]
        public void EveryEntryOfTheReportAppAndSecurityPartsOpens() => Ui.Run(() =>
        {
            var entries = SignIn();
            var names = new[] { "AgeDebtPage", "ConsolidateBondAndConnectionFeePage", "InterCompanyPage", "UserListReportPage", "DashboardPage", "UserConsumerPage", "IssueTicketPage" };
            using (var main = new MainForm())
                Modal.Run(() =>
                {
                    foreach (var name in names) Assert.Equal(name, Open(main, entries, name)?.GetType().Name);
                });
            var keys = entries.Where(x => x.FormName?.Contains(".AdminOnlineRegister.") == true).Select(x => x.Key).ToList();
            Assert.Contains(Domain.Enums.AuthKey.SolrazoApp_UserConsumer, keys);
            Assert.Contains(Domain.Enums.AuthKey.SolrazoApp_Request, keys);
            Assert.Contains(Domain.Enums.AuthKey.SolrazoApp_Setting, keys);
        });

        // The bond summary: View renders the records the report server answers, and their CSV holds them.
        [Fact]
        public void BondAndNonBondFeeViewsTheStoredSummaryAndWritesItsCsv() => Ui.Run(() =>
        {
            var entries = SignIn();
            using (var web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                web.UploadString(TestServer.Settings.Replace("/settings", "/report/ReportConsolidateBondSummary"),
                    "{\"Id\":0,\"CurrencyId\":1,\"Company\":\"Bond Co\",\"CompanyCode\":\"C01\",\"Bond\":250,\"UnpaidBond\":40}");
            }
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Consolidate.ConsolidateBondAndConnectionFeePage)Open(main, entries, "ConsolidateBondAndConnectionFeePage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                var company = Field<ExSearchListCombo>(page, "cboCompany");
                var seen = Modal.Run(() =>
                {
                    page.View(); // an empty required filter: nothing is asked for
                    Assert.Null(viewer.Report);
                    page.Reload();
                    Until(() => Field<ExReportDatePicker>(page, "dtpPeroid").SelectedIndex >= 0);
                    company.SetValue(company.GetDropDownForAllText());
                    page.View();
                    Until(() => viewer.Report != null);
                });
                Assert.Empty(seen);
                Assert.Contains("Bond Co\tC01", Rendered(viewer));
                var template = page.Caching.Keys.Single();
                Assert.Equal(Component.ConsolidateBondTemplate.Summary, template);
                page.Caching[template].ReportHeader = page.GetReportHeader(template);
                page.WriteCsvData(template, page.Caching[template]);
                using (var csv = new System.IO.StreamReader(new System.IO.Compression.GZipStream(System.IO.File.OpenRead(page.Caching[template].FileCSV), System.IO.Compression.CompressionMode.Decompress)))
                    Assert.Contains("USD,Bond Co,250,40", csv.ReadToEnd());
            }
        });

        // Opened after other pages, the monitor and task pages finish their loads without a message:
        // the monitor's job schedules come from the report server's setting.
        [Fact]
        public void MonitorAndTaskPagesLoadAfterOtherPagesWithoutAMessage() => Ui.Run(() =>
        {
            var entries = SignIn();
            using (var main = new MainForm())
            {
                Form monitor = null;
                var seen = Modal.Run(() =>
                {
                    Open(main, entries, "AuditTrailReportPage");
                    monitor = Open(main, entries, "MonitorReportPage");
                    Open(main, entries, "TaskManagerReportPage");
                    Until(() => Field<ComboBox>(monitor, "cboSchedule").Items.Count > 1);
                });
                Assert.Empty(seen);
                Assert.Contains("Daily report run", Field<ComboBox>(monitor, "cboSchedule").Items.OfType<DropDownItemModel>().Select(x => x.Name));
            }
        });

        // The user list's station filter starts on its "all" item; a list combo hides it only when asked.
        [Fact]
        public void ListCombosListTheirAllItemUnlessTurnedOff() => Ui.Run(() =>
        {
            var entries = SignIn();
            using (var main = new MainForm())
            {
                var page = Open(main, entries, "UserListReportPage");
                Assert.Equal(0, Field<ExSearchListCombo>(page, "cboStation").SelectedIndex);
            }
            var combo = new ExSearchListCombo { TextAll = "Branch" };
            Assert.Equal("Branch", ((DropDownItemModel)combo.Items[0]).Name);
            combo.AllowShowAll = false;
            Assert.Empty(combo.Items);
        });

        // The primary colour the setting pages paint their headings with is an HTML colour.
        [Fact]
        public void SystemSettingHeadingsTakeThePrimaryColour() => Ui.Run(() =>
        {
            var entries = SignIn();
            var colour = System.Drawing.Color.Empty;
            using (var main = new MainForm())
                Modal.Run(() => Open(main, entries, "SystemSettingPage"), form => { colour = Field<Label>(form, "lblSystemSetting").ForeColor; form.Close(); });
            Assert.Equal(System.Drawing.ColorTranslator.FromHtml("#875A7B").ToArgb(), colour.ToArgb());
            Assert.NotNull(new Customer.Interfaces.NotificationSettingDialog());
        });

        // The dashboard's user ring chart takes the first statistic's three counts.
        [Fact]
        public void DashboardChartsTheUserStatistic() => Ui.Run(() =>
        {
            var entries = SignIn();
            using (var main = new MainForm())
            {
                AdminOnlineRegister.Interface.DashboardPage page = null;
                Modal.Run(() => page = (AdminOnlineRegister.Interface.DashboardPage)Open(main, entries, "DashboardPage"));
                page.UserStatistic(new List<OnlineRegister.Domain.OutfaceModels.UserStatistic> { new OnlineRegister.Domain.OutfaceModels.UserStatistic { TotalActiveUser = 7, RegisterToday = 2, LinkConsumer = 5 } });
                object Get(object x, string name, params object[] index) =>
                    x.GetType().GetProperty(name, index.Select(i => i.GetType()).ToArray()).GetValue(x, index);
                var series = Get(Get(Field<Control>(page, "chartUser"), "Series"), "Item", "User");
                var values = ((System.Collections.IEnumerable)Get(series, "Points")).Cast<object>().Select(x => ((double[])Get(x, "YValues"))[0]);
                Assert.Equal(new[] { 7d, 2d, 5d }, values.ToArray());
            }
        });

        // The app's setting dialog (a menu dialog) opens on the stored setting and saves it back.
        [Fact]
        public void AppSettingDialogOpensFromTheMenuAndClosesWithoutSaving() => Ui.Run(() =>
        {
            var entries = SignIn();
            using (var main = new MainForm())
            {
                var seen = Modal.Run(() => Open(main, entries, "SolrazoAppSettingDialog"), form => form.Close());
                Assert.Contains(seen, x => x.Contains(Domain.Resources.SolrazoAppSetting));
            }
        });
    }
}
