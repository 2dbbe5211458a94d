using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelneDor.Interfaces;
using Xunit;
using static Zentalia.Tests.Screens;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain.Models;
using Branch = Zentalia.Domain.Models.Branch;
using Form = System.Windows.Forms.Form;

namespace Zentalia.Tests
{
    // The customer-care request jobs (Customer Care > Request) against the stand-in server.
    public class MelneDorRequestTests
    {
        public MelneDorRequestTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

        private static RequestPage OpenRequestPage(MainForm main)
        {
            var page = (RequestPage)main.Open(Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith(".RequestPage") == true));
            // The page sets its assigned-request count through Invoke, which wants the window handle the shown program has.
            _ = Field<Control>(page, "chkMyAssignedRequest").Handle;
            return page;
        }

        // Customer Care > Request: the page lists the requests the server finds and a text search narrows them.
        [Fact]
        public void RequestPageListsTheRequestsAndFiltersThemByText() => Ui.Run(() =>
        {
            var main = SignIn();
            var page = OpenRequestPage(main);
            var dgv = Field<TreeGridView>(page, "dgv");
            Modal.Run(() =>
            {
                page.Reload();
                Pump(() => dgv.Rows.Count >= 2);
            });
            Assert.Subset(new HashSet<string>(dgv.Rows.Cast<DataGridViewRow>().Select(r => ((MelneDor.Domain.ListModels.RequestListModel)r.Tag).RequestNo)), new HashSet<string> { "REQ-000101", "REQ-000102" });

            Field<ExTextboxIconPattern>(page, "txtSearch").Text = "Dara";
            Modal.Run(() =>
            {
                _ = page.Search();
                Pump(() => dgv.Rows.Count == 1);
            });
            Assert.Equal("REQ-000101", ((MelneDor.Domain.ListModels.RequestListModel)Assert.Single(dgv.Rows.Cast<DataGridViewRow>()).Tag).RequestNo);
        });

        private static IEnumerable<Control> Descendants(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

        private static string Route(string route)
        {
            using (var web = new System.Net.WebClient())
                return web.DownloadString(TestServer.Settings.Replace("/settings", "/cc/" + route));
        }

        // Customer Care > Request at a station: Add opens the service's form, which refuses an empty required field
        // and saves a filled one to the server; the page then lists it.
        [Fact]
        public void AddRequestRefusesAnEmptyRequiredFieldAndSavesAFilledForm() => Ui.Run(() =>
        {
            var main = SignIn();
            var page = OpenRequestPage(main);
            page.UserStation = MelneDor.Logicss.UserStationAPILogic.Instance.GetUserServiceInStation(1, 1, true).First(x => x.StationId == 1);
            var refused = false;
            var name = "Sok Dara " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var before = Route("Request/AddRequest");
            int shown = 0, listed = 0;
            Modal.Run(() =>
            {
                page.Reload();
                var dgv = Field<TreeGridView>(page, "dgv");
                Pump(() => dgv.Rows.Count >= 2 && !dgv.Executing);
                shown = dgv.Rows.Count;
                // The service's entry of the Add menu.
                typeof(RequestPage).GetMethod("addRequestMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(page, new object[] { Field<ContextMenuStrip>(page, "addMenuStrip").Items[0], EventArgs.Empty });
                Pump(() => Route("Request/AddRequest").Contains(name));
                // The page's list then holds the added request.
                page.Reload();
                Pump(() => dgv.Rows.Count > shown && !dgv.Executing);
                listed = dgv.Rows.Count;
            }, dialog =>
            {
                try
                {
                    var form = Descendants(dialog).OfType<MelneDor.Components.Interface.ExDynamicForm>().First();
                    Pump(() => Descendants(form).Any(x => x is TextBox && x.Visible), 5000);
                    var save = Field<ExButtonLoading>(form, "btnSave");
                    save.PerformClick();
                    Pump(() => false, 500);
                    refused = Route("Request/AddRequest") == before;
                    form.GetControlTagByPropertyName("CustomerName").Control.Text = name;
                    save.PerformClick();
                    Pump(() => Route("Request/AddRequest").Contains(name), 5000);
                }
                finally { dialog.Close(); }
            });
            Assert.True(refused);
            Assert.Contains(name, Route("Request/AddRequest"));
            Assert.Equal(shown + 1, listed);
        });

        // Customer Care > Request: the print cell of a request lists its status transition's reports, and one of
        // them opens the print dialog of that request.
        [Fact]
        public void PrintCellListsTheTransitionsReportsAndOpensItsPrintDialog() => Ui.Run(() =>
        {
            var main = SignIn();
            var page = OpenRequestPage(main);
            var dgv = Field<TreeGridView>(page, "dgv");
            var menu = Field<ContextMenuStrip>(page, "actionReportSource");
            var seen = Modal.Run(() =>
            {
                page.Reload();
                Pump(() => dgv.Rows.Count >= 2 && !dgv.Executing);
                var row = dgv.Rows.Cast<DataGridViewRow>().First(r => ((MelneDor.Domain.ListModels.RequestListModel)r.Tag).Id == 101);
                var print = Field<DataGridViewColumn>(page, "_colPrint").Index;
                dgv.CurrentCell = row.Cells[print];
                typeof(RequestPage).GetMethod("dgv_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(page, new object[] { dgv, new DataGridViewCellEventArgs(print, row.Index) });
                Pump(() => menu.Items.Count > 0 && !dgv.Executing);
            }, dialog => dialog.Close());
            var item = Assert.Single(menu.Items.Cast<ToolStripItem>());
            Assert.Contains("Request Form", item.Text);
            seen = Modal.Run(() => item.PerformClick(), dialog => dialog.Close());
            Assert.Contains(seen, x => x.Contains("REQ-000101"));
        });

        // Customer Care > Request at a station: the action cell lists the request's next status transition, and its
        // form's Submit posts the request with that transition, to move on to the next status.
        [Fact]
        public void ActionCellMovesTheRequestThroughItsNextTransition() => Ui.Run(() =>
        {
            var main = SignIn();
            var page = OpenRequestPage(main);
            page.UserStation = MelneDor.Logicss.UserStationAPILogic.Instance.GetUserServiceInStation(1, 1, true).First(x => x.StationId == 1);
            var dgv = Field<TreeGridView>(page, "dgv");
            var menu = Field<ContextMenuStrip>(page, "actionMenuStrip");
            var seen = Modal.Run(() =>
            {
                page.Reload();
                Pump(() => dgv.Rows.Count >= 2 && !dgv.Executing);
                var row = dgv.Rows.Cast<DataGridViewRow>().First(r => ((MelneDor.Domain.ListModels.RequestListModel)r.Tag).Id == 101);
                var action = Field<DataGridViewColumn>(page, "_colAction").Index;
                dgv.CurrentCell = row.Cells[action];
                typeof(RequestPage).GetMethod("dgv_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(page, new object[] { dgv, new DataGridViewCellEventArgs(action, row.Index) });
                Pump(() => menu.Items.Count > 0 && !dgv.Executing);
            }, dialog => dialog.Close());
            // An empty menu tells what the page showed instead (a refused station, a changed request, a failed call).
            Assert.True(menu.Items.Count > 0, "no action menu; shown: " + string.Join(" | ", seen));
            var item = menu.Items.OfType<ToolStripMenuItem>().Single();
            Assert.Equal("Approve request", item.Text);
            Modal.Run(() =>
            {
                item.PerformClick();
                Pump(() => Route("Request/UpdateRequest").Contains("\"RequestId\":101"));
            }, dialog =>
            {
                try
                {
                    var form = Descendants(dialog).OfType<MelneDor.Components.Interface.ExDynamicForm>().First();
                    form.GetSubmitButton().PerformClick();
                    Pump(() => Route("Request/UpdateRequest").Contains("\"RequestId\":101"), 5000);
                }
                finally { dialog.Close(); }
            });
            var posted = Route("Request/UpdateRequest");
            Assert.Contains("\"StatusTransitionId\":2", posted);
            Assert.Contains("\"SubmitToNextStatus\":true", posted);
        });

        // Customer Care > Request, Undo of two ticked requests outside any group: the undo dialog lists each of them.
        [Fact]
        public void UndoDialogListsEveryUngroupedRequest() => Ui.Run(() =>
        {
            var main = SignIn();
            var page = OpenRequestPage(main);
            var dgv = Field<TreeGridView>(page, "dgv");
            Modal.Run(() =>
            {
                page.Reload();
                Pump(() => dgv.Rows.Count >= 2 && !dgv.Executing);
            });
            var requests = dgv.Rows.Cast<DataGridViewRow>().Select(r => (MelneDor.Domain.ListModels.RequestListModel)r.Tag).Where(x => x.Id == 101 || x.Id == 102).ToList();
            var listed = new List<string>();
            var seen = Modal.Run(() => new UndoBatchRequestDialog(requests).ShowDialog(), dialog =>
            {
                var tree = Field<TreeGridView>(dialog, "dgv");
                Pump(() => tree.Rows.Count >= 2 && !tree.Executing, 5000);
                listed.AddRange(tree.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colRequestGroup_Request"].Value?.ToString()));
                dialog.Close();
            });
            Assert.True(new[] { "REQ-000101", "REQ-000102" }.SequenceEqual(listed.OrderBy(x => x)), string.Join(" | ", listed.Concat(seen)));
        });

        // Customer Care > Request, comment on a request: the comment time line is WPF (no Mono), but the comment it
        // opens for writing is the WinForms submit dialog, whose Save posts the comment to the server.
        [Fact]
        public void CommentDialogSavesTheCommentOfTheRequest() => Ui.Run(() =>
        {
            SignIn();
            var text = "Meter checked " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var request = MelneDor.Logics.RequestAPILogic.Instance.Find(101);
            var dialog = new MelneDor.Interfaces.RequestCommentSubmitDialog(new MelneDor.Domain.Models.RequestComment { RequestId = request.Id, UserId = 1, Date = DateTime.Now }, request, Zentalia.Base.Helpers.GeneralProcess.Submit);
            Modal.Run(() => dialog.ShowDialog(), form =>
            {
                Field<TextBox>(form, "txtComment").Text = text;
                Field<ExButtonLoading>(form, "btnSave").PerformClick();
                Pump(() => form.DialogResult == DialogResult.OK, 5000);
                if (form.DialogResult != DialogResult.OK) form.Close();
            });
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Contains(text, Route("RequestComment?RequestId=101"));
        });

        // Customer Care > Request, a row with parallel actions: the required ones and the pending ones each get a node of
        // their own, tagged with the kind of parallel action it holds.
        [Fact]
        public void ParallelActionNodesAreTaggedWithTheirKind() => Ui.Run(() =>
        {
            var page = OpenRequestPage(SignIn());
            MelneDor.Domain.ListModels.ParallelActionRequestListModel Action(MelneDor.Domain.Enums.ParallelActionRequestListModelType type) =>
                new MelneDor.Domain.ListModels.ParallelActionRequestListModel { ActionType = type, ParallelAction = type.ToString(), PriorityColorHex = "#000000", LogType = MelneDor.Domain.Enums.RequestStatusTransitionLogType.Process };
            var request = new MelneDor.Domain.ListModels.RequestListModel
            {
                Id = 103, Type = MelneDor.Domain.Enums.RequestListModelType.ServiceStatus, PriorityColorHex = "#000000", Assignees = new List<MelneDor.Domain.OutfaceModels.UserAssigneeResult>(),
                ParallelActionRequests = new List<MelneDor.Domain.ListModels.ParallelActionRequestListModel> { Action(MelneDor.Domain.Enums.ParallelActionRequestListModelType.Required), Action(MelneDor.Domain.Enums.ParallelActionRequestListModelType.Normal) }
            };
            typeof(RequestPage).GetMethod("addNodeLevelOne", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { new List<MelneDor.Domain.ListModels.RequestListModel> { request } });
            var node = Field<TreeGridView>(page, "dgv").Nodes.Cast<TreeGridNode>().Single(x => x.Tag == request);
            Assert.Equal(new object[] { MelneDor.Domain.Enums.ParallelActionRequestListModelType.Required, MelneDor.Domain.Enums.ParallelActionRequestListModelType.Normal }, node.Nodes.Cast<TreeGridNode>().Select(x => x.Tag));
        });
    }
}
