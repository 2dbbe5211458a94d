/*
 * Binds the shared API logic base to PowerUnit. QueryByType narrows the caller's query to one
 * PowerParam type, fixes its sort order and returns the list rows, or an empty list when the
 * result is null.
 */
using RestSharp;
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.DI.Logics
{
    public class PowerUnitAPI :
        DIBaseAPILogic<PowerUnit, PowerUnitAPI, PowerUnitDto, PowerUnitViewDto>
    {
        public List<PowerUnitListModel> QueryByType(BasicQueryParam param, PowerParam type)
        {
            param.AddFilter("Type", Zentalia.Base.Domain.Constants.FilterOperator.Equal, new PowerParam[] { type });

            // Sorts is overwritten on the caller's object, replacing any sort it carried.
            param.Sorts = "Type+;Value+;Name+";

            return Query<PowerUnitListModel>(param)?.Result?.ToList() ?? new List<PowerUnitListModel>();
        }
    }
}
