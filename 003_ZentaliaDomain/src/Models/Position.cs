using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// ตำแหน่ง
    /// </summary>
    [AuditGroupData("CompanyModule")]
    public class Position : ActiveBaseModel
    {
        /// <summary>
        /// Get/Set รหัสของ สังกัด
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// Get/Set Model ของสังกัด
        /// </summary>
        public Company Company { get; set; }

        /// <summary>
        /// รหัส
        /// </summary>
        [AuditData(null, 1)]
        public string Code { get; set; } = "";

        /// <summary>
        /// ชื่อ
        /// </summary>
        [AuditData(null, 2)]
        public string Name { get; set; } = "";

        /// <summary>
        /// หมายเหตุ
        /// </summary>
        [AuditData(null, 3)]
        public string Note { get; set; } = "";

    }
}
