using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// ค่า การตั้งค่า ระบบ ระดับ บริษัท
    /// </summary>
    [AuditGroupData("CompanyModule")]
    public class CompanySetting
    {
        /// <summary>
        /// ได้รับ CompanySetting จาก Json string
        /// </summary>
        /// <param name="json"></param>
        /// <returns>ค่า CompanySetting ของ Setting</returns>
        public static CompanySetting FromJson(string json)
        {
            //ถ้าไม่มีค่า (ครั้งแรกที่ใช้งาน) ให้ตั้งค่า จาก Default Form 
            if (string.IsNullOrEmpty(json))
                return new CompanySetting();
            // Properties absent from the JSON keep their defaults. Collections present in the JSON
            // replace the pre-filled ones, so the two FinalRoundAccounts default entries are kept
            // only when the stored JSON has no such property. The JSON literal "null" returns
            // null.
            return JsonConvert.DeserializeObject<CompanySetting>(json,
                new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
        }

        /// <summary>
        /// บันทึกค่า CompanySetting เป็น Json string
        /// </summary>
        /// <returns>ค่า CompanySetting ของ Setting</returns>
        public string ToJson()
        {
            // All public settings are written, including the notification template ids and the QR
            // link strings. A round trip through FromJson restores them.
            return JsonConvert.SerializeObject(this);
        }
        /// <summary>
        /// Get/Set Id ตัดทศนิยม
        /// </summary>
        public RoundingModes DecimalTrimming { get; set; } = RoundingModes.RoundNearest;
        /// <summary>
        /// Get/Set Id ตัดทศนิยมสุดท้าย
        /// </summary>
        public RoundingModes FinalRounding { get; set; } = RoundingModes.RoundUp;
        /// <summary>
        /// Get/Set Id ตัดทศนิยมสุดท้าย
        /// </summary>
        public Dictionary<int, int> FinalRoundAccounts { get; set; } = new Dictionary<int, int>
        {
            { 2, 21101 },
            { 1, 21201 },
        };
        /// <summary>
        /// Get/Set ความยาวรหัสผู้ใช้ไฟ สำหรับรับชำระแบบ offline
        /// </summary>
        public int ConsumerCodeLengthPaymentOffline { get; set; } = 0;
        /// <summary>
        /// Get/Set Branch Setting Model สำหรับ การปรับยอดเรียกเก็บ ใบเสร็จรอชำระค่าบริการ
        /// </summary>
        public int ExternalReceiptPaymentPriorityId { get; set; }
        /// <summary>
        /// Get/Set Dictionary สำหรับ Lookup ช่อง เคลื่อนไหว บัญชีลูกหนี้
        /// </summary>
        public Dictionary<int, int> IncomingCollectionLedgers { get; set; } = new Dictionary<int, int>();
        /// <summary>
        /// Get/Set Dictionary สำหรับ Lookup ช่อง เคลื่อนไหว บัญชีเจ้าหนี้
        /// </summary>
        public Dictionary<int, int> OutgoingCollectionLedgers { get; set; } = new Dictionary<int, int>();
        /// <summary>
        /// Get/Set Dictionary สำหรับ Lookup ช่อง เคลื่อนไหว บัญชีเจ้าหนี้
        /// </summary>
        public Dictionary<int, int> DefaultBondAccounts { get; set; } = new Dictionary<int, int>();
        /// <summary>
        /// Get/Set Dictionary สำหรับ Lookup ช่อง เคลื่อนไหว รายรับ
        /// </summary>
        public Dictionary<int, int> DefaultConnectionFeeAccounts { get; set; } = new Dictionary<int, int>();
        /// <summary>
        /// Get/Set List of AccountItemBalanceType.Credit สำหรับ กำหนดค่าที่จะแสงในหมายเหตุ
        /// </summary>
        public List<int> InvoiceFooterAccounts { get; set; } = new List<int>();
        /// <summary>
        /// Get/Set InvoiceFooterSuppressMode สำหรับ กำหนดค่าที่จะแสงในหมายเหตุ
        /// </summary>
        public InvoiceFooterSuppressMode InvoiceFooterSuppressOn { get; set; } = InvoiceFooterSuppressMode.Positive;

        /// <summary>
        /// Get/Set จำนวนวันให้ Reverse บิลปิดงาน
        /// </summary>
        public int FinalBillReversableDay { get; set; } = 90;

        /// <summary>
        /// Get/Set การ Settle ค่า มัดจำกลับ เจ้าหน้าที่ สามารถ Settle คนละหน่วย (Division) กันได้
        /// </summary>
        public bool DepositRefundSettleAnyDivision { get; set; } = true;

        /// <summary>
        /// Get/Set สร้าง qr code
        /// </summary>
        public bool PrintQRCodeOnInvoice { get; set; } = false;

        /// <summary>
        ///  Get/Set สร้าง qr code
        /// </summary>
        public string InvoiceQRCodeLinks { get; set; } = string.Empty;

        /// <summary>
        ///  Get/Set สร้าง qr code
        /// </summary>
        public bool PrintQRCodeOnReceipt { get; set; } = false;

        /// <summary>
        ///  Get/Set สร้าง qr code
        /// </summary>
        public string ReceiptQRCodeLinks { get; set; } = string.Empty;
        /// <summary>
        ///  Get/Set คำอธิบายใบเสร็จ
        /// </summary>
        public string ReceiptDescription { get; set; } = string.Empty;

        /// <summary>
        ///  Get/Set ไฟล์แนบ (สำหรับใส่ในใบแจ้ง)
        /// </summary>
        public string BackgroundInvoiceAttachments { get; set; } = string.Empty;

        /// <summary>
        ///  Get/Set url สำหรับดาวน์โหลดไฟล์
        /// </summary>
        public string BackgroundInvoicePublicUrl { get; set; } = string.Empty;

        /// <summary>
        /// Get/Set รับชำระแทนธุรกิจคนอื่น (ได้เฉพาะหน้า Terminal Service)
        /// </summary>
        public bool ReceivePaymentForOtherCompany { get; set; } = true;

        /// <summary>
        ///  Get/Set ใช้ prefix company code + consumer code สำหรับรับชำระต่างธุรกิจที่เป็น offline
        /// </summary>
        public bool UsePrefixConsumerCodePaymentOffline { get; set; } = false;

        /// <summary>
        ///  Get/Set prefix company code + consumer code สำหรับรับชำระต่างธุรกิจที่เป็น offline
        /// </summary>
        public string PrefixConsumerCodePaymentOffline { get; set; } = string.Empty;

        /// <summary>
        ///  Get/Set ป้องกันการออกบิล (ชั่วคราว)
        /// </summary>
        [AuditData("BlockAllBIlling", 1)]
        public bool BlockAllBIlling { get; set; } = false;

        /// <summary>
        ///  Get/Set อนุญาติให้กลับ มิเตอร์ หลังปิดงาน
        /// </summary>
        public bool RemovableMeterRegisterWhenActivateInstallation { get; set; } = false;
        /// <summary>
        /// Get/Set ID ของ บัญชีภาษี (บัญชีรายการที่ 2)
        /// </summary>
        public Dictionary<int, int> DefaultMiscIncomeTaxBillAccounts { get; set; } = new Dictionary<int, int>();
        /// <summary>
        /// Get/Set ID ของ Profile email/sms ใน Notification Template
        /// </summary>
        public int BillingInvoiceNotificationTemplateId { get; set; }
        /// <summary>
        /// Get/Set ID ของ Profile email/sms ใน Notification Template
        /// </summary>
        public int CreditControlNotificationTemplateId { get; set; }

        /// <summary>
        /// Get/Set ID ของ Profile email/sms ใน Notification Template
        /// </summary>
        public int ReceiptNotificationTemplateId  { get; set; }

        /// <summary>
        /// จำนวนรายการในการส่ง เพื่อเช็คหนี้เกินกำหนดชำระต่อวัน ผ่าน SOLRAZO APP
        /// </summary>
        public int SolrazoAppCreditControlQtySendPerday { get; set; } 
        /// <summary>
        /// Parameterless constructor. Every property keeps its initializer value, for example
        /// FinalBillReversableDay 90 and FinalRounding RoundUp. FromJson uses this for an empty
        /// input.
        /// </summary>
        public CompanySetting() { }

        /// <summary>
        /// Property initializers have already run before the copy. Any member that the copy from
        /// systemSetting does not overwrite therefore keeps its company-level default.
        /// </summary>
        public CompanySetting(SystemSetting systemSetting)
        {
            // Values flow from systemSetting into this instance. systemSetting itself is only read
            // here.
            Copier.CopyTo(systemSetting, this);
        }
    }
}
