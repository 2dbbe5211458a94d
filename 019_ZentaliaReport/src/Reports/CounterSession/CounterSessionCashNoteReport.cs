/*
 * Exposes the CounterSessionCashNoteReport.rpt layout as a typed Crystal Reports class whose
 * properties return fixed values and whose setters discard what they are given.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace Zentalia.Report.Reports.CounterSession
{
    /// <summary>
    /// Typed report over the CounterSessionCashNoteReport.rpt layout (the one CachedCounterSessionCashNoteReport creates).
    /// </summary>
    public class CounterSessionCashNoteReport : ReportClass
    {
        public override string ResourceName { get => "CounterSessionCashNoteReport.rpt"; set => _ = value; }

        public override bool NewGenerator { get => true; set => _ = value; }

        /// <summary>
        /// Namespace plus file name, so it must change with either.
        /// </summary>
        public override string FullResourceName { get => "Zentalia.Report.Reports.CounterSession.CounterSessionCashNoteReport.rpt"; set => _ = value; }
    }
}
