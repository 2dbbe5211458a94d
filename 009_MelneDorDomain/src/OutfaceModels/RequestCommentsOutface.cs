/*
 * A request's id and number with its comment timeline, which starts as an empty list.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class RequestCommentsOutface 
    {
        public long RequestId { get; set; }
        public string RequestNo { get; set; }

        public List<TimeLineDetailOutfaceModel> Comments { get; set; } = new List<TimeLineDetailOutfaceModel>();
    }
}
