/*
 * Carries the inputs for loading a quarter report: which report run and template to use, plus an
 * optional set of signer override values.
 */
namespace Zentalia.DI.Helpers
{
    public class QuarterLoadReportParam
    {
        public QuarterLoadReportParam()
        {
        }

        /// <summary>
        /// Sets only the run id and template. IsOverrideSign stays false and the override strings
        /// stay null until they are assigned.
        /// </summary>
        public QuarterLoadReportParam(int reportRunId, string reportTemplate)
            : this()
        {
            ReportRunId = reportRunId;
            ReportTemplate = reportTemplate;
        }
        public int ReportRunId { get; set; }
        public string ReportTemplate { get; set; }
        public bool IsOverrideSign { get; set; }
        public string OverrideSignerRole { get; set; }
        public string OverrideSignatureMediaUrl { get; set; }
        public string OverrideSignerName { get; set; }
        public string OverrideSignerComment { get; set; }
        }
}
