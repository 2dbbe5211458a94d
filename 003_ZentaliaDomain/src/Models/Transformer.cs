using Zentalia.Domain.Helpers;
using System;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// ตู้ไฟ/หม้อแปลง
    /// </summary>
    [AuditGroupData("Power")]
    public class Transformer : ActiveBaseModel
    {
        /// <summary>
        /// Get/Set รหัส ตู้ไฟ/หม้อแปลง
        /// </summary>
        [AuditData("Code", 1)]
        public string Code { get; set; } = "";
        /// <summary>
        /// Get/Set Model ของ Id ยี่ห้อตู้ไฟ/หม้อแปลง
        /// </summary>
        [AuditData("TransformerBrand", 2)]
        public Lookup TransformerBrand { get; set; }
        /// <summary>
        /// Get/Set Id ยี่ห้อตู้ไฟ/หม้อแปลง
        /// </summary>
        public int TransformerBrandId { get; set; }
        /// <summary>
        /// Get/Set Model ของ Id จำนวนสาย (V, P)
        /// </summary>
        [AuditData("Phase", 3)]
        public PowerUnit Phase { get; set; }
        /// <summary>
        /// Get/Set Id จำนวนสาย (V, P)
        /// </summary>
        public int PhaseId { get; set; }
        /// <summary>
        /// Get/Set Model ของ Id แรงดันไฟฟ้า (V)
        /// </summary>
        [AuditData("PrimaryVoltage", 4)]
        public PowerUnit PrimaryVoltage { get; set; }
        /// <summary>
        /// Get/Set Id แรงดันไฟฟ้า (V)
        /// </summary>
        public int PrimaryVoltageId { get; set; }
        /// <summary>
        /// Get/Set Model ของ Id ขนาดตู้ไฟ/หม้อแปลง (KVA)
        /// </summary>
        [AuditData("Capacity", 5)]
        public PowerUnit Capacity { get; set; }
        /// <summary>
        /// Get/Set Id ขนาดตู้ไฟ/หม้อแปลง (KVA)
        /// </summary>
        public int CapacityId { get; set; }
        /// <summary>
        /// Get/Set Model ของ Id Area ภายในสาขา
        /// </summary>
        [AuditData("Area", 6)]
        public Area Area { get; set; }
        /// <summary>
        /// Get/Set Id Area ภายในสาขา
        /// </summary>
        public int AreaId { get; set; }
        /// <summary>
        /// Get/Set Model ของ Id ที่อยู่ ของตู้ไฟ/หม้อแปลง
        /// </summary>
        [AuditData("Address", 7)]
        public Address Address { get; set; }
        /// <summary>
        /// Get/Set Model ของ Id ประเภท ตู้จ่าย/หม้อแปลง
        /// </summary>
        [AuditData("TransformerType", 8)]
        public Lookup TransformerType { get; set; }
        /// <summary>
        /// Get/Set Id ประเภท ตู้จ่าย/หม้อแปลง
        /// </summary>
        public int TransformerTypeId { get; set; }
        /// <summary>
        /// Get/Set Model ของ Id ตำแหน่ง ตู้จ่าย/หม้อแปลง
        /// </summary>
        [AuditData("TransformerPosition", 9)]
        public Lookup TransformerPosition { get; set; }
        /// <summary>
        /// Get/Set Id ตำแหน่ง ตู้จ่าย/หม้อแปลง
        /// </summary>
        public int TransformerPositionId { get; set; }
        /// <summary>
        /// Get/Set วันที่เริ่มใช้งาน
        /// </summary>
        [AuditData("StartUseDate", 10)]
        public DateTime StartUseDate { get; set; } = DateTime.Now;
        /// <summary>
        /// Get/Set วันที่เลิกใช้งาน
        /// </summary>
        [AuditData("EndUseDate", 11)]
        public DateTime EndUseDate { get; set; } = DateTime.Now;
        /// <summary>
        /// Get/Setที่อยู่ หรือ สถานที่ตั้ง ณ ปัจจุบัน
        /// </summary>
        [AuditData("AddressText", 12)]
        public string AddressText { get; set; } = "";
        /// <summary>
        /// Get/Set Id ที่อยู่ หรือ สถานที่ตั้ง ณ ปัจจุบัน
        /// </summary>
        public long AddressId { get; set; }
        /// <summary>
        /// Get/Set รหัสสถานที่ของตู้จ่ายจ่าย
        /// </summary>
        public string LocationCode { get; set; }
        /// <summary>
        /// Get/Set ตู้ไฟเป็นสมบัติของการไฟฟ้า
        /// </summary>
        [AuditData("IsProperty", 13)]
        public bool IsProperty { get; set; }
        /// <summary>
        /// Get/Set Model ของ Id สาขา ของผู้ใช้ไฟฟ้า
        /// </summary>
        [AuditData("Branch", 14)]
        public Branch Branch { get; set; }
        /// <summary>
        /// Get/Set Id สาขา ของผู้ใช้ไฟฟ้า
        /// </summary>
        public int BranchId { get; set; }
        /// <summary>
        /// Get/Set หมายเหตุ
        /// </summary>
        [AuditData("Note", 15)]
        public string Note { get; set; } = "";
        /// <summary>
        /// Get/Set แนบรูปภาพ
        /// </summary>
        public string Attachments { get; set; } = "";
    }
}
