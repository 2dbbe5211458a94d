/*
 * Defines the JSON shapes for submitting requests in batches: a batch holds ranges, each range
 * holds single requests, and each single request carries company, branch, ticket, creator, service
 * type and currency. The short JSON names come from the JsonProperty attributes, so they, not the
 * C# names, must match what the other side sends. New-connection requests add applicant fields,
 * each also tagged with a MappingResource key.
 */
using System;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Has no members beyond an empty constructor.
    /// </summary>
    public class SolrazoApp
    {
        public SolrazoApp() { }
    }
    public class SubmitSingle
    {
        /// <summary>
        /// Renaming a property keeps the wire format, but changing an attribute string changes it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("comId")]
        public int CompanyId { get; set; }
        [Newtonsoft.Json.JsonProperty("brId")]
        public int BranchId { get; set; }
        [Newtonsoft.Json.JsonProperty("ticketId")]
        public int IssueTicketId { get; set; }
        [Newtonsoft.Json.JsonProperty("ticketDetailId")]
        public int IssueTicketDetailId { get; set; }
        [Newtonsoft.Json.JsonProperty("crBy")]
        public string CreatedBy { get; set; }
        /// <summary>
        /// With Newtonsoft's default settings this enum travels as its underlying number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("serviceType")]
        public Enums.ServiceType ServiceType { get; set; }
        [Newtonsoft.Json.JsonProperty("currencyId")]
        public int CurrencyId { get; set; }
    }
    /// <summary>
    /// Every request in a range is a TSubmit, so it always carries the SubmitSingle fields.
    /// </summary>
    public class SubmitRange<TSubmit> where TSubmit : SubmitSingle
    {
        /// <summary>
        /// From and To are plain strings; nothing here parses or checks them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("from")]
        public string From { get; set; }
        [Newtonsoft.Json.JsonProperty("to")]
        public string To { get; set; }
        [Newtonsoft.Json.JsonProperty("order")]
        public int Order { get; set; }
        /// <summary>
        /// The JSON key is spelled exactly as in the attribute, and the other side must use that
        /// spelling.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rangeTitile")]
        public string RangeTitle { get; set; }
        [Newtonsoft.Json.JsonProperty("rangeNo")]
        public string RangeNo { get; set; }
        /// <summary>
        /// Starts empty, so a range with no requests serializes as an empty array rather than null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("requests")]
        public List<TSubmit> SubmitRequests { get; set; } = new List<TSubmit>();
    }
    /// <summary>
    /// Both constraints share TSingleSubmit, so the ranges of a batch and the requests inside them
    /// agree on one request type.
    /// </summary>
    public class SubmitBatch<TRange, TSingleSubmit>
        where TRange : SubmitRange<TSingleSubmit>
        where TSingleSubmit : SubmitSingle

    {
        [Newtonsoft.Json.JsonProperty("bType")]
        public Enums.BatchRequestAddingType BatchType { get; set; }
        /// <summary>
        /// Starts empty like the request list, so a new batch has no ranges.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ranges")]
        public List<TRange> SubmitRanges { get; set; } = new List<TRange>();
    }

    /// <summary>
    /// Extends the common fields with applicant, identity, installation and address strings;
    /// DateOfBirth is the only non-string field, and as a DateTime it holds DateTime.MinValue when
    /// the JSON omits it.
    /// </summary>
    public class SingleNewConnection : SubmitSingle
    {

        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("title")]
        [Helpers.MappingResource("ងារ")]
        public string Title { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("name")]
        [Helpers.MappingResource("ឈ្មោះ")]
        public string Name { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("nameLatin")]
        [Helpers.MappingResource("ឈ្មោះឡាតាំង")]
        public string NameLatin { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("sex")]
        [Helpers.MappingResource("ភេទ")]
        public string Sex { get; set; }
        /// <summary>
        /// A bDate value that cannot be read as a date makes Newtonsoft throw during
        /// deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bDate")]
        [Helpers.MappingResource("ថ្ងៃកំណើត")]
        public DateTime DateOfBirth { get; set; }
        [Newtonsoft.Json.JsonProperty("phone")]
        [Helpers.MappingResource("លេខទូរស័ព្ទ")]
        public string Phone { get; set; }
        [Newtonsoft.Json.JsonProperty("spouseName")]
        [Helpers.MappingResource("ឈ្មោះប្តី/ប្រពន្ឋ")]
        public string SpouseName { get; set; }
        // used in auto generate document template
        [Newtonsoft.Json.JsonProperty("repre")]
        [Helpers.MappingResource("ឈ្មោះអ្នកតំណាង")]
        public string Representative { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("identityType")]
        [Helpers.MappingResource("ប្រភេទអត្តសញ្ញាណ")]
        public string IdentificationType { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("identityRef")]
        [Helpers.MappingResource("លេខអត្តសញ្ញាណ")]
        public string IdentificationRef { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("instReqType")]
        [Helpers.MappingResource("ប្រភេទអតិថិជន")]
        public string InstallationRequestType { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("instType")]
        [Helpers.MappingResource("ប្រភេទប្រើប្រាស់")]
        public string InstallationType { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("ownType")]
        [Helpers.MappingResource("ប្រភេទលំនៅដ្ឋាន")]
        public string OwnerType { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("addr")]
        [Helpers.MappingResource("ទីតាំងភ្ជាប់ចរន្ត")]
        public string Address { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("attchs")]
        [Helpers.MappingResource("ឯកសារភ្ជាប់")]
        public string Attachments { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("location")]
        [Helpers.MappingResource("ទីតាំងប្រើប្រាស់ (Location)")]
        public string Location { get; set; }
    }
    /// <summary>
    /// Fixes the range to new-connection requests, so deserializing yields SingleNewConnection
    /// objects with their applicant fields.
    /// </summary>
    public class NewConnectionRange : SubmitRange<SingleNewConnection>
    {
    }
    /// <summary>
    /// Closes both type parameters, so a new-connection batch can be deserialized without generic
    /// arguments at the call site.
    /// </summary>
    public class BatchNewConnection : SubmitBatch<NewConnectionRange, SingleNewConnection>
    {
    }
}
