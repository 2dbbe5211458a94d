/*
 * Carries the licensee header of a quarterly report run: company, both licensee codes, owner and
 * province.
 */
namespace Zentalia.DI.Models
{
    public class QuarterHeaderReportModel
    {
        public int ReportRunId { get; set; }
        public string Company { get; set; }
        public string LicenseeCodeKh { get; set; }
        public string LicenseeCodeEn { get; set; }
        public string LicenseeOwner { get; set; }
        public string LicenseeProvince { get; set; }
    }
}
