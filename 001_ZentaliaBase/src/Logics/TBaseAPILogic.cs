/*
 * Each entity API class derives from this generic base, is itself a RestClient aimed at the core
 * API, and is reached through a per-type singleton. CRUD and search methods build requests against
 * a route named after the entity type and flatten search models into query parameters.
 * ExecuteRequest and ExecuteDownloadData refresh the ShareAPI token when it nears expiry, add
 * session and client headers, and map HTTP statuses to domain exceptions. Report helpers post a
 * procedure name with JSON parameters, and the streamed variant can cache the downloaded file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Zentalia.Domain.Models;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain;
using RestSharp.Authenticators;
using RestSharp.Serialization.Json;
using RestSharp.Serializers;
using Zentalia.Base.Helpers;
using Newtonsoft.Json;
using Zentalia.Domain.ListModels;
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Helpers;
using System.Reflection;
using System.Net;
using System.Net.NetworkInformation;
using System.IO;

namespace Zentalia.Base.Logics
{
    /// <summary>
    /// T is the entity, TKey its id type, and TSelf the concrete API class that Instance builds.
    /// For example, LookupAPI closes this as Lookup, int, LookupAPI, so its Instance is a LookupAPI
    /// whose routes start with "Lookup".
    /// </summary>
    public class TBaseAPILogic<T, TKey, TSelf> : RestClient
        where T : TBaseModel<TKey>, new()
        where TKey : struct
        where TSelf : new()
    {
        public static TSelf Instance => TBaseAPILogic<T, TKey, TSelf>._instance.Value;
        /// <summary>
        /// PublicationOnly lets several threads run the factory at once on first use, and only one
        /// result is kept. A factory exception is not cached, so a later call tries again.
        /// Activator wraps constructor failures in TargetInvocationException, so the catch rethrows
        /// the inner exception to show the real cause.
        /// </summary>
        protected static Lazy<TSelf> _instance = new Lazy<TSelf>(
            () =>
            {
                try
                {
                    return Activator.CreateInstance<TSelf>();
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                        throw ex.InnerException;
                    else throw ex;
                }
            }
            , System.Threading.LazyThreadSafetyMode.PublicationOnly);
        public JsonNetSerializer Serializer = new JsonNetSerializer();
        /// <summary>
        /// Route prefix taken from the entity type's name. For Address, Find calls "Address/{id}"
        /// and List calls "Address/List".
        /// </summary>
        protected string resource = typeof(T).Name;
        private static Uri _url { get; set; }
        /// <summary>
        /// Server links are loaded first because CoreApi must be set before it becomes BaseUrl. The
        /// Json.NET serializer and the gzip header then apply to every request made through this
        /// client.
        /// </summary>
        public TBaseAPILogic()
        {
            LocprivaViable.GetLinksToServer();
            _url = new Uri(LocprivaViable.CoreApi);
            this.BaseUrl = _url;
            this.UseSerializer(Serializer);
            this.AddDefaultHeader("Content-Encoding", "gzip");
        }

        /// <summary>
        /// Posts the whole entity. A 204 response gives null, which tells "no answer" apart from
        /// true or false.
        /// </summary>
        public bool? IsExists(T entity)
        {
            var request = new RestRequest(resource + "/IsExists", Method.POST);
            request.AddJsonBody(entity);
            return ExecuteRequest<bool?>(request);
        }

        /// <summary>
        /// Every JSON call goes through here. The token check runs before the headers are added, so
        /// the Authorization header carries the refreshed token when a refresh took place.
        /// </summary>
        public TResult ExecuteRequest<TResult>(IRestRequest request) where TResult : new()
        {
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = NewtonsoftJsonSerializer.Default;
            request.JsonSerializer.Serialize(DateTime.Now);

            // The refresh happens when the expiry is ten minutes away or less. For example, an
            // expiry at 12:05 with the time now 11:56 gives 12:06 >= 12:05, so the token is
            // refreshed.
            if (ShareAPI.Instance.UserTokenExpireTime <= DateTime.Now.AddMinutes(10))
            {
                this.RefreshToken();
            }
            request.AddHeader("Authorization", $"Bearer {ShareAPI.Instance.UserToken}");
            request.AddHeader("X-Client-MacAddress", TBaseAPILogic<T, TKey, TSelf>.GetMacAddress());
            request.AddHeader("X-Client-HostName", Environment.MachineName);
            request.AddHeader("X-Client-OSVersion", Environment.OSVersion.ToString());
            request.AddHeader("X-Client-Version", "ZentaliaUI v1.0.5");
            request.AddHeader("X-Client-Time", DateTime.Now.ToString("o"));
            // A missing user or branch is sent as 0, so these headers are always present.
            request.AddHeader("X-UserId", (ShareAPI.Instance.User?.Id ?? 0).ToString());
            request.AddHeader("X-UserName", Zentalia.Domain.Helpers.Base64.Encode(ShareAPI.Instance.FormalUserName.ToString()));
            request.AddHeader("X-BranchId", (ShareAPI.Instance.Branch?.Id ?? 0).ToString());
            request.AddHeader("X-CompanyId", (ShareAPI.Instance.Branch?.CompanyId ?? 0).ToString());
            request.AddHeader("X-SessionId", ShareAPI.Instance.SessionId.ToString());
            request.AddHeader("X-RefreshToken", ShareAPI.Instance.RefreshToken);

            IRestResponse<TResult> response = this.Execute<TResult>(request);
            // A 200 returns the deserialized body. A 204 returns default, which is null for
            // reference types but false or 0 for value types.
            if (response.StatusCode == HttpStatusCode.OK)
                return response.Data;
            if (response.StatusCode == HttpStatusCode.NoContent)
                return default;
            // On a 500 the body is read as HandleException, whose Type names the server-side
            // exception class. InfoMessage and LogicException both become InfoMessage, any other
            // parsed error becomes a plain Exception with its message, and an unparseable body
            // becomes a LogicException holding the raw content.
            if (response.StatusCode == HttpStatusCode.InternalServerError)
            {
                IRestResponse<HandleException> myex;
                myex = Deserialize<HandleException>(response);
                if ((myex?.Data?.Type) == typeof(InfoMessage).FullName)
                    throw new InfoMessage(myex.Data.Error);
                if ((myex?.Data?.Type) == typeof(LogicException).FullName)
                    throw new InfoMessage(myex.Data.Error);
                if (myex?.Data != null)
                    throw new Exception(myex.Data.Error);
                throw new LogicException(response.Content);
            }

            // Headers and content are captured once so the SwaggerException branches below can
            // attach them.
            Dictionary<string, string> headers = response.Headers.ToDictionary(h_ => h_.Name, h_ => h_.Value.ToString());
            string responseContent = response.Content == null ? null : response.Content.ToString();
            if (response.StatusCode == 0) // هيچ کد وضعيتي برنگشته و سرور لايه ميانه در دسترس نيست
                throw new LogicException(ErrResx.MsgConnectionError, new Exception(HttpStatusCode.ServiceUnavailable.ToString()));
            if (response.StatusCode == HttpStatusCode.NotFound)
                throw new LogicException(ErrResx.Msg404NotFound);
            // Validation errors are tried first: a body with an Errors list becomes
            // FluentException. Otherwise LogicException is matched by class-name suffix, so any
            // namespace matches, and its Code is kept. When neither shape parses, control falls
            // through to the checks below.
            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                HandleFluentException myex2 = Serializer.Deserialize<HandleFluentException>(response);
                if (myex2?.Errors != null)
                    throw new FluentException(string.Empty, myex2);
                HandleException myex = Serializer.Deserialize<HandleException>(response);
                if (myex?.Type == typeof(InfoMessage).FullName)
                    throw new InfoMessage(myex.Error);
                if (myex?.Type?.EndsWith(typeof(LogicException).Name) == true)
                    throw new LogicException(myex.Code, myex.Error);
                if (myex != null)
                    throw new LogicException(myex.Error);
            }
            // A 401 can still occur after a refresh, and it surfaces as a plain Exception.
            if (response.StatusCode == HttpStatusCode.Unauthorized)
                throw new Exception(ErrResx.MsgUnauthorize);
            if (response.StatusCode == HttpStatusCode.MethodNotAllowed)
                throw new SwaggerException("Method not allowed", (int)response.StatusCode, responseContent, headers, null);
            if (response.StatusCode == HttpStatusCode.RequestTimeout)
                throw new LogicException(ErrResx.MsgRequestTimeout);
            if (response.StatusCode == HttpStatusCode.BadGateway)
                throw new Exception(ErrResx.MsgConnectionError);
            // A transport error that no status matched above is rethrown as is. Anything left
            // becomes a SwaggerException with status, content and headers.
            if (response.ErrorException != null)
                throw response.ErrorException;
            throw new SwaggerException("Unknow Rest Exception", (int)response.StatusCode, responseContent, headers, null);
        }

        /// <summary>
        /// This matches ExecuteRequest's token refresh and headers but asks for raw bytes and
        /// writes the body to path. File.Create truncates any existing file before the request
        /// runs, and a failed call leaves that file in place.
        /// </summary>
        public void ExecuteDownloadData(IRestRequest request, string path)
        {
            request.RequestFormat = DataFormat.None;
            request.JsonSerializer = NewtonsoftJsonSerializer.Default;
            request.JsonSerializer.Serialize(DateTime.Now);

            if (ShareAPI.Instance.UserTokenExpireTime <= DateTime.Now.AddMinutes(10))
            {
                this.RefreshToken();
            }
            request.AddHeader("Accept", "application/octet-stream");
            request.AddHeader("Authorization", $"Bearer {ShareAPI.Instance.UserToken}");
            request.AddHeader("X-Client-MacAddress", TBaseAPILogic<T, TKey, TSelf>.GetMacAddress());
            request.AddHeader("X-Client-HostName", Environment.MachineName);
            request.AddHeader("X-Client-OSVersion", Environment.OSVersion.ToString());
            request.AddHeader("X-Client-Version", "ZentaliaUI v1.0.5");
            request.AddHeader("X-Client-Time", DateTime.Now.ToString("o"));
            request.AddHeader("X-UserId", (ShareAPI.Instance.User?.Id ?? 0).ToString());
            request.AddHeader("X-UserName", Zentalia.Domain.Helpers.Base64.Encode(ShareAPI.Instance.FormalUserName.ToString()));
            request.AddHeader("X-BranchId", (ShareAPI.Instance.Branch?.Id ?? 0).ToString());
            request.AddHeader("X-CompanyId", (ShareAPI.Instance.Branch?.CompanyId ?? 0).ToString());
            request.AddHeader("X-SessionId", ShareAPI.Instance.SessionId.ToString());
            request.AddHeader("X-RefreshToken", ShareAPI.Instance.RefreshToken);

            using (var writer = File.Create(path))
            {
                // RestSharp calls this writer with the live response stream. The copy goes
                // straight to disk, and the inner using closes the network stream once it
                // finishes.
                request.ResponseWriter = (responseStream) =>
                {
                    using (responseStream)
                    {
                        responseStream.CopyTo(writer);
                    }
                };
                var response = Execute(request);
                // A non-success status or transport error throws the captured exception, or else
                // the status description.
                if (!response.IsSuccessful) throw response.ErrorException ?? new Exception(response.StatusDescription);
            }
        }

        /// <summary>
        /// Posts the client id, secret and current refresh token to the security service's
        /// authorize endpoint. The new token, refresh token and expiry are stored on ShareAPI's
        /// AuthorizedUser. Any failure, including a bad or empty body, is rethrown as
        /// LogicException carrying only the message.
        /// </summary>
        public void RefreshToken()
        {
            try
            {
                var clientAPI = new RestClient(LocprivaViable.SecurityApi + "/security/authorize");
                var request = new RestRequest(Method.POST);

                request.AddJsonBody(
                    new AuthenticateModel
                    {
                        ClientId = LocprivaViable.ClientId,
                        Secret = LocprivaViable.ClientSecret,
                        RefreshToken = ShareAPI.Instance.RefreshToken
                    });

                var response = clientAPI.Execute<AuthorizeModel>(request);
                // The typed Execute result is not used; the raw content is parsed again with
                // Json.NET.
                AuthorizeModel result = JsonConvert.DeserializeObject<AuthorizeModel>(response.Content);

                ShareAPI.Instance.AuthorizedUser.Token = result.Token;
                ShareAPI.Instance.AuthorizedUser.RefreshToken = result.RefreshToken;
                ShareAPI.Instance.AuthorizedUser.TokenExpireTime = result.TokenExpireTime;
            }
            catch (Exception ex)
            {
                throw new LogicException(ex.Message);
            }
        }

        /// <summary>
        /// Turns a search object into query parameters by reflection, and a null object yields an
        /// empty list. Nested objects recurse with the property name as prefix, so Paging { Page =
        /// 2 } becomes Paging.Page=2. The recursion passes only pr.Name, so each nested name
        /// carries its immediate parent only.
        /// </summary>
        protected List<Parameter> GetQueryParameters<TParam>(TParam obj, string prefix = "")
        {
            if (obj == null) 
                return new List<Parameter>();
            var queryStrings = new List<Parameter>();
            prefix = !string.IsNullOrEmpty(prefix) ? prefix + "." : string.Empty;
            PropertyInfo[] props = obj.GetType().GetProperties();
            foreach (PropertyInfo pr in props)
            {
                if (pr.PropertyType.IsClass && pr.PropertyType != typeof(string))
                {
                    object value = pr.GetValue(obj);
                    // Each item of a generic list becomes its own parameter under the same name,
                    // serialized as JSON, so the server receives a repeated key.
                    if (value is IList && value.GetType().IsGenericType)
                    {
                        foreach (var item in (value as IList))
                        {
                            var js = Serializer.Serialize(item);
                            queryStrings.Add(new Parameter(pr.Name, js, ParameterType.QueryString));
                        }
                    }
                    else queryStrings.AddRange(GetQueryParameters(pr.GetValue(obj), pr.Name));
                }
                else if (pr.PropertyType == typeof(DateTime) || pr.PropertyType == typeof(DateTime?))
                {
                    // Dates go through the same Json.NET serializer as request bodies, and the
                    // quotes around the JSON string are removed so the query value is the bare
                    // date text.
                    string dateStr = Serializer.Serialize(pr.GetValue(obj)).Replace("\"", "");
                    queryStrings.Add(new Parameter(prefix + pr.Name, dateStr, ParameterType.QueryString) { DataFormat = DataFormat.Json });
                }
                else queryStrings.Add(new Parameter(prefix + pr.Name, pr.GetValue(obj), ParameterType.QueryString));
            }
            return queryStrings;
        }

        /// <summary>
        /// GET on the resource root. The search model's properties become the query string.
        /// </summary>
        public virtual List<T> Search(ISearchModel param)
        {
            var request = new RestRequest(resource, Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<T>>(request);
        }

        /// <summary>
        /// List, GuiList and LongList all call {resource}/List; they differ only in the list-model
        /// base their result type must derive from.
        /// </summary>
        public virtual List<TList> List<TList>(ISearchModel param) where TList : BaseListModel, new()
        {
            var request = new RestRequest(resource + "/List", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<TList>>(request);
        }

        public virtual List<TList> GuiList<TList>(ISearchModel param) where TList : GuiBaseListModel, new()
        {
            var request = new RestRequest(resource + "/List", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<TList>>(request);
        }

        public virtual List<TList> LongList<TList>(ISearchModel param) where TList : LongBaseListModel, new()
        {
            var request = new RestRequest(resource + "/List", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<TList>>(request);
        }

        /// <summary>
        /// GET {resource}/{id}; a zero or empty id is an unsaved record and gives null without a
        /// request.
        /// </summary>
        public virtual T Find(TKey id)
        {
            if (EqualityComparer<TKey>.Default.Equals(id, default(TKey)))
                return default(T);
            var request = new RestRequest(resource + "/{id}", Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);
            return ExecuteRequest<T>(request);
        }

        /// <summary>
        /// POST of the entity; the server's returned copy is the result.
        /// </summary>
        public virtual T Add(T entity)
        {
            var request = new RestRequest(resource, Method.POST);
            request.AddJsonBody(entity);
            return ExecuteRequest<T>(request);
        }

        /// <summary>
        /// The id in the route comes from entity.Id, while the full entity travels in the body.
        /// </summary>
        public virtual T Update(T entity)
        {
            var request = new RestRequest(resource + "/{id}", Method.PUT);
            request.AddJsonBody(entity);
            request.AddParameter("id", entity.Id, ParameterType.UrlSegment);
            return ExecuteRequest<T>(request);
        }

        /// <summary>
        /// Only the id is sent; the entity body is not included in the DELETE.
        /// </summary>
        public virtual T Remove(T entity)
        {
            var request = new RestRequest(resource + "/{id}", Method.DELETE);
            request.AddParameter("id", entity.Id, ParameterType.UrlSegment);
            return ExecuteRequest<T>(request);
        }

        public virtual bool? CanRemove(TKey id)
        {
            var request = new RestRequest(resource + "/{id}/CanRemove", Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);
            // The type argument is bool, not bool?, so a 204 answer yields false rather than null.
            return ExecuteRequest<bool>(request);
        }

        /// <summary>
        /// Cached per closed generic type, so each API class looks up the address once. The first
        /// interface that is Up supplies it, and "Unknown" is used when none is up.
        /// </summary>
        private static string _macAddress = null;
        public static string GetMacAddress()
        {
            if (_macAddress != null) return _macAddress;
            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (n.OperationalStatus == OperationalStatus.Up)
                {
                    _macAddress += n.GetPhysicalAddress().ToString();
                    break;
                }
            }
            if (_macAddress == null) _macAddress = "Unknown";
            return _macAddress;
        }

        /// <summary>
        /// Posts the procedure name and JSON parameters to the report endpoint. The timeout is
        /// given in minutes and converted to milliseconds, for example 1 minute gives 60000, and
        /// that same millisecond value is sent as TimeOut. An empty result is replaced with a new
        /// TResult.
        /// </summary>
        protected TResult DynamicExecuteProc<TResult>(string procName, string jsonParameter, int TimeOut_Minute = 1)
            where TResult : new()
        {
            var request = new RestRequest("Report/ReportDynamic", Method.POST);
            request.Timeout = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalMilliseconds;
            ReportDynamicParameter mv_DynamicParameter = new ReportDynamicParameter()
            {
                Report = procName,
                JsonParam = jsonParameter,
                TimeOut = request.Timeout
            };

            request.AddJsonBody(mv_DynamicParameter);

            // The response must be a JSON string that itself holds the serialized result; the
            // dynamic assignment to string unwraps it before the second deserialization.
            dynamic ds = ExecuteRequest<object>(request);
            string str = ds;
            TResult residata = Serializer.DeserializeObject<TResult>(str);
            if (residata is null)
                residata = new TResult();

            return residata;
        }

        /// <summary>
        /// Streams the report into a temporary file, then deserializes it. Here TimeOut is sent in
        /// seconds (1 minute gives 60), while the request timeout stays in milliseconds. With
        /// isCache, the file is reused for identical calls until it changes.
        /// </summary>
        protected TResult DynamicReportStreamExecute<TResult>(
         string procName, string jsonParameter,
         int TimeOut_Minute = 1,
         bool isCache = false)
         where TResult : new()
        {
            string result = "";

            if (isCache)
            {
                // The cache key joins the procedure name and raw JSON text, so parameters that
                // differ only in formatting get separate entries.
                string key = $"{procName}|{jsonParameter}";
                System.Runtime.Caching.ObjectCache cache = System.Runtime.Caching.MemoryCache.Default;
                var fileCache = cache[key] as TempFile;
                if (fileCache == null)
                {
                    var request = new RestRequest("Report/ReportDynamicStream", Method.POST);
                    request.Timeout = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalMilliseconds;
                    ReportDynamicParameter mv_DynamicParameter = new ReportDynamicParameter()
                    {
                        Report = procName,
                        JsonParam = jsonParameter,
                        TimeOut = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalSeconds
                    };

                    request.AddJsonBody(mv_DynamicParameter);

                    fileCache = new TempFile();

                    ExecuteDownloadData(request, fileCache.Path);

                    var policy = new System.Runtime.Caching.CacheItemPolicy();
                    // The entry is evicted when the temp file changes or is deleted, so a removed
                    // file is not served again from the cache.
                    policy.ChangeMonitors.Add(new System.Runtime.Caching.HostFileChangeMonitor(new List<string> { fileCache.Path }));

                    cache.Set(key, fileCache, policy);
                    result = fileCache.Path;
                }
                else
                {
                    result = fileCache.Path;
                }
            }
            else
            {
                var request = new RestRequest("Report/ReportDynamicStream", Method.POST);
                request.Timeout = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalMilliseconds;
                ReportDynamicParameter mv_DynamicParameter = new ReportDynamicParameter()
                {
                    Report = procName,
                    JsonParam = jsonParameter,
                    TimeOut = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalSeconds
                };

                request.AddJsonBody(mv_DynamicParameter);

                var fileTemp = new TempFile().Path;

                ExecuteDownloadData(request, fileTemp);

                result = fileTemp;
            }

            // A download that produced no file yields an empty TResult.
            if (!File.Exists(result))
                return new TResult();

            try
            {
                using (var stream = File.OpenRead(result))
                {
                    var residata = Serializer.DeserializeObject<TResult>(stream);
                    if (residata is null)
                        residata = new TResult();

                    return residata;
                }

            }
            catch (Exception)
            {
                // When the file is not valid TResult JSON, it is read as the server's error body
                // and deleted; deleting it also trips the cache's file monitor. The error is then
                // mapped the same way as a 500 in ExecuteRequest.
                string txt = File.ReadAllText(result);
                File.Delete(result);

                HandleException myex = Serializer.DeserializeObject<HandleException>(txt);
                if (myex?.Type == typeof(InfoMessage).FullName)
                    throw new InfoMessage(myex.Error);
                if (myex?.Type == typeof(LogicException).FullName)
                    throw new InfoMessage(myex.Error);
                if (myex != null)
                    throw new Exception(myex.Error);
                throw new Exception(txt);
            }


        }
    }

    /// <summary>
    /// GUIBaseAPILogic, LongBaseAPILogic and BaseAPILogic fix the key type to Guid, long and int,
    /// so subclasses give only the entity and themselves.
    /// </summary>
    public class GUIBaseAPILogic<T, TSelf> : TBaseAPILogic<T, Guid, TSelf>
        where T : GuidBaseModel, new()
        where TSelf : new()
    {

    }

    public class LongBaseAPILogic<T, TSelf> : TBaseAPILogic<T, long, TSelf>
        where T : LongBaseModel, new()
        where TSelf : new()
    {

    }

    public class BaseAPILogic<T, TSelf> : TBaseAPILogic<T, int, TSelf>
        where T : BaseModel, new()
        where TSelf : new()
    {

    }

    #region RestSharp exception
    /// <summary>
    /// Error payload with title, status, trace id and name-keyed messages, all as settable
    /// properties on an Exception.
    /// </summary>
    public class RestException : System.Exception
    {
        public Errors errors { get; set; }
        public string title { get; set; }
        public Int32 status { get; set; }
        public string traceId { get; set; }
    }

    public class Errors
    {
        /// <summary>
        /// Messages grouped under the Name key.
        /// </summary>
        public List<string> Name { get; set; }
    }

    #endregion
}
