using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A change of a request, as its audit trail lists it.
    /// </summary>
    public class RequestAuditTrailListModel
    {
        public long Id { get; set; }
        public DateTime LogDate { get; set; }
        public string Action { get; set; }
        public string ChangeBy { get; set; }
        public string ChangeJson { get; set; }
        public System.Collections.Generic.List<RequestChangeLog> RequestChangeLogs { get; set; }
    }
}
