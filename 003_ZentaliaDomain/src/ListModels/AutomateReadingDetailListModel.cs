/*
 * Row model for automated reading detail lists, keyed by a long Id through LongBaseListModel and
 * filled from an AutomatedReadingDetail by the base copy constructor. Flat text, id and date
 * fields for billing, cycle and branch are serialized, while the Reading, Billing, BillingCycle
 * and Branch object references carry JsonIgnore, so Json.NET skips them both ways.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class AutomateReadingDetailListModel : LongBaseListModel
    {
        /// <summary>
        /// These string defaults are set before the base constructor runs, so any values
        /// Copier.CopyTo writes from the model are applied on top of them. Strings without an
        /// initializer, such as BranchName, start as null.
        /// </summary>
        public string MeterSerial { get; set; } = string.Empty;
        public string RegisterCode { get; set; } = string.Empty;
        public string FormatedRead { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public string SubmitBy { get; set; } = string.Empty;
        public string ReadSource { get; set; } = string.Empty;
        public AutomateReadingDetailListModel() : base() { }
        public AutomateReadingDetailListModel(AutomatedReadingDetail model) : base(model) { }
        public int ParentId { get; set; }
        public int BillingId { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycleName { get; set; }
        public DateTime BillingFromDate { get; set; }
        public DateTime BillingToDate { get; set; }
        public int BranchId { get; set; }
        public string BranchCode { get; set; }
        public string BranchName { get; set; }
        public DateTime ReadDate { get; set; }
        public AutomatedReadingDetailStatus Status { get; set; }
        public DateTime SubmitDate { get; set; }

        // no need when getting records from server
        [JsonIgnore]
        public Reading Reading { get; set; }

        [JsonIgnore]
        public Billing Billing { get; set; }

        [JsonIgnore]
        public BillingCycle BillingCycle { get; set; }

        [JsonIgnore]
        public Branch Branch { get; set; }
    }
}
