using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// รายการเทียบ
    /// </summary>
    public class PaymentGatewayOperationVerifyDetail : LongBaseModel
    {
        /// <summary>
        /// รหัสการเทียบการรับชำระ
        /// </summary>
        public long PaymentGatewayOperationVerifyId  { get; set; }

        /// <summary>
        /// เลขที่อ้างอิง (เลขใบเสร็จค่าไฟ หรือ เอกสารสินมัดจำ)
        /// </summary>
        public string RefNo  { get; set; }

        /// <summary>
        /// รหัสผู้ใช้ไฟ
        /// </summary>
        public string ConsumerCode  { get; set; }

        /// <summary>
        /// วันที่ทำรายการต้นฉบับ
        /// </summary>
        public DateTime SourceTransDate  { get; set; }

        /// <summary>
        /// จำนวนเงินต้นฉบับ
        /// </summary>
        public decimal SourceAmount  { get; set; }

        /// <summary>
        /// สกุลเงินต้นฉบับ
        /// </summary>
        public string SourceCurrency  { get; set; }

        /// <summary>
        /// วันที่ทำรายการของคู่ค้า
        /// </summary>
        public DateTime TargetTransDate  { get; set; }

        /// <summary>
        /// จำนวนเงินของคู่ค้า
        /// </summary>
        public decimal TargetAmount  { get; set; }

        /// <summary>
        /// สกุลเงินของคู่ค้า
        /// </summary>
        public string TargetCurrency  { get; set; }

        /// <summary>
        /// วันที่ตกลง
        /// </summary>
        public DateTime SettleDate  { get; set; }

        /// <summary>
        /// สถานะการเทียบ
        /// </summary>
        public PaymentGatewayOperationVerifyStatus Status  { get; set; }

        /// <summary>
        /// ข้อความเพิ่มเติม
        /// </summary>
        public string Message  { get; set; }
    }
}
