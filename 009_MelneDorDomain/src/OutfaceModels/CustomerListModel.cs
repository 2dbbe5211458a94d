/*
 * Holds one row of a customer listing, with identity, contact, personal and address fields as
 * plain strings and dates. Only Note has a default, an empty string; the other strings start null,
 * and the dates start at DateTime's default rather than at Consts.MIN_DATE.
 */
using System;
using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.OutfaceModels
{
    public class CustomerListModel
	{
		public int Id { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
        public string Title { get; set; }
        public string NameLatin { get; set; }
        public string Sex { get; set; }
        public DateTime BirthDate { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string IdentificationRef { get; set; }
        public string MaritalStatus { get; set; }
        public string SpouseName { get; set; }
        public string AddressText { get; set; }
        public string LocationCode { get; set; }
        public string Note { get; set; } = "";
        public DateTime RegisterDate { get; set; }
        public DateTime ServiceDate { get; set; }
    }
}
