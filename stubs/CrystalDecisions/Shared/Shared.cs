// Stand-in for Crystal Reports (CrystalDecisions.Shared): the export settings, the parameter
// field interface the typed reports hand out, and the request context of the cached reports.
namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
    }

    /// <summary>
    /// The formats callers ask for; every one is written as the same plain-text rendering.
    /// </summary>
    public enum ExportFormatType
    {
        PortableDocFormat,
        Excel,
        ExcelRecord,
        ExcelWorkbook,
    }

    public enum ExportDestinationType
    {
        DiskFile,
    }

    public class ExportOptions
    {
        public ExportFormatType ExportFormatType { get; set; }
        public ExportDestinationType ExportDestinationType { get; set; }
        public object ExportDestinationOptions { get; set; }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    /// <summary>
    /// Passed to ICachedReport.GetCustomizedCacheKey; the parts' cached reports ignore it.
    /// </summary>
    public class RequestContext
    {
    }
}
