/*
 * Provides a generic REST client per entity type that turns CRUD, search and report calls into
 * HTTP requests against the core API and maps the replies back to objects or exceptions. Each
 * subclass is a lazily created singleton whose resource path is the entity type's name. Every
 * typed call goes through ExecuteRequest, which refreshes the session token when it is near
 * expiry, stamps user, branch, session and machine headers read from ShareAPI, then turns the HTTP
 * status into a result or a specific exception. Report downloads take the same header path through
 * ExecuteDownloadData and can keep the downloaded file in a memory cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Zentalia.Base.Helpers;
using RestSharp;
using Zentalia.OnlineRegister.Domain.Models;
using System.Reflection;
using Zentalia.Domain.Exceptions;
using Core = Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.ListModels;
using Zentalia.OnlineRegister.Domain.SearchModels;
using System.Collections;
using System.Net;
using Zentalia.Base.BaseModules;
using System.Threading;
using Zentalia.Report;
using System.IO;
using Zentalia.Domain.Models;
using Zentalia.Domain.Helpers;
using Zentalia.Base.Logics;
using System.Net.NetworkInformation;
using Zentalia.Domain;
using ISearchModel = Zentalia.OnlineRegister.Domain.SearchModels.ISearchModel;
using ReportDynamicParameter = Zentalia.OnlineRegister.Domain.SearchModels.ReportDynamicParameter;

namespace Zentalia.AdminOnlineRegister.Logic
{
    /// <summary>
    /// T is the entity with key type TKey, and TSelf is the concrete subclass, so Instance hands
    /// back that subclass with its extra methods.
    /// </summary>
    public class TBaseAPILogic<T, TKey, TSelf> : RestClient
        where T : Core.TBaseModel<TKey>, new()
        where TKey: struct
        where TSelf : new()
    {
        /// <summary>
        /// Static fields of a generic class exist once per closed type, so each entity client
        /// computes and keeps its own copy of this value.
        /// </summary>
        private static string _macAddress = null;
        /// <summary>
        /// PublicationOnly lets several threads run the constructor at once and keeps the first
        /// finished instance; a thrown exception is not cached, so the next access tries again.
        /// </summary>
        protected static Lazy<TSelf> _instance = new Lazy<TSelf>(() =>
        {

            try
            {
                return new TSelf();
            }
            catch (Exception ex)
            {
                // new TSelf() goes through reflection, which wraps constructor failures in an
                // outer exception; the inner one is rethrown so callers see the real cause.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                throw ex;
            }
        }, LazyThreadSafetyMode.PublicationOnly);
        public static TSelf Instance
        {
            get { return _instance.Value; }
        }
        private static Uri _url { get; set; }
        public JsonNetSerializer Serializer = new JsonNetSerializer();
        /// <summary>
        /// For T = AuditTrail this is "AuditTrail", the prefix of every URL this client builds.
        /// </summary>
        protected string resource = typeof(T).Name;
        public TBaseAPILogic()
        {
            // Runs on each construction and overwrites the static value with the configured core
            // API address.
            _url = new Uri(LocprivaViable.ONRCoreApi);
            BaseUrl = _url;
            UseSerializer(Serializer);
            // Added as a default header, so it goes out with every request sent through this
            // client.
            this.AddDefaultHeader("Content-Encoding", "gzip");
        }
        /// <summary>
        /// Asks the server whether an entity matching the posted one already exists; a 204 reply
        /// gives null.
        /// </summary>
        public bool? IsExists(T entity)
        {
            var request = new RestRequest(resource + "/IsExists", Method.POST);
            request.AddJsonBody(entity);
            return ExecuteRequest<bool?>(request);
        }
        /// <summary>
        /// Sends a request with the shared auth and client headers and turns the reply into a
        /// TResult or an exception; every typed call in this class ends up here.
        /// </summary>
        public TResult ExecuteRequest<TResult>(IRestRequest request)
            where TResult : new()
        {

            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = Zentalia.Base.Helpers.NewtonsoftJsonSerializer.Default;
            request.JsonSerializer.Serialize(DateTime.Now);
            // Example: expiry 10:05 and now 10:00 gives 10:05 <= 10:10, so the token is refreshed;
            // this runs before the Authorization header is built, so the header reads the token
            // after any refresh.
            if (ShareAPI.Instance.UserTokenExpireTime <= DateTime.Now.AddMinutes(10))
            {
                RefreshToken();
            }
            request.AddHeader("Authorization", $"Bearer {ShareAPI.Instance.UserToken}");
            request.AddHeader("X-Client-MacAddress", GetMacAddress());
            request.AddHeader("X-Client-HostName", Environment.MachineName);
            request.AddHeader("X-Client-OSVersion", Environment.OSVersion.ToString());
            request.AddHeader("X-Client-Version", "ZentaliaUI v1.0.5");
            request.AddHeader("X-Client-Time", DateTime.Now.ToString("o"));
            // With no signed-in user or no branch, the id headers carry 0 instead of failing.
            request.AddHeader("X-UserId", (ShareAPI.Instance.User?.Id ?? 0).ToString());
            // The name is Base64-encoded, which keeps it to plain ASCII characters in the header
            // value.
            request.AddHeader("X-UserName",Base64.Encode(ShareAPI.Instance.FormalUserName.ToString()));
            request.AddHeader("X-BranchId", (ShareAPI.Instance.Branch ?.Id??0).ToString());
            request.AddHeader("X-CompanyId", (ShareAPI.Instance.Branch?.CompanyId ?? 0).ToString());
            request.AddHeader("X-SessionId", ShareAPI.Instance.SessionId.ToString());
            request.AddHeader("X-RefreshToken", ShareAPI.Instance.RefreshToken);
            var response = Execute<TResult>(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data;
            }
            else if (response.StatusCode == HttpStatusCode.NoContent)
            {
                // For reference types this is null, so a 204 on a list call gives null rather than
                // an empty list.
                return default(TResult);
            }
            else if (response.StatusCode == HttpStatusCode.InternalServerError)
            {
                // A 500 body holds its error details under Data, unlike the flat shape read for
                // 400 below.
                var exceptionInfo = Deserialize<HandleException>(response);
                // Server-side InfoMessage and LogicException both reach the caller as InfoMessage;
                // any other typed error becomes a plain Exception, and an unreadable body becomes
                // a LogicException with the raw content.
                if (exceptionInfo?.Data?.Type == typeof(InfoMessage).FullName)
                    throw new InfoMessage(exceptionInfo.Data.Error);
                else if(exceptionInfo?.Data?.Type == typeof(LogicException).FullName)
                    throw new InfoMessage(exceptionInfo.Data.Error);
                if (exceptionInfo?.Data != null)
                    throw new Exception(exceptionInfo.Data.Error);
                else
                    throw new LogicException(response.Content);
            }

            // Headers and body text are gathered only for the SwaggerException branches further
            // down.
            var headers = response.Headers.ToDictionary(h_ => h_.Name, h_ => h_.Value.ToString());
            string responseText = response.Content == null ? null : response.Content.ToString();

            // RestSharp reports status 0 when no HTTP response arrived at all, so this is shown as
            // a connection error.
            if (response.StatusCode == 0)
            {
                throw new LogicException(ErrResx.MsgConnectionError, new Exception(HttpStatusCode.ServiceUnavailable.ToString()));
            }
            else if (response.StatusCode == HttpStatusCode.NotFound)
            {


                throw new LogicException(ErrResx.Msg404NotFound);

            }
            else if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                // A 400 is first tried as a validation-error list; only when that has no Errors is
                // it read as a single typed error.
                HandleFluentException exceptionFluentInfo = Serializer.Deserialize<HandleFluentException>(response);
                if (exceptionFluentInfo?.Errors != null)
                {
                    throw new FluentException(string.Empty, exceptionFluentInfo);
                }
                HandleException exceptionInfo = Serializer.Deserialize<HandleException>(response);
                if (exceptionInfo?.Type == typeof(InfoMessage).FullName)
                {
                    throw new InfoMessage(exceptionInfo.Error);
                }
                else if(exceptionInfo?.Type != null && exceptionInfo.Type.EndsWith(typeof(LogicException).Name))
                {
                    throw new LogicException(exceptionInfo.Code , exceptionInfo.Error);
                }
                else if (exceptionInfo != null)
                {
                    throw new LogicException(exceptionInfo.Error);
                }
            }
            else if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                throw new Exception(ErrResx.MsgUnauthorize);
            }
            else if (response.StatusCode == HttpStatusCode.MethodNotAllowed)
            {
                throw new SwaggerException("Method not allowed", (int)response.StatusCode, responseText, headers, null);
            }
            else if (response.StatusCode == HttpStatusCode.RequestTimeout)
            {
                throw new LogicException(ErrResx.MsgRequestTimeout);
            }
            else if (response.StatusCode == HttpStatusCode.BadGateway)
            {
                throw new Exception(ErrResx.MsgConnectionError);
            }
            // Reached by unlisted status codes and by a 400 whose body matched neither error
            // shape; a transport exception wins over the generic one below.
            if (response.ErrorException != null) throw response.ErrorException;

            throw new SwaggerException("Unknow Rest Exception", (int)response.StatusCode, responseText, headers, null);
        }
        /// <summary>
        /// Download dữ liệu file
        /// </summary>
        /// <param name="request"></param>
        /// <param name="path"></param>
        public void ExecuteDownloadData(IRestRequest request,string path)
        {
            // Streams the response body straight to a file at path instead of deserializing it,
            // with the same token refresh and headers as ExecuteRequest.
            request.RequestFormat = DataFormat.None;
            request.JsonSerializer = Zentalia.Base.Helpers.NewtonsoftJsonSerializer.Default;
            request.JsonSerializer.Serialize(DateTime.Now);
            if (ShareAPI.Instance.UserTokenExpireTime <= DateTime.Now.AddMinutes(10))
            {
                RefreshToken();
            }
            request.AddHeader("Accept", "application/octet-stream");
            request.AddHeader("Authorization", $"Bearer {ShareAPI.Instance.UserToken}");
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


            // The file is created, or truncated if it exists, before the request is sent, so it
            // exists even when the call fails.
            using (var writer = File.Create(path))
            {
                // RestSharp hands the raw body stream to this writer, which copies it into the
                // open file.
                request.ResponseWriter = (responseStream) =>
                {
                    using (responseStream)
                    {
                        responseStream.CopyTo(writer);
                    }
                };

                var response = Execute(request);
                // A failed call throws the transport exception when there is one, otherwise the
                // HTTP status text.
                if (!response.IsSuccessful) throw response.ErrorException ?? new Exception(response.StatusDescription);
            }
        }
        /// <summary>
        /// Gets a new token pair from the security service with the client credentials and the
        /// current refresh token, and stores token, refresh token and expiry on
        /// ShareAPI.Instance.AuthorizedUser.
        /// </summary>
        public void RefreshToken()
        {
            try
            {
                // A separate client is used because the security service lives at its own base
                // address, not the core API.
                var restClient = new RestClient(LocprivaViable.SecurityApi + "/security/authorize");

                var restRequest = new RestRequest(Method.POST);
                restRequest.AddJsonBody(new AuthenticateModel { ClientId = LocprivaViable.ClientId, Secret = LocprivaViable.ClientSecret, RefreshToken = ShareAPI.Instance.RefreshToken });
                var restReturn = restClient.Execute<AuthorizeModel>(restRequest);
                var userToken = Newtonsoft.Json.JsonConvert.DeserializeObject<AuthorizeModel>(restReturn.Content);
                ShareAPI.Instance.AuthorizedUser.Token = userToken.Token;
                ShareAPI.Instance.AuthorizedUser.RefreshToken = userToken.RefreshToken;
                ShareAPI.Instance.AuthorizedUser.TokenExpireTime = userToken.TokenExpireTime;
            }
            catch (Exception ex)
            {
                // Any failure, including a reply that does not parse, is rethrown as
                // LogicException with only the message text.
                throw new LogicException(ex.Message);
            }
        }
        /// <summary>
        /// Flattens an object's public properties into query parameters. Example: {FromDate, Paging
        /// = {Page = 2}} gives "FromDate" holding the serialized date without quotes, and
        /// "Paging.Page" = 2.
        /// </summary>
        protected List<Parameter> GetQueryParameters<TParam>(TParam obj, string prefix = "")
        {
            // A null nested object adds nothing, so empty sub-searches do not produce parameters.
            if (obj == null) return new List<Parameter>();
            var result = new List<Parameter>();
            prefix = string.IsNullOrEmpty(prefix) ? string.Empty : prefix + ".";
            foreach (PropertyInfo prop in obj.GetType().GetProperties())
            {
                if (prop.PropertyType.IsClass && prop.PropertyType != typeof(string))
                {
                    var value = prop.GetValue(obj);
                    // Each item of a generic list becomes its own repeated parameter, named by the
                    // property alone and holding that item's JSON.
                    if (value is IList && value.GetType().IsGenericType)
                    {
                        foreach (var item in (value as IList))
                        {
                            var json = Serializer.Serialize(item);
                            result.Add(new Parameter(prop.Name, json, ParameterType.QueryString));
                        }
                    }
                    else
                    {
                        // The nested call gets the property name alone as its prefix, so a
                        // property C inside B inside A is named "B.C".
                        result.AddRange(GetQueryParameters(prop.GetValue(obj), prop.Name));
                    }
                }
                else
                {
                    if (prop.PropertyType == typeof(DateTime) || prop.PropertyType == typeof(DateTime?))
                    {
                        // Serializing a date gives a quoted JSON string; the quotes are removed so
                        // the query carries the bare date text.
                        var json = Serializer.Serialize(prop.GetValue(obj)).Replace("\"", "");
                        result.Add(new Parameter(prefix + prop.Name, json, ParameterType.QueryString) { DataFormat = DataFormat.Json });
                    }
                    else
                    {
                        result.Add(new Parameter(prefix + prop.Name, prop.GetValue(obj), ParameterType.QueryString));
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// GETs the resource with the search model flattened into the query string and returns
        /// whole entities.
        /// </summary>
        public virtual List<T> Search(ISearchModel param)
        {
            var request = new RestRequest(resource, Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<T>>(request);
        }

        /// <summary>
        /// Calls the /List endpoint for lighter list rows; LongList below hits the same endpoint
        /// for row types keyed by long.
        /// </summary>
        public virtual List<TList> List<TList>(ISearchModel param)
            where TList : BaseListModel, new()
        {
            var request = new RestRequest(resource + "/List", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));

            return ExecuteRequest<List<TList>>(request);
        }

        public virtual List<TList> LongList<TList>(ISearchModel param)
            where TList : LongBaseListModel, new()
        {
            var request = new RestRequest(resource + "/List", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));

            return ExecuteRequest<List<TList>>(request);
        }
  
        /// <summary>
        /// A zero int or long key, or an empty Guid, returns default(T), null for these class
        /// models, without calling the server.
        /// </summary>
        public virtual T Find(TKey id)
        {
            switch (id)
            {
                case int iV:
                    if (iV == 0) return default(T);
                    break;
                case long lV:
                    if (lV == 0) return default(T);
                    break;
                case Guid guidV:
                    if (guidV == Guid.Empty) return default(T);
                    break;
                default:
                    break;
            }


            var request = new RestRequest(resource + "/{id}", Method.GET);
            request.AddParameter(nameof(id), id, ParameterType.UrlSegment);
            return ExecuteRequest<T>(request);
        }

        public virtual T Add(T entity)
        {
            var request = new RestRequest(resource, Method.POST);
            request.AddJsonBody(entity);
            return ExecuteRequest<T>(request);
        }

        /// <summary>
        /// The id in the URL comes from the entity itself, so it must be set before updating;
        /// Remove below does the same.
        /// </summary>
        public virtual T Update(T entity)
        {
            var request = new RestRequest(resource + "/{id}", Method.PUT);
            request.AddJsonBody(entity);
            request.AddParameter("id", entity.Id, ParameterType.UrlSegment);
            return ExecuteRequest<T>(request);
        }

        public virtual T Remove(T entity)
        {
            var request = new RestRequest(resource + "/{id}", Method.DELETE);
            request.AddParameter("id", entity.Id, ParameterType.UrlSegment);
            return ExecuteRequest<T>(request);
        }

        /// <summary>
        /// Deserialized as non-nullable bool, so a 204 reply gives false rather than null.
        /// </summary>
        public virtual bool? CanRemove(TKey id)
        {
            var request = new RestRequest(resource + "/{id}/CanRemove", Method.GET);
            request.AddParameter(nameof(id), id, ParameterType.UrlSegment);
            return ExecuteRequest<bool>(request);
        }
        /// <summary>
        /// Uses the first network interface that is up and keeps the result for all later calls;
        /// with none up it stores "Unknown".
        /// </summary>
        public static string GetMacAddress()
        {
            if (_macAddress != null)
            {
                return _macAddress;
                
            }

            foreach (NetworkInterface nI in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nI.OperationalStatus == OperationalStatus.Up)
                {
                    _macAddress += nI.GetPhysicalAddress().ToString();
                    break;
                }
            }
            _macAddress = _macAddress ?? "Unknown";
            return _macAddress;

        }
        /// <summary>
        /// Runs a named server-side procedure through the report endpoint. The reply is a string
        /// holding JSON, which is deserialized a second time into TResult, and an empty result
        /// becomes a new TResult.
        /// </summary>
        protected TResult DynamicExecuteProc<TResult>(string procName, string jsonParameter, int TimeOut_Minute = 1)
            where TResult : new()
        {
            var request = new RestRequest("Report/ReportDynamic", Method.POST);
            // Minutes become milliseconds, e.g. 1 gives 60000; the same value goes in the body so
            // the server can apply it too.
            request.Timeout = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalMilliseconds;
            var param = new ReportDynamicParameter() { Report = procName, JsonParam = jsonParameter, TimeOut = request.Timeout };
            request.AddJsonBody(param);
            string response = (dynamic)ExecuteRequest<object>(request);
            var result = Serializer.DeserializeObject<TResult>(response);
            if (result == null) result = new TResult();
            return result;
        }

        /// <summary>
        /// Like DynamicExecuteProc, but the result is downloaded to a temporary file and read from
        /// there, and with isCache the file is reused for identical procedure and parameter pairs.
        /// </summary>
        protected TResult DynamicReportStreamExecute<TResult>(string procName, string jsonParameter,int TimeOut_Minute = 1,bool isCache = false)
            where TResult : new()
        {
            string tempPath = "";

            if (isCache)
            {

                // Example key: "SalesReport|{\"Year\":1}"; a different JSON spelling of the same
                // parameters gives a separate cache entry.
                var key = procName + "|" + jsonParameter;
                var cache =  System.Runtime.Caching.MemoryCache.Default;
                if (cache[key] as TempFile == null)
                {
                    var request = new RestRequest("Report/ReportDynamicStream", Method.POST);
                    request.Timeout = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalMilliseconds;
                    var param = new ReportDynamicParameter() { Report = procName, JsonParam = jsonParameter, TimeOut = request.Timeout };
                    request.AddJsonBody(param);
                    var tmpFile = new TempFile();
                    ExecuteDownloadData(request, tmpFile.Path);
                    // The entry drops out of the cache when the file changes or is deleted, so a
                    // removed file forces a fresh download.
                    System.Runtime.Caching.CacheItemPolicy cacheItemPolicy = new System.Runtime.Caching.CacheItemPolicy
                    {
                        ChangeMonitors = { new System.Runtime.Caching.HostFileChangeMonitor(new List<string>() { tmpFile.Path }) }
                    };
                    cache.Set(key, tmpFile, cacheItemPolicy);
                    tempPath = tmpFile.Path;
                }
                else
                {
                    tempPath = (cache[key] as TempFile).Path;
                }
            }
            else
            {
                var request = new RestRequest("Report/ReportDynamicStream", Method.POST);
                request.Timeout = (int)TimeSpan.FromMinutes(TimeOut_Minute).TotalMilliseconds;
                var param = new ReportDynamicParameter() { Report = procName, JsonParam = jsonParameter, TimeOut = request.Timeout };
                request.AddJsonBody(param);
                var tmpFile = new TempFile();
                ExecuteDownloadData(request, tmpFile.Path);
                tempPath = tmpFile.Path;
            }
            // A missing file gives an empty TResult instead of an error.
            if (!File.Exists(tempPath)) return new TResult();
            try
            {
                using (var readerStream = File.OpenRead(tempPath))
                {
                    var response = Serializer.DeserializeObject<TResult>(readerStream);
                    if (response == null) response = new TResult();
                    return response;
                }
            }
            catch (Exception)
            {
                // A body that is not a TResult is read as an error reply; deleting the file also
                // ends its cache entry through the file monitor.
                var stream = File.ReadAllText(tempPath);
                File.Delete(tempPath);
                var exceptionInfo = Serializer.DeserializeObject<HandleException>(stream);
                if (exceptionInfo?.Type == typeof(InfoMessage).FullName)
                    throw new InfoMessage(exceptionInfo.Error);
                else if (exceptionInfo?.Type == typeof(LogicException).FullName)
                    throw new InfoMessage(exceptionInfo.Error);
                if (exceptionInfo != null)
                    throw new Exception(exceptionInfo.Error);
                else
                    throw new Exception(stream);
            }
        }

    }
    /// <summary>
    /// Fixes the key type to long for entities built on LongBaseModel.
    /// </summary>
    public class LongBaseAPILogic<T, TSelf> : TBaseAPILogic<T, long, TSelf> where T : Core.LongBaseModel, new() where TSelf : new()
    {

    }
    /// <summary>
    /// Fixes the key type to int for entities built on BaseModel.
    /// </summary>
    public class BaseAPILogic<T, TSelf> : TBaseAPILogic<T, int, TSelf> where T : Core.BaseModel, new() where TSelf : new()
    {

    }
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
