/*
 * Wraps a REST client for one server resource, with typed create, read, update, delete, search,
 * query, report and file-download calls built from the entity type name. The standard request
 * helpers send through ExecuteRequest, which refreshes the session token when it is close to
 * expiry, loads the current company once if it is missing, stamps client and session headers, and
 * turns each HTTP status into either a returned value or a typed exception. Token and company
 * state is read from and written back to the shared ShareAPI and DIShareValue singletons. Each
 * concrete subclass is reached through a lazily created static Instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Domain.Exceptions;
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Helpers;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Domain;
using Base64 = Zentalia.Domain.Helpers.Base64;
using Parse = Zentalia.Domain.Helpers.Parse;
using AuthenticateModel = Zentalia.Domain.Models.AuthenticateModel;
using AuthorizeModel = Zentalia.Domain.Models.AuthorizeModel;
using Zentalia.Base.Logics;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Helpers;
using RestSharp;

namespace Zentalia.DI.Logics
{
    /// <summary>
    /// T is the entity with key type TKey, TSelf is the concrete subclass exposed through Instance,
    /// and TPayload and TResponse are the request and response types used by the Find, Add, Update
    /// and Delete methods.
    /// </summary>
    public class DITBaseAPILogic<T, TKey, TSelf, TPayload, TResponse> : RestClient
        where T : TBaseModel<TKey>, new()
        where TSelf : new()
        where TKey : struct
        where TPayload : new()
        where TResponse : new()
    {
        /// <summary>
        /// The route base is the entity type's short name. For an entity class named Customer,
        /// FindEntity(5) requests "Customer/5" and PaginatedList requests "Customer/List".
        /// </summary>
        protected virtual string Resource { get; } = typeof(T).Name;
        public DIJsonNetSerializer Serializer = new DIJsonNetSerializer();
        /// <summary>
        /// PublicationOnly lets several threads race to build an instance, but only one is
        /// published. A failed creation is not cached, so the next read of Instance tries again.
        /// Each closed generic type gets its own static field, so each subclass has its own
        /// singleton.
        /// </summary>
        protected static Lazy<TSelf> _instance = new Lazy<TSelf>(InitInstanceForLazy, LazyThreadSafetyMode.PublicationOnly);

        public static TSelf Instance => _instance.Value;

        /// <summary>
        /// GetLinksToServer is called before DIApi is read to set BaseUrl, and the serializer is
        /// attached before any request is made.
        /// </summary>
        public DITBaseAPILogic()
        {
            LocprivaViable.GetLinksToServer();
            BaseUrl = new Uri(LocprivaViable.DIApi);
            UseSerializer(Serializer);
            this.AddDefaultHeader("Content-Encoding", "gzip");
        }

        /// <summary>
        /// Activator.CreateInstance wraps an exception thrown by a constructor in a
        /// TargetInvocationException. Rethrowing the inner exception lets callers of Instance see
        /// the constructor's own error.
        /// </summary>
        private static TSelf InitInstanceForLazy()
        {
            try
            {
                return Activator.CreateInstance<TSelf>();
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                throw e;
            }
        }

        /// <summary>
        /// Sets JSON format and serializer, brings the token and company up to date, adds the
        /// session headers, and then executes the request. Only 200 and 204 return a value. Every
        /// other status ends in an exception, and the status checks are tried in the order written.
        /// </summary>
        public TResult ExecuteRequest<TResult>(IRestRequest request, bool autoQueryCurrentCompany = true) where TResult : new()
        {
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = DITextJsonSerializer.Default;

            // The token is refreshed when less than ten minutes remain. For example, with an
            // expiry of 10:05 and a current time of 10:00, 10:05 <= 10:10, so RefreshToken runs
            // before the headers are built and the new token is sent.
            if (ShareAPI.Instance.UserTokenExpireTime <= DateTime.Now.AddMinutes(10))
            {
                RefreshToken();
            }

            // The company is loaded only when a user is logged in, a company is chosen, and none
            // has been loaded yet. Once DIShareValue holds a company, this call is skipped.
            if (autoQueryCurrentCompany && DIShareValue.Ins.Company == null && ShareAPI.Instance.AuthorizedUser != null && ShareAPI.Instance.Company != null)
            {
                AssignCurrentCompany();
            }

            request.AddHeader("Authorization", "Bearer " + ShareAPI.Instance.UserToken);
            request.AddHeader("X-Client-MacAddress", GetMacAddress());
            request.AddHeader("X-Client-HostName", Environment.MachineName);
            request.AddHeader("X-Client-OSVersion", Environment.OSVersion.ToString());
            request.AddHeader("X-Client-Version", "ZentaliaUI v1.0.5");
            request.AddHeader("X-Client-Time", DateTime.Now.ToString("o"));
            request.AddHeader("X-BillerSecret", "YOUR_BILLER_SECRET");
            // The loaded company and branch take priority over the ones chosen in ShareAPI. When
            // neither is set, the header value is "0".
            request.AddHeader("X-CompanyId", (DIShareValue.Ins.Company?.Id ?? ShareAPI.Instance.Company?.Id ?? 0).ToString());
            request.AddHeader("X-BranchId",  (DIShareValue.Ins.Branch?.Id ?? ShareAPI.Instance.Branch?.Id ?? 0).ToString());
            request.AddHeader("X-UserId", ((ShareAPI.Instance.User)?.Id ?? 0).ToString());
            request.AddHeader("X-UserName", Base64.Encode(ShareAPI.Instance.FormalUserName.ToString()));
            request.AddHeader("X-SessionId", ShareAPI.Instance.SessionId.ToString());
            request.AddHeader("X-RefreshToken", ShareAPI.Instance.RefreshToken);

            var response = Execute<TResult>(request);

            // A 200 status returns the deserialized body, and a 204 status returns default, which
            // is null for reference results.
            if (response.StatusCode == HttpStatusCode.OK)
                return response.Data;
            if (response.StatusCode == HttpStatusCode.NoContent)
                return default;
            // A server error body is read as a HandleException envelope. InfoMessage and
            // LogicException types both surface as InfoMessage, any other envelope as a plain
            // Exception, and an unreadable body as a LogicException holding the raw content.
            if (response.StatusCode == HttpStatusCode.InternalServerError)
            {
                var getData = Deserialize<HandleException>(response);
                if (getData?.Data?.Type == typeof(InfoMessage).FullName)
                    throw new InfoMessage(getData.Data.Error);
                else if (getData?.Data?.Type == typeof(LogicException).FullName)
                    throw new InfoMessage(getData.Data.Error);
                else if (getData?.Data != null)
                    throw new Exception(getData.Data.Error);

                throw new LogicException(response.Content);
            }

            var headers = response.Headers.ToDictionary(h_ => h_.Name, h_ => h_.Value.ToString());
            var contentString = response.Content?.ToString();

            // RestSharp reports status 0 when no HTTP response arrived at all, for example when
            // the connection failed. That case is reported as a connection error.
            if ((int)response.StatusCode == 0)
            {
                throw new LogicException(HttpStatusCode.ServiceUnavailable.ToString(), Zentalia.Base.Domain.Resource.MsgConnectionError);
            }

            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                throw new LogicException(Zentalia.Base.Domain.Resource.Msg404NotFound);
            }

            // A bad-request body is first tried as a validation-error list and then as an
            // exception envelope. If neither matches, control falls through to the later checks
            // and ends at ErrorException or the final SwaggerException.
            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                var getValidations = Serializer.Deserialize<HandleFluentException>(response);
                if (getValidations?.Errors != null)
                {
                    throw new FluentException(string.Empty, getValidations);
                }

                var getData = Serializer.Deserialize<HandleException>(response);
                if (getData?.Type == typeof(InfoMessage).FullName)
                    throw new InfoMessage(getData.Error);
                // EndsWith matches on the short type name, so a server-side LogicException from
                // any namespace keeps its code and message.
                if (getData?.Type != null && getData.Type.EndsWith(typeof(LogicException).Name))
                    throw new LogicException(getData.Code, getData.Error);

                if (getData != null)
                {
                    // Before the envelope's own error is used, the body is also tried as an
                    // ExceptionOutface, whose ErrorMessage takes priority.
                    var getOutfaceException = JsonHelper.DeserializeObject<ExceptionOutface>(response.Content);
                    if (getOutfaceException != null)
                        throw new LogicException(getOutfaceException.ErrorMessage);

                    throw new LogicException(getData.Error);
                }
            }

            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                throw new Exception(Zentalia.Base.Domain.Resource.MsgUnauthorize);
            }

            if (response.StatusCode == HttpStatusCode.MethodNotAllowed)
            {
                throw new SwaggerException("Method not allowed", (int)response.StatusCode, contentString, headers, null);
            }

            if (response.StatusCode == HttpStatusCode.RequestTimeout)
            {
                throw new LogicException(Zentalia.Base.Domain.Resource.MsgRequestTimeout);
            }

            if (response.StatusCode == HttpStatusCode.BadGateway)
            {
                throw new Exception(Zentalia.Base.Domain.Resource.MsgConnectionError);
            }

            // A transport-level exception is rethrown only after every known status has been ruled
            // out.
            if (response.ErrorException != null)
            {
                throw response.ErrorException;
            }

            // Any status not handled above, for example 403, ends here with the raw body and
            // headers attached.
            throw new SwaggerException("Unknow Rest Exception", (int)response.StatusCode, contentString, headers, null);
        }

        /// <summary>
        /// Streams the response body straight into the file at path instead of buffering it. The
        /// file is created or truncated first, so no old bytes of an existing file remain.
        /// </summary>
        public void ExecuteDownloadData(IRestRequest request, string path)
        {
            // Unlike ExecuteRequest, this method never loads the current company. The branch and
            // company headers come only from ShareAPI's branch, and are "0" when no branch is set.
            request.RequestFormat = DataFormat.None;

            if (ShareAPI.Instance.UserTokenExpireTime <= DateTime.Now.AddMinutes(10))
            {
                RefreshToken();
            }

            request.AddHeader("Accept", "application/octet-stream");
            request.AddHeader("Authorization", "Bearer " + ShareAPI.Instance.UserToken);
            request.AddHeader("X-Client-MacAddress", GetMacAddress());
            request.AddHeader("X-Client-HostName", Environment.MachineName);
            request.AddHeader("X-Client-OSVersion", Environment.OSVersion.ToString());
            request.AddHeader("X-Client-Version", "ZentaliaUI v1.0.5");
            request.AddHeader("X-Client-Time", DateTime.Now.ToString("o"));
            request.AddHeader("X-UserId", (ShareAPI.Instance.User?.Id ?? 0).ToString());
            request.AddHeader("X-UserName", Base64.Encode(ShareAPI.Instance.FormalUserName.ToString()));
            request.AddHeader("X-BranchId", (ShareAPI.Instance.Branch?.Id ?? 0).ToString());
            request.AddHeader("X-CompanyId", (ShareAPI.Instance.Branch?.CompanyId ?? 0).ToString());
            request.AddHeader("X-SessionId", ShareAPI.Instance.SessionId.ToString());
            request.AddHeader("X-RefreshToken", ShareAPI.Instance.RefreshToken);

            // The writer has to stay open until Execute returns, because ResponseWriter is
            // called during that call.
            using (var writer = File.Create(path))
            {
                request.ResponseWriter = responseStream =>
                {
                    using (responseStream)
                    {
                        responseStream.CopyTo(writer);
                    }
                };

                var response = Execute(request);
                // The check runs after Execute has returned, so on failure the file has already
                // been created or truncated. A missing ErrorException falls back to the status
                // description.
                if (!response.IsSuccessful) throw response.ErrorException ?? new Exception(response.StatusDescription);
            }
        }

        #region Inner methods

        /// <summary>
        /// Posts the client id, the client secret and the current refresh token to the security
        /// service's authorize endpoint. It parses the raw response content itself and copies the
        /// new token, refresh token and expiry into the logged-in user.
        /// </summary>
        protected void RefreshToken()
        {
            try
            {
                var getRequest = new RestClient(LocprivaViable.SecurityApi + "/security/authorize");
                // Old token
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(new AuthenticateModel
                {
                    ClientId = LocprivaViable.ClientId,
                    Secret = LocprivaViable.ClientSecret,
                    RefreshToken = ShareAPI.Instance.RefreshToken
                });
                var response = getRequest.Execute<AuthorizeModel>(request);
                var newResult = JsonHelper.DeserializeObject<AuthorizeModel>(response.Content);
                // Save new token
                ShareAPI.Instance.AuthorizedUser.Token = newResult.Token;
                ShareAPI.Instance.AuthorizedUser.RefreshToken = newResult.RefreshToken;
                ShareAPI.Instance.AuthorizedUser.TokenExpireTime = newResult.TokenExpireTime;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing user or an unreadable reply, becomes a
                // LogicException that carries only the original message.
                throw new LogicException(ex.Message);
            }
        }

        protected void AssignCurrentCompany()
        {
            // Assumes ShareAPI.Instance.Company is set. The only caller checks that both
            // AuthorizedUser and Company are set.
            var companyId = ShareAPI.Instance.Company.Id;
            var branchId = ShareAPI.Instance.Branch?.Id ?? 0;

            var request = new RestRequest($"Company/Current/{companyId}/{branchId}");
            request.Method = Method.GET;

            // Passing false stops ExecuteRequest from calling back into this method. The company
            // is still unset at this point, so the call would otherwise recurse without end.
            var companyInfo = ExecuteRequest<CurrentCompanyDto>(request, autoQueryCurrentCompany: false);

            // On a 204 or null body the shared values stay unset, so the next ExecuteRequest tries
            // the lookup again.
            if (companyInfo != null)
            {
                DIShareValue.Ins.Company = companyInfo;
                DIShareValue.Ins.Branch = companyInfo.CurrentBranch;
            }
        }

        /// <summary>
        /// Flattens an object's public properties into query-string parameters. Nested objects
        /// recurse with the property name as their prefix, generic lists add one JSON-serialized
        /// parameter per item, dates are serialized without quotes, and empty strings are left out.
        /// </summary>
        protected List<Parameter> GetQueryParameters<TParam>(TParam obj, string prefix = "")
        {
            //https://stackoverflow.com/questions/20727352/how-to-get-restsharp-to-put-all-properties-of-an-object-as-parameters-with-the-o
            if (obj == null)
            {
                return new List<Parameter>();
            }

            var queryParams = new List<Parameter>();

            // Concat prefix to use when it is nested
            prefix = !string.IsNullOrEmpty(prefix) ? prefix + "." : string.Empty;

            foreach (var property in obj.GetType().GetProperties())
            {
                // Any class-typed property except string is treated as either a list or a nested
                // object.
                if (property.PropertyType.IsClass && property.PropertyType != typeof(string))
                {
                    var val = property.GetValue(obj);
                    // Every item is added under the bare property name with no prefix, so a list
                    // of 3 items yields 3 parameters with the same name.
                    if (val is IList && val.GetType().IsGenericType)
                    {
                        foreach (var item in ((IEnumerable)val))
                        {
                            var itemJson = Serializer.Serialize(item);
                            queryParams.Add(new Parameter(property.Name, itemJson, ParameterType.QueryString));
                        }
                    }
                    else
                    {
                        // Only the immediate property name is passed as the prefix. A property C
                        // inside B inside the root's A comes out as "B.C", while a direct child of
                        // A comes out as "A.Name".
                        queryParams.AddRange(GetQueryParameters(property.GetValue(obj), property.Name));
                    }
                }
                else if (property.PropertyType == typeof(DateTime) || property.PropertyType == typeof(DateTime?))
                {
                    if (property.GetValue(obj) != null)
                    {
                        var val = Serializer.Serialize(property.GetValue(obj)).Replace("\"", "");
                        queryParams.Add(new Parameter(prefix + property.Name, val, ParameterType.QueryString) { DataFormat = DataFormat.Json });
                    }
                }
                else
                {
                    // Only an empty string is skipped. A null value, of string or any other type,
                    // fails the type test and is added as a parameter with a null value.
                    if (!(property.GetValue(obj) is string rs) || (rs != null && !string.IsNullOrEmpty(rs)))
                        queryParams.Add(new Parameter(prefix + property.Name, property.GetValue(obj), ParameterType.QueryString));
                }
            }

            return queryParams;
        }

        #endregion

        #region Defined IBaseApiLogic

        public virtual List<T> Search(ISearchModel param)
        {
            var request = new RestRequest(Resource, Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param));

            return ExecuteRequest<List<T>>(request);
        }

        public virtual PaginatedResult<TList> PaginatedList<TList>(ISearchModel param) where TList : new()
        {
            var request = new RestRequest(Resource + "/List", Method.GET);

            // Support nested parameters
            request.Parameters.AddRange(GetQueryParameters(param));

            return ExecuteRequest<PaginatedResult<TList>>(request);
        }

        /// <summary>
        /// A zero int or long key, or an empty Guid, returns default without calling the server.
        /// Other key types are always sent.
        /// </summary>
        public virtual T FindEntity(TKey id)
        {
            if (id.GetType() == typeof(int))
            {
                if (Parse.ToInt(id.ToString()) == 0)
                    return default;
            }
            else if (id.GetType() == typeof(long))
            {
                if (Parse.ToLong(id.ToString()) == 0)
                    return default;
            }
            else if (id.GetType() == typeof(Guid))
            {
                if (Guid.TryParse(id.ToString(), out var newid) && newid == Guid.Empty)
                    return default;
            }

            var request = new RestRequest(Resource + "/{id}", Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);

            return ExecuteRequest<T>(request);
        }

        public virtual T AddEntity(T entity)
        {
            var request = new RestRequest(Resource, Method.POST);
            request.AddJsonBody(entity);

            return ExecuteRequest<T>(request);
        }

        public virtual T UpdateEntity(T entity)
        {
            var request = new RestRequest(Resource + "/{id}", Method.PUT);
            request.AddJsonBody(entity);
            // The id in the URL is taken from the entity itself, so the route and the body always
            // carry the same key.
            request.AddParameter("id", entity.Id, ParameterType.UrlSegment);

            return ExecuteRequest<T>(request);
        }

        public virtual T RemoveEntity(T entity)
        {
            var request = new RestRequest(Resource + "/{id}", Method.DELETE);
            request.AddParameter("id", entity.Id, ParameterType.UrlSegment);

            return ExecuteRequest<T>(request);
        }

        public bool? IsExistsEntity(T entity)
        {
            var request = new RestRequest(Resource + "/IsExists", Method.POST);
            request.AddJsonBody(entity);

            return ExecuteRequest<bool?>(request);
        }

        public virtual bool? CanRemoveEntity(TKey id)
        {
            var request = new RestRequest(Resource + "/{id}/CanRemove", Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);

            return ExecuteRequest<bool>(request);
        }
        #endregion

        #region Defined ITBaseApiLogic

        /// <summary>
        /// Uses the same route as FindEntity but maps the reply to TResponse, and it has no
        /// zero-key shortcut.
        /// </summary>
        public virtual TResponse Find(TKey id)
        {
            var request = new RestRequest(Resource + "/{id}", Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);

            return ExecuteRequest<TResponse>(request);
        }

        public virtual TResponse Add(TPayload payload)
        {
            var request = new RestRequest(Resource, Method.POST);
            request.AddJsonBody(payload);

            return ExecuteRequest<TResponse>(request);
        }

        public virtual TResponse Update(TKey id, TPayload payload)
        {
            var request = new RestRequest(Resource + "/{id}", Method.PUT);
            request.AddParameter("id", id, ParameterType.UrlSegment);
            request.AddJsonBody(payload);

            return ExecuteRequest<TResponse>(request);
        }

        public virtual TResponse Delete(TKey id)
        {
            var request = new RestRequest(Resource + "/{id}", Method.DELETE);
            request.AddParameter("id", id, ParameterType.UrlSegment);

            return ExecuteRequest<TResponse>(request);
        }

        public IsDuplicateOutface IsExists(TKey? id, TPayload payload)
        {
            var request = new RestRequest(Resource + "/{id}/IsExists", Method.POST);
            request.AddParameter("id", id, ParameterType.UrlSegment);
            request.AddJsonBody(payload);

            return ExecuteRequest<IsDuplicateOutface>(request);
        }

        public CanRemoveOutface CanRemove(TKey? id)
        {
            var request = new RestRequest(Resource + "/{id}/CanRemove", Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);

            return ExecuteRequest<CanRemoveOutface>(request);
        }
        #endregion

        #region Defined ITQueryBaseApiLogic

        public virtual PaginatedResult<TList> Query<TList>(BasicQueryParam param)
        {
            var request = new RestRequest(Resource + "/query", Method.POST);
            request.AddJsonBody(param);

            return ExecuteRequest<PaginatedResult<TList>>(request);
        }

        public virtual List<TList> FindQueryList<TList>(params TKey[] ids)
        {
            var param = new BasicQueryParam();
            // All the ids go into a single Equal filter on Id. With no ids, an empty array is
            // passed in as the filter value.
            param.AddFilter("Id", Zentalia.Base.Domain.Constants.FilterOperator.Equal, ids);

            // Both a missing page and a missing result list become an empty list rather than null.
            return Query<TList>(param)?.Result?.ToList() ?? new List<TList>();
        }
        #endregion

        #region Report

        protected TResult DynamicExecuteProc<TResult>(string procName, string jsonParameter, int TimeOut_Minute = 1) where TResult : new()
        {
            var request = new RestRequest("Report/ReportDynamic", Method.POST);
            // The timeout is given in minutes but stored in milliseconds, so the default of 1
            // becomes 60000. The same value is sent to the server in the body.
            request.Timeout = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalMilliseconds;
            var requestBody = new ReportDynamicParameter
            {
                Report = procName,
                JsonParam = jsonParameter,
                TimeOut = request.Timeout
            };
            request.AddJsonBody(requestBody);
            // The reply is read as dynamic and turned back into text, then deserialized into
            // TResult by this class's serializer.
            var result = ExecuteRequest<dynamic>(request);
            var jsonResult = result?.ToString() ?? string.Empty;
            dynamic data = Serializer.DeserializeObject<TResult>(jsonResult);
            // A null or unreadable result is replaced by a new TResult, so callers never receive
            // null from this method.
            if (data == null)
                data = new TResult();
            return data;
        }

        #endregion

        #region StaticHelpers
        /// <summary>
        /// Cached for the process lifetime, with one cache for each closed generic type, so the
        /// network interfaces are scanned at most once per type.
        /// </summary>
        private static string _macAddress = null;
        public static string GetMacAddress()
        {
            if (_macAddress != null) return _macAddress;

            // Takes the address of the first interface whose status is Up, in the order the system
            // lists them, and then stops scanning.
            foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.OperationalStatus == OperationalStatus.Up)
                {
                    _macAddress += nic.GetPhysicalAddress().ToString();
                    break;
                }
            }

            // When no interface is up, the fixed text "Unknown" is cached and sent instead.
            if (_macAddress == null)
                _macAddress = "Unknown";

            return _macAddress;
        }
        #endregion
    }
}
