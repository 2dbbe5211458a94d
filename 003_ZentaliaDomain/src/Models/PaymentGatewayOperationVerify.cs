using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// หัวข้อ การเทียบการรับชำระกับคู่ค้า
    /// </summary>
    public class PaymentGatewayOperationVerify : LongBaseModel
    {
        /// <summary>
        /// หัวข้อ
        /// </summary>
        public string Title  { get; set; } = string.Empty;

        /// <summary>
        /// รหัสไฟล์ที่แนบมา
        /// </summary>
        public string FilesPath  { get; set; }

        /// <summary>
        /// หมายเหตุ
        /// </summary>
        public string Note  { get; set; }

        /// <summary>
        /// สถานะการเทียบ
        /// </summary>
        public PaymentGatewayOperationVerifyStatus Status  { get; set; }

        /// <summary>
        /// จำนวนรายการ
        /// </summary>
        public int TotalRecord  { get; set; }

        /// <summary>
        /// จำนวนรายการที่เทียบถูกต้อง
        /// </summary>
        public int TotalSuccess  { get; set; }

        /// <summary>
        /// ตรวจสอบความถูกต้อง
        /// </summary>
        public string CheckSum  { get; set; }

        /// <summary>
        /// รายการรายละเอียด
        /// </summary>
        public List<PaymentGatewayOperationVerifyDetail> Details  { get; set; }
    }
}
