/*
 * Declares the report-source setup screen by handing SetupPage a title and field list and
 * supplying two hooks, the search model used for listing and the defaults for a new record;
 * loading, saving and removal are left to the base page and ReportSourceAPILogic.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Interfaces;
using MelneDor.Report.Logics;

namespace MelneDor.Report.Interfaces
{
    /// <summary>
    /// Lists the report sources and adds, edits, views and removes them.
    /// </summary>
    public class ReportSourcePage : SetupPage<ReportSource, ReportSourceAPILogic>
    {
        /// <summary>
        /// Fields are shown in this order; only the first three pass the extra true flag.
        /// </summary>
        public ReportSourcePage() : base(MelneDor.Properties.Resources.ReportSource,
            new SetupField(Zentalia.Domain.Resources.Name, nameof(ReportSource.Name), true),
            new SetupField("ឯកសារ", nameof(ReportSource.FileName), true),
            new SetupField(MelneDor.Domain.Resources.Type, nameof(ReportSource.Type), true),
            new SetupField("Report Type", nameof(ReportSource.ReportType)),
            new SetupField(MelneDor.Domain.Resources.Note, nameof(ReportSource.Note)),
            new SetupField("បង្ហាញ", nameof(ReportSource.Visible)))
        {
        }

        protected override ISearchModel SearchModel() => new ReportSourceSearch();

        /// <summary>
        /// New report sources start out visible until the user clears the flag.
        /// </summary>
        protected override ReportSource NewModel() => new ReportSource { Visible = true };
    }
}
