/*
 * Search filters on top of BasicSearchModel: company, a single branch or a branch list, service,
 * request number, consumer ids, and an optional static service type. The two lists and the
 * nullable type stay null unless set.
 */
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class RequestSearch: BasicSearchModel
    {
        public int CompanyId { set; get; }

        public int BranchId { set; get; }

        public List<int> BranchIds { set; get; }

        public int ServiceId { set; get; }

        public string RequestNo { set; get; } = string.Empty;

        public List<int> ConsumerIds { get; set; }

        public StaticServiceType? StaticServiceType { get; set; }
    }
}
