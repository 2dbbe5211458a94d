using System;
using Newtonsoft.Json;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// ค่าการตั้งค่าของผู้ใช้งาน
    /// </summary>
    public class UserSetting
    {
        /// <summary>
        /// Get/Set รหัสสาขาปัจจุบัน
        /// </summary>
        public int CurrentBranch { get; set; } = 0;
        /// <summary>
        /// Get/Set รหัสรูปโปรไฟล์
        /// </summary>
        public string ProfileMediaId { get; set; } = string.Empty;
        /// <summary>
        /// Get/Set รหัสรูปลายเซ็น
        /// </summary>
        public string SignatureMediaId { get; set; } = string.Empty;
        /// <summary>
        /// Get/Set เปิดใช้ Biometric
        /// </summary>
        public bool BiometricEnable { get; set; } = false;
        /// <summary>
        /// Get/Set เปิดใช้ PIN
        /// </summary>
        public bool PinEnable { get; set; } = false;
        /// <summary>
        /// Get/Set จำนวนครั้งที่ Login ไม่สำเร็จ
        /// </summary>
        public int FailedLoginAttempted { get; set; } = 0;
        /// <summary>
        /// Get/Set วันเวลาที่อนุญาตให้ Login ครั้งถัดไป
        /// </summary>
        public DateTime NextAllowLogin { get; set; } = Consts.MIN_DATE;

        /// <summary>
        /// PIN
        /// </summary>
        public string Pin { get; set; }

        /// <summary>
        /// Set Json
        /// </summary>
        /// <param name="json">Json String</param>
        /// <returns>User Setting</returns>
        public static UserSetting FromJson(string json)
        {
            //ถ้าไม่มีค่า (ครั้งแรกที่ใช้งาน) ให้ตั้งค่า จาก Default Form 
            if (string.IsNullOrEmpty(json))
                return new UserSetting();
            // Missing properties keep their defaults, for example NextAllowLogin stays
            // Consts.MIN_DATE and FailedLoginAttempted stays 0. The JSON literal "null" returns
            // null.
            return JsonConvert.DeserializeObject<UserSetting>(json);
        }

        /// <summary>
        /// บันทึกค่า User Setting เป็น Json string
        /// </summary>
        /// <returns>ค่า UserSetting ของ Setting</returns>
        public string ToJson()
        {
            // Every public property is written, including Pin and the failed-login counters. They
            // are stored as-is in the returned string.
            return JsonConvert.SerializeObject(this);
        }
    }
}
