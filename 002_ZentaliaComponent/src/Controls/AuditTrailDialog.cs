using System;
using System.Windows.Forms;
using Zentalia.Base.Logics;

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

        public AuditTrailDialog(object model, string title = "")
        {
            _model = model;
            Text = string.IsNullOrEmpty(title) ? model?.GetType().Name ?? string.Empty : title;
            ClientSize = new System.Drawing.Size(800, 450);
            container.Controls.Add(_dgv);
            Load += async (s, e) =>
            {
                var id = Convert.ToInt32(_model?.GetType().GetProperty("Id")?.GetValue(_model) ?? 0);
                var table = _model?.GetType().Name ?? string.Empty;
                _dgv.DataSource = await _dgv.RunAsync(() => AuditTrailAPI.Instance.GetAuditTrail(table, id));
            };
        }

        public static void ShowChangeLog(object model, string title = "")
        {
            if (model == null) return;
            using (var dialog = new AuditTrailDialog(model, title)) dialog.ShowDialog();
        }
    }
}
