using Newtonsoft.Json;
using System;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// ค่า การตั้งค่า ระบบ ระดับ สาขา
    /// </summary>
    public class BranchSetting
    {
        /// <summary>
        /// ได้รับ BranchSetting จาก Json string
        /// </summary>
        /// <param name="json"></param>
        /// <returns>ค่า BranchSetting ของ Setting</returns>
        public static BranchSetting FromJson(string json)
        {
            //ถ้าไม่มีค่า (ครั้งแรกที่ใช้งาน) ให้ตั้งค่า จาก Default Form 
            if (string.IsNullOrEmpty(json))
                return new BranchSetting();
            // Properties missing from the JSON keep their defaults. For example,
            // AdjustmentSequenceId stays 102, InvoiceMiscDueDateRuleId stays 30 and
            // PeriodFutureBilling stays 90. The JSON literal "null" returns null instead of an
            // instance.
            return JsonConvert.DeserializeObject<BranchSetting>(json);
        }

        /// <summary>
        /// บันทึกค่า BranchSetting เป็น Json string
        /// </summary>
        /// <returns>ค่า BranchSetting ของ Setting</returns>
        public string ToJson()
        {
            // All public properties are written, including the sequence ids. The output is what
            // FromJson reads back.
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Get/Set ID ของ Sequence ลูกค้า
        /// </summary>
        public int CustomerSequenceId { get; set; }

        /// <summary>
        /// Get/Set ID ของ Sequence ผู้ใช้ไฟ
        /// </summary>
        public int ConsumerSequenceId { get; set; }

        /// <summary>
        /// Get/Set ID ของ Sequence ลิขสิทธิการใช้ไฟ
        /// </summary>
        public int InstallationSequenceId { get; set; }

        /// <summary>
        /// Get/Set ID ของ Sequence ใบเสร็จ
        /// </summary>
        public int InvoiceSequenceId { get; set; }

        /// <summary>
        /// Get/Set ID ของ Sequence ใบเสร็จรับชำระ
        /// </summary>
        public int ReceiptSequenceId { get; set; }

        /// <summary>
        /// Get/Set ID ของ Sequence ปิดงาน
        /// </summary>
        public int CaseNoSequenceId { get; set; }

        /// <summary>
        /// Get/Set ID ของ Sequence รายรับอื่นๆ
        /// </summary>
        public int MiscIncomeSequenceId { get; set; }
        /// <summary>
        /// Get/Set ID ของ Sequence Transaction
        /// </summary>
        public int TransactionSequenceId { get; set; }

        /// <summary>
        /// Get/Set ID ของ Sequence การปรับยอด
        /// </summary>
        public int AdjustmentSequenceId { get; set; } = 102;
        /// <summary>
        /// Get/Set Branch DueDateRule Model สำหรับ รอบบิลปกติ (รอบ,มัดจำ)
        /// </summary>
        [AuditData("InvoiceCycledDefaultDueDateRuleId", 7)]
        public int InvoiceCycledDefaultDueDateRuleId { get; set; }
        /// <summary>
        /// Get/Set Branch DueDateRule Model สำหรับ ตัดรอบ
        /// </summary>
        [AuditData("InvoiceBondDueDateRuleId", 8)]
        public int InvoiceBondDueDateRuleId { get; set; }
        /// <summary>
        /// Get/Set Branch DueDateRule Model สำหรับ รายการอื่นๆ
        /// </summary>
        [AuditData("InvoiceMiscDueDateRuleId",9)]
        public int InvoiceMiscDueDateRuleId { get; set; } = 30;
        /// <summary>
        /// Get/Set Branch Setting ในการกำหนดวันสำหรับ ไม่เรียกเก็บ ค่าไฟ
        /// </summary>
        [AuditData("PeriodIgnoreBilling", 10)]
        public int PeriodIgnoreBilling { get; set; } = 7;
        /// <summary>
        /// Get/Set Branch Setting ในการกำหนดวันสำหรับ ไม่เรียกเก็บ ค่าไฟขั้นต่ำ
        /// </summary>
        [AuditData("PeriodIgnoreMinimumCharge", 11)]
        public int PeriodIgnoreMinimumCharge { get; set; } = 7;
        /// <summary>
        /// Get/Set Branch Setting ในการกำหนดวันสำหรับ ไม่เรียกเก็บ  ค่าไฟเดือนหน้า
        /// </summary>
        [AuditData("PeriodFutureBilling", 12)]
        public int PeriodFutureBilling { get; set; } = 90;
        /// <summary>
        /// Get/Set Branch Setting ในการกำหนดให้ เพิ่ม ลิขสิทธิ์การใช้ไฟฟ้าของรหัสลูกค้า  สำหรับหน้าจอ การเชื่อมต่อ
        /// </summary>
        [AuditData("AddInstallationImmediateAfterAddCustomer", 13)]
        public bool AddInstallationImmediateAfterAddCustomer { get; set; } = true;
        /// <summary>
        /// Get/Set Branch Setting ในการกำหนดให้ ต้องมีมัดจำก่อน เปิดใช้ลิขสิทธิ์การใช้ไฟฟ้า
        /// </summary>
        [AuditData("ActivateRequiredBond", 14)]
        public bool ActivateInstallationRequiredBone { get; set; } = true;
        /// <summary>
        /// Get/Set Branch Setting ในการกำหนดให้ ให้ใช้การตั้งค่าการสร้างบิลแบ่งพลังงาน ไฟฟ้าโดยมิเตอร์ ล่าสุด
        /// </summary>
        public bool IsCopyFromLastBillingPlan { get; set; } = false;
        /// <summary>
        /// Get/Set Branch Setting ต่าเริ่มต้น ลำดัถูกหนี้
        /// </summary>
        public int DefaultPaymentPriorityId { get; set; } = 0;

        /// <summary>
        /// Get/Set Branch Setting ต่าเริ่มต้น การเร่งรัดหนี้
        /// </summary>
        public int DefaultCreditRuleId { get; set; }  = 0;
        /// <summary>
        /// Get/Set Branch Setting การกำหนดค่า สกุลเงิน ซ้ำกันใน counter กรณี ผู้รับชำระค่าไฟ คนเดียว
        /// </summary>
        [AuditData("DuplicateCounterCurrencyBySigleUser",17)]
        public bool DuplicateCounterCurrencyBySigleUser { get; set; } = false;

        /// <summary>
        /// Get/Set สั่งบังคับให้ นับ ธนบัตร ดีขึ้นไป
        /// </summary>
        [AuditData("CountSessionCashNoteOnCloseCounterSession", 18)]
        public bool RequireCashCountOnCloseCounterSession { get; set; } = false;

        /// <summary>
        /// Get/Set สั่งคัว ปิดรอบ จะต้อง นับ ธนบัตร ก่อน
        /// </summary>
        public bool RequireActualAmountOnCloseCounterSession { get; set; } = false;

        /// <summary>
        /// Get/Set จำนวน Feeder ที่สร้างอัตโนมัติ
        /// </summary>
        public int AutoCreateXFeeder { get; set; } = 5;
        /// <summary>
        /// Get/Set  กำหนดจำนวนวันที่ CounterSession สามารถใช้งานได้ (ตั้งแต่การแลก, เบิก เงินสด).
        /// </summary>
        public int CounterSessionExpireDays { get; set; } = 1;
        /// <summary>
        /// Parameterless constructor. It leaves every initializer default in place, and FromJson
        /// relies on it for empty input.
        /// </summary>
        public BranchSetting()
        {

        }
        /// <summary>
        /// Initializers run before the copy from companySetting. Whatever the copy does not
        /// overwrite keeps its branch-level default, for example AutoCreateXFeeder 5 and
        /// CounterSessionExpireDays 1.
        /// </summary>
        public BranchSetting(CompanySetting companySetting)
        {
            // companySetting is only read. The values are written into this BranchSetting.
            Copier.CopyTo(companySetting, this);
        }
    }
}
