/*
 * Pairs audit-trail rows for a request with property names to leave out when those rows are
 * displayed.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.ListModels
{
    public class RequestAuditTrailResponse
    {
        public List<string> IgnoreLogDisplayProperties { get; set; }
        public List<RequestAuditTrailListModel> RequestAuditrails { get; set; }
    }
}
