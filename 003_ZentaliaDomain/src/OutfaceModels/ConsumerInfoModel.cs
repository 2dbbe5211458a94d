/*
 * Consumer profile view with display fields, installation status, debt figures, and company and
 * currency ids. InquiryConsumerProfileModel extends it with channel, invoice history and reading
 * history lists. The derived type's second constructor fills the inherited fields from an existing
 * ConsumerInfoModel through Helpers.Copier.CopyTo. A profile can therefore be built from a plain
 * info model, and its three lists attached afterwards.
 */
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ConsumerInfoModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string AddressText { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Status { get; set; }
        public string StatusKey { get; set; }
        public string StatusColor { get; set; }
        /// <summary>
        /// Enum form kept next to the Status, StatusKey and StatusColor strings; nothing in this
        /// class ties their values together.
        /// </summary>
        public InstallationStatus StatusEnum { get; set; }
        public int InstallationId { get; set; }
        public string InstallationTitle { get; set; }
        public DateTime ActivateDate { get; set; }
        public decimal Debt { get; set; }
        public string DebtStr { get; set; }
        public decimal DebtToPay { get; set; }
        /// <summary>
        /// Starts as the local time at construction when no value is assigned.
        /// </summary>
        public DateTime LastDueDate { get; set; } = DateTime.Now;
        public string Currency { get; set; }
        public int CompanyId { get; set; }
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public int BranchId { get; set; }
        public int CurrencyId { get; set; }
        public bool NotAllowToPay { get; set; } = false;
    }

    public class InquiryConsumerProfileModel : ConsumerInfoModel
    {
        public InquiryConsumerProfileModel() { }
        /// <summary>
        /// The three list properties stay null after the copy until a caller assigns them.
        /// </summary>
        public InquiryConsumerProfileModel(ConsumerInfoModel source)
        {
            Helpers.Copier.CopyTo(source, this);
        }
        /// <summary>
        /// ช่องทางเข้าถึง
        /// </summary>
        public List<ConsumerChanneOutfacelModel> Channels { get; set; }
        /// <summary>
        /// ประวัติการเรียกเก็บเงิน
        /// </summary>
        public List<ConsumerInvoiceHistoryModel> InvoiceHistories { get; set; }
        /// <summary>
        /// ประวัติมาตรวัดการใช้งาน
        /// </summary>
        public List<InstallationConsumerReadingHistoryModel> ReadingHistories { get; set; }
    }
}
