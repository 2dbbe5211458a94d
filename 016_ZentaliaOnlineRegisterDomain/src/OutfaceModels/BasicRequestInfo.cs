/*
 * Summary row for a request, holding the service, the ticket and detail ids, the request number,
 * the applicant, the status and the consumer. RequestRequiredUserActionOutface extends it with a
 * translated status text and a service name, and can be built from an existing summary.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class BasicRequestInfo
    {
        public int ServiceId { get; set; } = 0;
        public string Service { get; set; } = "";
        public int IssueTicketId { get; set; }
        public int IssueTicketDetailId { get; set; }
        public string RequestNo { get; set; } = "";
        public string Name { get; set; } = "";
        public string Phone { get; set; } = "";
        public string Address { get; set; }
        public string InstallationType { get; set; } = "";
        public DateTime RequestDate { get; set; }
        public RequestStatus Status { get; set; }
        public string StatusColor { get; set; } = "";
        public string ConsumerCode { get; set; } = "";
        public string ConsumerName { get; set; } = "";

    }

    public class RequestRequiredUserActionOutface : BasicRequestInfo
    {
        public RequestRequiredUserActionOutface() { }
        /// <summary>
        /// StatusString is computed from the source model's Status through Translate, and only then
        /// are the remaining values copied over with CopyTo.
        /// </summary>
        public RequestRequiredUserActionOutface(BasicRequestInfo model)
        {
            StatusString = model.Status.Translate();
            model.CopyTo(this);
        }
        public string StatusString { get; set; }

        public string ServiceName { get; set; }

    }

}
