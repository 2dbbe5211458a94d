using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using System;

namespace MelneDor.Report.Models
{
    /// <summary>
    /// Line model for request change branch summary list.
    /// </summary>
    public class RequestChangeBranchSummaryLine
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
