/*
 * End-to-end tests of the desktop request pages: each test signs in, opens a page through its menu
 * entry, and drives the page and the dialogs it opens on the UI thread. Modal.Run runs the
 * page-side steps while a second delegate handles the dialog that appears, and Pump keeps messages
 * flowing until a condition holds or a timeout passes. Results are checked against what the test
 * server reports on its /cc/ routes, read with Route.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Interfaces;
using MelneDor.Logics;
using Newtonsoft.Json;
using Xunit;
using static Zentalia.Tests.Screens;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Company.Logics;
using Zentalia.Component;
using Zentalia.Domain.Models;
using Branch = Zentalia.Domain.Models.Branch;
using Form = System.Windows.Forms.Form;

namespace Zentalia.Tests
{
    // Customer Care > Request, Move branch, then Customer Care > Request Change Branch History, against the stand-in.
    public class MelneDorChangeBranchTests
    {
        /// <summary>
        /// Stops Windows Forms from installing its own synchronization context when the first
        /// control is created, so the context already in place stays current.
        /// </summary>
        public MelneDorChangeBranchTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

        /// <summary>
        /// Walks the flattened menu tree and opens the first entry whose form name ends with a dot
        /// plus the page, so "RequestPage" matches "X.RequestPage" but not "X.NoBranchRequestPage";
        /// entries with a null FormName never match, and no match throws from First.
        /// </summary>
        private static Form OpenEntry(MainForm main, string page) =>
            main.Open(Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith("." + page) == true));

        /// <summary>
        /// Turns the settings URL into a server route, e.g. ".../settings" becomes
        /// ".../cc/Request/RequestsChangeBranch", and returns the body; a failed download throws.
        /// </summary>
        private static string Route(string route)
        {
            using (var web = new WebClient())
                return web.DownloadString(TestServer.Settings.Replace("/settings", "/cc/" + route)) ?? string.Empty;
        }

        // Move branch on a listed request: the dialog offers the company's other branches, refuses a save without a
        // reference no, and puts the move (from, to, ref no, the request) to the server. The server's history of that
        // move then lists under Request Change Branch History, and View shows the moved request in its detail.
        [Fact]
        public void MoveBranchPutsTheMoveAndTheHistoryShowsIt() => Ui.Run(() =>
        {
            var main = SignIn();
            // Reuses branch B02 of company 1 if present, adding it otherwise, so repeated runs do
            // not create duplicates.
            var to = ShareAPI.Instance.Search<Branch>(new BranchSearch { CompanyId = 1, IgnoreUserGrantBranch = true }).FirstOrDefault(x => x.Code == "B02")
                ?? BranchAPI.Instance.Add(new Branch { CompanyId = 1, Code = "B02", Name = "North Office", Active = true });
            // Six hex digits of a fresh GUID make the reference number unique to this run, so the
            // later Contains check cannot match an earlier move.
            var refNo = "MV-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var page = (RequestPage)OpenEntry(main, "RequestPage");
            // Forces the checkbox's window handle to be created before the page is shown.
            _ = Field<Control>(page, "chkMyAssignedRequest").Handle;
            main.Show();
            var dgv = Field<TreeGridView>(page, "dgv");
            bool refused = false, listed = false;
            // Snapshot of the server's last move, compared later to prove the first save put
            // nothing.
            var before = Route("Request/RequestsChangeBranch");
            var moved = Modal.Run(() =>
            {
                page.Reload();
                Pump(() => dgv.Rows.Count >= 2 && !dgv.Executing);
                // Selects request 101; First throws if the reload did not list it.
                dgv.Rows.Cast<DataGridViewRow>().First(r => ((RequestListModel)r.Tag).Id == 101).Selected = true;
                // Calls the private click handler directly, with no sender, to open the move
                // dialog.
                typeof(RequestPage).GetMethod("btnMoveBranch_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, EventArgs.Empty });
                // Returns only once the server holds this run's move and the grid has finished
                // reloading.
                Pump(() => Route("Request/RequestsChangeBranch").Contains(refNo) && !dgv.Executing);
            }, dialog =>
            {
                // Whatever happens here, the dialog is closed unless it ended with OK, so the
                // modal call can return.
                try
                {
                    var toBranch = Field<ExSearchCombo>(dialog, "cboToBranch");
                    var save = Field<ExButtonLoading>(dialog, "btnSave");
                    Pump(() => !Field<TreeGridView>(dialog, "dgv").Executing, 5000);
                    _ = toBranch.RefreshItems();
                    Pump(() => toBranch.Items.Count > 0, 5000);
                    // True only if the branch with Id 1, the one the request moves from, is not
                    // offered.
                    listed = toBranch.Items.OfType<DropDownItemModel>().All(x => (int)x.Id != 1);
                    toBranch.SelectedValue = to.Id;
                    save.PerformClick();
                    // Never true, so this just pumps messages for 500 ms while the first save
                    // runs.
                    Pump(() => false, 500);
                    // The save counts as refused if the server's record is unchanged and the
                    // dialog stayed open.
                    refused = Route("Request/RequestsChangeBranch") == before && dialog.Visible;
                    Field<TextBox>(dialog, "txtRefNo").Text = refNo;
                    Field<TextBox>(dialog, "txtNote").Text = "Moved to the north office";
                    save.PerformClick();
                    Pump(() => dialog.DialogResult == DialogResult.OK, 5000);
                }
                finally { if (dialog.DialogResult != DialogResult.OK) dialog.Close(); }
            });
            // The modal call's result is used only as the failure message.
            Assert.True(refused, string.Join(" | ", moved));
            Assert.True(listed);
            var put = JsonConvert.DeserializeObject<RequestChangeBranchOutface>(Route("Request/RequestsChangeBranch"));
            Assert.Equal((1, to.Id, refNo), (put.FromBranchId, put.ToBranchId, put.RefNo));
            Assert.Equal(101, Assert.Single(put.Requests).RequestId);

            // The history of the move, as the server keeps it: its record, with a line a moved request.
            var historyPage = (RequestChangeBranchHistoryPage)OpenEntry(main, "RequestChangeBranchHistoryPage");
            var grid = Field<ExDataGridView>(historyPage, "dgv");
            var lines = new List<string>();
            Modal.Run(() =>
            {
                historyPage.Reload();
                // Exactly one history row is expected: the move just made.
                Pump(() => grid.Rows.Count == 1 && !grid.Executing);
                var row = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                Assert.Equal((refNo, "Head Office", to.Name), ((string)row.Cells["colRefNo"].Value, (string)row.Cells["colFromBranch"].Value, (string)row.Cells["colToBranch"].Value));
                row.Selected = true;
                historyPage.View();
                // Waits until the dialog handler below has filled the lines.
                Pump(() => lines.Any());
            }, dialog =>
            {
                var tree = Field<TreeGridView>(dialog, "dgv");
                Pump(() => tree.Rows.Count > 0, 5000);
                // One line per request in the detail, e.g. "REQ-000101 New Connection".
                lines.AddRange(tree.Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells["colRequestGroup_Request"].Value} {r.Cells["colService"].Value}"));
                lines.Add(Field<TextBox>(dialog, "txtToBranch").Text);
                dialog.Close();
            });
            // Order matters: the request lines first, then the destination branch text.
            Assert.Equal(new[] { "REQ-000101 New Connection", to.Name }, lines);
            main.Close();
        });

        // Customer Care > App Request No Branch: the request page without the branch restriction lists what the server
        // finds for no branch, with no per-request action, print or undo.
        [Fact]
        public void NoBranchRequestPageListsTheRequestsWithoutTheirActions() => Ui.Run(() =>
        {
            var main = SignIn();
            // The entry's form must be a RequestPage, or the cast throws.
            var page = (RequestPage)OpenEntry(main, "NoBranchRequestPage");
            _ = Field<Control>(page, "chkMyAssignedRequest").Handle;
            main.Show();
            var dgv = Field<TreeGridView>(page, "dgv");
            Modal.Run(() =>
            {
                page.Reload();
                Pump(() => dgv.Rows.Count >= 2 && !dgv.Executing);
            });
            // Assert.Subset checks that both request numbers appear among the listed rows; other
            // rows may be listed too.
            Assert.Subset(new HashSet<string>(dgv.Rows.Cast<DataGridViewRow>().Select(r => ((RequestListModel)r.Tag).RequestNo)), new HashSet<string> { "REQ-000101", "REQ-000102" });
            // Fails if any of the three per-request columns is visible.
            Assert.False(new[] { "_colAction", "_colPrint", "_colUndo" }.Any(x => Field<DataGridViewColumn>(page, x).Visible));
            main.Close();
        });
    }
}
