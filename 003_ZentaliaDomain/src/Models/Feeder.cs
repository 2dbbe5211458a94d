using Zentalia.Domain.Helpers;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Feeder (สายจ่ายไฟ)
    /// </summary>
    [AuditGroupData("Power")]
    public class Feeder : ActiveBaseModel
    {
        /// <summary>
        /// Get/Set รหัส Feeder ที่ไม่ซ้ำกัน
        /// </summary>
        [AuditData("Code", 2)]
        public string Code { get; set; } = "";
        /// <summary>
        /// Get/Set Model ของ Id ตู้ไฟจ่าย/หม้อแปลงที่ Feeder นี้
        /// </summary>
        [AuditData("Transformer", 1)]
        public Transformer  Transformer { get; set; }
        /// <summary>
        /// Get/Set Id ตู้ไฟจ่าย/หม้อแปลงที่ Feeder นี้
        /// </summary>
        public int  TransformerId { get; set; }
        /// <summary>
        /// Get/Set หมายเลข Feeder 
        /// </summary>
        [AuditData("FeederNo", 3)]
        public string FeederNo { get; set; } = "";
        /// <summary>
        /// Get/Set ความยาว
        /// </summary>
        [AuditData("Length", 4)]
        public decimal Length { get; set; }

        /// <summary>
        /// Get/Set หมายเหตุ
        /// </summary>
        [AuditData("Note", 5)]
        public string Note { get; set; } = "";
        /// <summary>
        /// Get/Set รอบบิล
        /// </summary>
        public List<FeederBillingCycle> FeederBillingCycles { get; set; }
    }
}
