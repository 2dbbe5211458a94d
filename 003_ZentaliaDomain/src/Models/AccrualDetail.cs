using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// รายละเอียดแท็คค่าใช้จ่ายแต่ละตัว ในหนึ่งใบแจ้งหนี้
    /// </summary>
    public class AccrualDetail : LongBaseModel
    {
        /// <summary>
        /// Reference id with no initializer, so it is 0 until set. The name matches Accrual.RefId,
        /// but this class does not enforce any relation between the two.
        /// </summary>
        public long RefId { get; set; }
        /// <summary>
        /// Reference id
        /// </summary>
        public int BranchId { get; set; }

        /// <summary>
        /// รหัส User (ผู้ใช้ไฟฟ้า) ผู้ใช้งาน
        /// </summary>
        public int InstallationId { get; set; }

        /// <summary>
        /// รหัส ผู้ใช้ไฟฟ้า
        /// </summary>
        public int ConsumerId { get; set; }

        /// <summary>
        /// รหัสทางบัญชี (ประเภทสกุลเงิน)
        /// </summary>
        public int CurrencyId { get; set; }

        /// <summary>
        /// ประเภทการขอใช้บริการไฟฟ้า
        /// </summary>
        public int ConnectionTypeId { get; set; }

        /// <summary>
        /// ประเภทลูกค้า
        /// </summary>
        public int CustomerTypeId { get; set; }

        /// <summary>
        /// รหัสตู้จ่าย/หม้อแปลง หลังคิดพลังงาน
        /// </summary>
        public int TransformerId { get; set; }

        /// <summary>
        /// Reference id
        /// </summary>
        public int FeederId { get; set; }

        /// <summary>
        /// Reference id
        /// </summary>
        public int TariffId { get; set; }

        /// <summary>
        /// Reference id
        /// </summary>
        public int AccountItemId { get; set; }

        /// <summary>
        /// รหัสสาขา
        /// </summary>
        public string BranchCode { get; set; }

        /// <summary>
        /// ชื่อสาขา
        /// </summary>
        public string Branch { get; set; }

        /// <summary>
        /// ชื่อ User ลิขสิทธิ์การใช้ไฟ
        /// </summary>
        public string Installation { get; set; }

        /// <summary>
        /// รหัสผู้ใช้ไฟฟ้า
        /// </summary>
        public string ConsumerCode { get; set; }

        /// <summary>
        /// ชื่อผู้ใช้ไฟฟ้า
        /// </summary>
        public string Consumer { get; set; }

        /// <summary>
        /// รหัสประเภทขอบเขตบริการ
        /// </summary>
        public string ConnectionTypeCode { get; set; }

        /// <summary>
        /// ชื่อประเภทขอบเขตบริการ
        /// </summary>
        public string ConnectionType { get; set; }

        /// <summary>
        /// รหัสประเภทลูกค้า
        /// </summary>
        public string CustomerTypeCode { get; set; }

        /// <summary>
        /// ชื่อประเภทลูกค้า
        /// </summary>
        public string CustomerType { get; set; }

        /// <summary>
        /// ชื่อตู้หม้อแปลงหลังคิดพลังงาน
        /// </summary>
        public string Transformer { get; set; }

        /// <summary>
        /// ชื่อ Feeder หลังคิดพลังงาน
        /// </summary>
        public string Feeder { get; set; }

        /// <summary>
        /// หมายเลขกล่องบิล
        /// </summary>
        public string BoxCode { get; set; }

        /// <summary>
        /// ประเภทมิเตอร์
        /// </summary>
        public MeterClass MeterClass { get; set; }

        /// <summary>
        /// รหัสอัตราค่าไฟ
        /// </summary>
        public string TariffCode { get; set; }

        /// <summary>
        /// ชื่ออัตราค่าไฟ
        /// </summary>
        public string Tariff { get; set; }

        /// <summary>
        /// รหัสบัญชีค่าใช้จ่าย
        /// </summary>
        public string AccountItemCode { get; set; }

        /// <summary>
        /// ชื่อบัญชีค่าใช้จ่าย
        /// </summary>
        public string AccountItem { get; set; }

        /// <summary>
        /// จำนวนหน่วยไฟฟ้า
        /// </summary>
        public decimal Unit { get; set; }

        /// <summary>
        /// อัตรา
        /// </summary>
        public decimal Rate { get; set; }

        /// <summary>
        /// จำนวนเงินที่ Accrue
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// วันที่ที่ต้องการ ให้ Accrue วันนี้
        /// </summary>
        public DateTime TargetDate { get; set; }
    }


}
