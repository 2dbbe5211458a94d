/*
 * Holds one branch-change row for the history list, with every string member except Service
 * starting empty rather than null, and with several members sent under short JSON keys.
 */
using System;
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A change of branch of requests, as its history lists it: the change, and (searched by
    /// request) the moved request's line. Names as in RequestChangeBranchHistoryOutface and its
    /// details.
    /// </summary>
    public class RequestChangeBrachHistoryListModel : LongBaseListModel
    {
        public string RefNo { get; set; } = string.Empty;

        public DateTime ChangeDate { get; set; }

        public string UserFullName { get; set; } = string.Empty;

        /// <summary>
        /// JsonProperty sets the key Newtonsoft.Json reads and writes, so JSON for this model must
        /// use fromBr, not FromBranch; the same holds for each short key below.
        /// </summary>
        [JsonProperty("fromBr")]
        public string FromBranch { get; set; } = string.Empty;

        [JsonProperty("toBr")]
        public string ToBranch { get; set; } = string.Empty;

        public bool ChangeSequence { get; set; }

        [JsonProperty("disTotalR")]
        public string DisplayTotalRequest { get; set; } = string.Empty;

        [JsonProperty("disTotalRg")]
        public string DisplayTotalRequestGroup { get; set; } = string.Empty;

        public string Note { get; set; } = string.Empty;

        [JsonProperty("curNo")]
        public string CurrentNo { get; set; } = string.Empty;

        [JsonProperty("oNo")]
        public string OldNo { get; set; } = string.Empty;

        [JsonProperty("nNo")]
        public string NewNo { get; set; } = string.Empty;

        /// <summary>
        /// Unlike the other strings, Service has no default, so it stays null when the data leaves
        /// it out.
        /// </summary>
        [JsonProperty("serv")]
        public string Service { get; set; }

        [JsonProperty("statn")]
        public string Station { get; set; } = string.Empty;

        [JsonProperty("stat")]
        public string ServiceStatus { get; set; } = string.Empty;
    }
}
