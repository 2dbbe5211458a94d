using CrystalDecisions.CrystalReports.Engine;
using MelneDor.Report.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZentaliaReportHelper = Zentalia.Report.Helpers.ReportHelper;

namespace MelneDor.Report.Helpers
{
    /// <summary>
    /// The customer-care reports: loads a report file (found under the Reports folders the module
    /// registers) with its data tables and header values, prints it, and shows or hides the
    /// "printed by" line of reports that have one.
    /// </summary>
    public class ReportHelper
    {
        /// <summary>
        /// Required folders must exist for the module's reports; Low ones may be missing.
        /// </summary>
        public enum Priority { Required, Low }

        /// <summary>
        /// The formula a report defines when it can show who printed it.
        /// </summary>
        public const string PrintByFormula = "PrintBy";

        private static readonly Lazy<ReportHelper> _instance = new Lazy<ReportHelper>(() => new ReportHelper());
        private readonly Dictionary<string, Priority> _paths = new Dictionary<string, Priority>();

        public static ReportHelper Instance => _instance.Value;

        /// <summary>
        /// The station that connects new meters; the daily connection report counts its work.
        /// </summary>
        public static int ConnectorId { get; set; }

        /// <summary>
        /// The services whose requests the new-consumer reports count.
        /// </summary>
        public List<int> ReportNewConsumerServiceIds { get; set; } = new List<int>();

        /// <summary>
        /// The services whose requests the connect-new-meter report counts.
        /// </summary>
        public List<int> ReportConnectNewMeterServiceIds { get; set; } = new List<int>();

        public IReadOnlyDictionary<string, Priority> Paths => _paths;

        public void RegisterPath(string path, Priority priority)
        {
            _paths[path] = priority;
        }

        public ReportDocument Load(string reportName, List<DataTable> dataTables, Dictionary<string, object> reportHeader = null)
        {
            return ZentaliaReportHelper.Instance.Load(reportName, dataTables ?? new List<DataTable>(), reportHeader);
        }

        /// <summary>
        /// The form with sub-report data by sub-report name; the header values become parameters.
        /// </summary>
        public ReportDocument Load(string reportName, List<DataTable> dataTables, Dictionary<string, List<DataTable>> subReports, Dictionary<string, object> reportHeader)
        {
            var report = Load(reportName, dataTables, reportHeader);
            foreach (var sub in subReports ?? new Dictionary<string, List<DataTable>>())
            {
                var subReport = report.Subreports[sub.Key];
                for (var i = 0; i < sub.Value.Count; i++)
                {
                    subReport.Database.Tables[i].SetDataSource(sub.Value[i]);
                }
            }
            return report;
        }

        public ReportDocument LoadNotFoundReport() => new ReportNotFound();

        public void Print(ReportDocument report, string printerName, string printerJobTitle)
        {
            ZentaliaReportHelper.Instance.Print(report, printerName, printerJobTitle);
        }

        public static bool VisibleCheckBoxPrintBy(ReportDocument report)
        {
            return report?.DataDefinition.FormulaFields.OfType<FormulaFieldDefinition>().Any(x => x.Name == PrintByFormula) == true;
        }

        /// <summary>
        /// Shows or hides the printed-by line and redraws the viewer showing the report.
        /// </summary>
        public static void VisiblePrintBy(Zentalia.Component.ExReportViewer viewer, ReportDocument report, bool visible)
        {
            if (!VisibleCheckBoxPrintBy(report)) return;
            report.DataDefinition.FormulaFields[PrintByFormula].Text = visible ? "true" : "false";
            viewer?.View(report);
        }
    }
}
