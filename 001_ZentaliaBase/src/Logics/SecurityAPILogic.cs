/*
 * Points the shared API base at the security service. TSecurityAPILogic reads
 * LocprivaViable.SecurityApi into BaseUrl on construction. SecurityAPILogic and
 * GUISecurityAPILogic fix the key type to int or Guid, and only the int-keyed variant adds a
 * search call.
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
    public class TSecurityAPILogic<T, TKey, TSelf> : TBaseAPILogic<T, TKey, TSelf>
    where T : TBaseModel<TKey>, new()
    where TKey : struct
    where TSelf : new()
    {
        static Uri _url;

        public TSecurityAPILogic() : base()
        {
            _url = new Uri(LocprivaViable.SecurityApi);
            BaseUrl = _url;
        }
    }
    
    public class SecurityAPILogic<T, TSelf> : TSecurityAPILogic<T, int, TSelf>
    where T : BaseModel, new()
    where TSelf : new()
    {
        public SecurityAPILogic() : base()
        {
        }

        public List<T> PostSearch(ISearchModel param)
        {
            // The search criteria travel as a JSON body, so this uses POST to {resource}/GetSearch
            // rather than query parameters. The reply deserializes as a list of the model type T.
            var request = new RestRequest($"{resource}/GetSearch", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<List<T>>(request);
        }
    }

    public class GUISecurityAPILogic<T, TSelf> : TSecurityAPILogic<T, Guid, TSelf>
where T : GuidBaseModel, new()
where TSelf : new()
    {
        public GUISecurityAPILogic() : base()
        {
        }
    }
}
