using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using System;

namespace MelneDor.Report.Models
{
    /// <summary>
    /// Line model for request change branch detail list.
    /// </summary>
    public class RequestChangeBranchDetailLine
    {
        /// <summary>
        /// Gets or sets the reference number.
        /// </summary>
        [JsonProperty("ref")]
        public string RefNo { get; set; }

        /// <summary>
        /// Gets or sets the change date.
        /// </summary>
        [JsonProperty("chgD")]
        public DateTime ChangeDate { get; set; }

        /// <summary>
        /// Gets or sets the change date. For display.
        /// </summary>
        [JsonProperty("chgDStr")]
        public string ChangeDateString { get; set; }

        /// <summary>
        /// Gets or sets the service status.
        /// </summary>
        [JsonProperty("stat")]
        public string ServiceStatus { get; set; }

        /// <summary>
        /// Gets or sets the station.
        /// </summary>
        [JsonProperty("statn")]
        public string Station { get; set; }

        /// <summary>
        /// Gets or sets the Request/Quotation data type. (REQ / QUOT)
        /// </summary>
        [JsonProperty("t")]
        public string DetailType { get; set; }

        /// <summary>
        /// Gets or sets the new number.
        /// </summary>
        [JsonProperty("nNo")]
        public string NewNo { get; set; }

        /// <summary>
        /// Gets or sets the old number.
        /// </summary>
        [JsonProperty("oNo")]
        public string OldNo { get; set; }

        /// <summary>
        /// Gets or sets the current number.
        /// </summary>
        [JsonProperty("curNo")]
        public string CurrentNo { get; set; }

        /// <summary>
        /// Gets or sets the reference identifier.
        /// </summary>
        [JsonProperty("refId")]
        public long RefId { get; set; }

        /// <summary>
        /// Gets or sets the display total request group.
        /// </summary>
        [JsonProperty("disTotalRg")]
        public string DisplayTotalRequestGroup { get; set; }

        /// <summary>
        /// Gets or sets the display total request.
        /// </summary>
        [JsonProperty("disTotalR")]
        public string DisplayTotalRequest { get; set; }

        /// <summary>
        /// Gets or sets the to branch.
        /// </summary>
        [JsonProperty("toBr")]
        public string ToBranch { get; set; }

        /// <summary>
        /// Gets or sets the from branch.
        /// </summary>
        [JsonProperty("fromBr")]
        public string FromBranch { get; set; }

        /// <summary>
        /// Gets or sets the company.
        /// </summary>
        [JsonProperty("comp")]
        public string Company { get; set; }

        /// <summary>
        /// Gets or sets the status transition.
        /// </summary>
        [JsonProperty("trans")]
        public string StatusTransition { get; set; }

        /// <summary>
        /// Gets or sets the service.
        /// </summary>
        [JsonProperty("serv")]
        public string Service { get; set; }

        /// <summary>
        /// Gets or sets the change sequence.
        /// </summary>
        [JsonProperty("chSq")]
        public bool ChangeSequence { get; set; }

        /// <summary>
        /// Gets or sets the user full name.
        /// </summary>
        [JsonProperty("usr")]
        public string UserFullName { get; set; }

        /// <summary>
        /// Gets or sets the note.
        /// </summary>
        [JsonProperty("note")]
        public string Note { get; set; }

        /// <summary>
        /// Gets or sets the total request.
        /// </summary>
        [JsonProperty("total")]
        public int TotalRequest { get; set; }

        /// <summary>
        /// Gets or sets the total request group.
        /// </summary>
        [JsonProperty("totalGrp")]
        public int TotalRequestGroup { get; set; }
    }
}
