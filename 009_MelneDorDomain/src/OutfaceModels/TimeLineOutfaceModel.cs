/*
 * Builds the timeline of a request for JSON clients: one entry per transition, with from and to
 * station and status, the user, dates, a comment count, comment and reply details, and
 * parallel-action summaries. A detail can be copied from another detail or built from a stored
 * RequestComment, and it parses its comment metadata lazily from a JSON string. Visible combines
 * that metadata with the comment's author and the parent's author to decide who may see a private
 * comment.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelneDor.Domain.OutfaceModels
{
    public class TimeLineOutfaceModel
    {
        [JsonProperty("rId")]
        public long RequestId { get; set; }

        [JsonProperty("sttId")]
        public int StatusTransitionId { get; set; }

        [JsonProperty("automateFromSttId")]
        public int AutomateFromStatusTransitionId { get; set; }

        [JsonProperty("rlId")]
        public long RequestTransitionLogId { get; set; }

        [JsonProperty("fstId")]
        public int FromStationId { get; set; }

        [JsonProperty("fSt")]
        public string FromStation { get; set; }

        [JsonProperty("fsst")]
        public string FromServiceStatus { get; set; }

        [JsonProperty("tstId")]
        public int ToStationId { get; set; }

        [JsonProperty("tst")]
        public string ToStation { get; set; }

        [JsonProperty("tsst")]
        public string ToServiceStatus { get; set; }

        [JsonProperty("acn")]
        public string ActionName { get; set; }

        [JsonProperty("mstt")]
        public MainStatusType MainStatusType { get; set; }

        [JsonProperty("uId")]
        public int UserId { get; set; }

        [JsonProperty("usn")]
        public string UserName { get; set; }

        [JsonProperty("reDate")]
        public DateTime ReceiveDate { get; set; }

        [JsonProperty("logDate")]
        public DateTime LogDate { get; set; }

        [JsonProperty("days")]
        public int Days { get; set; }

        [JsonProperty("tComs")]
        public int TotalComment { get; set; }

        [JsonProperty("tlsst")]
        public TimeLineStatus TimeLineStatus { get; set; }

        [JsonProperty("note")]
        public string Note { get; set; }

        [JsonProperty("upMediaId")]
        public Guid UserProfileMediaId { get; set; }

        [JsonProperty("upUrl")]
        public string UserProfileUrl { get; set; }

        [JsonProperty("pubUpUrl")]
        public string PublicUserProfileUrl { get; set; }

        [JsonProperty("reqLastTransId")]
        public int RequestLastTransitionId { get; set; }

        [JsonProperty("tmlDetails")]
        public List<TimeLineDetailOutfaceModel> TimeLineDetails { get; set; }

        [JsonProperty("pars")]
        public List<ParallelActionOutfaceModel> ParallelActions { get; set; }

        /// <summary>
        /// An automated transition records its origin in AutomateFromStatusTransitionId, where 0
        /// means none, so the plain StatusTransitionId is returned then; e.g. 0 and 15 give 15,
        /// while 9 and 15 give 9.
        /// </summary>
        public int GetCorrectFormTransitionId()
        {
            return AutomateFromStatusTransitionId == 0 ? StatusTransitionId : AutomateFromStatusTransitionId;
        }
    }

    public class TimeLineDetailOutfaceModel
    {
        public TimeLineDetailOutfaceModel() { }

        public TimeLineDetailOutfaceModel(TimeLineDetailOutfaceModel source)
        {
            source.CopyTo(this);
        }

        /// <summary>
        /// Maps the comment field by field; the profile media id, the profile URLs and the
        /// ToStation and ToUser strings are not set here and keep their defaults.
        /// </summary>
        public TimeLineDetailOutfaceModel(Models.RequestComment comment)
        {
            Id = comment.Id;
            RequestTransitionLogId = comment.RequestTransitionLogId;
            ParentId = comment.ParentId;
            Description = comment.Comment;
            UserId = comment.UserId;
            UserName = comment.User;
            CommentDate = comment.Date;
            CommentMetaDataString = comment.MetaDataString;
            Attachments = comment.Attachments;
            Private = comment.Private;
            RequestId = comment.RequestId;
        }

        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("rqtlId")]
        public long RequestTransitionLogId { get; set; }

        [JsonProperty("pId")]
        public long ParentId { get; set; }

        [JsonProperty("desc")]
        public string Description { get; set; }

        [JsonProperty("uId")]
        public int UserId { get; set; }

        [JsonProperty("uName")]
        public string UserName { get; set; }

        [JsonProperty("cmDate")]
        public DateTime CommentDate { get; set; }

        [JsonProperty("upMediaId")]
        public Guid UserProfileMediaId { get; set; }

        [JsonProperty("upUrl")]
        public string UserProfileUrl { get; set; }

        [JsonProperty("pubUpUrl")]
        public string PublicUserProfileUrl { get; set; }

        [JsonProperty("rId")]
        public long RequestId { get; set; }

        public string CommentMetaDataString { get; set; }

        public string ToStationString { get; set; }

        public string ToUserString { get; set; }

        public string Attachments { get; set; }

        public bool Private { get; set; }

        private Models.RequestCommentMetaData _commentMetaData;
        /// <summary>
        /// The getter parses CommentMetaDataString on the first read when nothing is cached and
        /// keeps the result, so later edits to the string are not seen. An empty string yields null
        /// on every read, and the setter replaces the cached value directly.
        /// </summary>
        public Models.RequestCommentMetaData CommentMetaData
        {
            get
            {
                if (_commentMetaData == null && !string.IsNullOrEmpty(CommentMetaDataString))
                {
                    _commentMetaData = CommentMetaDataString.DeserializeObject<Models.RequestCommentMetaData>();
                }

                return _commentMetaData;
            }

            set
            {
                _commentMetaData = value;
            }
        }

        /// <summary>
        /// A comment that is not private is always visible. A private one is visible to its author,
        /// the parent's author, any user in ToUserIds, or a user with access to any station in
        /// ToStationIds; ids of 0 or less, such as the -1 used for a missing parent, are dropped.
        /// E.g. author 5, parent author 8, ToUserIds [3], ToStationIds [12]: user 8 sees it, user 9
        /// with stations [12] sees it, and user 9 with stations [4] does not.
        /// </summary>
        public bool Visible(int userId, System.Collections.Generic.List<int> accessStationIds, TimeLineDetailOutfaceModel parent)
        {
            var visible = true;
            if (Private)
            {
                var userids = (CommentMetaData?.ToUserIds ?? new System.Collections.Generic.List<int>()).Union(new System.Collections.Generic.List<int> { UserId, parent?.UserId ?? -1 });
                var taggedUserIds = userids.Distinct().Where(x => x > 0).ToList();
                var stationids = (CommentMetaData?.ToStationIds ?? new System.Collections.Generic.List<int>()).Distinct().Where(x => x > 0).ToList();
                // Because of the short-circuit, accessStationIds is read only when userId is not
                // tagged, and it must then be non-null, since Any is called on it.
                visible = taggedUserIds.Contains(userId) || accessStationIds.Any(a => stationids.Contains(a));
            }
            return visible;
        }
    }

    /// <summary>
    /// One parallel action on a request, with its latest transition, that transition's timeline
    /// status and name, and a from/to date range.
    /// </summary>
    public class ParallelActionOutfaceModel
    {
        [JsonProperty("pId")]
        public long ParallelActionId { get; set; }

        [JsonProperty("pNam")]
        public string ParallelActionName { get; set; }

        [JsonProperty("rId")]
        public long RequestId { get; set; }

        [JsonProperty("lasId")]
        public long LastTransitionId { get; set; }

        [JsonProperty("lasStau")]
        public TimeLineStatus LastTimeLineStatus { get; set; }

        [JsonProperty("lasNam")]
        public string LastTransitionName { get; set; }

        [JsonProperty("frmDate")]
        public DateTime FromDate { get; set; }

        [JsonProperty("toDate")]
        public DateTime ToDate { get; set; }
    }
}
