using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A call of an external action for a request, as its log lists it.
    /// </summary>
    public class RequestExternalActionLogListModel : LongBaseListModel
    {

        public string RequestNo { get; set; }
        public string Service { get; set; }
        public string StatusTransition { get; set; }
        public string StatusTransitionOrder { get; set; }
        public string ExternalAction { get; set; }
        public RequestExternalActionStatus Status { get; set; }
        public string Message { get; set; }
        public string ActionBy { get; set; }
        public DateTime ActionDate { get; set; }
    }
}
