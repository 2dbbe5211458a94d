/*
 * Holds one report row that pairs a connection type (id, code, name) and a currency id with a
 * decimal NonBondFee amount.
 */
namespace Zentalia.Domain.ReportModels
{
    public class ConnectionFeeByConnectionType : ReportBaseModel
    {
        public int ConnectionTypeId { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public int CurrencyId { get; set; }
        public decimal NonBondFee { get; set; }
    }
}
