using Newtonsoft.Json;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// ค่าการตั้งค่าของการรับชำระ ระดับ User
    /// </summary>
    public class CounterSetting
    {
        /// <summary>
        /// ได้รับ CounterSetting จาก Json string
        /// </summary>
        /// <param name="json"></param>
        /// <returns>ค่า CounterSetting ของ Setting</returns>
        public static CounterSetting FromJson(string json)
        {
            // อ่านค่า
            if (!string.IsNullOrEmpty(json))
                return JsonConvert.DeserializeObject<CounterSetting>(json);

            //ถ้าไม่มีค่า ให้ตั้งค่าเริ่มต้น
            return new CounterSetting { CounterTheme = CounterTheme.General };
        }
        /// <summary>
        /// บันทึกค่า CounterSetting เป็น Json string
        /// </summary>
        /// <returns>ค่า CounterSetting ของ Setting</returns>
        public string ToJson()
        {
            // The three ThemeColor properties are serialized as null when they were never set.
            // Empty input to FromJson sets CounterTheme to General explicitly, but a deserialized
            // object that lacks the field gets the enum's zero value instead.
            return JsonConvert.SerializeObject(this);
        }
        /// <summary>
        /// Get/Set CounterTheme ของ หน้าจอ รับชำระ
        /// </summary>
        public CounterTheme CounterTheme { get; set; }
        /// <summary>
        /// Get/Set BackgroundColor ของ หน้าจอ รับชำระ
        /// </summary>
        public ThemeColor BackgroundColor { get; set; }
        /// <summary>
        /// Get/Set PrimaryTextColor ของ ตัวอักษรสำคัญ รับชำระ
        /// </summary>
        public ThemeColor PrimaryTextColor { get; set; }
        /// <summary>
        /// Get/Set พิมพ์ใบเสร็จ ใน Text Format
        /// </summary>
        public bool PrintReceiptInTextFormat { get; set; } = true;
        /// <summary>
        /// Get/Set พิมพ์ใบเสร็จ เช็คเงิน เมื่อมีการ พิมพ์ใบเสร็จ เป็น Format
        /// </summary>
        public bool PrintChequeWhenNotTextFormat { get; set; } = true;
        /// <summary>
        /// Get/Set SecondTextColor ของ ตัวอักษรรอง รับชำระ
        /// </summary>
        public ThemeColor SecondTextColor { get; set; }
        /// <summary>
        /// Get/Set PrinterName
        /// </summary>
        public string PrinterName { get; set; } = string.Empty;
    }
}
