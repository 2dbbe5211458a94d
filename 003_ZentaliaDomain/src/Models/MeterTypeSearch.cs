/*
 * Meter type filter by company and a ComTypeIds list, with IgnoreAuthorizeCompany starting false.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class MeterTypeSearch : BasicSearchModel
    {
        public int CompanyId { get; set; }
        public List<int> ComTypeIds { get; set; }
        public bool IgnoreAuthorizeCompany { get; set; } = false;
    }
}
