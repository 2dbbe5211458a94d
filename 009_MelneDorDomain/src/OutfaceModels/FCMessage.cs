/*
 * Describes a notification message with a topic, title, body, target user and untyped metadata;
 * Title and Body start empty. FCMessageMetaData is one shape that metadata can take, naming a
 * request, its group and range, and its ids.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using System.Collections.Generic;

    public class FCMessage
    {
        public string Topic { get; set; }

        public string Title { get; set; } = "";

        public string Body { get; set; } = "";

        public int UserId { get; set; }

        public object MetaData { get; set; }
    }

    public class FCMessageMetaData
    {
        public string RequestNo { get; set; }
        public int RequestGroupId { get; set; }
        public int RequestGroupRangId { get; set; }
        public List<long> RequestIds { get; set; }
    }
}
