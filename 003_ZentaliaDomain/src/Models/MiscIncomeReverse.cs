using System;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// บันทึกการยกเลิกรายได้อื่นๆ
    /// </summary>
    public class MiscIncomeReverse : LongBaseModel
    {
        /// <summary>
        /// รหัสรายได้อื่นๆ
        /// </summary>
        public long MiscId { get; set; }

        /// <summary>
        /// รหัสรายได้อื่นๆ ต่อต้าน
        /// </summary>
        public long ReverseMiscId { get; set; }

        /// <summary>
        /// รอบการรับชำระ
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
        /// เลขที่รายการ
        /// </summary>
        public string TransNo { get; set; } = "";

        /// <summary>
        /// Unlike the other members, this has no default, so it stays null until a caller assigns
        /// it.
        /// </summary>
        public Installation Installation { get; set; }
    }
}
