/*
 * Same shape as ConnectionFeeByConnectionType, but keyed by customer type id, code and name
 * instead.
 */
namespace Zentalia.Domain.ReportModels
{
    public class ConnectionFeeByCustomerType : ReportBaseModel
    {
        public int CustomerTypeId { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public int CurrencyId { get; set; }
        public decimal NonBondFee { get; set; }
    }
}
