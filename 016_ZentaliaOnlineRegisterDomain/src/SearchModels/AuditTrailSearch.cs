using Zentalia.OnlineRegister.Domain.Enums;
using System;

namespace Zentalia.OnlineRegister.Domain.SearchModels
{
    public class AuditTrailSearch : BasicSearchModel
    {
        //idtt173_start
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int UserId { get; set; }
        public Guid SessionId { get; set; }
    }
}
