using System;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Component
{
    /// <summary>
    /// Lists the change history (audit trail) of one record: the server's histories for the
    /// record's table (its type name) and Id.
    /// </summary>
    public class AuditTrailDialog : ExDialog
    {
        private readonly ExDataGridView _dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = true, IgnoreDoubleClickView = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly object _model;

        public AuditTrailDialog(object model, string title = "") : this(model, title, null) { }

        /// <summary>
        /// With a source, the history comes from that source's store (searched by table and key);
        /// tableName and uniqueRef, where given, stand for the record's type name and Id; rows
        /// holding the text highLight are selected.
        /// </summary>
        public AuditTrailDialog(object model, string title, AuditTrailSource? source, string tableName = "", string uniqueRef = "", string highLight = "")
        {
            _model = model;
            Text = string.IsNullOrEmpty(title) ? model?.GetType().Name ?? string.Empty : title;
            ClientSize = new System.Drawing.Size(800, 450);
            container.Controls.Add(_dgv);
            // Closed by its button or Escape (a dialog here may have no title bar to close it by).
            var btnClose = new ExButtonLoading { Text = "Close", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            buttons.Controls.Add(btnClose);
            container.Controls.Add(buttons);
            CancelButton = btnClose;
            Load += async (s, e) =>
            {
                var id = Convert.ToInt32(_model?.GetType().GetProperty("Id")?.GetValue(_model) ?? 0);
                var table = string.IsNullOrEmpty(tableName) ? _model?.GetType().Name ?? string.Empty : tableName;
                var pk = string.IsNullOrEmpty(uniqueRef) ? id.ToString() : uniqueRef;
                _dgv.DataSource = source == null && string.IsNullOrEmpty(uniqueRef)
                    ? await _dgv.RunAsync(() => AuditTrailAPI.Instance.GetAuditTrail(table, id))
                    : await _dgv.RunAsync(() => AuditTrailAPI.Instance.GetAuditTrailByDate(new AuditTrailHistorySearch { AuditTrailSource = source ?? AuditTrailSource.Billing, TableName = table, Pk = pk, ToDate = DateTime.Now }));
                if (string.IsNullOrEmpty(highLight)) return;
                _dgv.ClearSelection();
                foreach (DataGridViewRow row in _dgv.Rows)
                    row.Selected = row.Cells.Cast<DataGridViewCell>().Any(x => x.Value?.ToString().Contains(highLight) == true);
            };
        }

        /// <summary>
        /// Shows the record's history; source, modelTypeName (the record's table) and
        /// sAuditTrailUniqueRef (its key) as the dialog's constructor takes them.
        /// </summary>
        public static void ShowChangeLog<T>(T model, string title = "", AuditTrailSource? source = null, string modelTypeName = "", string hightLight = "", string sAuditTrailUniqueRef = "")
        {
            if (model == null) return;
            using (var dialog = new AuditTrailDialog(model, title, source, modelTypeName, sAuditTrailUniqueRef, hightLight)) dialog.ShowDialog();
        }
    }
}
