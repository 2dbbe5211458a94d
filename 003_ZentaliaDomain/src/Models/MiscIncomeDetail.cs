namespace Zentalia.Domain.Models
{
    /// <summary>
    /// รายละเอียดรับชำระรายได้อื่นๆ
    /// </summary>
    public class MiscIncomeDetail : LongBaseModel
    {

        /// <summary>
        /// รหัสรายการเดินบัญชี
        /// </summary>
        public long MiscIncomeId { get; set; }

        /// <summary>
        /// รหัสบัญชีรายรับ
        /// </summary>
        public int AccountItemId { get; set; }

        /// <summary>
        /// รหัสหน่วยบัญชี
        /// </summary>
        public int AccountDivisionId { get; set; }

        /// <summary>
        /// จำนวนเงิน
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// ชื่อรายการ
        /// </summary>
        public string ItemName { get; set; } = "";

        /// <summary>
        /// หมายเหตุ
        /// </summary>
        public string Note { get; set; } = "";
    }
}
