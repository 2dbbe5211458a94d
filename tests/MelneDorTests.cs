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
using static Zentalia.Tests.Screens;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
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

        private static Form OpenEntry(MainForm main, string page)
        {
            var entry = Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith("." + page) == true);
            return main.Open(entry);
        }

        // Works off this thread's queue (where the pages' awaits come back) until done.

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
                    Assert.Contains("Out of range", status.Items.Cast<KeyValuePair<SequenceControlRemainStatus?, string>>().Select(x => x.Value));
                    status.SelectedIndex = status.Items.Cast<KeyValuePair<SequenceControlRemainStatus?, string>>()
                        .ToList().FindIndex(x => x.Key == SequenceControlRemainStatus.OutOfRang);
                    Pump(() => dgv.Rows.Count == 1);
                    var row = Assert.Single(dgv.Rows.Cast<DataGridViewRow>());
                    Assert.Equal("Work Order", ((SequenceControlListModel)row.Tag).Name);
                    Assert.Equal(0L, ((SequenceControlListModel)row.Tag).RemainValue);
                }
            });
        });

        // Customer Care > Request Change Branch History: the entry opens its page in the main window, its headers shown.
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
                    // Its Khmer headers draw under Mono only in a header at least 25 high (its auto size gave 23).
                    Assert.True(((DataGridView)page.Controls.Find("dgv", true)[0]).ColumnHeadersHeight >= 25);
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

        // An export's list of a kind that holds nothing yet: the model added starts the caller's list.
        [Fact]
        public void AModelAddedToAnExportWithoutItsListStartsTheList()
        {
            List<Field> fields = null;
            var field = new Field { Id = 7, Name = "MeterType" };
            MelneDor.Domain.Helpers.TransferHelper.AddModelToExportModel(field, ref fields);
            Assert.Same(field, Assert.Single(fields));
        }

        private static List<T> Results<T>(object page) => (List<T>)page.GetType().GetProperty("Results").GetValue(page);

        // Fills a record dialog's inputs (named "txt" + the property: text, check or choice) and saves it.
        private static void Fill(Form dialog, params (string Property, object Value)[] values)
        {
            Set(dialog, values);
            Saved(dialog);
        }

        private static void Set(Form dialog, (string Property, object Value)[] values)
        {
            foreach (var (property, value) in values)
            {
                switch (dialog.Controls.Find("txt" + property, true).FirstOrDefault() ?? Field<Control>(dialog, "txt" + property))
                {
                    case CheckBox chk: chk.Checked = (bool)value; break;
                    case ComboBox cbo when cbo.DataSource != null: cbo.SelectedValue = value; break;
                    case ComboBox cbo: cbo.SelectedItem = value; break;
                    case Control c: c.Text = value.ToString(); break;
                }
            }
        }

        // Saves a dialog and waits for it to close; one still open (its save failed) is closed, so the test fails
        // instead of waiting on it.
        private static void Saved(Form dialog)
        {
            ((IDialog)dialog).Save();
            Pump(() => !dialog.Visible || dialog.DialogResult != DialogResult.None, 10000);
            if (dialog.DialogResult == DialogResult.None) dialog.Close();
        }

        // New on a setup page opened from its entry: the dialog refuses the record while its last (required) field is
        // empty, then saves it filled; the page lists the saved record, which is returned.
        private static T AddThrough<T>(MainForm main, string entry, Func<T, bool> match, params (string, object)[] values)
        {
            var page = (IPage)OpenEntry(main, entry);
            page.Reload();
            var refused = false;
            Exception error = null;
            var seen = Modal.Run(() =>
            {
                page.AddNew();
                Pump(() => Results<T>(page).Any(match));
            }, dialog =>
            {
                try
                {
                    Set(dialog, values.Take(values.Length - 1).ToArray());
                    ((IDialog)dialog).Save();
                    Pump(() => !dialog.Visible || dialog.DialogResult != DialogResult.None, 1000);
                    refused = dialog.Visible && dialog.DialogResult == DialogResult.None;
                    Fill(dialog, values);
                }
                catch (Exception ex)
                {
                    error = ex;
                    dialog.Close();
                }
            });
            Assert.Null(error);
            Assert.True(refused, entry);
            Assert.True(Results<T>(page).Any(match), entry + ": " + string.Join(" | ", seen));
            return Results<T>(page).Last(match);
        }

        // Selects the grid's row of the record, once the page's searches are done.
        private static void SelectRow(ExDataGridView dgv, int id)
        {
            int Row() => Enumerable.Range(0, dgv.RowCount).FirstOrDefault(i => (dgv.Rows[i].DataBoundItem as Zentalia.Domain.Models.BaseModel)?.Id == id) - (dgv.RowCount == 0 ? 1 : 0);
            Pump(() => !dgv.Executing && dgv.RowCount > 0 && (dgv.Rows[Row()].DataBoundItem as Zentalia.Domain.Models.BaseModel)?.Id == id);
            dgv.CurrentCell = dgv.Rows[Row()].Cells[0];
        }

        // Customer Care > Setting: a station, a main status, a service with its status and a sequence, each added
        // through its page; the status is added under the selected service and kept by the server for it, then
        // updated and removed there.
        [Fact]
        public void StationServiceWithItsStatusesAndSequenceAreAddedFromTheirPages() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                using (var main = SignIn())
                {
                    AddThrough<Station>(main, "StationPage", x => x.Code == "ST-09", ("Code", "ST-09"), ("Name", "Counter 9"));
                    var sequence = AddThrough<MelneDor.Domain.Models.Sequence>(main, "SequencePage", x => x.Name == "Job No", ("Name", "Job No"), ("Format", "JOB-{0:0000}"));
                    var mainStatus = AddThrough<MainStatus>(main, "MainStatusPage", x => x.Name == "Received", ("Name", "Received"), ("Type", MainStatusType.Processing));
                    var code = "SV" + DateTime.Now.Ticks % 1000000;
                    var service = AddThrough<Service>(main, "ServicePage", x => x.Code == code, ("Code", code), ("Name", "New Connection"));
                    Assert.Equal(1, service.CompanyId);

                    var page = (ServicePage)Flatten(ModuleManager.Instance.GetMenubars()).Where(x => x.FormName?.EndsWith(".ServicePage") == true).Select(main.Open).First();
                    page.Reload();
                    SelectRow(Field<ExDataGridView>(page, "dgv"), service.Id);
                    var seen = Modal.Run(() =>
                    {
                        page.OpenStatus(Zentalia.Base.Helpers.GeneralProcess.Add);
                        Pump(() => page.Statuses.Count == 1);
                    }, dialog =>
                    {
                        Field<ExSearchCombo>(dialog, "cboMainStatus").SetValue(mainStatus);
                        Field<TextBox>(dialog, "txtDisplayStatus").Text = "Received at counter";
                        Saved(dialog);
                    });
                    var status = Assert.Single(page.Statuses);
                    Assert.True(status.DisplayStatus == "Received at counter", string.Join(" | ", seen));
                    Assert.Equal(mainStatus.Id, status.MainStatusId);
                    Assert.Single(MelneDor.Logics.ServiceStatusAPI.Instance.Search(new ServiceStatusSearch { ServiceId = service.Id }));
                    // Update opens on the status's main status (the list's row holds it); Remove takes the status away.
                    SelectRow(Field<ExDataGridView>(page, "dgvStatus"), status.Id);
                    object shown = null;
                    Modal.Run(() => page.OpenStatus(Zentalia.Base.Helpers.GeneralProcess.Update), dialog => { shown = Field<ExSearchCombo>(dialog, "cboMainStatus").SelectedValue; dialog.Close(); });
                    Assert.Equal(mainStatus.Id.ToString(), $"{shown}");
                    Modal.Run(() => { page.OpenStatus(Zentalia.Base.Helpers.GeneralProcess.Remove); Pump(() => page.Statuses.Count == 0); }, Saved);
                    Assert.Empty(page.Statuses);
                    // The stand-in keeps one store per record name for all servers: the sequence leaves it for the
                    // other parts' sequence lists.
                    MelneDor.Logics.SequenceAPI.Instance.Remove(sequence);
                }
            });
        });

        // Customer Care > Setting > Form: a control type (added on the extra-data page) and a form whose field
        // shows that control type; the field is saved with the form.
        [Fact]
        public void FormIsSavedWithItsFieldsControlTypes() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                using (var main = SignIn())
                {
                    var controlType = AddThrough<ControlType>(main, "UpdateAbleExtraDataControlTypePage", x => x.Name == "Meter Type", ("Name", "Meter Type"), ("StaticControlType", MelneDor.Domain.Enums.StaticControlType.ComboBox));
                    var code = "F" + DateTime.Now.Ticks % 1000000;
                    var form = AddThrough<MelneDor.Domain.Models.Form>(main, "FormPage", x => x.Code == code, ("Code", code), ("Name", "New Connection Form"), ("FormType", FormType.DynamicForm));

                    var page = (FormPage)Flatten(ModuleManager.Instance.GetMenubars()).Where(x => x.FormName?.EndsWith(".FormPage") == true).Select(main.Open).First();
                    page.Reload();
                    SelectRow(Field<ExDataGridView>(page, "dgv"), form.Id);
                    // the first row's field search, started by the list's own selection, may answer last: search again
                    var fields = Field<ExDataGridView>(page, "dgvField");
                    Pump(() => page.Current?.Id == form.Id && !fields.Executing);
                    _ = page.SearchField();
                    Pump(() => page.Current?.Id == form.Id && !fields.Executing);
                    var seen = Modal.Run(() =>
                    {
                        page.OpenField(Zentalia.Base.Helpers.GeneralProcess.Add);
                        Pump(() => page.Current?.Fields?.Count == 1);
                    }, dialog => Fill(dialog, ("Name", "MeterType"), ("Label", "Meter type"), ("ControlTypeId", controlType.Id)));
                    var field = Assert.Single(MelneDor.Logics.FormAPI.Instance.Find(form.Id).Fields);
                    Assert.True(field.ControlTypeId == controlType.Id, string.Join(" | ", seen));
                    Assert.Equal("MeterType", field.Name);
                }
            });
        });

        // A form laid out top to down in two columns (as its preview renders it): five one-row fields fill the first
        // column, then the second from its top, and none is left off the form.
        [Fact]
        public void AFormLaidOutTopToDownInTwoColumnsShowsEveryField() => Ui.Run(() =>
        {
            var type = new MelneDor.Domain.Models.ControlType { Id = 1, StaticControlType = MelneDor.Domain.Enums.StaticControlType.TextBox };
            var fields = Enumerable.Range(1, 5).Select(i => new MelneDor.Domain.Models.Field { Id = i, Name = "F" + i, DisplayLabel = "Field " + i, ControlTypeId = 1, DisplayOrder = i }).ToList();
            using (var panel = new Panel())
            {
                var tags = MelneDor.Components.DynamicControlHelper.Render(panel, new List<MelneDor.Domain.Models.ControlType> { type }, fields, MelneDor.Domain.Enums.ColumnCount.Two, MelneDor.Domain.Enums.ControlDirection.TopToDown, new MelneDor.Domain.Models.Request());
                Assert.Equal(new[] { 1, 2, 3, 4, 5 }, tags.Select(x => x.FieldId).ToArray());
                Assert.Equal(tags[0].Control.Top, tags[3].Control.Top);
            }
        });

        // Customer Care > Setting: a tag, a priority and a template (through its own dialog), each added from its page.
        [Fact]
        public void TagPriorityAndTemplateAreAddedFromTheirPages() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                using (var main = SignIn())
                {
                    AddThrough<MelneDor.Domain.Models.Tag>(main, "TagPage", x => x.Name == "Urgent", ("Name", "Urgent"));
                    Assert.Equal(3, AddThrough<Priority>(main, "PriorityPage", x => x.Name == "High", ("Prioritize", 3), ("Name", "High")).Prioritize);
                    Assert.Equal("monthly", AddThrough<Template>(main, "TemplatePage", x => x.Name == "Letter", ("Note", "monthly"), ("Name", "Letter")).Note);
                }
            });
        });

        // Customer Care > Setting > Report Source: a report source added from its page is listed again after
        // signing in again.
        [Fact]
        public void ReportSourceAddedIsListedAfterSigningInAgain() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                using (var main = SignIn())
                    AddThrough<ReportSource>(main, "ReportSourcePage", x => x.Name == "Daily Requests", ("Name", "Daily Requests"), ("FileName", "RptDaily.rpt"), ("Type", ReportSourceType.Station));
                using (var main = SignIn())
                {
                    var page = (ReportSourcePage)OpenEntry(main, "ReportSourcePage");
                    page.Reload();
                    Pump(() => page.Results.Any(x => x.Name == "Daily Requests"));
                    Assert.Equal("RptDaily.rpt", page.Results.Last(x => x.Name == "Daily Requests").FileName);
                }
            });
        });

        // Customer Care > Setting: the general setting and the mobile-app setting dialogs save their values, and
        // opened again they read them back.
        [Fact]
        public void GeneralAndMobileAppSettingsSaveAndReadBack() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                using (var main = SignIn())
                {
                    string value = null;
                    bool? maintenance = null;
                    void Loaded(Form d) => Pump(() => !Field<ExButtonLoading>(d, "btnSave").Executing);
                    Modal.Run(() => OpenEntry(main, "GeneralSettingDialog"), d =>
                    {
                        Loaded(d);
                        Field<TextBox>(d, "txtValue").Text = "{\"RequestPageSize\":50}";
                        Saved(d);
                    });
                    Modal.Run(() => OpenEntry(main, "GeneralSettingDialog"), d => { Loaded(d); value = Field<TextBox>(d, "txtValue").Text; d.Close(); });
                    Assert.Equal("{\"RequestPageSize\":50}", value);

                    Modal.Run(() => OpenEntry(main, "StaffAppIntegrationSettingDialog"), d =>
                    {
                        Loaded(d);
                        Field<CheckBox>(d, "chkUnderMaintenance").Checked = true;
                        Saved(d);
                    });
                    Modal.Run(() => OpenEntry(main, "StaffAppIntegrationSettingDialog"), d => { Loaded(d); maintenance = Field<CheckBox>(d, "chkUnderMaintenance").Checked; d.Close(); });
                    Assert.True(maintenance);
                    var stored = MelneDor.Logics.SettingAPI.Instance.Search(new MelneDor.Domain.SearchModels.BasicSearchModel());
                    Assert.Contains(stored, x => x.Key == SettingKey.BrideriaClickSetting && x.Value.Contains("\"UnderMaintenance\":true"));
                    Assert.Single(stored, x => x.Key == SettingKey.GeneralSetting);
                    // Left out of the store the other parts' settings share.
                    foreach (var setting in stored.Where(x => x.Key == SettingKey.BrideriaClickSetting || x.Key == SettingKey.GeneralSetting))
                        MelneDor.Logics.SettingAPI.Instance.Remove(setting);
                }
            });
        });

        // Customer Care > Setting > Temporary User Station: a user placed at a station is saved with the assignment,
        // and the dialog's buttons lie below its grid.
        [Fact]
        public void TemporaryUserStationIsSavedWithItsUserAndStation() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                using (var main = SignIn())
                {
                    var station = MelneDor.Logics.StationAPI.Instance.Add(new Station { Code = "ST-TMP", Name = "Temporary desk", CompanyId = 1 });
                    var page = (IPage)OpenEntry(main, "TemporaryUserStationLogForUserPage");
                    var below = false;
                    Modal.Run(() => page.AddNew(), d =>
                    {
                        var dgv = Field<ExDataGridView>(d, "dgv");
                        below = dgv.Bottom <= Field<Control>(d, "bottomPanel").Top;
                        dgv.Rows.Add("Administrator", station.ToString());
                        Field<TextBox>(d, "txtNote").Text = "covers the temporary desk";
                        Saved(d);
                    });
                    Assert.True(below);
                    var log = MelneDor.Logics.TemporaryUserStationAPI.Instance.Search(new MelneDor.Domain.SearchModels.BasicSearchModel()).Last(x => x.Note == "covers the temporary desk");
                    var line = Assert.Single(MelneDor.Logics.TemporaryUserStationAPI.Instance.Find(log.Id).Details);
                    Assert.Equal((1, station.Id), (line.UserId, line.StationId));
                }
            });
        });

        // Customer Care > My Station: the dialog lists the signed-in user's stations in the company.
        [Fact]
        public void MyStationListsTheUsersStations() => Ui.Run(() =>
        {
            OnUiThread(() =>
            {
                using (var main = SignIn())
                {
                    List<UserStationListModel> stations = null;
                    Modal.Run(() => OpenEntry(main, "MyUserStationDialog"), d =>
                    {
                        Pump(() => ((MyUserStationDialog)d).Stations.Count > 0);
                        stations = ((MyUserStationDialog)d).Stations;
                        d.Close();
                    });
                    Assert.Equal("Front Desk", Assert.Single(stations).StationName);
                }
            });
        });
    }
}
