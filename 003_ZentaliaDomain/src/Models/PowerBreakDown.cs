namespace Zentalia.Domain.Models
{
    /// <summary>
    /// ค่าตัวเลขแบ่งช่วงการคิดของ หน้าจอ ตู้ไฟ/หม้อแปลง
    /// </summary>
    public class PowerBreakDown
    {
        /// <summary>
        /// Get/Set Id PowerBreakDowns
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Get/Set Name PowerBreakDowns 
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Get/Set ค่าการใช้จาก PowerBreakDowns
        /// </summary>
        public decimal FromPower { get; set; }
        /// <summary>
        /// Get/Set ค่าการใช้ถึง PowerBreakDowns
        /// </summary>
        public decimal ToPower { get; set; }
    }
}
