using System;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// บันทึกว่า ผู้ดูแล ได้สร้าง ผู้ใช้งาน ให้แล้ว
    /// </summary>
    public class EmployeeUser : ActiveBaseModel
    {
        /// <summary>
        /// Get/Set Employee Id ผู้ได้รับผิดชอบ
        /// </summary>
        public int EmployeeId { get; set; }
        /// <summary>
        /// Get/Set Employee Id ผู้ได้รับการสร้างเป็น User
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// Get/Set วันที่สร้าง
        /// </summary>
        public DateTime GrantedOn { get; set; } = DateTime.Now;
        /// <summary>
        /// Get/Set สร้างโดย
        /// </summary>
        public string GrantedBy { get; set; } = "";
    }
}
