using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;

namespace Zentalia.DI.Logics
{
    /// <summary>
    /// Lookup client: the base operations plus the entries of one lookup group.
    /// </summary>
    public class LookupAPI : DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>
    {
        /// <summary>
        /// Queries the entries (children) of the given lookup group.
        /// </summary>
        public PaginatedResult<LookupListModel> QueryChild(BasicQueryParam param, LookupType type)
        {
            param = param ?? new BasicQueryParam();
            param.AddFilter(nameof(LookupListModel.LookupGroupId), FilterOperator.EqualTo, (int)type);
            return Query<LookupListModel>(param);
        }
    }
}
