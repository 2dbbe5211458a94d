/*
 * Wraps a RestSharp client as a lazily created singleton per concrete logic class, which turns
 * CRUD, search and report calls into HTTP requests against a base URL read from shared settings.
 * Each operation builds a RestRequest whose route starts with the entity type's name and passes it
 * to ExecuteCCRequest or ExecuteZentaliaRequest. Those pick a token pair and hand off to
 * ExecuteRequest, which adds the auth and client-context headers, sends the request and turns each
 * non-OK status into a typed exception. Report calls either read a JSON result directly or stream
 * it into a temporary file through ExecuteDownloadData, and can cache that file in MemoryCache
 * under the procedure name and parameters.
 */
using RestSharp;
using RestSharp.Deserializers;
using RestSharp.Serializers;

using MelneDor.Domain;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.Exceptions;
using MelneDor.Domain.Helpers;
using Zentalia.Base.Helpers;
using MelneDor.Domain.ListModels;
using Base64 = Zentalia.Domain.Helpers.Base64;
using NewtonsoftJsonSerializer = MelneDor.Helpers.NewtonsoftJsonSerializer;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Interop;
using System.Runtime.Caching;
using System.Net;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace MelneDor.Logics
{
    /// <summary>
    /// T is the entity sent and received, TKey its key type, and TSelf the class that Instance
    /// creates, so a subclass passes itself as TSelf to get a singleton of its own type.
    /// </summary>
    public class TBaseAPILogic<T, TKey, TSelf> : RestClient where T : new() where TKey : struct where TSelf : new()
    {
        /// <summary>
        /// Static fields of a generic class exist once per closed type, so each combination of T,
        /// TKey and TSelf gets its own Lazy and its own single instance.
        /// </summary>
        protected static Lazy<TSelf> _instance = new Lazy<TSelf>(() => new TSelf());
        public static TSelf Instance => _instance.Value;

        /// <summary>
        /// Null means the lookup has not run yet; GetMacAddress fills it once and reuses it.
        /// </summary>
        static string _macAddress = null;
        /// <summary>
        /// Shared by every instance of the same closed type; each constructor call overwrites it
        /// with the configured URL.
        /// </summary>
        static Uri _url { get; set; }

        public JsonNetSerializer Serializer = new JsonNetSerializer();
        /// <summary>
        /// Used as the first route segment, so an entity class named Customer produces routes such
        /// as "Customer/IsExists".
        /// </summary>
        protected string resource = typeof(T).Name;

        /// <summary>
        /// The URL is read when the object is built, and through Instance that happens only once,
        /// so later changes to the setting do not reach the singleton.
        /// </summary>
        public TBaseAPILogic()
        {
            _url = new Uri(CCShareValue.MelneDorShareValues.MelneDorCoreApiUrl);
            BaseUrl = _url;
            this.UseSerializer(Serializer);
            this.AddDefaultHeader("Content-Encoding", "gzip");
        }

        public bool? IsExists(T entity)
        {
            var request = new RestRequest($"{resource}/IsExists", Method.POST);
            request.AddJsonBody(entity);
            // ExecuteRequest returns default on 204 No Content, so a null here means the server
            // sent no body.
            return ExecuteCCRequest<bool?>(request);
        }

        /// <summary>
        /// Re-authorizes when the token expires within ten minutes: with expiry at 10:05 and the
        /// clock at 09:56, 09:56 plus 10 minutes is 10:06, which is past 10:05, so
        /// AuthorizeMelneDor runs. The tokens are read only after that step so the refreshed values
        /// are the ones sent; with no model, both are empty strings.
        /// </summary>
        public TResult ExecuteCCRequest<TResult>(IRestRequest request) where TResult : new()
        {
            if (CCShareValue.StromCCAuthorizeModel != null && CCShareValue.StromCCAuthorizeModel.TokenExpireTime <= DateTime.Now.AddMinutes(10))
            {
                ModuleHelper.AuthorizeMelneDor();
            }
            var token = CCShareValue.StromCCAuthorizeModel?.Token ?? string.Empty;
            var refreshToken = CCShareValue.StromCCAuthorizeModel?.RefreshToken ?? string.Empty;

            return ExecuteRequest<TResult>(request, token, refreshToken);
        }
        /// <summary>
        /// Uses the Zentalia token pair from shared settings instead of the CC model's tokens;
        /// everything else goes through the same ExecuteRequest path.
        /// </summary>
        public TResult ExecuteZentaliaRequest<TResult>(IRestRequest request) where TResult : new()
        {
            var token = CCShareValue.MelneDorShareValues.ZentaliaToken;
            var refreshToken = CCShareValue.MelneDorShareValues.ZentaliaRefreshToken;

            return ExecuteRequest<TResult>(request, token, refreshToken);
        }
        /// <summary>
        /// Every JSON call ends here: the body is forced to JSON via the Newtonsoft serializer,
        /// headers are added, and the status code decides whether Data is returned, default is
        /// returned, or which exception is thrown.
        /// </summary>
        public TResult ExecuteRequest<TResult>(IRestRequest request, string token, string refreshToken) where TResult : new()
        {
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = NewtonsoftJsonSerializer.Default;

            if(CCShareValue.StromCCAuthorizeModel != null)
            {
                if (CCShareValue.StromCCAuthorizeModel.TokenExpireTime <= DateTime.Now.AddMinutes(10))
                {
                    ModuleHelper.AuthorizeMelneDor();
                }
            }

            // An empty token still produces the header value "Bearer " followed by nothing.
            token = $"Bearer {token}";

            var body = request.Parameters.FirstOrDefault(x => x.Type == ParameterType.RequestBody);
            if (body != null) //สำหรับ Debug ต้องการรู้ค่า Body Request
            {
                string jsonBody = Zentalia.Domain.Helpers.JsonHelper.SerializeObject(body.Value);
            }

            request.AddHeader("Authorization", token);
            request.AddHeader("X-Client-MacAddress", GetMacAddress());
            request.AddHeader("X-Client-HostName", System.Environment.MachineName);
            request.AddHeader("X-Client-OSVersion", System.Environment.OSVersion.ToString());
            request.AddHeader("X-Client-Version", "ZentaliaUI v1.0.5");

            request.AddHeader("X-Client-Time", DateTime.Now.ToString("o"));
            // Missing user or branch values are sent as 0, so the headers are always present.
            request.AddHeader("X-UserId", (CCShareValue.Instance.User?.Id ?? 0).ToString());
            // The full name is Base64-encoded because header values are limited to plain
            // ASCII-range text and names may contain other characters.
            request.AddHeader("X-UserName", Base64.Encode((CCShareValue.Instance.User?.FullName ?? string.Empty).ToString()));
            request.AddHeader("X-BranchId", (CCShareValue.Instance.Branch?.Id ?? 0).ToString());
            request.AddHeader("X-CompanyId", (CCShareValue.Instance.Branch?.CompanyId ?? 0).ToString());
            request.AddHeader("X-SessionId", CCShareValue.Instance.SessionId.ToString());
            // Ids are joined with commas, for example 3, 7 and 9 become "3,7,9"; an empty
            // collection gives an empty header value.
            request.AddHeader("X-AuthorizeCompanyIds", string.Join(",", CCShareValue.Instance.AuthorizeCompanyIds));
            request.AddHeader("X-AuthorizeBranchIds", string.Join(",", CCShareValue.Instance.AuthorizedBranches.Select(x => x.Id).ToList()));
            request.AddHeader("X-RefreshToken", refreshToken);

            // The client's Timeout is set from this request, so the longer timeouts set by report
            // calls apply to this call and stay on the shared client until the next request
            // overwrites them.
            this.Timeout = request.Timeout;

            // Execute<TResult> deserializes the body with the JsonNetSerializer registered in the
            // constructor.
            var response = this.Execute<TResult>(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data;
            }
            else if (response.StatusCode == HttpStatusCode.NoContent)
            {
                // For reference result types this is null, which callers such as IsExists pass on
                // to their own callers.
                return default(TResult);
            }
            else if (response.StatusCode == HttpStatusCode.InternalServerError)
            {
                // A 500 body is read as HandleException. InfoMessage and LogicException types are
                // both raised as InfoMessage, any other parsed error becomes a plain Exception
                // with the server's Error text, and an unparsable body becomes an Exception
                // carrying the raw content.
                var errorResponse = Deserialize<HandleException>(response);
                if (errorResponse?.Data?.Type == typeof(InfoMessage).FullName)
                {
                    throw new InfoMessage(errorResponse.Data.Error);
                }
                else if (errorResponse?.Data?.Type == typeof(LogicException).FullName)
                {
                    throw new InfoMessage(errorResponse.Data.Error);
                }
                else if (errorResponse?.Data != null)
                {
                    throw new Exception(errorResponse.Data.Error);
                }
                else throw new Exception(response.Content);
            }

            // Captured only for the SwaggerException cases below, which carry the headers and body
            // for inspection.
            var headers = response.Headers.ToDictionary(h_ => h_.Name, h_ => h_.Value.ToString());
            var content = response.Content == null ? null : response.Content.ToString();

            // RestSharp reports status 0 when no HTTP response arrived at all, such as a refused
            // connection or DNS failure, which is mapped to the connection-error message.
            if (response.StatusCode == 0)
                throw new Exception(ErrResx.MsgConnectionError, new Exception(System.Net.HttpStatusCode.ServiceUnavailable.ToString()));
            else if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
                throw new LogicException(ErrResx.Msg404NotFound);
            else if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
            {
                // A 400 is first tried as a validation response with an Errors collection; only
                // when that has no errors is the body read as HandleException.
                var handleFluentException = Serializer.Deserialize<HandleFluentException>(response);
                if (handleFluentException?.Errors != null)
                {
                    throw new FluentException(response.Content, handleFluentException);
                }
                else
                {
                    HandleException ex = Serializer.Deserialize<HandleException>(response);
                    // InfoMessage is matched by full type name, while LogicException is matched by
                    // the name's ending, so a LogicException from any namespace keeps the server's
                    // Code.
                    if (ex?.Type == typeof(InfoMessage).FullName)
                        throw new InfoMessage(ex.Error);
                    else if (ex?.Type?.EndsWith(typeof(LogicException).Name) == true)
                        throw new LogicException(ex.Code, ex.Error);
                    else if (ex != null)
                        throw new LogicException(ex.Error);
                    else
                        throw new Exception(response.Content);
                }
            }
            else if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                throw new LogicException(ErrResx.MsgUnauthorize);
            else if (response.StatusCode == System.Net.HttpStatusCode.MethodNotAllowed)
                throw new SwaggerException("Method not allowed", (int)response.StatusCode, content, headers, null);
            else if (response.StatusCode == System.Net.HttpStatusCode.RequestTimeout)
                throw new LogicException(ErrResx.MsgRequestTimeout);
            else if (response.StatusCode == System.Net.HttpStatusCode.BadGateway)
                throw new LogicException(ErrResx.MsgConnectionError);
            else if (response.ErrorException != null)
                throw response.ErrorException;
            else
                throw new SwaggerException("Unknow Rest Exception", (int)response.StatusCode, content, headers, null);
        }

        /// <summary>
        /// Sends the request and writes the raw response body to the file at path instead of
        /// deserializing it; the caller owns the file afterwards.
        /// </summary>
        public void ExecuteDownloadData(IRestRequest request, string path)
        {
            request.RequestFormat = DataFormat.None;
            request.JsonSerializer = NewtonsoftJsonSerializer.Default;

            string body = request.JsonSerializer.Serialize(DateTime.Now);

            // As in the JSON requests: with no token yet (the main form signs in to the CC server
            // when it opens) the request goes without one.
            if (CCShareValue.StromCCAuthorizeModel != null && CCShareValue.StromCCAuthorizeModel.TokenExpireTime <= DateTime.Now.AddMinutes(10))
            {
                ModuleHelper.AuthorizeMelneDor();
            }

            // Asks for a binary stream, and sends the same identity headers as ExecuteRequest
            // except the authorized company and branch lists.
            request.AddHeader("Accept", "application/octet-stream");
            request.AddHeader("Authorization", "Bearer " + (CCShareValue.StromCCAuthorizeModel?.Token ?? string.Empty));
            request.AddHeader("X-Client-MacAddress", GetMacAddress());
            request.AddHeader("X-Client-HostName", System.Environment.MachineName);
            request.AddHeader("X-Client-OSVersion", System.Environment.OSVersion.ToString());
            request.AddHeader("X-Client-Version", "MelneDor v1.0.5");
            request.AddHeader("X-Client-Time", DateTime.Now.ToString("o"));
            request.AddHeader("X-UserId", (CCShareValue.Instance.User?.Id ?? 0).ToString());
            request.AddHeader("X-UserName", Base64.Encode((CCShareValue.Instance.User?.FullName ?? string.Empty).ToString()));
            request.AddHeader("X-BranchId", (CCShareValue.Instance.Branch?.Id ?? 0).ToString());
            request.AddHeader("X-CompanyId", (CCShareValue.Instance.Branch?.CompanyId ?? 0).ToString());
            request.AddHeader("X-SessionId", CCShareValue.Instance.SessionId.ToString());
            request.AddHeader("X-RefreshToken", CCShareValue.StromCCAuthorizeModel?.RefreshToken ?? string.Empty);
 
            // The file stays open until Execute returns, so the writer callback can copy into
            // it.
            using (FileStream writer = File.Create(path))
            {
                // With a ResponseWriter set, RestSharp hands over the response stream rather than
                // buffering it into Content; the callback disposes that stream once it has been
                // copied into the file.
                request.ResponseWriter = (responseStream) =>
                {
                    using (responseStream)
                    {
                        responseStream.CopyTo(writer);
                    }
                };
                var response = Execute(request);
                // On a failed response the file has already been created by File.Create and is
                // left at path; the using block only closes it.
                if (!response.IsSuccessful) throw response.ErrorException ?? new Exception(response.StatusDescription);
            }
        }

        /// <summary>
        /// Flattens an object into query-string parameters by reflection. Class-typed properties
        /// other than string are handled recursively with the property name as the prefix, so {
        /// Page = 1, Filter = { Name = "a" } } yields Page=1 and Filter.Name=a. A null object
        /// yields an empty list.
        /// </summary>
        protected List<Parameter> GetQueryParameters<TParam>(TParam obj, string prefix = "")
        {
            if (obj == null) return new List<Parameter>();

            var results = new List<Parameter>();

            // Only the direct parent's property name becomes the prefix, because the recursive
            // call receives prop.Name rather than the accumulated prefix.
            prefix = !string.IsNullOrEmpty(prefix) ? prefix + "." : string.Empty;

            foreach (PropertyInfo prop in obj.GetType().GetProperties())
            {
                if (prop.PropertyType.IsClass && prop.PropertyType != typeof(string))
                {
                    object value = prop.GetValue(obj);
                    // Only generic lists count as lists here; each element is serialized on its
                    // own and added under the bare property name, so a list of 1 and 2 gives the
                    // same key twice with the values 1 and 2.
                    bool isList = value is System.Collections.IList && value.GetType().IsGenericType;
                    if (isList)
                    {
                        foreach (object aValue in (System.Collections.IList)value)
                        {
                            var serializeValue = Serializer.Serialize(aValue);
                            results.Add(new Parameter(prop.Name, serializeValue, ParameterType.QueryString));
                        }
                        continue;
                    }
                    results.AddRange(GetQueryParameters(prop.GetValue(obj), prop.Name));
                    continue;
                }
                else if (prop.PropertyType == typeof(DateTime) || prop.PropertyType == typeof(DateTime?))
                {
                    // Dates are serialized with the JSON serializer's settings and the surrounding
                    // quotes are stripped, so the query value uses the same date format as JSON
                    // bodies.
                    var value = Serializer.Serialize(prop.GetValue(obj)).Replace("\"", "");
                    results.Add(new Parameter(prefix + prop.Name, value, ParameterType.QueryString) { DataFormat = DataFormat.Json });
                    continue;
                }

                // Any other value, including null, is added unchanged and converted to text by
                // RestSharp.
                results.Add(new Parameter(prefix + prop.Name, prop.GetValue(obj), ParameterType.QueryString));
            }
            return results;
        }

        public virtual List<T> Search(ISearchModel param)
        {
            var request = new RestRequest($"{resource}", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            // Sends a GET to the bare resource route, carrying the search model as the query
            // string.
            return ExecuteCCRequest<List<T>>(request);
        }
        public virtual List<TList> List<TList>(ISearchModel param) where TList : BaseListModel, new()
        {
            var request = new RestRequest($"{resource}/List", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteCCRequest<List<TList>>(request);
        }

        /// <summary>
        /// Zero int or long keys and Guid.Empty return default without any request. Any other key
        /// type, and any non-zero key, goes to the server.
        /// </summary>
        public virtual T Find(TKey id, bool include = false)
        {
            switch (id)
            {
                case int i when i == 0:
                    return default(T);
                case long l when l == 0:
                    return default(T);
                case Guid guid when guid == Guid.Empty:
                    return default(T);
            }

            RestRequest request = null;

            if (!include)
            {
                request = new RestRequest($"{resource}/{{id}}", Method.GET);
                request.AddParameter("id", id, ParameterType.UrlSegment);
            }
            else
            {
                // With include set, the route ends in the bool's text form, giving
                // "resource/{id}/True".
                request = new RestRequest($"{resource}/{{id}}/{{include}}", Method.GET);
                request.AddParameter("id", id, ParameterType.UrlSegment);
                request.AddParameter("include", include, ParameterType.UrlSegment);
            }

            return ExecuteCCRequest<T>(request);
        }
        public virtual T Add(T entity)
        {
            var request = new RestRequest($"{resource}", Method.POST);
            request.AddJsonBody(entity);

            return ExecuteCCRequest<T>(request);
        }
        public virtual T Update(T entity)
        {
            var request = new RestRequest($"{resource}/{{id}}", Method.PUT);
            request.AddJsonBody(entity);
            // The id segment is filled only when the entity derives from TBaseModel<TKey>, which
            // supplies Id.
            if (entity is Zentalia.Domain.Models.TBaseModel<TKey> x)
            {
                request.AddParameter("id", x.Id, ParameterType.UrlSegment);
            }
            return ExecuteCCRequest<T>(request);
        }
        public virtual T Remove(T entity)
        {
            var request = new RestRequest($"{resource}/{{id}}", Method.DELETE);
            if (entity is Zentalia.Domain.Models.TBaseModel<TKey> x)
            {
                request.AddParameter("id", x.Id, ParameterType.UrlSegment);
            }
            return ExecuteCCRequest<T>(request);
        }

        public virtual bool? CanRemove(TKey id)
        {
            var request = new RestRequest($"{resource}/{{id}}/CanRemove", Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);
            // The bool result converts to bool?, so this never returns null; a 204 yields false.
            return ExecuteCCRequest<bool>(request);
        }

        /// <summary>
        /// Takes the physical address of the first network interface reported as Up, in enumeration
        /// order. The result is cached in the static field, once per closed generic type, and
        /// "Unknown" is stored when no interface is up.
        /// </summary>
        public static string GetMacAddress()
        {
            if (_macAddress != null) return _macAddress;
            else
            {
                foreach (NetworkInterface nif in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nif.OperationalStatus == OperationalStatus.Up)
                    {
                        _macAddress = nif.GetPhysicalAddress().ToString();
                        break;
                    }
                }
                if (_macAddress == null) _macAddress = "Unknown";
                return _macAddress;
            }
        }

        /// <summary>
        /// Runs a named server procedure with JSON parameters and reads the JSON result as a string
        /// before deserializing it into TResult. TimeOut_Minute sets both the HTTP timeout in
        /// milliseconds and the server-side timeout in seconds, so 1 gives 60000 ms and 60 s. A
        /// null result is replaced by a new TResult.
        /// </summary>
        protected TResult DynamicExecuteProc<TResult>(string procName, string jsonParameter, int TimeOut_Minute = 1) where TResult : new()
        {
            var request = new RestRequest($"Report/ReportDynamic", Method.POST);
            request.Timeout = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalMilliseconds;
            var param = new ReportDynamicParameter
            {
                Report = procName,
                JsonParam = jsonParameter,
                TimeOut = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalSeconds
            };
            request.AddJsonBody(param);

            string json = ExecuteCCRequest<dynamic>(request);
            TResult result = default(TResult);
            result = Serializer.DeserializeObject<TResult>(json);
            if (result == null) result = new TResult();
            return result;
        }

        /// <summary>
        /// Like DynamicExecuteProc, but the result is streamed into a temporary file and then
        /// deserialized from disk. With isCache, the cache key is the procedure name and parameters
        /// joined by "|", and a cache hit reuses the existing file without any request.
        /// </summary>
        protected TResult DynamicReportStreamExecute<TResult>(string procName, string jsonParameter, int TimeOut_Minute = 1, bool isCache = false) where TResult : new()
        {
            string path = "";
            if (isCache)
            {
                string cacheKey = procName + "|" + jsonParameter;
                var cache = MemoryCache.Default;
                if (!(cache[cacheKey] is TempFile tempFile))
                {
                    var request = new RestRequest($"Report/ReportDynamicStream", Method.POST);
                    request.Timeout = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalMilliseconds;
                    var param = new ReportDynamicParameter
                    {
                        Report = procName,
                        JsonParam = jsonParameter,
                        TimeOut = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalSeconds
                    };
                    request.AddJsonBody(param);
                    tempFile = new TempFile();
                    var fileMonitors = new List<string> { tempFile.Path };
                    ExecuteDownloadData(request, tempFile.Path);
                    var file_Policy = new CacheItemPolicy();
                    // The file monitor is registered after the download, so writing the file does
                    // not evict the new entry; any later change to or deletion of the file removes
                    // it from the cache.
                    file_Policy.ChangeMonitors.Add(new HostFileChangeMonitor(fileMonitors));
                    cache.Set(cacheKey, tempFile, file_Policy);
                    path = tempFile.Path;
                }
                else
                {
                    path = tempFile.Path;
                }
            }
            else
            {
                var request = new RestRequest($"Report/ReportDynamicStream", Method.POST);
                request.Timeout = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalMilliseconds;
                var param = new ReportDynamicParameter
                {
                    Report = procName,
                    JsonParam = jsonParameter,
                    TimeOut = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalSeconds
                };
                request.AddJsonBody(param);
                var _path = new TempFile().Path;
                ExecuteDownloadData(request, _path);
                path = _path;
            }

            // A missing file, for example one deleted after it was cached, yields an empty TResult
            // instead of an error.
            if (!File.Exists(path))
            {
                return new TResult();
            }

            try
            {
                using (var sr = File.OpenRead(path))
                {
                    TResult result = default(TResult);
                    result = Serializer.DeserializeObject<TResult>(sr);
                    if (result == null) result = new TResult();
                    return result;
                }
            }
            catch (Exception)
            {
                // When the file cannot be read as TResult it is treated as a server error body: it
                // is read as text, deleted, which also evicts a cached entry, and mapped to an
                // exception the same way ExecuteRequest handles a 500.
                var json = File.ReadAllText(path);
                File.Delete(path);
                HandleException ex = Serializer.DeserializeObject<HandleException>(json);
                if (ex?.Type == typeof(InfoMessage).FullName)
                    throw new InfoMessage(ex.Error);
                else if (ex?.Type == typeof(LogicException).FullName)
                    throw new InfoMessage(ex.Error);
                else if (ex != null)
                    throw new Exception(ex.Error);
                else throw new Exception(json);
            }
        }
    }

    /// <summary>
    /// Binds the key to Guid for GuidBaseModel entities, so Find skips Guid.Empty.
    /// </summary>
    public class GUIBaseAPILogic<T, TSelf> : TBaseAPILogic<T, Guid, TSelf> where T : GuidBaseModel, new() where TSelf : new() { public GUIBaseAPILogic() { } }
    /// <summary>
    /// Binds the key to long, and adds LongList, which calls the same List route as List but is
    /// limited to LongBaseListModel results.
    /// </summary>
    public class LongBaseAPILogic<T, TSelf> : TBaseAPILogic<T, long, TSelf> where T : LongBaseModel, new() where TSelf : new()
    {
        public virtual List<TList> LongList<TList>(ISearchModel param) where TList : LongBaseListModel, new()
        {
            var request = new RestRequest($"{resource}/List", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteCCRequest<List<TList>>(request);
        }
    }

    /// <summary>
    /// Binds the key to int for BaseModel entities, so Find skips an id of 0.
    /// </summary>
    public class BaseAPILogic<T, TSelf> : TBaseAPILogic<T, int, TSelf> where T : Zentalia.Domain.Models.BaseModel, new() where TSelf : new() { public BaseAPILogic() { } }

    public class RestException : Exception
    {
        public Errors errors { get; set; }
        public string title { get; set; }
        public int status { get; set; }
        public string traceId { get; set; }
    }

    public class Errors
    {
        public List<string> Name { get; set; }
    }
}
