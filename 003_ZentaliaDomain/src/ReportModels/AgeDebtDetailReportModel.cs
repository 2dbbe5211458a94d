/*
 * Carries one detail row of a debt report, pairing numeric ids with display codes and names, and
 * holding P1 to P5 and Total both as decimals and as separate strings.
 */
namespace Zentalia.Domain.ReportModels
{
    public class AgeDebtDetailReportModel
    {
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string BranchName { get; set; }
        /// <summary>
        /// The integer ids sit beside the code and name strings, and nothing here keeps an id in
        /// step with its text, so whoever fills the row must set both.
        /// </summary>
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int CurrencyId { get; set; }
        public string InstallationCode { get; set; }
        public string InstallationTitle { get; set; }
        public string InstallationType { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public decimal P1 { get; set; }
        public decimal P2 { get; set; }
        public decimal P3 { get; set; }
        public decimal P4 { get; set; }
        public decimal P5 { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// Each string property is set on its own, so changing P1 leaves P1String as it was.
        /// </summary>
        public string P1String { get; set; }
        public string P2String { get; set; }
        public string P3String { get; set; }
        public string P4String { get; set; }
        public string P5String { get; set; }
        public string TotalString { get; set; }
    }
}
