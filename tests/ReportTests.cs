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
            TestServer.LoadModules();
            return Flatten(ModuleManager.Instance.GetMenubars()).ToList();
        }

        private static IEnumerable<MenuBar> Flatten(IEnumerable<MenuBar> bars) =>
            (bars ?? Enumerable.Empty<MenuBar>()).SelectMany(x => new[] { x }.Concat(Flatten(x.Children)));

        // Opens the entry in the shown main window, as the program does (a page loads once it shows).
        private static Form Open(MainForm main, List<MenuBar> entries, string name)
        {
            if (!main.Visible) main.Show();
            return main.Open(entries.First(x => x.FormName?.EndsWith("." + name) == true));
        }

        // Lets the page's pending work (awaits, posted calls) finish, up to a few seconds.
        private static void Until(Func<bool> done, int tries = 200)
        {
            for (var i = 0; i < tries && !done(); i++) { Application.DoEvents(); Thread.Sleep(50); }
        }

        // Keeps a record in the stand-in's store under a route; a report's rows go under its procedure's name, named
        // as the report server sends them (the short names of the model's JSON attributes).
        private static void Store(string route, string record)
        {
            using (var web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                web.UploadString(TestServer.Settings.Replace("settings", route), record);
            }
        }

        // Keeps the report server's last run dates with the given reports' dates changed (a JSON object) and has the
        // program read them again (it reads them once); answers the dates kept before, which this puts back.
        private static string RunDates(string changes)
        {
            var url = TestServer.Settings.Replace("settings", "report/Report/lastReportRunDates");
            using (var web = new WebClient())
            {
                var kept = web.DownloadString(url);
                var dates = Newtonsoft.Json.Linq.JObject.Parse(kept);
                dates.Merge(Newtonsoft.Json.Linq.JObject.Parse(changes));
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                web.UploadString(url, "PUT", dates.ToString());
                ShareAPI.LastTranDateReports = null;
                return kept;
            }
        }

        // The mark a refused check leaves beside a control.
        private static string Mark(Control control) =>
            ((Dictionary<Form, ErrorProvider>)typeof(Component.Helpers.Validator).GetField("Providers", BindingFlags.NonPublic | BindingFlags.Static)
                .GetValue(null)).TryGetValue(control.FindForm(), out var provider) ? provider.GetError(control) : "";

        // Download CSV as the user runs it: the save dialog gets a file name, and the file then holds the CSV.
        private static string DownloadCsv(IPageReport page)
        {
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            Modal.Run(() =>
            {
                page.DownloadCsv();
                Until(() => System.IO.File.Exists(path) && new System.IO.FileInfo(path).Length > 0);
                Until(() => false, 10); // the "downloaded" message that follows
            }, form =>
            {
                form.Controls.OfType<ComboBox>().First(x => x.Text.EndsWith(".csv")).Text = path;
                form.Controls.OfType<Button>().First(x => x.Text == "Save").PerformClick();
            });
            return System.IO.File.ReadAllText(path);
        }

        // Reload as the toolbar runs it, until the page's period picker holds its default period.
        private static void Reload(IPageReport page)
        {
            page.Reload();
            Until(() => Field<ComboBox>(page, "dtpPeroid").SelectedIndex >= 0);
        }

        // The advanced-filter dialog (Find) as the user fills it: each empty filter on its "all" item, then OK (the
        // dialog is closed when OK refuses it).
        private static void AllFilters(Form dialog)
        {
            foreach (var combo in dialog.GetAllControls().OfType<ExSearchListCombo>().Where(x => !x.IsSelected))
                combo.SetValue(combo.GetDropDownForAllText());
            dialog.AcceptButton.PerformClick();
            if (dialog.DialogResult != DialogResult.OK) dialog.Close();
        }

        private static T Field<T>(object page, string name) =>
            (T)page.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);

        private static string Rendered(ExReportViewer viewer)
        {
            using (var text = new System.IO.StreamReader(viewer.Report.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat)))
                return text.ReadToEnd();
        }

        // Whether a click at the middle of the control reaches it (it shows within its form, on top).
        private static bool Reached(Control control)
        {
            var point = control.PointToScreen(new System.Drawing.Point(control.Width / 2, control.Height / 2));
            Control at = control.FindForm(), next;
            while (at != control && (next = at.GetChildAtPoint(at.PointToClient(point), GetChildAtPointSkip.Invisible)) != null) at = next;
            return at == control;
        }

        // For each mark a refused check shows on the form, whether a click at its middle reaches it (it is not covered).
        private static List<bool> MarksReached(Form form) =>
            form.GetAllControls().Where(x => x.GetType().Name == "ErrorWindow" && x.Visible).Select(Reached).ToList();

        private static int Middle(Control control) => control.PointToScreen(System.Drawing.Point.Empty).Y + control.Height / 2;

        // The text of the cells the viewer's grids show.
        private static List<string> Shown(ExReportViewer viewer) => viewer.GetAllControls().OfType<DataGridView>()
            .SelectMany(g => g.Rows.Cast<DataGridViewRow>()).SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)).ToList();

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

        // The pages among the named ones that the main window's menu tree lists for a user other than the admin, granted
        // the reports, one group and one right.
        private static string ShownWith(Domain.Enums.AuthKey group, Domain.Enums.AuthKey right, params string[] pages)
        {
            var user = ShareAPI.Instance.AuthorizedUser;
            IEnumerable<TreeNode> All(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(x => new[] { x }.Concat(All(x.Nodes)));
            user.UserId = 2;
            user.Permissions = new List<int> { (int)Domain.Enums.AuthKey.Reports, (int)group, (int)right };
            try
            {
                using (var main = new MainForm())
                    return string.Join(",", All(Field<TreeView>(main, "_menuTree").Nodes).Select(x => (x.Tag as MenuBar)?.FormName)
                        .Where(x => pages.Any(p => x?.EndsWith("." + p) == true)).Select(x => x.Substring(x.LastIndexOf('.') + 1)).Distinct());
            }
            finally { user.UserId = 1; }
        }

        // Rights: a user granted the general ledger report finds the ledger under Accounting and not the journal entry,
        // and one granted the journal entry report finds the journal entry and not the ledger.
        [Fact]
        public void GeneralLedgerAndJournalEntryFollowTheirOwnRights() => Ui.Run(() =>
        {
            SignIn();
            var shown = new[] { Domain.Enums.AuthKey.Report_GeneralLedger, Domain.Enums.AuthKey.Report_JournalEntry }
                .Select(right => ShownWith(Domain.Enums.AuthKey.Report, right, "GeneralLedgerPage", "JournalEntryPage")).ToList();
            Assert.Equal(new[] { "GeneralLedgerPage", "JournalEntryPage" }, shown);
        });

        // Rights: a user granted the power statistics detail report finds the detail under Power and not the statistics
        // summary, and one granted the statistics summary report finds the summary and not the detail.
        [Fact]
        public void StatisticsDetailAndSummaryFollowTheirOwnRights() => Ui.Run(() =>
        {
            SignIn();
            Assert.Equal("StatisticsDetailPage", ShownWith(Domain.Enums.AuthKey.ReportPower, Domain.Enums.AuthKey.ReportPower_STD, "StatisticsDetailPage", "MTDStatisticSummaryPage"));
            Assert.Equal("MTDStatisticSummaryPage", ShownWith(Domain.Enums.AuthKey.ReportPower, Domain.Enums.AuthKey.Report_MTDStatisticSummary, "StatisticsDetailPage", "MTDStatisticSummaryPage"));
        });

        // The bond summary: View renders the records the report server answers, and their CSV holds them.
        [Fact]
        public void BondAndNonBondFeeViewsTheStoredSummaryAndWritesItsCsv() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportConsolidateBondSummary", "{\"Id\":0,\"CurrencyId\":1,\"Company\":\"Bond Co\",\"CompanyCode\":\"C01\",\"Bond\":250,\"UnpaidBond\":40}");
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

        // The report pages that cap their period at their own report's last run on the report server: each period ends
        // at that report's date, not at another report's.
        [Fact]
        public void ReportPeriodsEndAtTheLastRunOfTheirOwnReport() => Ui.Run(() =>
        {
            var entries = SignIn();
            var kept = RunDates("{\"ConsolidateCashCollection\":\"2026-11-20T00:00:00\",\"ConsumptionHistory\":\"2026-10-15T00:00:00\",\"DailyJournalEntry\":\"2026-09-10T00:00:00\"}");
            var ends = new List<string>();
            try
            {
                using (var main = new MainForm())
                    Modal.Run(() =>
                    {
                        foreach (var name in new[] { "ConsolidateCashCollectionPage", "ConsumptionBillHistoryReportPage", "InstallationConsumptionHistoryReportPage", "JournalEntryPage" })
                        {
                            var page = Open(main, entries, name);
                            Until(() => Field<ComboBox>(page, "dtpPeroid").SelectedIndex >= 0); // its period, set as it opens
                            ends.Add($"{name} {Field<ExReportDatePicker>(page, "dtpPeroid").SelectedPeroid?.ToDate:yyyy-MM-dd}");
                        }
                    });
            }
            finally { RunDates(kept); }
            Assert.Equal(new[] { "ConsolidateCashCollectionPage 2026-11-20", "ConsumptionBillHistoryReportPage 2026-10-15",
                "InstallationConsumptionHistoryReportPage 2026-10-15", "JournalEntryPage 2026-09-10" }, ends);
        });

        // General ledger: it opens with its period; View renders the day's ledger lines the
        // report server sends, and Download CSV writes them. The monthly CSV follows the group picked: by ledger code,
        // then, on the same period, by currency.
        [Fact]
        public void GeneralLedgerViewsAndDownloadsTheDailyLedger() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportDailyGeneralLedger", "{\"cur\":1,\"lCode\":\"L-4100\",\"l\":\"Power sales\",\"tra\":3,\"amt\":420.5}");
            Store("report/ReportMonthlyGeneralLedger", "{\"CurrencyId\":2,\"LedgerCode\":\"L-5100\",\"Ledger\":\"Riel sales\",\"Total\":8000}");
            Store("report/ReportMonthlyGeneralLedger", "{\"CurrencyId\":1,\"LedgerCode\":\"L-5200\",\"Ledger\":\"Dollar sales\",\"Total\":20}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Payment.GeneralLedgerPage)Open(main, entries, "GeneralLedgerPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                Assert.Empty(Modal.Run(() =>
                {
                    Until(() => Field<ComboBox>(page, "cboCompany").SelectedIndex >= 0);
                    Until(() => Field<ComboBox>(page, "dtpPeroid").SelectedIndex >= 0); // its period, set as it opens
                    page.View();
                    Until(() => viewer.Report != null);
                }));
                Assert.Contains("L-4100\tPower sales", Rendered(viewer));
                Assert.Contains("USD,L-4100,Power sales,3,420.5", DownloadCsv(page));
                var period = Field<ComboBox>(page, "dtpPeroid");
                Assert.Empty(Modal.Run(() =>
                {
                    Field<ComboBox>(page, "cboReport").SelectedValue = Component.GeneralLedgerTemplate.Monthly;
                    Until(() => period.SelectedIndex >= 0);
                }));
                var byLedger = DownloadCsv(page);
                Assert.True(byLedger.IndexOf("KHR,L-5100") < byLedger.IndexOf("USD,L-5200"), byLedger);
                Field<ComboBox>(page, "cboTemplate").SelectedValue = Component.GeneralLedgerGroupTemplate.ByCurrencyTemplate;
                var byCurrency = DownloadCsv(page);
                Assert.True(byCurrency.IndexOf("USD,L-5200") < byCurrency.IndexOf("KHR,L-5100"), byCurrency);
            }
        });

        // Adjust transaction (billing): View is refused until every advanced filter holds a value, which the user
        // picks in Find; the dialog's OK views the adjustments, and Download CSV writes them.
        [Fact]
        public void AdjustTransactionViewsOnceFindFillsItsFilters() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportAdjustTransaction", "{\"brnCode\":\"B01\",\"curId\":1,\"ref\":\"ADJ-9\",\"innCode\":\"I-9\",\"con\":\"Keo Sophal\",\"adjDate\":\"2026-01-05T00:00:00\",\"des\":\"Meter fix\",\"amt\":12.5,\"bal\":30}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Billing.AdjustTransactionPage)Open(main, entries, "AdjustTransactionPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                Modal.Run(() =>
                {
                    Reload(page);
                    page.View();
                    Assert.Equal("*", Mark(Field<Control>(page, "cboFeeder")));
                    Assert.Empty(page.Caching);
                    page.Find();
                    Until(() => viewer.Report != null);
                }, AllFilters);
                Assert.Contains("Keo Sophal\tI-9", Rendered(viewer));
                Assert.Contains("B01,USD,ADJ-9,I-9,Keo Sophal", DownloadCsv(page));
            }
        });

        // Branch summary by cashier (payment): an emptied branch is refused; with the branch, View renders each
        // counter's takings the report server sends, and Download CSV writes them.
        [Fact]
        public void BranchSummaryByCashierViewsAndDownloadsTheCounters() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportBranchSummaryByCashier", "{\"brnCode\":\"B01\",\"curId\":1,\"couCode\":\"K7\",\"cou\":\"Counter 7\",\"tdeb\":2,\"deb\":80,\"tc\":2,\"c\":80,\"tt\":2,\"t\":80}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Payment.BranchSummaryByCashierPage)Open(main, entries, "BranchSummaryByCashierPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                var branch = Field<ExSearchListCombo>(page, "cboBranch");
                Assert.Empty(Modal.Run(() =>
                {
                    page.Reload();
                    branch.SetValue(null);
                    page.View();
                    Assert.Equal("*", Mark(branch));
                    branch.SetValue(ShareAPI.Instance.Branch);
                    page.View();
                    Until(() => viewer.Report != null);
                }));
                Assert.Contains("K7\tCounter 7\t80\t2", Rendered(viewer));
                Assert.Contains("Counter 7", Shown(viewer));
                Assert.Contains("B01,USD,K7,2,80,", DownloadCsv(page));
            }
        });

        // Box detail (customer): View marks the empty transformer and feeder filters; on their "all" items it renders
        // the boxes the report server sends, and Download CSV writes them.
        [Fact]
        public void BoxDetailViewsAndDownloadsTheBoxes() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportBoxDetail", "{\"br\":\"Head Office\",\"tr\":\"TR-01\",\"fd\":\"F1\",\"bo\":\"BX-17\",\"solrazo\":1,\"ins\":4}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Customer.BoxDetailReportPage)Open(main, entries, "BoxDetailReportPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                Assert.Equal("Box Detail", Field<ComboBox>(page, "cboTemplate").Text);
                Assert.Empty(Modal.Run(() =>
                {
                    page.View();
                    foreach (var combo in new[] { "cboTransformer", "cboFeeder" }.Select(x => Field<ExSearchListCombo>(page, x)))
                    {
                        Assert.Equal("*", Mark(combo));
                        combo.SetValue(combo.GetDropDownForAllText());
                    }
                    page.View();
                    Until(() => viewer.Report != null);
                }));
                Assert.Contains("Head Office\tTR-01\tF1\tBX-17\t1\t4", Rendered(viewer));
                Assert.Contains("Head Office,TR-01,F1,BX-17,1,4", DownloadCsv(page));
            }
        });

        // Aged debt (debt): it opens with its period; the summary by connection type then renders
        // the aged balances the report server sends (the pickers its dialog hides are not asked for), and Download CSV
        // writes them.
        [Fact]
        public void AgeDebtViewsAndDownloadsTheSummaryByConnectionType() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportAgeDebtSummaryByConnectionType_NewTemplate", "{\"brnCode\":\"B01\",\"curId\":1,\"conCode\":\"LV\",\"con\":\"Low voltage\",\"p1\":10,\"p2\":20,\"t\":30}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Payment.AgeDebtPage)Open(main, entries, "AgeDebtPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                Modal.Run(() =>
                {
                    Until(() => Field<ComboBox>(page, "dtpPeroid").SelectedIndex >= 0); // its period, set as it opens
                    page.View();
                    Until(() => viewer.Report != null);
                });
                Assert.Contains("LV\tLow voltage", Rendered(viewer));
                Assert.Contains("B01,USD,LV,Low voltage", DownloadCsv(page));
            }
        });

        // Power break down (power): an emptied branch is refused; with the branch, View renders the transformers'
        // power bands the report server sends, and Download CSV writes them.
        [Fact]
        public void PowerBreakDownViewsAndDownloadsTheTransformerBands() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportPowerBreakDownByTransformer", "{\"brnCode\":\"B01\",\"tra\":\"TR-02\",\"brk\":\"0-50 kWh\",\"bil\":12,\"inn\":12,\"tol\":310.5}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Payment.PowerBreakDownPage)Open(main, entries, "PowerBreakDownPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                var branch = Field<ExSearchListCombo>(page, "cboBranch");
                Assert.Empty(Modal.Run(() =>
                {
                    Reload(page);
                    branch.SetValue(null);
                    page.View();
                    Assert.Equal("*", Mark(branch));
                    Assert.Empty(page.Caching);
                    branch.SetValue(ShareAPI.Instance.Branch);
                    page.View();
                    Until(() => viewer.Report != null);
                }));
                Assert.Contains("TR-02\t0-50 kWh", Rendered(viewer));
                Assert.Contains("B01,TR-02,0-50 kWh,12,310.5", DownloadCsv(page));
            }
        });

        // Power losses by transformer: the as-of date the user sets for the detail (YTD) template is offered there
        // again after switching to the summary and back, twice; each pick as the combo box raises it here: its selection,
        // then its commit.
        [Fact]
        public void PowerLossesOffersTheDetailItsOwnPeriodAfterSwitchingBack() => Ui.Run(() =>
        {
            var entries = SignIn();
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Payment.PowerLossesSummaryByTransformerPage)Open(main, entries, "PowerLossesSummaryByTransformerPage");
                var template = Field<ComboBox>(page, "cboTemplate");
                var period = Field<ExReportDatePicker>(page, "dtpPeroid");
                void Pick(ComboBox combo, Action select)
                {
                    select();
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { EventArgs.Empty });
                }
                var asOf = new DateTime(2026, 11, 30);
                Assert.Single(Modal.Run(() =>
                {
                    Reload(page);
                    Pick(template, () => template.SelectedValue = Component.PowerLossesTemplate.YTD);
                    Pick(period, () => period.SelectedIndex = 1);
                    for (var i = 0; i < 2; i++)
                    {
                        Pick(template, () => template.SelectedValue = Component.PowerLossesTemplate.Summary);
                        Pick(template, () => template.SelectedValue = Component.PowerLossesTemplate.YTD);
                    }
                }, form =>
                {
                    foreach (var date in form.Controls.OfType<DateTimePicker>()) date.Value = asOf;
                    form.AcceptButton.PerformClick();
                }));
                Assert.Equal(asOf, ((DateTimePeroid)period.Items[1]).ToDate.Date);
            }
        });

        // Audit trail (audit): View asks for a user; on the "all" item it renders the changes the report server
        // sends, and Download CSV writes them.
        [Fact]
        public void AuditTrailViewsAndDownloadsTheChanges() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/AuditTrailReport", "{\"oprn\":\"Update\",\"tblsn\":\"Tariff\",\"tblv\":\"T-01\",\"crtb\":\"admin\",\"trnd\":\"2026-01-05T00:00:00\",\"trnt\":\"09:30\",\"disn\":\"Price\",\"olv\":\"0.15\",\"nwv\":\"0.17\"}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Audit.AuditTrailReportPage)Open(main, entries, "AuditTrailReportPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                var user = Field<ExSearchListCombo>(page, "cboUser");
                Assert.Empty(Modal.Run(() =>
                {
                    page.Reload();
                    page.View();
                    Assert.Equal("*", Mark(user));
                    user.SetValue(user.GetDropDownForAllText());
                    page.View();
                    Until(() => viewer.Report != null);
                }));
                Assert.Contains("Price\t0.15\t0.17", Rendered(viewer));
                Assert.Contains("UpdateTariff (T-01),admin,", DownloadCsv(page));
            }
        });

        // Bond detail (bond and non-bond fee): View renders each installation's bond the report server sends, and
        // Download CSV writes them.
        [Fact]
        public void BondDetailViewsAndDownloadsTheBonds() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportBondDetail", "{\"BranchCode\":\"B01\",\"CurrencyId\":1,\"BoxCode\":\"BX-4\",\"Consumer\":\"Keo Sophal\",\"ConsumerCode\":\"CU-4\",\"Bond\":25,\"UnpaidBond\":5}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Payment.BondDetailPage)Open(main, entries, "BondDetailPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                Assert.Empty(Modal.Run(() =>
                {
                    Reload(page);
                    page.View();
                    Until(() => viewer.Report != null);
                }));
                Assert.Contains("BX-4\tKeo Sophal\tCU-4", Rendered(viewer));
                Assert.Contains("B01,1,BX-4,Keo Sophal,CU-4", DownloadCsv(page));
            }
        });

        // Cash collection total by counter (payment): View renders the counters' takings by payment method the report
        // server sends, and Download CSV writes them.
        [Fact]
        public void CashCollectionTotalViewsAndDownloadsTheCounters() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportCashCollectionTotalByCounterByPaymentMethod", "{\"BranchCode\":\"B01\",\"CounterCode\":\"K5\",\"Counter\":\"Counter 5\",\"CurrencyId\":1,\"PM1Tran\":4,\"PM1Amount\":120.5,\"Tran\":4,\"TotalAmount\":120.5}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Payment.CashCollectionTotalPage)Open(main, entries, "CashCollectionTotalPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                Assert.Empty(Modal.Run(() =>
                {
                    Reload(page);
                    page.View();
                    Until(() => viewer.Report != null);
                }));
                Assert.Contains("K5\tCounter 5", Rendered(viewer));
                Assert.Contains("B01,USD,Counter 5,4,120.5,0,0,0,0,4,120.5", DownloadCsv(page));
            }
        });

        // Installation status change (customer): the status picker shows the status the page presets and lists each
        // status once; with the advanced filters on their "all" items, View renders the changes the server sends, each
        // status by its name.
        [Fact]
        public void InstallationStatusChangeShowsItsStatusAndViewsTheChanges() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportInstallationStatusChange", "{\"brCode\":\"B01\",\"con\":\"IN-7\",\"name\":\"Keo Sophal\",\"oldSta\":2,\"newSta\":5}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Customer.InstallationChangeStatusReportPage)Open(main, entries, "Customer.InstallationChangeStatusReportPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                var status = Field<ExSearchListCombo>(page, "cboStatusChange");
                Assert.Equal("Installed", status.Text);
                var misplaced = new List<string>();
                Modal.Run(() =>
                {
                    var load = status.RefreshItems();
                    Until(() => load.IsCompleted);
                    Reload(page);
                    page.Find();
                    page.View();
                    Until(() => viewer.Report != null);
                }, form =>
                {
                    form.AcceptButton.PerformClick(); // nothing chosen: refused, each empty filter marked beside it
                    var labels = form.GetAllControls().OfType<Label>().ToList();
                    foreach (var combo in form.GetAllControls().OfType<ExSearchListCombo>())
                        if (Math.Abs(Middle(labels.First(x => "cbo" + x.Text == combo.Name)) - Middle(combo)) > combo.Height) misplaced.Add(combo.Name);
                    AllFilters(form);
                });
                Assert.Empty(misplaced);
                var names = status.Items.OfType<DropDownItemModel>().Select(x => x.Name).ToList();
                Assert.Equal(names.Distinct(), names);
                Assert.Contains("Disconnected", names);
                Assert.Contains("IN-7\tKeo Sophal", Rendered(viewer));
                Assert.Contains("\tActive\tDisconnected\t", Rendered(viewer)); // status 5 under its name, not its alias's raw key
                Assert.Equal("Installed", viewer.Report.DataDefinition.ParameterFields["StatusChange"].CurrentValue);
            }
        });

        // Installation zero bill (billing): Find's OK with the filters empty marks each one where the mark can be seen;
        // filled, it renders the installations the report server sends.
        [Fact]
        public void InstallationZeroBillMarksItsEmptyFiltersAndViewsTheInstallations() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportInstallationZeroBill", "{\"brnCode\":\"B01\",\"curId\":1,\"con\":\"Keo Sophal\",\"innCode\":\"IN-41\"}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Billing.InstallationZeroBillReportPage)Open(main, entries, "InstallationZeroBillReportPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                var marks = new List<bool>();
                Modal.Run(() =>
                {
                    Reload(page);
                    page.Find();
                    Until(() => viewer.Report != null);
                }, form =>
                {
                    var ok = Field<Button>(form, "btnOK");
                    ok.PerformClick();
                    marks.AddRange(MarksReached(form));
                    foreach (var combo in form.GetAllControls().OfType<ExSearchListCombo>().Where(x => !x.IsSelected))
                        combo.SetValue(combo.GetDropDownForAllText());
                    ok.PerformClick();
                });
                Assert.NotEmpty(marks);
                Assert.DoesNotContain(false, marks);
                Assert.Contains("Keo Sophal\tIN-41", Rendered(viewer));
            }
        });

        // Transformer information (customer): the filter dialog shows its OK at its own height where it can be clicked, and
        // refuses a capacity that is no number with a mark that can be seen; View renders the transformers the report
        // server sends, and Download CSV writes them.
        [Fact]
        public void TransformerInformationViewsAndDownloadsTheTransformers() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportTransformerDetail", "{\"br\":\"Head Office\",\"tr\":\"TR-31\",\"model\":\"ABB-250\",\"cap\":\"250kVA\"}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Customer.TransformerDetailReportPage)Open(main, entries, "TransformerDetailReportPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                var reached = false;
                var marks = new List<bool>();
                Modal.Run(() =>
                {
                    page.Find();
                    page.View();
                    Until(() => viewer.Report != null);
                }, form =>
                {
                    var ok = Field<Button>(form, "btnOK");
                    reached = Reached(ok) && ok.Height >= 25;
                    var capacity = ((Report.Interfaces.Customer.TransformerDetailFilterDialog)form).txtCapacityFrom;
                    capacity.Text = "abc";
                    ok.PerformClick();
                    marks.AddRange(MarksReached(form));
                    capacity.Text = "0";
                    ok.PerformClick();
                });
                Assert.True(reached);
                Assert.Equal(new[] { true }, marks);
                Assert.Contains("Head Office\tTR-31\tABB-250", Rendered(viewer));
                Assert.Contains("Head Office,TR-31,ABB-250", DownloadCsv(page));
            }
        });

        // Meter by age (customer): View asks for a billing cycle; with it, Find's dialog shows every filter where it can
        // be clicked, and its OK renders the meters the report server sends.
        [Fact]
        public void MeterByAgeFindShowsItsFiltersAndViewsTheMeters() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportMeterByAged", "{\"BranchCode\":\"B01\",\"InstallationNo\":\"IN-31\",\"ConsumerName\":\"Keo Sophal\",\"MeterCode\":\"M-31\"}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Customer.MeterAgeReportPage)Open(main, entries, "MeterAgeReportPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                var cycle = Field<ExSearchListCombo>(page, "cboListBillingCycle");
                var hidden = new List<string>();
                Modal.Run(() =>
                {
                    page.View();
                    Assert.Equal("*", Mark(cycle));
                    var load = cycle.RefreshItems();
                    Until(() => load.IsCompleted);
                    cycle.SetValue(cycle.Items[0]);
                    page.Find();
                    Until(() => viewer.Report != null);
                }, form =>
                {
                    hidden.AddRange(form.GetAllControls().OfType<ComboBox>().Where(x => !Reached(x)).Select(x => x.Name));
                    form.AcceptButton.PerformClick();
                });
                Assert.Empty(hidden);
                Assert.Contains("IN-31\tM-31", Rendered(viewer));
            }
        });

        // Meter by age (customer): a filter left empty in Find's dialog marks the advanced search; Find then opens the
        // dialog again, and with the filter on its "all" item its OK renders the meters.
        [Fact]
        public void MeterByAgeFindOpensItsFiltersAgainAfterOneWasLeftEmpty() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportMeterByAged", "{\"BranchCode\":\"B01\",\"InstallationNo\":\"IN-32\",\"ConsumerName\":\"Chan Dara\",\"MeterCode\":\"M-32\"}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Customer.MeterAgeReportPage)Open(main, entries, "MeterAgeReportPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                var cycle = Field<ExSearchListCombo>(page, "cboListBillingCycle");
                Modal.Run(() =>
                {
                    var load = cycle.RefreshItems();
                    Until(() => load.IsCompleted);
                    cycle.SetValue(cycle.Items[0]);
                    page.Find();
                    Until(() => !Field<ExButtonLoading>(page, "btnView").Executing);
                }, form =>
                {
                    ((Report.Interfaces.Customer.MeterAgeReportFilterWithMultiSelectDialog)form).cboTransformer.SetValue(null);
                    form.AcceptButton.PerformClick();
                });
                var marked = Mark(Field<ExButtonLoading>(page, "btnAdvanceSearch"));
                Modal.Run(() =>
                {
                    page.Find();
                    Until(() => viewer.Report != null);
                }, AllFilters);
                Assert.NotEqual("", marked);
                Assert.Contains("IN-32\tM-32", Rendered(viewer));
            }
        });

        // User list (audit): with the advanced filters on their "all" items and the status on its "All" item, Find
        // views the users of every status the security server sends.
        [Fact]
        public void UserListViewsEveryStatusOnItsAllItem() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/UserListReport", "{\"usrid\":7,\"usr\":\"sokha\",\"eml\":\"sokha@zentalia.example\",\"pos\":\"Cashier\"}");
            Store("report/UserGrantedBranchs", "{\"usrid\":7,\"brnid\":1,\"brn\":\"Head Office\"}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Audit.UserListReportPage)Open(main, entries, "UserListReportPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                Assert.Equal("All", Field<ComboBox>(page, "cboTemplate").Text);
                Modal.Run(() =>
                {
                    page.Find();
                    Until(() => viewer.Report != null);
                }, AllFilters);
                Assert.Contains("sokha\tsokha@zentalia.example", Rendered(viewer));
            }
        });

        // Counter session cash note (payment), by counter session with two branches picked: the CSV holds the notes
        // counted at the sessions of each branch.
        [Fact]
        public void CounterSessionCashNoteBySessionListsTheSessionsOfEveryPickedBranch() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("core/Branch", "{\"Id\":9102,\"Code\":\"B92\",\"Name\":\"River Branch\",\"CompanyId\":1}");
            Store("core/CounterSession", "{\"Id\":9101,\"BranchId\":1,\"CurrencyId\":1,\"Counter\":\"K91\",\"SessionDate\":\"" + DateTime.Today.ToString("s") + "\"}");
            Store("core/CounterSession", "{\"Id\":9102,\"BranchId\":9102,\"CurrencyId\":1,\"Counter\":\"K92\",\"SessionDate\":\"" + DateTime.Today.ToString("s") + "\"}");
            Store("report/ReportTotalCounterSessionCashNoteGroupByCounterSession", "{\"BranchCode\":\"B01\",\"CurrencyId\":1,\"CashNote\":\"10 Dollar\",\"Value\":10,\"Count\":2,\"Amount\":20,\"CounterSessionId\":9101}");
            Store("report/ReportTotalCounterSessionCashNoteGroupByCounterSession", "{\"BranchCode\":\"B92\",\"CurrencyId\":1,\"CashNote\":\"10 Dollar\",\"Value\":10,\"Count\":3,\"Amount\":30,\"CounterSessionId\":9102}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Payment.TotalCounterSessionCashNotePage)Open(main, entries, "TotalCounterSessionCashNotePage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                Reload(page);
                Field<ComboBox>(page, "cboTemplate").SelectedValue = Component.TotalCounterSessionCashNoteReportTemplate.GroupByCounterSession;
                Field<ExSearchListCombo>(page, "cboBranch").SelectedItems = new List<DropDownItemModel>
                {
                    new DropDownItemModel { Id = 1, Code = "B01", Name = "Head Office" }, new DropDownItemModel { Id = 9102, Code = "B92", Name = "River Branch" }
                };
                page.View();
                Until(() => viewer.Report != null);
                var csv = DownloadCsv(page);
                Assert.Equal(new[] { true, true }, new[] { csv.Contains("K91"), csv.Contains("K92") });
            }
        });

        // User list (audit): after a View, a changed status filter is what Download CSV writes, not the viewed one.
        [Fact]
        public void UserListDownloadsTheCsvOfTheChangedStatus() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/UserListReport", "{\"usrid\":8,\"usr\":\"dara\",\"eml\":\"dara@zentalia.example\",\"pos\":\"Teller\"}");
            Store("report/UserGrantedBranchs", "{\"usrid\":8,\"brnid\":1,\"brn\":\"Head Office\"}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Audit.UserListReportPage)Open(main, entries, "UserListReportPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                Modal.Run(() =>
                {
                    page.Find();
                    Until(() => viewer.Report != null);
                }, AllFilters);
                var status = Field<ComboBox>(page, "cboStatus");
                status.SelectedValue = Domain.Enums.UserStatus.Locked;
                var csv = DownloadCsv(page);
                Assert.Contains(status.Text, csv);
            }
        });

        // Monitor (audit): on the status picker's "All" item, View renders the job steps the report server sends.
        [Fact]
        public void MonitorViewsEveryStatusOnItsAllItem() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportMonitor", "{\"jb\":\"Daily report run\",\"stp\":\"Aged debt\",\"dur\":\"00:02\",\"st\":1}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Audit.MonitorReportPage)Open(main, entries, "MonitorReportPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                Assert.Empty(Modal.Run(() =>
                {
                    Reload(page);
                    Until(() => Field<ComboBox>(page, "cboSchedule").Items.Count > 1);
                    page.View();
                    Until(() => viewer.Report != null);
                }));
                Assert.Contains("Daily report run\tAged debt", Rendered(viewer));
            }
        });

        // Every report page, on the program's window: each filter and button of its bar shows within the bar, at its own
        // height, also when View has marked the empty required filters.
        [Fact]
        public void EveryReportPageShowsItsFiltersWithinItsBar() => Ui.Run(() =>
        {
            var entries = SignIn();
            var outside = new List<string>();
            using (var main = new MainForm())
                Modal.Run(() =>
                {
                    main.Show();
                    main.Size = new System.Drawing.Size(1600, 1000); // maximised on the screen the program is tried on
                    foreach (var entry in entries.Where(x => x.FormName?.StartsWith("Zentalia.Report.") == true).GroupBy(x => x.FormName).Select(x => x.First()))
                    {
                        var page = main.Open(entry);
                        Until(() => false, 4);
                        var bar = page?.GetAllControls().OfType<GRAPanel>().FirstOrDefault();
                        if (bar == null) continue;
                        // Within the bar: inside each of its panels up to the bar.
                        bool Within(Control x) => x == bar || x.Parent.ClientRectangle.Contains(x.Bounds) && Within(x.Parent);
                        void Check(string when) => outside.AddRange(bar.GetAllControls().Where(x => (x is ComboBox || x is Button) && x.Visible)
                            .Where(x => x.Height < 20 || !Within(x)).Select(x => $"{page.GetType().Name}.{x.Name}{when}"));
                        Check("");
                        (page as IPageReport)?.View(); // the empty required filters marked beside them
                        Until(() => false, 4);
                        Check(" (marked)");
                        page.Close();
                    }
                });
            Assert.Empty(outside);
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

        // The app's setting dialog (a menu dialog): an empty hotline is refused; filled, it saves the app setting, and
        // the menu opens on the saved setting again. (The stand-in keeps one Setting list for every server, so the
        // saved setting is taken away after, for the security pages that read that list.)
        [Fact]
        public void AppSettingDialogSavesTheAppSettingAndReopensOnIt() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("core/NotificationTemplate", "{\"Name\":\"Digital bill notice\",\"TemplateType\":7,\"Active\":true}");
            var template = ShareAPI.Instance.Search<NotificationTemplate>(new NotificationTemplateSearch { TemplateType = Domain.Enums.NotificationTemplateType.InformationDigitalBill }).Last();
            string mark = null, hotline = null, notice = null;
            var saved = false;
            try
            {
                using (var main = new MainForm())
                {
                    Modal.Run(() => Open(main, entries, "SolrazoAppSettingDialog"), form =>
                    {
                        var dialog = (AdminOnlineRegister.Interface.SolrazoAppSettingDialog)form;
                        dialog.Save();
                        mark = Mark(Field<TextBox>(dialog, "txtHotlineContact"));
                        foreach (var (box, text) in new[] { ("txtHotlineContact", "023 888 999"), ("txtPrefixInvoiceNo", "APP"), ("txtAppStoreUrl", "https://apps.example/ios"),
                            ("txtPlayStoreUrl", "https://apps.example/android"), ("txtDefaultPhoneNumber", "012 345 678") })
                            Field<TextBox>(dialog, box).Text = text;
                        foreach (var combo in dialog.GetAllControls().OfType<ExSearchCombo>()) combo.SetValue(template);
                        dialog.Save();
                        Until(() => dialog.DialogResult == DialogResult.OK);
                        saved = dialog.DialogResult == DialogResult.OK;
                        dialog.Close();
                    });
                    Modal.Run(() => Open(main, entries, "SolrazoAppSettingDialog"), form =>
                    {
                        Until(() => Field<ExSearchCombo>(form, "cboBanNFTemplate").IsSelected);
                        hotline = Field<TextBox>(form, "txtHotlineContact").Text;
                        notice = Field<ExSearchCombo>(form, "cboBanNFTemplate").SelectedObject?.Name;
                        form.Close();
                    });
                }
            }
            finally
            {
                var settings = AdminOnlineRegister.Logic.SettingAPI.Instance;
                foreach (var setting in settings.Search(new OnlineRegister.Domain.SearchModels.SettingSearch()).Where(x => x.Key == OnlineRegister.Domain.Enums.SettingKey.SystemSetting))
                    settings.Remove(setting);
            }
            Assert.False(string.IsNullOrEmpty(mark));
            Assert.True(saved);
            Assert.Equal("023 888 999", hotline);
            Assert.Equal(template.Name, notice);
        });

        // Interest on late payment: Find opens its filter, which refuses an emptied interest rate (marked); filled, its OK
        // views the report with the filter's rate, late days, limits and lists sent along with the period and branches.
        [Fact]
        public void InterestLatePaymentFindAppliesItsFilter() => Ui.Run(() =>
        {
            var entries = SignIn();
            Store("report/ReportInterestLatePayment", "{\"curId\":1,\"brn\":\"Head Office\",\"conCode\":\"C-77\",\"con\":\"Lim Dara\",\"stu\":15,\"bilDate\":\"2026-11-01T00:00:00\",\"DueDate\":\"2026-11-15T00:00:00\"}");
            using (var main = new MainForm())
            {
                var page = (Report.Interfaces.Payment.InterestLatePaymentPage)Open(main, entries, "InterestLatePaymentPage");
                var viewer = Field<ExReportViewer>(page, "viewer");
                string mark = null;
                Modal.Run(() =>
                {
                    Reload(page);
                    page.Find();
                    Until(() => viewer.Report != null);
                }, form =>
                {
                    var filter = (Report.Interfaces.Payment.InterestLatePaymentFilterDialog)form;
                    filter.txtInterestRate.Text = "";
                    filter.Save();
                    mark = Mark(filter.txtInterestRate);
                    filter.txtInterestRate.Text = "1.5";
                    foreach (var combo in filter.GetAllControls().OfType<ExSearchListCombo>().Where(x => !x.IsSelected))
                        combo.SetValue(combo.GetDropDownForAllText());
                    filter.Save();
                    if (filter.DialogResult != DialogResult.OK) filter.Close();
                });
                Assert.False(string.IsNullOrEmpty(mark));
                Assert.Contains("C-77\tLim Dara", Rendered(viewer));
                Assert.Equal(1.5m, (decimal)Field<Newtonsoft.Json.Linq.JObject>(page, "_applied")["Rate"]);
            }
        });
    }
}
