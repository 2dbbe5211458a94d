using CrystalDecisions.CrystalReports.Engine;
using MelneDor.Domain.Enums;
using MelneDor.Report.Helpers;
using Section = MelneDor.Domain.Enums.Section;

namespace MelneDor.Report.Interfaces
{
    /// <summary>
    /// A customer-care report in its own window. MV reports carry the printed-by line, shown when
    /// PrintBy is set.
    /// </summary>
    public class DialogReportViewer : Zentalia.Report.Interfaces.DialogReportViewer
    {
        private readonly ReportDocument _report;

        public DialogReportViewer(ReportDocument report, Section section) : base(report)
        {
            _report = report;
            Section = section;
            Load += (s, e) =>
            {
                if (Section == Section.MV)
                {
                    ReportHelper.VisiblePrintBy(null, _report, PrintBy);
                }
            };
        }

        public Section Section { get; }

        public bool PrintBy { get; set; }
    }
}
