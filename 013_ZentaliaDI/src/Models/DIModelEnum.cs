/*
 * Enumerations for report run actions, bulk template names and quarter report views.
 */
namespace Zentalia.DI.Models
{
    public enum ReportRunAction
    {
        Unlock = 1,
        /// <summary>
        /// Cancel has the implicit value 2.
        /// </summary>
        Cancel
    }

    public enum DIBulkTemplateName
    {
        Transformer = 10,
        Licensee = 20,
        LicensingZone = 30
    }

    public enum QuarterReportViewType
    {
        /// <summary>
        /// FullReport is 0, and T01 through T11 follow as 1 through 11.
        /// </summary>
        FullReport,
        T01,
        T02,
        T03,
        T04,
        T05,
        T06,
        T07,
        T08,
        T09,
        T10,
        T11
    }
}
