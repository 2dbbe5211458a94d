using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// The report area of the report pages: shows a Crystal report document, is busy while
    /// RunAsync work runs on it, and with ApplyPrintShortcut / ApplyExportShortcut prints on
    /// Ctrl+P and exports on Ctrl+E.
    /// </summary>
    public class ExReportViewer : UserControl, IAsyncTask
    {
        public enum ViewerType { Default, Crystal, CrystalReport = Crystal }

        private readonly CrystalReportViewer _crystal = new CrystalReportViewer { Dock = DockStyle.Fill };
        private readonly Dictionary<string, ReportDocument> _cache = new Dictionary<string, ReportDocument>();

        public ExReportViewer()
        {
            Controls.Add(_crystal);
        }

        public ViewerType Viewer { get; set; } = ViewerType.Crystal;
        public bool IsNotDrillSubReport { get; set; }
        public bool ApplyPrintShortcut { get; set; }
        public bool ApplyExportShortcut { get; set; }
        public bool Executing { get; set; }

        /// <summary>
        /// The report shown, if any.
        /// </summary>
        public ReportDocument Report => _crystal.ReportSource as ReportDocument;

        public void View(ReportDocument report)
        {
            _crystal.ReportSource = report;
        }

        public Task ViewAsync(ReportDocument report)
        {
            View(report);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Loads the report file (once per cacheKey), gives it the data sources (one per table,
        /// in order) and the parameters, and shows it.
        /// </summary>
        public async Task ShowReportAsync(string fileName, List<IEnumerable> dataSource, Dictionary<string, object> parameters, string cacheKey = null)
        {
            var report = await this.RunAsync(() =>
            {
                if (cacheKey == null || !_cache.TryGetValue(cacheKey, out var doc))
                {
                    doc = new ReportDocument();
                    doc.Load(fileName);
                    if (cacheKey != null) _cache[cacheKey] = doc;
                }
                for (int i = 0; i < (dataSource?.Count ?? 0); i++)
                    doc.Database.Tables[i].SetDataSource(dataSource[i]);
                foreach (var parameter in parameters ?? new Dictionary<string, object>()) doc.SetParameterValue(parameter.Key, parameter.Value);
                return doc;
            });
            if (report != null) View(report);
        }

        /// <summary>
        /// Closes the report shown and clears the viewer.
        /// </summary>
        public void Close()
        {
            Report?.Close();
            _crystal.ReportSource = null;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ApplyPrintShortcut && keyData == (Keys.Control | Keys.P) && Report != null) { _crystal.PrintReport(); return true; }
            if (ApplyExportShortcut && keyData == (Keys.Control | Keys.E) && Report != null) { _crystal.ExportReport(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public virtual void PreExecute(bool block = false)
        {
            Executing = true;
            UseWaitCursor = true;
        }

        public virtual void PostExecute(bool block = false)
        {
            Executing = false;
            UseWaitCursor = false;
        }
    }
}
