/*
 * Returns the submit data produced for each request. RequestWithSubmitData repeats the request,
 * consumer and issue ticket ids of RequestWithObjectData but carries a list of
 * SubmitRequestDataOutface in place of a single Data object; both lists start empty.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels {
    public class MappingToRequestDataResponse {
        public List<RequestWithSubmitData> RequestsWithDatas { get; set; } = new List<RequestWithSubmitData>();
    }

    public class RequestWithSubmitData {
        public long RequestId { get; set; }
        public string RequestNo { get; set; }
        public int ConsumerId { get; set; }
        public long IssueTicketId { get; set; }
        public long IssueTicketDetailId { get; set; }
        public List<SubmitRequestDataOutface> RequestDatas { get; set; } = new List<SubmitRequestDataOutface>();
    }
}
