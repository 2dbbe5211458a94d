namespace Zentalia.Domain.Models
{
    /// <summary>
    /// ข้อมูลความสัมพันธ์ของ ตู้ไฟ/หม้อแปลง กับ กลุ่มรอบบิล
    /// </summary>
    public class TransformerBillingCycleGroup : ActiveBaseModel
    {
        /// <summary>
        /// Get/Set รหัส ตู้ไฟ/หม้อแปลง
        /// </summary>
        public int TransformerId { get; set; }
        /// <summary>
        /// Get/Set รหัส กลุ่มรอบบิล
        /// </summary>
        public int BillingCycleGroupId { get; set; }
    }
}
