/*
 * Wraps a CCReportViewer that fills the dialog's container. Request id, batch ids, metadata,
 * values and report-list calls pass straight through, and the viewer's ReportItemClick is
 * re-raised. The window opens maximized, with the viewer's own full-screen option turned off.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using Zentalia.Component;
using Zentalia.Domain.Models;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MelneDor.Components.Components
{
    /// <summary>
    /// A report viewer of a dynamic form opened in its own window, full screen.
    /// </summary>
    public class PreviewCCReportDialog : ExDialog
    {
        private CCReportViewer reportViewer;

        public event ActiveReportEventHandler ReportItemClick;

        public PreviewCCReportDialog()
        {
            reportViewer = new CCReportViewer { Dock = DockStyle.Fill, VisibleFullScreen = false };
            // Re-raised with the viewer's sender and id unchanged.
            reportViewer.ReportItemClick += (s, id) => ReportItemClick?.Invoke(s, id);
            container.Controls.Add(reportViewer);
            WindowState = FormWindowState.Maximized;
            StartPosition = FormStartPosition.CenterScreen;
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
        }

        public long RequestId { get => reportViewer.RequestId; set => reportViewer.RequestId = value; }

        /// <summary>
        /// Write-only: batch ids go to the viewer and cannot be read back here.
        /// </summary>
        public List<long> BatchRequestIds { set => reportViewer.BatchRequestIds = value; }

        public ReportViewerMetaData MetaData { get => reportViewer.MetaData; set => reportViewer.MetaData = value; }

        public List<ValueObject> Values { get => reportViewer.Values; set => reportViewer.Values = value; }

        public void SetReportComboBoxDataSource(List<DropDownItemModel> items, bool isRefreshReprot = true) => reportViewer.SetReportComboBoxDataSource(items, isRefreshReprot);

        public int? GetActiveReportIndex() => reportViewer.GetActiveReportIndex();

        public void SetActiveReportIndex(int index) => reportViewer.SetActiveReportIndex(index);

        protected override void InitializeDialog()
        {
            // The title is copied to the viewer when the dialog initializes, so Text must be set
            // before then for the viewer to show it.
            reportViewer.Text = Text;
        }
    }
}
