/*
 * User session filter by branch, company, a From–To span and an optional session status.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class UserSessionSearch : BasicSearchModel
    {
        public int BranchId { get; set; }
        public int CompanyId { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public UserSessionStatus? UserSessionStatus { get; set; }
    }
}
