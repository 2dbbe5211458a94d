using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Interfaces;
using MelneDor.Logics;
using MelneDor.Logicss;
using MelneDor.Report.Interfaces;
using MelneDor.Report.Logics;
using Newtonsoft.Json;
using Xunit;
using static Zentalia.Tests.Screens;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain.Models;
using Action = System.Action;
using Branch = Zentalia.Domain.Models.Branch;
using ChangeLog = Zentalia.Domain.Models.ChangeLog;
using Form = System.Windows.Forms.Form;

namespace Zentalia.Tests
{
    // The customer-care main page (CCMainForm: its WPF side menu does not load under Mono, so the menus it builds
    // are checked as it builds them) and the request dialogs, against the stand-in server.
    public class MelneDorMainTests
    {
        public MelneDorMainTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

        private static void SignIn()
        {
            LocprivaViable.ServerEncryptUrl = TestServer.Settings;
            Assert.Null(LoginDialog.SignIn("admin", "admin"));
            ShareAPI.Instance.Company = ShareAPI.Instance.Find<Zentalia.Domain.Models.Company>(1);
            ShareAPI.Instance.Branch = ShareAPI.Instance.Find<Branch>(1);
            TestServer.LoadModules();
        }

        // Keeps a body at a route of the stand-in, as the server would answer it.
        private static string Post(string route, object body)
        {
            using (var web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                return web.UploadString(TestServer.Settings.Replace("/settings", "/" + route), JsonConvert.SerializeObject(body));
            }
        }

        private static string Route(string route)
        {
            using (var web = new WebClient())
                return web.DownloadString(TestServer.Settings.Replace("/settings", "/" + route)) ?? string.Empty;
        }

        // A private field of the form's class or of a class it derives from.

        // Runs the job with the dialogs' awaits coming back to this thread, as in the program.
        private static void OnUiThread(Action job)
        {
            var old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                job();
                Pump(() => false, 500);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        // The rows a dialog's grid shows once loaded (cell values by column name); the dialog is closed.
        private static List<Dictionary<string, object>> GridRows(Form dialog, int atLeast)
        {
            var dgv = Field<ExDataGridView>(dialog, "_dgv");
            Pump(() => !dgv.Executing && dgv.Rows.Count >= atLeast);
            var rows = dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().ToDictionary(c => c.OwningColumn.Name, c => c.Value)).ToList();
            dialog.Close();
            return rows;
        }

        // Customer Care main page, after signing in (CCMainForm's load): the station, service report and report menus
        // come from the server's startup data; a report source added from its page and offered at the user's station
        // shows under Report after signing in again, by name, with the stations that offer it.
        [Fact]
        public void MainPageMenusComeFromTheStartupDataAndListANewReportSource()
        {
            SignIn();
            var logic = MelneDor.Logics.TBaseAPILogic<UserStation, int, UserStationAPILogic>.Instance;
            var seeded = logic.GetStartupData(1, 1);
            var added = ReportSourceAPILogic.Instance.Add(new ReportSource { Name = "Monthly Requests", FileName = "RptMonthly.rpt" });
            var startup = logic.GetStartupData(1, 1);
            startup.UserReportStations.Add(new UserReportStationListModel { Id = 12, ReportSourceId = added.Id, ReportSource = added, StationId = 2 });
            Post("cc/UserStation/StartupData/1/1", startup);
            try
            {
                SignIn();
                ModuleHelper.AuthorizeMelneDor();
                var data = logic.GetStartupData(CCShareValue.Instance.User.Id, CCShareValue.Instance.Company.Id);
                CCShareValue.UserStations = data.UserStations;
                CCShareValue.UserReportStations = data.UserReportStations;
                CCShareValue.UserReportServices = data.UserReportServices;

                // The blocked station is left out.
                var station = Assert.Single(ModuleHelper.UserStationMenus());
                Assert.Equal("ST-02 Counter", station.Key.DisplayName);
                Assert.Equal(3, station.Value.PendingRequest);
                Assert.Equal("SV-01 New Connection", Assert.Single(ModuleHelper.ServiceReportMenus()).Key.DisplayName);
                var reports = ModuleHelper.StationReportMenus().Where(x => x.Value is UserReportStationListModel)
                    .ToDictionary(x => x.Key.DisplayName, x => ((UserReportStationListModel)x.Value).StationIds);
                Assert.Equal(new[] { 2 }, reports["Monthly Requests"]);
                Assert.Equal(new[] { 2, 3 }, reports["New Consumers"]);
            }
            finally
            {
                Post("cc/UserStation/StartupData/1/1", seeded);
            }
        }

        // Customer Care > Report (Service) > a service: View sends the period, the branch, the service and the report
        // chosen among those the service offers to the report server's dynamic service report.
        [Fact]
        public void ServiceReportViewAsksTheReportServerForTheServicesReport() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                SignIn();
                var report = ReportSourceAPILogic.Instance.Add(new ReportSource { Name = "Connections", FileName = "RptConnections.rpt" });
                var service = ServiceAPI.Instance.Add(new Service
                {
                    Code = "SVR" + DateTime.Now.Ticks % 100000,
                    Name = "Reconnection",
                    ReportSourceServices = new List<ReportSourceService> { new ReportSourceService { ReportSourceId = report.Id, ReportSource = report } }
                });
                using (var page = new ReportServicePage(new UserReportServiceListModel { ServiceId = service.Id, ServiceCode = service.Code, ServiceName = service.Name }))
                {
                    var cboReport = Field<ExSearchCombo>(page, "cboReport");
                    var offered = cboReport.ExtDataSourceFn(null);
                    Assert.Equal("Connections", Assert.Single(offered).Name);
                    cboReport.SetValue(offered[0]);
                    var seen = Modal.Run(() =>
                    {
                        page.View();
                        Pump(() => Route("report/Report/ReportDynamicStream").Contains("ReportListServiceDynamic"));
                        Pump(() => !Field<ExButtonLoading>(page, "btnView").Executing);
                    });
                    var sent = Route("report/Report/ReportDynamicStream");
                    Assert.True(sent.Contains("ReportListServiceDynamic"), string.Join(" | ", seen));
                    Assert.Matches($@"serviceId\W+{service.Id}\b", sent);
                    Assert.Matches($@"reportSourceId\W+{report.Id}\b", sent);
                }
            });
        });

        // A request's audit trail and data log: one row a changed field, newest first, without the fields the server
        // says not to show; an entry without changes still shows.
        [Fact]
        public void AuditTrailAndDataLogListTheRequestsChanges() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                SignIn();
                var changes = new[] { new ChangeLog { DisplayName = "Phone", OldValue = "012", NewValue = "099" }, new ChangeLog { DisplayName = "RowDate" } };
                Post("cc/AuditTrail/RequestHistories", new RequestAuditTrailResponse
                {
                    IgnoreLogDisplayProperties = new List<string> { "RowDate" },
                    RequestAuditrails = new List<RequestAuditTrailListModel>
                    {
                        new RequestAuditTrailListModel { Id = 1, LogDate = new DateTime(2024, 1, 1), Action = "Add", ChangeBy = "admin", ChangeJson = "[]" },
                        new RequestAuditTrailListModel { Id = 2, LogDate = new DateTime(2024, 1, 2), Action = "Edit", ChangeBy = "admin", ChangeJson = JsonConvert.SerializeObject(changes) }
                    }
                });
                var request = new Request { Id = 5, RequestNo = "REQ-0005" };
                List<Dictionary<string, object>> trail = null, log = null;
                Modal.Run(() => RequestAuditTrailDialog.ShowChangeLog(request), d => trail = GridRows(d, 2));
                Modal.Run(() => RequestDataLogDialog.ShowChangeLog(request), d => log = GridRows(d, 2));

                Assert.Equal(2, trail.Count);
                Assert.Equal(new object[] { "Edit", "Phone", "012", "099" }, new[] { "Action", "DisplayName", "OldValue", "NewValue" }.Select(c => trail[0][c]).ToArray());
                Assert.Equal("Add", trail[1]["Action"]);
                Assert.Null(trail[1]["DisplayName"]);
                Assert.Equal(2, log.Count);
            });
        });

        // A request's attachments as a grid: every file of its attachment data, by name.
        [Fact]
        public void AttachmentDialogListsTheRequestsFiles() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                SignIn();
                var media = JsonConvert.DeserializeObject<Media>(Post("media/Base64", new { FileName = "site.jpg", MimeType = "image/jpeg", Base64 = Convert.ToBase64String(new byte[] { 1, 2, 3 }) }));
                Post("cc/RequestData/GetAllAttachment/6", new List<RequestData>
                {
                    new RequestData { RequestId = 6, DataPropertyName = "Photo", Value = media.Id.ToString() },
                    new RequestData { RequestId = 6, DataPropertyName = "Note", Value = string.Empty }
                });
                List<Dictionary<string, object>> rows = null;
                Modal.Run(() => new RequestAttachmentDialog(new Request { Id = 6, RequestNo = "REQ-0006" }).ShowDialog(), d => rows = GridRows(d, 1));
                var row = Assert.Single(rows);
                Assert.Equal("site.jpg", row["Name"]);
                Assert.Equal("Photo", row["Data"]);
            });
        });

        // Copy a request: the dialog lists the request's data with its requester on top; what is ticked is copied,
        // and the copy keeps no id or link of the request (its requester left out when not ticked).
        [Fact]
        public void CopyRequestCopiesTheTickedDataOnly() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                SignIn();
                var service = ServiceAPI.Instance.Add(new Service { Code = "SVC" + DateTime.Now.Ticks % 100000, Name = "Meter Change" });
                var request = RequestAPILogic.Instance.Add(new Request { ServiceId = service.Id, RequestNo = "REQ-0100", RequestBy = "Dara", CustomerId = 5 });
                Post($"cc/Request/GetCopyRequestDataListModel/{request.Id}", new List<CopyRequestDataListModel>
                {
                    new CopyRequestDataListModel { Id = 1, PropertyName = "phone", DisplayLabel = "Phone", Value = "012 345", ValueType = MelneDor.Domain.Enums.ValueType.Text },
                    new CopyRequestDataListModel { Id = 2, PropertyName = "note", DisplayLabel = "Note", Value = "urgent", ValueType = MelneDor.Domain.Enums.ValueType.Text }
                });
                var dialog = new CopyRequestDialog(request.Id, "Copy");
                var listed = 0;
                Exception error = null;
                var seen = Modal.Run(() => dialog.ShowDialog(), d =>
                {
                    try
                    {
                        var dgv = Field<ExDataGridView>(d, "dgv");
                        Pump(() => !dgv.Executing && dgv.Rows.Count == 3);
                        listed = dgv.Rows.Count;
                        dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["colDataPropertyName"].Value == "phone").Cells["colCheck_"].Value = true;
                        dialog.Save();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        d.Close();
                    }
                });
                Assert.True(error == null, error + " | " + string.Join(" | ", seen));
                Assert.Equal(3, listed);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                var copied = Assert.Single(dialog.RequestDataOutface);
                Assert.Equal(("phone", "012 345"), (copied.PropertyName, copied.Value));
                Assert.Equal((0L, 0, ""), (dialog.Model.Id, dialog.Model.CustomerId, dialog.Model.RequestBy));
            });
        });
    }
}
