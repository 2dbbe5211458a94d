/*
 * Holds a customer's personal details, identification, contact data, address and attachments. Each
 * Lookup reference is paired with an integer id, and AuditData gives the key and order used when a
 * field is audited.
 */
using Zentalia.Domain.Helpers;
using System;

namespace Zentalia.Domain.Models
{
    public class Customer: ExtBaseModel
    {

        [AuditData("Name", 2)]
        public string Name { get; set; } = "";

        [AuditData("NameLatin", 3)]
        public string NameLatin { get; set; } = "";

        [AuditData("Title", 1)]
        public Lookup Title { get; set; }
        public int TitleId { get; set; }

        [AuditData("Sex", 4)]
        public Lookup Sex { get; set; }
        public int SexId { get; set; }

        [AuditData("BirthDate", 5)]
        public DateTime BirthDate { get; set; } = Consts.MIN_DATE;

        [AuditData("IdentificationType", 6)]
        public Lookup IdentificationType { get; set; }
        public int IdentificationTypeId { get; set; }

        [AuditData("IdentificationRef", 7)]
        public string IdentificationRef { get; set; } = "";

        /// <summary>
        /// Audited under the key CustomerCode rather than under the property name Code.
        /// </summary>
        [AuditData("CustomerCode", 8)]
        public string Code { get; set; } = "";
        [AuditData("MaritalStatus", 9)]
        public Lookup MaritalStatus { get; set; }
        public int MaritalStatusId { get; set; }

        [AuditData("SpouseName", 10)]
        public string SpouseName { get; set; } = "";

        [AuditData("Phone", 11)]
        public string Phone { get; set; } = "";
        [AuditData("Email", 12)]
        public string Email { get; set; } = "";
        [AuditData("RegisterDate", 12)]
        public DateTime RegisterDate { get; set; } = Consts.MIN_DATE;
        /// <summary>
        /// The free-text address is audited under the key Address, while AddressId and the Address
        /// navigation carry no AuditData.
        /// </summary>
        [AuditData("Address", 16)]
        public string AddressText { get; set; } = "";
        [AuditData(Order = 13)]
        public string LocationCode { get; set; } = "";
        public long AddressId { get; set; }
        public int CompanyId { get; set; }
        [AuditData("Note", 18)]
        public string Note { get; set; } = "";
        /// <summary>
        /// SearchData and CompanyId carry no AuditData attribute.
        /// </summary>
        public string SearchData { get; set; } = "";
        [AuditData("Photo", 12)]
        public string Photo { get; set; } = "";
        [AuditData("Attachments", 19)]
        public string Attachments { get; set; } = "";
        public Address Address { get; set; }
    }
}
