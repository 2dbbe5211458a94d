/*
 * Holds the server endpoint addresses and flags the client reads at run time.
 * LocprivaViable.GetLinksToServer replaces the whole object with one that Newtonsoft.Json
 * deserializes from downloaded JSON, so each default here survives only for properties that JSON
 * omits.
 */
namespace Zentalia.Base.BaseModules
{
    public class AppSetting
    {
        public string CoreApiUrl { get; set; } = "http://dev.api.example:60301/v1";
        /// <summary>
        /// LocprivaViable.SecurityApi appends "/api" to this value, so it is kept without a
        /// trailing slash; with one, the joined address would contain a double slash.
        /// </summary>
        public string SecurityApiUrl { get; set; } = "http://dev.api.example:60302";
        public string LocationApiUrl { get; set; } = "http://dev.api.example:60303/v1";
        public string MediaApiUrl { get; set; } = "http://dev.api.example:60305";
        public string LoggerApiUrl { get; set; } = "http://dev.api.example:60304/v1";
        public string MonitorApiUrl { get; set; } = "http://dev.api.example:60311/health";
        public string SocketIoUrl { get; set; } = "http://dev.api.example:60309";
        /// <summary>
        /// This default and the CC, ONR and DI API defaults end with a slash, unlike CoreApiUrl and
        /// LocationApiUrl, so paths joined to them must allow for the difference.
        /// </summary>
        public string ReportApiUrl { get; set; } = "http://dev.api.example:60312/v1/";
        public string CCCoreApiUrl { get; set; } = "http://203.0.113.10:60410/v1/";
        public string ONRCoreApiUrl { get; set; } = "http://203.0.113.10:60500/v1/";
        public string CCSocketIO { get; set; } = "http://dc.api.example:60501";
        public string DIApiUrl { get; set; } = "http://dc.api.example:50117/";
        public string DISocketIO { get; set; } = "http://dc.api.example:50365";
        /// <summary>
        /// False when the downloaded JSON leaves it out.
        /// </summary>
        public bool ProductionMode { get; set; }
        public string ActiveDirectory { get; set; } = string.Empty;
    }
}
