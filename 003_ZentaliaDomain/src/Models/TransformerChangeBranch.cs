using Zentalia.Domain.Helpers;
using System;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// บันทึกการเปลี่ยนสาขา ตู้ไฟ/หม้อแปลง
    /// </summary>
    public class TransformerChangeBranch:BaseModel
    {
        /// <summary>
        /// Get/Set Id ตู้ไฟ/หม้อแปลง
        /// </summary>
        public int TransformerId { get; set; }
        /// <summary>
        /// Get/Set Id สาขาเดิม
        /// </summary>
        public int FromBranchId { get; set; }
        /// <summary>
        /// Get/Set Id สาขาใหม่
        /// </summary>
        public int ToBranchId { get; set; }
        /// <summary>
        /// Get/Set บันทึกโดย
        /// </summary>
        public string ChangeBy { get; set; }= string.Empty;
        /// <summary>
        /// Get/Set วันที่เปลี่ยน
        /// </summary>
        public DateTime ChangeDate { get; set; } = Consts.MIN_DATE;
        /// <summary>
        /// Get/Set เลขที่รายการ
        /// </summary>
        public string RefNumber { get; set; } = string.Empty;
        /// <summary>
        /// Get/Set รอบบิล
        /// </summary>
        public int TotalBillingCycles { get; set; }
        /// <summary>
        /// Get/Set จำนวนผู้ใช้ไฟ
        /// </summary>
        public int TotalInstallations { get; set; }
        /// <summary>
        /// Get/Set หมายเหตุ
        /// </summary>
        public string Note { get; set; } = string.Empty;
    }
}
