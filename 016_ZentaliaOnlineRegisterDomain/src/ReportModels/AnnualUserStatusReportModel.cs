/*
 * A flat report row for one company made of integer counts: twelve numbered pairs, M1 through M12,
 * each with a Link and an UnLink count, plus a total for each kind. Nothing here computes or
 * checks the totals, so whatever fills the row must set them consistently.
 */
namespace Zentalia.OnlineRegister.Domain.ReportModels {
    public class AnnualUserStatusReportModel {
        public string Company { get; set; }
        public int M1Link { get; set; }
        public int M1UnLink { get; set; }
        public int M2Link { get; set; }
        public int M2UnLink { get; set; }
        public int M3Link { get; set; }
        public int M3UnLink { get; set; }
        public int M4Link { get; set; }
        public int M4UnLink { get; set; }
        public int M5Link { get; set; }
        public int M5UnLink { get; set; }
        public int M6Link { get; set; }
        public int M6UnLink { get; set; }
        public int M7Link { get; set; }
        public int M7UnLink { get; set; }
        public int M8Link { get; set; }
        public int M8UnLink { get; set; }
        public int M9Link { get; set; }
        public int M9UnLink { get; set; }
        public int M10Link { get; set; }
        public int M10UnLink { get; set; }
        public int M11Link { get; set; }
        public int M11UnLink { get; set; }
        public int M12Link { get; set; }
        public int M12UnLink { get; set; }
        /// <summary>
        /// These totals are stored values, not sums derived from the twelve pairs above.
        /// </summary>
        public int TotalLink { get; set; }
        public int TotalUnLink { get; set; }
    }
}
