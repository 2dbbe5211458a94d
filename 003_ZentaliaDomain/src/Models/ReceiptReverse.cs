using System;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// บันทึกการยกเลิกรับชำระและ Transaction ของการยกเลิก
    /// </summary>
    public class ReceiptReverse : LongBaseModel
    {
        /// <summary>
        /// รหัสใบรับชำระค่าบริการ
        /// </summary>
        public long ReceiptId { get; set; }

        /// <summary>
        /// รหัสใบรับชำระค่าบริการต่อต้าน
        /// </summary>
        public long ReverseReceiptId { get; set; }

        /// <summary>
        /// รหัสรอบการรับชำระ
        /// </summary>
        public int CounterSessionId { get; set; }

        /// <summary>
        /// จำนวนเงิน
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// รหัสสกุลเงิน
        /// </summary>
        public int CurrencyId { get; set; }

        /// <summary>
        /// ยกเลิกโดย
        /// </summary>
        public string ReverseBy { get; set; } = "";

        /// <summary>
        /// วันที่ยกเลิก
        /// </summary>
        public DateTime ReverseDate { get; set; } = DateTime.Now;

        /// <summary>
        /// เลขที่อ้างอิง
        /// </summary>
        public string RefNo { get; set; } = "";

        /// <summary>
        /// หมายเหตุ
        /// </summary>
        public string Note { get; set; } = "";

        /// <summary>
        /// เลขที่ใบเสร็จ
        /// </summary>
        public string ReceiptNo { get; set; } = "";
    }
}
