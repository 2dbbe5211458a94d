using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// บันทึกการรับชำระรายได้อื่นๆ
    /// </summary>
    public class MiscIncome : LongBaseModel
    {
        /// <summary>
        /// รหัสสาขา
        /// </summary>
        public int BranchId { get; set; }

        /// <summary>
        /// รหัสสกุลเงิน
        /// </summary>
        public int CurrencyId { get; set; }

        /// <summary>
        /// รหัสผู้ใช้ไฟ
        /// </summary>
        public int ConsumerId { get; set; }

        /// <summary>
        /// มูลค่าสุทธิ
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// รหัสวิธีชำระ
        /// </summary>
        public int PaymentMethodId { get; set; }

        /// <summary>
        /// รหัสรอบการรับชำระ
        /// </summary>
        public int CounterSessionId { get; set; }

        /// <summary>
        /// รหัสช่องรับชำระ
        /// </summary>
        public int CounterId { get; set; }

        /// <summary>
        /// เลขที่รายการ
        /// </summary>
        public string TransNo { get; set; } = "";

        /// <summary>
        /// รายการโดย
        /// </summary>
        public string TransBy { get; set; } = "";

        /// <summary>
        /// วันที่ลงรายการ
        /// </summary>
        public DateTime EntryDate { get; set; } = DateTime.Now;

        /// <summary>
        /// วันที่รายการ
        /// </summary>
        public DateTime TransDate { get; set; } = DateTime.Now;

        /// <summary>
        /// หมายเหตุ
        /// </summary>
        public string Note { get; set; } = "";

        /// <summary>
        /// เลขที่อ้างอิง
        /// </summary>
        public string RefNo { get; set; } = "";

        /// <summary>
        /// ยกเลิกรายการหรือไม่
        /// </summary>
        public bool IsReverse { get; set; } = false;

        /// <summary>
        /// CounterSession Navigation Property
        /// </summary>
        public CounterSession CounterSession { get; set; }

        /// <summary>
        /// รายการรายละเอียด
        /// </summary>
        public List<MiscIncomeDetail> Details { get; set; }

        /// <summary>
        /// Ref Id
        /// </summary>
        public long RefId { get; set; }

        /// <summary>
        /// Misc Income Type
        /// </summary>
        public MiscIncomeType Type { get; set; } = MiscIncomeType.Normal;

        /// <summary>
        /// ข้อมูลอื่นๆ ของการทำรายการ
        /// </summary>
        public string ExtraData { get; set; } = string.Empty;
    }
}
