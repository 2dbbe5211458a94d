using Zentalia.Base.Domain.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Base.Domain.Models
{
    /// <summary>
    /// The parameterless constructor leaves Port at 0 and HostName empty.
    /// </summary>
    public class RmQueueTCPEndpoint
    {
        public string HostName { get; set; } = string.Empty;
        public RmQueueTCPEndpoint()
        {

        }
        public RmQueueTCPEndpoint(string host, int port)
        {
            this.HostName = host;
            this.Port = port;
        }
        public int Port { get; set; }
    }

    public class RmQueueCredential
    {
        private const string _vhost = "/";
        public string VirtualHost { get; set; } = _vhost;
        public string UserName { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;

        public RmQueueCredential()
        {

        }
        public void SetVHost(string vhost)
        {
            // Every slash is removed, not only a leading one: "/prod" becomes "prod" and "a/b"
            // becomes "ab". Null, empty or slashes only restore the default "/".
            var stripped = vhost?.Replace("/", "");
            this.VirtualHost = string.IsNullOrEmpty(stripped) ? _vhost : stripped;
        }
        public void SetCredential(string usr, string pass)
        {
            UserName = usr;
            Password = pass;
        }
        /// <summary>
        /// Creates a fresh T on each call and returns what Copier.CopyTo gives for this credential
        /// and that instance.
        /// </summary>
        public T As<T>() where T : class, new()
        {
            T data = new T();
            return Copier.CopyTo(this, data);
        }

    }
    public class RmQueueConfigure
    {
        public void AddConfigure(string host, int port)
        {
            // No check for an existing host and port, so repeated calls add duplicate endpoints.
            Endpoints.Add(new RmQueueTCPEndpoint(host, port));
        }

        /// <summary>
        /// Prepare MQ configuration as T, for controller
        /// </summary>
        public List<T> PrepareEndpointsFor <T> () where T : class, new()
        {
            // One new T per endpoint, in list order; no endpoints gives an empty list.
            return Endpoints.Select(x => Copier.CopyTo(x, new T())).ToList();
        }

        public RmQueueCredential Credential { get; set; } = new RmQueueCredential();

        public List<RmQueueTCPEndpoint> Endpoints { get; set; } = new List<RmQueueTCPEndpoint>();
    }

    public class ZentaliaBaseOptions
    {
        /// <summary>
        /// Get and set whether to enable DateTime to UTC query in EF Core, Default is true.
        /// <para> Make sure that, connection string "Connect Timeout" should set to 360 </para>
        /// </summary>
        public bool EnabledDbUtcDateTime { get; set; } = true;

        /// <summary>
        /// Get and set whether, the query must queried only tenant and available
        /// <para> Make sure the base model of entities should be BaseTenant, TBaseTenant&lt;Key&gt; or inherit from them. </para>
        /// </summary>
        public bool EnabledAutoQueryWithTenant { get; set; } = true;

        /// <summary>
        /// Off by default; the credential is consulted only through its own IsValid.
        /// </summary>
        public bool EnabledEFCoreBulkOperation { get; set; } = false;
        public EFCoreBulkOperationCredential EFCoreBulkOperationCredential { get; set; } = new EFCoreBulkOperationCredential(null, null);

        public ZentaliaBaseOptions()
        {
        }
    }

    public partial class EFCoreBulkOperationCredential
    {
        /// <summary>
        /// Private setters: only code of this class can assign the license values.
        /// </summary>
        public string LicenseName { get; private set; }
        public string LicenseKey { get; private set; }
        /// <summary>
        /// False when either value is null or empty.
        /// </summary>
        public bool IsValid => !string.IsNullOrEmpty(LicenseName) && !string.IsNullOrEmpty(LicenseKey);
    }
}
