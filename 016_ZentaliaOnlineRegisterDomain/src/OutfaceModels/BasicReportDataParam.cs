/*
 * Parameter holders for report requests: a report code paired with a raw query string, and a list
 * of consumer codes for bill reports.
 */
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class BasicReportDataParam
    {
        public string ReportCode { get; set; } = string.Empty;
        public string RawQuery { get; set; } = string.Empty;
    }

    public class ConsumerBillDataReportParam
    {
        public List<string> ConsumerCodes { get; set; }
    }
}
