/*
 * Holds plain strings for a customer and the installations listed under it. No code here fills or
 * checks them, so every property, the Installations list included, starts as null.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Report.Models {
    public class InstallationReportModel {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        public string IdentificationType { get; set; }
        public string Identification { get; set; }
        public string NameLatin { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Only the installation record has a second address line; the customer record has a single
        /// Address.
        /// </summary>
        public string Address2 { get; set; }
    }
    public class CustomerReportModel {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        public string IdentificationType { get; set; }
        public string Identification { get; set; }
        public string NameLatin { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// The class never creates this list, so it stays null until a caller assigns one and
        /// readers must check it before iterating.
        /// </summary>
        public List<InstallationReportModel> Installations { get; set; }
    }
}
