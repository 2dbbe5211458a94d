/*
 * Models moving requests from one branch to another, and the history of such moves. The input
 * names a company, source and target branch, a note, a reference number and the requests with
 * their row dates. The history types extend the stored branch-change record and its detail, copy
 * the base values through CopyTo and add display strings under short JSON keys.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using System;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class RequestChangeBranchOutface
    {
        public int CompanyId { get; set; }

        public int FromBranchId { get; set; }

        public int ToBranchId { get; set; }

        public string Note { get; set; } = string.Empty;

        public string RefNo { get; set; } = string.Empty;

        public bool ChangeSequence { get; set; }

        /// <summary>
        /// Starts empty, so a body without requests yields an empty list rather than null.
        /// </summary>
        public List<UpdateRequestInfo> Requests { get; set; } = new List<UpdateRequestInfo>();
    }

    public class RequestChangeBranchHistoryOutface : RequestChangeBranch
    {
        public RequestChangeBranchHistoryOutface() : base() { }

        /// <summary>
        /// After CopyTo fills the inherited values, each display total is derived from source: 0
        /// shows as a dash and any other count as its number, e.g. TotalRequest 0 gives "-" and
        /// TotalRequestGroup 12 gives "12".
        /// </summary>
        public RequestChangeBranchHistoryOutface(RequestChangeBranch source) : base()
        {
            source.CopyTo(this);

            DisplayTotalRequest = source.TotalRequest == 0 ? "-" : string.Format("{0}", source.TotalRequest);
            DisplayTotalRequestGroup = source.TotalRequestGroup == 0 ? "-" : string.Format("{0}", source.TotalRequestGroup);
        }

        [JsonProperty("comp")]
        public string Company { get; set; } = string.Empty;

        [JsonProperty("fromBr")]
        public string FromBranch { get; set; } = string.Empty;

        [JsonProperty("toBr")]
        public string ToBranch { get; set; } = string.Empty;


        [JsonProperty("disTotalR")]
        public string DisplayTotalRequest { get; set; } = string.Empty;

        [JsonProperty("disTotalRg")]
        public string DisplayTotalRequestGroup { get; set; } = string.Empty;

        /// <summary>
        /// Starts empty; the copy constructor does not fill it, so detail rows must be added
        /// separately.
        /// </summary>
        [JsonProperty("details")]
        public List<RequestChangeBranchHistoryDetail> Details { get; set; } = new List<RequestChangeBranchHistoryDetail>();
    }

    public class RequestChangeBranchHistoryDetail : RequestChangeBranchDetail
    {
        public RequestChangeBranchHistoryDetail() : base() { }

        public RequestChangeBranchHistoryDetail(RequestChangeBranchDetail source) : base()
        {
            source.CopyTo(this);
        }

        [JsonProperty("pRefId")]
        public long ParentRefId { get; set; }

        [JsonProperty("servId")]
        public int ServiceId { get; set; }

        [JsonProperty("serv")]
        public string Service { get; set; }

        [JsonProperty("curNo")]
        public string CurrentNo { get; set; } = string.Empty;

        [JsonProperty("statn")]
        public string Station { get; set; } = string.Empty;

        [JsonProperty("stat")]
        public string ServiceStatus { get; set; } = string.Empty;

        [JsonProperty("trans")]
        public string StatusTransition { get; set; } = string.Empty;

        [JsonProperty("reqBy")]
        public string RequestBy { get; set; }

        [JsonProperty("newReqBy")]
        public string NewRequestBy { get; set; }

        [JsonProperty("reqNote")]
        public string Note { get; set; }
    }
}
