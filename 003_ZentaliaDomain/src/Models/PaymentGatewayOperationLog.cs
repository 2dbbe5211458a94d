using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// บันทึกการเคลื่อนไหวของการรับชำระผ่านศูนย์กลาง
    /// </summary>
    public class PaymentGatewayOperationLog : LongBaseModel
    {
        /// <summary>
        /// รหัสการรับชำระผ่านศูนย์กลาง
        /// </summary>
        public long PaymentGatewayOperationId  { get; set; }

        /// <summary>
        /// กระทำสิ่งใดกับใบเสร็จ
        /// </summary>
        public PaymentGatewayLogAction Action  { get; set; }

        /// <summary>
        /// สถานะล่าสุดก่อนประมวลผล
        /// </summary>
        public PaymentGatewayStatus PaymentGatewayStatus  { get; set; }

        /// <summary>
        /// วันที่ประมวลผล
        /// </summary>
        public DateTime TransDate  { get; set; }

        /// <summary>
        /// ข้อความ
        /// </summary>
        public string Message  { get; set; }

        /// <summary>
        /// รายละเอียดเพิ่มเติม (JsonString)
        /// </summary>
        public string LogDetailsJson  { get; set; }
    }
}
