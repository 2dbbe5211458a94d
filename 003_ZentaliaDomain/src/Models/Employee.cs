/*
 * Employee record for audited company data. The class carries AuditGroupData("CompanyModule"), and
 * its audited properties carry AuditData numbered 1 to 12. Tittle is audited under the name
 * "Title" and AddressText under "Address".
 */
using Newtonsoft.Json;
using Zentalia.Domain.Helpers;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Zentalia.Domain.Models
{
    [AuditGroupData("CompanyModule")]
    public class Employee: ActiveBaseModel
    {
        [AuditData(null, 1)]
        public string Code { get; set; } = "";

        /// <summary>
        /// Each lookup or entity reference is paired with an id field, and only the reference,
        /// where either has one, carries the AuditData attribute.
        /// </summary>
        [AuditData("Title", 2)]
        public Lookup Tittle { get; set; }
        public int TitleId { get; set; }

        [AuditData(null, 3)]
        public string Name { get; set; } = "";

        [AuditData(null, 4)]
        public Lookup Sex { get; set; }
        public int SexId { get; set; }

        [AuditData(null, 5)]
        public DateTime BirthDate { get; set; } = Consts.MIN_DATE;

        [AuditData(null, 6)]
        public Position Position { get; set; }
        public int PositionId { get; set; }

        [AuditData(null, 7)]
        public string Phone { get; set; }

        [AuditData(null, 8)]
        public string Email { get; set; } = "";

        [AuditData(null, 9)]
        public DateTime HireDate { get; set; } = Consts.MIN_DATE;

        [AuditData("Address", 10)]
        public string AddressText { get; set; } = "";

        [AuditData(null, 11)]
        public string Note { get; set; } = "";



        /// <summary>
        /// Photo, AddressId and Address have no AuditData attribute; AddressText is the form of the
        /// address that is audited.
        /// </summary>
        public string Photo { get; set; } = "";

        public long AddressId { get; set; }
        public Address Address { get; set; }

        [AuditData(null, 12)]
        public Branch Branch { get; set; }
        public int BranchId { get; set; }
    }
}
