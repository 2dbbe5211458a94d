/*
 * Parameters for producing a report file: report code, file name, raw query and output extension,
 * which starts as PDF.
 */
namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class BasicReportParam
    {
        public string ReportCode { get; set; } = string.Empty;
        public string ReportFileName { get; set; } = string.Empty;
        public string RawQuery { get; set; } = string.Empty;
        public ReportFileExtension Extension { get; set; } = ReportFileExtension.Pdf;
    }
}
