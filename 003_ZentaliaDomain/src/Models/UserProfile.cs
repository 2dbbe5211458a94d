using Newtonsoft.Json;
using Zentalia.Domain.Helpers;
using System;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// User Profile (ผู้ใช้งาน ระบบ)
    /// </summary>
    public class UserProfile : ActiveBaseModel
    {
        /// <summary>
        /// Get/Set UserId (ผู้ใช้งาน ระบบ)
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// Get/Set LoginName (ผู้ใช้ระบบ ใช้ Login เข้าสู่ระบบ)
        /// </summary>
        public string LoginName { get; set; } = "";
        /// <summary>
        /// Get/Set Display Name (ชื่อที่แสดง ของผู้ใช้ระบบ)
        /// </summary>
        public string DisplayName { get; set; } = "";
        /// <summary>
        /// Get/Set รหัส บริษัท กลุ่ม ของผู้ใช้งาน ที่ Login อยู๋ในขณะนั้น
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// Get/Set รหัส สาขา กลุ่ม ของผู้ใช้งาน ที่ Login อยู๋ในขณะนั้น
        /// </summary>
        public int BranchId { get; set; }
        /// <summary>
        /// Get/Set รหัส ตำแหน่ง กลุ่ม ของผู้ใช้งาน ที่ Login อยู๋ในขณะนั้น
        /// </summary>
        public int PositionId { get; set; } = 0;
        /// <summary>
        /// Get/Set รายละเอียดเมนู ของผู้ใช้งาน
        /// </summary>
        public string MenuSettingData { get; set; }
        /// <summary>
        /// Get/Set ค่าหน้าจอ ของผู้ใช้งาน
        /// </summary>
        public string PageSettingData { get; set; }
        /// <summary>
        /// ดึงค่าเมนู ของผู้ใช้งาน
        /// </summary>
        /// <returns>ค่าเมนู</returns>
        public UserProfileMenuSetting GetMenuSetting()
        {
            // Any exception thrown while reading MenuSettingData is caught here, including
            // malformed JSON. Callers therefore get null instead of an error and must handle null.
            try
            {
                return JsonHelper.DeserializeObject<UserProfileMenuSetting>(MenuSettingData);
            }
            catch (Exception)
            {
                // Null also means "no usable menu setting", so an unreadable value looks the same
                // to callers as one that was never stored.
                return null;
            }
        }
        /// <summary>
        /// ดึงค่าจอ ของผู้ใช้งาน
        /// </summary>
        /// <returns>ค่าจอ</returns>
        public UserProfilePageSetting GetPageSetting()
        {
            // Same rule as GetMenuSetting: every parse failure of PageSettingData ends in a null
            // return.
            try
            {
                return JsonHelper.DeserializeObject<UserProfilePageSetting>(PageSettingData);
            }
            catch (Exception)
            {
                // Callers cannot tell a corrupt stored value from a missing one, because both give
                // null.
                return null;
            }
        }
        /// <summary>
        /// Display Text
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // DisplayName defaults to "", so an unnamed profile displays as an empty string.
            return DisplayName;
        }
    }
}
