using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Area (พื้นที่ บริเวณ)
    /// </summary>
    [AuditGroupData("Power")]
    public class Area : ActiveBaseModel
    {
        /// <summary>
        /// Get/Set Branch ID ที่ Area นี้ สังกัดอยู่
        /// </summary>
        public int BranchId { get; set; }
        /// <summary>
        /// Get/Set Branch ที่ Area นี้ สังกัดอยู่
        /// </summary>
        public Branch Branch { get; set; }
        /// <summary>
        /// Get/Set รหัส Area ที่ไม่ซ้ำกัน
        /// </summary>
        [AuditData("Code", 1)]
        public string Code { get; set; } = "";
        /// <summary>
        /// Get/Set ชื่อ Area
        /// </summary>
        [AuditData("Name", 2)]
        public string Name { get; set; } = "";
        /// <summary>
        /// Get/Set หมายเหตุ
        /// </summary>
        [AuditData("Note", 3)]
        public string Note { get; set; } = "";
    }
}
