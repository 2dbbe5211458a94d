/*
 * A request time-line comment. The date is held both as a DateTime and as a ready string. It
 * carries privacy and selection flags and metadata and attachments as strings. Its recipients are
 * kept both as user and station id lists and as display strings.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A comment in a request's time line, with its replies under ParentId.
    /// </summary>
    public class TimeLineCommentModel
    {
        public long Id { get; set; }
        public long ParentId { get; set; }
        public int UserId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public DateTime Date { get; set; }
        public string DateString { get; set; }
        public string ImageUrl { get; set; }
        public bool Private { get; set; }
        public bool Selected { get; set; }
        public string MetaDataString { get; set; }
        public string ToUserString { get; set; }
        public string ToStationString { get; set; }
        /// <summary>
        /// The id lists start empty, and nothing here keeps them in step with ToUserString and
        /// ToStationString.
        /// </summary>
        public List<int> ToUserIds { get; set; } = new List<int>();
        public List<int> ToStationIds { get; set; } = new List<int>();
        public string Attachments { get; set; }
    }
}
