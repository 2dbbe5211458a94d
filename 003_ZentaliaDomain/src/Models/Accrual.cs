using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// รายละเอียดค่าใช้จ่ายแต่ละตัว ในหนึ่งใบแจ้งหนี้
    /// </summary>
    public class Accrual : LongBaseModel
    {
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
        /// วันที่ที่ต้องการ ให้ Accrue วันนี้
        /// </summary>
        public DateTime TargetDate { get; set; }

        /// <summary>
        /// วันที่เริ่มใช้
        /// </summary>
        public DateTime StartUseDate { get; set; }

        /// <summary>
        /// วันที่ติดคิด
        /// </summary>
        public DateTime EndUseDate { get; set; }

        /// <summary>
        /// วันที่ทำรายการล่าสุด
        /// </summary>
        public DateTime LastEndUseDate { get; set; }

        /// <summary>
        /// จำนวนวัน ทั้งหมด
        /// </summary>
        public int TotalDay { get; set; }

        /// <summary>
        /// จำนวน peak ไฟฟ้าทั้งหมด
        /// </summary>
        public decimal TotalkWh { get; set; }

        /// <summary>
        /// จำนวน offpeak ไฟฟ้าทั้งหมด
        /// </summary>
        public decimal TotalkVar { get; set; }

        /// <summary>
        /// จำนวน adjust peak ไฟฟ้า
        /// </summary>
        public decimal AdjustkWh { get; set; }

        /// <summary>
        /// จำนวน adjust offpeak ไฟฟ้า
        /// </summary>
        public decimal AdjustkVar { get; set; }

        /// <summary>
        /// จำนวน avg peak ไฟฟ้า
        /// </summary>
        public decimal AvgkWh { get; set; }

        /// <summary>
        /// จำนวน avg offpeak ไฟฟ้า
        /// </summary>
        public decimal AvgkVar { get; set; }

        /// <summary>
        /// จำนวนวันคงเหลือ
        /// </summary>
        public int RemainDay { get; set; }

        /// <summary>
        /// จำนวน peak คงเหลือ
        /// </summary>
        public decimal RemainkWh { get; set; }

        /// <summary>
        /// จำนวน offpeak คงเหลือ
        /// </summary>
        public decimal RemainkVar { get; set; }

        /// <summary>
        /// จำนวนเงินที่ Accrue
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Reference id with no initializer, so a new Accrual holds 0 until it is set. Accrual and
        /// AccrualDetail both carry a RefId, but nothing in these classes links one to the other or
        /// checks that they match.
        /// </summary>
        public long RefId { get; set; }
    }
}
