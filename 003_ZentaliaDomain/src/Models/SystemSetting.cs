using Newtonsoft.Json;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// ค่า การตั้งค่า ระบบ
    /// </summary>
    public class SystemSetting
    {
        /// <summary>
        /// ได้รับ SystemSetting จาก Json string
        /// </summary>
        /// <param name="json"></param>
        /// <returns>ค่า SystemSetting ของ Setting</returns>
        public static SystemSetting FromJson(string json)
        {
            //ถ้าไม่มีค่า (ครั้งแรกที่ใช้งาน) ให้ตั้งค่า จาก Default Form 
            if (string.IsNullOrEmpty(json))
                return new SystemSetting();
            // Properties missing from the JSON keep their initializer values. The JSON literal
            // "null" makes Newtonsoft return null, not a new instance.
            return JsonConvert.DeserializeObject<SystemSetting>(json);
        }

        /// <summary>
        /// บันทึกค่า SystemSetting เป็น Json string
        /// </summary>
        /// <returns>ค่า SystemSetting ของ Setting</returns>
        public string ToJson()
        {
            // Every public property is written, so the string returned here is what FromJson
            // expects to read back.
            return JsonConvert.SerializeObject(this);
        }
    }
}
