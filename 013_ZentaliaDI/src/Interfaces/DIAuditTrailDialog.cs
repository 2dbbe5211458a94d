/*
 * Opens a modal, read-only grid of audit-trail rows for one record. The constructor works out the
 * record's table name and Id by reflection, and the Load handler queries the audit-trail API with
 * both as equality filters and binds the result. ShowChangeLog is the entry point that builds,
 * shows and disposes the dialog.
 */
using System;
using System.Windows.Forms;
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;
using Zentalia.Component;
using Zentalia.DI.Logics;
using AuditTrail = Zentalia.DI.Domain.Entities.AuditTrail;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// Lists the change history of one DI record: the DI server's audit trail of the record's
    /// table (its type name, or tableName where given) and Id.
    /// </summary>
    public class DIAuditTrailDialog : ExDialog
    {
        private readonly ExDataGridView _dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = true, IgnoreDoubleClickView = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public DIAuditTrailDialog(object model, string title = "", string tableName = null)
        {
            Text = string.IsNullOrEmpty(title) ? model?.GetType().Name ?? string.Empty : title;
            ClientSize = new System.Drawing.Size(800, 450);
            container.Controls.Add(_dgv);
            // A model without an Id property, or a null model, yields 0.
            var id = Convert.ToInt64(model?.GetType().GetProperty("Id")?.GetValue(model) ?? 0);
            // A view dto (FactoryViewDto, T06LicenseeConsumerViewDto...) is logged under its table's name.
            var table = string.IsNullOrEmpty(tableName) ? (model?.GetType().Name ?? string.Empty).Replace("ViewDto", string.Empty).Replace("UpdateDto", string.Empty) : tableName;
            // The query waits for Load, so it runs once the dialog is shown, using the table and
            // id captured here. For example, a CustomerTypeUpdateDto is looked up under
            // CustomerType.
            Load += async (s, e) =>
            {
                // A single page of int.MaxValue rows fetches the whole history at once.
                var param = new BasicQueryParam { PageSize = int.MaxValue };
                param.AddFilter(nameof(AuditTrail.TableName), FilterOperator.Equal, table);
                param.AddFilter(nameof(AuditTrail.PrimaryKey), FilterOperator.Equal, id);
                param.Sorts = $"{nameof(AuditTrail.ChangedDate)}-";
                // A null result leaves the grid with no data source, and so empty.
                _dgv.DataSource = (await _dgv.RunAsync(() => AuditTrailAPI.Instance.Query<AuditTrail>(param)))?.Result;
            };
        }

        public static void ShowChangeLog<T>(T model, string title = "", string tableName = null)
        {
            // A null model opens nothing, and the using block disposes the dialog once its modal
            // loop ends.
            if (model == null) return;
            using (var dialog = new DIAuditTrailDialog(model, title, tableName)) dialog.ShowDialog();
        }
    }
}
