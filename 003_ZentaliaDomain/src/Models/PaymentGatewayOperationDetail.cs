namespace Zentalia.Domain.Models
{
    /// <summary>
    /// รายการรายละเอียด การทำรายการรับชำระผ่านศูนย์กลาง
    /// </summary>
    public class PaymentGatewayOperationDetail : LongBaseModel
    {
        /// <summary>
        /// รหัสการทำรายการผ่านศูนย์กลาง
        /// </summary>
        public long PaymentGatewayOperationId  { get; set; }

        /// <summary>
        /// รหัสรายการว่าที่ใบเสร็จรับชำระค่าบริการ
        /// </summary>
        public long ReceiptExternalId  { get; set; }

        /// <summary>
        /// รหัสลูกค้า
        /// </summary>
        public string ConsumerCode  { get; set; }

        /// <summary>
        /// ยอดเงินแต่ละรายการ
        /// </summary>
        public decimal Amount  { get; set; }
    }
}
