/*
 * Session log filter by session Guid and date span.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class UserSessionLogSearch : BasicSearchModel
    {
        public Guid SessionId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
