/*
 * Carries one row describing a single installation status change: branch, consumer, network
 * location, dates, old and new status, who made the change, and a note. Newtonsoft attributes map
 * each property to a short JSON key. The statuses use the InstallationStatus enum, while every
 * other field is a plain int, string or DateTime.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.ReportModels
{
    public class InstallationChangeStatusReportModel
    {
        [JsonProperty("brId")]
        public int BranchId { get; set; }
        [JsonProperty("brCode")]
        public string BranchCode { get; set; }
        [JsonProperty("br")]
        public string Branch { get; set; }
        /// <summary>
        /// The key con holds Consumer, and the separate key name holds Name. Each key maps to its
        /// own property, so the two values can differ.
        /// </summary>
        [JsonProperty("con")]
        public string Consumer { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("conTCode")]
        public string ConnectionTypeCode { get; set; }
        [JsonProperty("cusTCode")]
        public string CustomerTypeCode { get; set; }
        [JsonProperty("tr")]
        public string Transformer { get; set; }
        [JsonProperty("fd")]
        public string Feeder { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("box")]
        public string BoxCode { get; set; }
        [JsonProperty("room")]
        public string Room { get; set; }
        [JsonProperty("cDate")]
        public DateTime ChangeDate { get; set; }
        /// <summary>
        /// ChangeDate and ExpectedResumeDate are non-nullable. If a change has no expected resume
        /// date, the field reads DateTime.MinValue unless the caller sets it.
        /// </summary>
        [JsonProperty("expDate")]
        public DateTime ExpectedResumeDate { get; set; }
        /// <summary>
        /// OldStatus and NewStatus are typed values. OldStatusString and NewStatusString are
        /// separate text fields that nothing in this class derives from them, so the caller sets
        /// both.
        /// </summary>
        [JsonProperty("oldSta")]
        public InstallationStatus OldStatus { get; set; }
        [JsonProperty("newSta")]
        public InstallationStatus NewStatus { get; set; }
        [JsonProperty("oldStr")]
        public string OldStatusString { get; set; }
        [JsonProperty("newStr")]
        public string NewStatusString { get; set; }
        [JsonProperty("cBy")]
        public string ChangeBy { get; set; }
        [JsonProperty("note")]
        public string Note { get; set; }
        [JsonProperty("ref")]
        public string RefNo { get; set; }
    }
}
