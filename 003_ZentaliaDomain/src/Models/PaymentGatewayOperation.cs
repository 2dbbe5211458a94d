using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// บันทึกข้อมูลการรับชำระผ่านศูนกลาง
    /// </summary>
    public class PaymentGatewayOperation : LongBaseModel
    {
        /// <summary>
        /// รหัสการรับชำระที่อัพโหลดผ่านคู่ค้า
        /// </summary>
        public long BulkOperationId  { get; set; }

        /// <summary>
        /// รหัสสาขา
        /// </summary>
        public int BranchId  { get; set; }

        /// <summary>
        /// รหัสคู่ค้าเลขที่อ้างอิง
        /// </summary>
        public string BillerCode  { get; set; }

        /// <summary>
        /// รหัสธนาคาร
        /// </summary>
        public string BankCode  { get; set; }

        /// <summary>
        /// เลขที่อ้างอิงของธนาคาร
        /// </summary>
        public string BankRef  { get; set; }

        /// <summary>
        /// รหัสสกุลเงิน
        /// </summary>
        public int CurrencyId  { get; set; }

        /// <summary>
        /// ยอดรวม
        /// </summary>
        public decimal TotalAmount  { get; set; }

        /// <summary>
        /// วันที่ทำรายการ
        /// </summary>
        public DateTime TransDate  { get; set; }

        /// <summary>
        /// วันที่ทำเปลี่ยนทำรายการ
        /// </summary>
        public DateTime StatusDate  { get; set; }

        /// <summary>
        /// สถานะการทำรายการ
        /// </summary>
        public PaymentGatewayStatus PaymentGatewayStatus  { get; set; }

        /// <summary>
        /// หมายเหตุ
        /// </summary>
        public string Note  { get; set; }

        /// <summary>
        /// ข้อมูลตันฉบับ
        /// </summary>
        public string OriginalPayload  { get; set; }

        /// <summary>
        /// ข้อมูลสำหรับค้นหา
        /// </summary>
        public string TextSearch  { get; set; }
    }
}
