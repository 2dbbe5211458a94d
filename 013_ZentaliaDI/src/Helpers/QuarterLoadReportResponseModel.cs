/*
 * Bundles a Crystal Reports ReportDocument with the row lists for the quarter report's cover,
 * header and numbered T01 to T11 sections. No property has an initializer, so the document and
 * every list stay null until a caller assigns them.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.DI.Models;
using System.Collections.Generic;

namespace Zentalia.DI.Helpers
{
    public class QuarterLoadReportResponseModel
    {
        public ReportDocument ReportDocument { get; set; }
        public List<QuarterCoverReportModel> Covers { get; set; }
        public List<QuarterHeaderReportModel> Headers { get; set; }
        /// <summary>
        /// There is one list per numbered section, and each uses its own model type.
        /// </summary>
        public List<T01QuarterReportModel> T01Datas { get; set; }
        public List<T02QuarterReportModel> T02Datas { get; set; }
        public List<T03QuarterReportModel> T03Datas { get; set; }
        public List<T04QuarterReportModel> T04Datas { get; set; }
        public List<T05QuarterReportModel> T05Datas { get; set; }
        public List<T06QuarterReportModel> T06Datas { get; set; }
        public List<T07QuarterReportModel> T07Datas { get; set; }
        public List<T08QuarterReportModel> T08Datas { get; set; }
        public List<T09QuarterReportModel> T09Datas { get; set; }
        public List<T10QuarterReportModel> T10Datas { get; set; }
        public List<T11QuarterReportModel> T11Datas { get; set; }
    }
}
