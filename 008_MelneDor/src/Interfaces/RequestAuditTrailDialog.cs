/*
 * Shows a request's change history in a read-only grid, built when the dialog loads. The grid is
 * filled from AuditrialAPILogic's trail for one table row, keyed by the request's Id and
 * optionally limited to a status transition. Each log entry becomes one row per change, with the
 * newest entry first. ShowChangeLog opens it modally for the Request table, and the protected
 * constructor lets a subclass choose another table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using Zentalia.Component;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the change history of a request (its audit trail, at one status transition where given):
    /// one row a changed field, newest first, without the fields the server says not to show.
    /// </summary>
    public class RequestAuditTrailDialog : ExDialog
    {
        private readonly ExDataGridView _dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = true, IgnoreDoubleClickView = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public RequestAuditTrailDialog(Request request, int statusTransitionId = 0, string title = "") : this(request, statusTransitionId, title, nameof(Request)) { }

        /// <summary>
        /// tableName: the request's table whose history is listed (Request, or RequestData for its data).
        /// </summary>
        protected RequestAuditTrailDialog(Request request, int statusTransitionId, string title, string tableName)
        {
            Text = string.IsNullOrEmpty(title) ? $"{Zentalia.Domain.Resources.AuditTrail} {request.RequestNo}" : title;
            ClientSize = new System.Drawing.Size(800, 450);
            container.Controls.Add(_dgv);
            Load += async (s, e) =>
            {
                // ToDate is the moment of loading, so the search covers entries up to now.
                var search = new RequestAuditTrailHistorySearch { TableName = tableName, Pk = request.Id.ToString(), StatusTransitionId = statusTransitionId, ToDate = DateTime.Now };
                var response = await _dgv.RunAsync(() => AuditrialAPILogic.Instance.GetRequestAuditTrail(search));
                // A null response or null list counts as empty, so the grid is bound to an empty
                // list rather than failing.
                var ignores = response?.IgnoreLogDisplayProperties ?? new List<string>();
                // Changes whose DisplayName is in the ignore list are dropped. An entry left with
                // no changes still yields one row through DefaultIfEmpty, with DisplayName,
                // OldValue and NewValue null. For example, an entry with two changes, one of them
                // ignored, gives one row.
                _dgv.DataSource = (response?.RequestAuditrails ?? new List<RequestAuditTrailListModel>())
                    .OrderByDescending(x => x.LogDate)
                    .SelectMany(x => (x.RequestChangeLogs ?? new List<RequestChangeLog>()).Where(c => !ignores.Contains(c.DisplayName)).DefaultIfEmpty()
                        .Select(c => new { x.LogDate, x.Action, x.ChangeBy, c?.DisplayName, OldValue = c?.OldValue?.ToString(), NewValue = c?.NewValue?.ToString() }))
                    .ToList();
            };
        }

        public static void ShowChangeLog(Request request, int statusTransitionId = 0, string title = "")
        {
            // A null request opens nothing, because the constructor reads request.RequestNo and
            // request.Id.
            if (request == null) return;
            using (var dialog = new RequestAuditTrailDialog(request, statusTransitionId, title)) dialog.ShowDialog();
        }
    }
}
