using Newtonsoft.Json;
using MelneDor.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace MelneDor.Domain.Models
{
    /// <summary>
    ///  The request comments
    /// </summary>
    public class RequestComment : LongActiveBaseModel
    {
        /// <summary>
        /// Gets or sets the request identifier
        /// </summary>
        public long RequestId { get; set; }

        /// <summary>
        /// Gets or sets the request transition log identifier
        /// </summary>
        public long RequestTransitionLogId { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the comment parent
        /// </summary>
        public long ParentId { get; set; }

        /// <summary>
        /// Gets or sets the sequence date time
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the user identifier
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets the user name
        /// </summary>
        public string User { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating whether the comment is private
        /// </summary>
        /// <remarks>
        /// Indicates the comment content and the attachment belongs
        /// to a particular user group and are not shared between you
        /// and other users with other user groups.
        /// </remarks>
        public bool Private { get; set; }

        /// <summary>
        /// Gets or sets the comment content
        /// </summary>
        public string Comment { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the comment attachments
        /// </summary>
        /// <remarks>
        /// Joint separate with pile (|) character
        /// </remarks>
        public string Attachments { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the meta string.
        /// </summary>
        public string MetaDataString { get; set; } = string.Empty;

        /// <summary>
        /// Cached result of parsing MetaDataString, filled on first read of MetaData.
        /// </summary>
        private RequestCommentMetaData _setting;

        /// <summary>
        /// Gets or sets the meta data model
        /// </summary>
        [JsonIgnore]
        public RequestCommentMetaData MetaData
        {
            get
            {
                if (_setting == null)
                {
                    // Parsed once and then cached; later changes to MetaDataString are not seen
                    // until MetaData is assigned again. If the deserializer returns null, the next
                    // read parses again.
                    _setting = JsonHelper.DeserializeObject<RequestCommentMetaData>(this.MetaDataString);
                }

                return _setting;
            }

            // Assigning replaces only the cached object and does not rewrite MetaDataString, so
            // the string must be updated separately before it is stored.
            set { _setting = value; }
        }

        /// <summary>
        /// Ctor the request comment
        /// </summary>
        public RequestComment()
        {
        }
    }

    /// <summary>
    /// Metadata parsed from a comment's MetaDataString. Both lists may be null when the JSON leaves
    /// them out, because neither is initialized here.
    /// </summary>
    public class RequestCommentMetaData
    {
        public List<int> ToStationIds { get; set; }

        public List<int> ToUserIds { get; set; }

        public RequestCommentMetaData()
        {
        }
    }
}
