/*
 * Client machine and app details with a capture time; ToJson writes them with Newtonsoft under the
 * property names.
 */
using Newtonsoft.Json;
using System;

namespace Zentalia.Domain.Helpers
{
    public class ClientInfo
    {
        public string IpAddress { get; set; }
        public string MacAddress { get; set; }
        public string HostName { get; set; }
        public string OSVersion { get; set; }
        public string UserAgent { get; set; }
        public string Version { get; set; }
        public DateTime Time { get; set; }

        /// <summary>
        /// Returns the type's full name, not the values; ToJson gives the content.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
