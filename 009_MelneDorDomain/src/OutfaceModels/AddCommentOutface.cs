/*
 * Carries a comment posted on a request over JSON, linking it to a request, a transition log
 * entry, a replied-to comment id (0 when replyId is absent) and the posting user.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Newtonsoft.Json;

    public class AddCommentOutface
    {
        [JsonProperty("rId")]
        public long RequestId { get; set; }

        [JsonProperty("cmm")]
        public string Comment { get; set; }

        [JsonProperty("rLogId")]
        public long RequestTransitionLogId { get; set; }

        [JsonProperty("replyId")]
        public long ReplyToCommentId { get; set; }

        [JsonProperty("uId")]
        public int UserId { get; set; }

        [JsonProperty("ufName")]
        public string UserFullName { get; set; }
    }
}
