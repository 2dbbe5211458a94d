/*
 * Points the shared API base at the CC core service. TBaseCCAPILogic reads
 * LocprivaViable.CCCoreApi into BaseUrl each time one is constructed. BaseCCAPILogic fixes the key
 * type to int. CCAPILogic is a concrete client typed on the empty CCTMPModel placeholder.
 */
using RestSharp;
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace Zentalia.Base.Logics
{
    public class TBaseCCAPILogic<T, TKey, TSelf> : TBaseAPILogic<T, TKey, TSelf>
    where T : TBaseModel<TKey>, new()
    where TKey : struct
    where TSelf : new()
    {
        static Uri _url;

        public TBaseCCAPILogic() : base()
        {
            _url = new Uri(LocprivaViable.CCCoreApi);
            BaseUrl = _url;
        }
    }
    
    public class BaseCCAPILogic<T, TSelf> : TBaseCCAPILogic<T, int, TSelf>
    where T : BaseModel, new()
    where TSelf : new()
    {
        public BaseCCAPILogic() : base()
        {
        }
    }

    public class CCAPILogic : BaseCCAPILogic<CCTMPModel, CCAPILogic>
    {
        public List<int> StationIds()
        {
            // With no user loaded the id falls back to -1, so the request becomes
            // /UserStation/AllowStationIds/-1, and the server decides what that returns.
            var userId = ShareAPI.Instance.User?.Id ?? -1;
            var request = new RestRequest($"/UserStation/AllowStationIds/{userId}", Method.GET);

            return ExecuteRequest<List<int>>(request);
        }
    }

    public class CCTMPModel : BaseModel
    {

    }
}
