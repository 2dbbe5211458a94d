/*
 * Exposes process-wide settings as static members: module and report folders, a client id, secret
 * and resource list, and API addresses. Most address properties read through to ServerSetting on
 * every access, so they follow whatever AppSetting is current and throw NullReferenceException
 * while ServerSetting is still null. GetLinksToServer must run first: it decrypts ServerEncryptUrl
 * with Crypto.Pwd, downloads JSON from that address and replaces ServerSetting with the
 * deserialized object. Any failure in those steps surfaces as a LogicException with a localized
 * connection-failed message.
 */
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using Zentalia.Domain;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.Helpers;

namespace Zentalia.Base.BaseModules
{
    public class LocprivaViable
    {
        /// <summary>
        /// These are fixed when the class is first touched, from the executable's folder, not from
        /// the current directory.
        /// </summary>
        public static string ModuleLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Modules\");
        public static string ReportLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Reports\");
        /// <summary>
        /// The security API base address without the "/api" suffix that SecurityApi adds.
        /// </summary>
        public static string AuthServerAddress => ServerSetting.SecurityApiUrl;
        public static string ClientId = "zentalia_billing";
        public static string ClientSecret = "secret";
        public static string ApiResource = "core_api security_api location_api offline_access";
        public static string CoreApi => ServerSetting.CoreApiUrl;
        public static string SecurityApi => ServerSetting.SecurityApiUrl + "/api";
        public static string ReportApi => ServerSetting.ReportApiUrl;
        public static string LocationApi => ServerSetting.LocationApiUrl;
        public static string MediaApi => ServerSetting.MediaApiUrl;
        public static string SocketIoUrl => ServerSetting.SocketIoUrl;
        public static string MonitorUrl => ServerSetting.MonitorApiUrl;
        public static string LoggerUrl => ServerSetting.LoggerApiUrl;
        public static bool ProductionMode => ServerSetting.ProductionMode;
        public static string CCCoreApi => ServerSetting.CCCoreApiUrl;
        public static string ONRCoreApi => ServerSetting.ONRCoreApiUrl;
        public static string CCSocketIO => ServerSetting.CCSocketIO;
        public static string DIApi => ServerSetting.DIApiUrl;
        public static string DISocketIO => ServerSetting.DISocketIO;

        /// <summary>
        /// Unlike the other read-through members, this one also writes into ServerSetting, so a
        /// value set here is lost when GetLinksToServer replaces the object.
        /// </summary>
        public static string ActiveDirectory
        {
            get => ServerSetting.ActiveDirectory;
            set => ServerSetting.ActiveDirectory = value;
        }

        public static string ServerEncryptUrl { get; set; }
        public static string DefaultLink => @"MNqBWo9oojndIy/NiJwSTbQnOAUrj8eYulxpsUbwwGk9fvMbkpA+U0XhQcKzn+SBvp9+qdU4n+vT05RBvgtLV5hQCfVflnsbmbuDCRED3lM=";
        public static string ServerLinkName { get; set; }

        /// <summary>
        /// Null until GetLinksToServer succeeds; the public setter also lets callers assign it
        /// directly.
        /// </summary>
        public static AppSetting ServerSetting { get; set; }


        public static void GetLinksToServer()
        {
            try
            {
                using (var web = new WebClient())
                {
                    // ServerEncryptUrl must be set before this call; the decrypted text is used as
                    // the address to download from.
                    var decryptedServerUrl = Crypto.Decrypt(ServerEncryptUrl, Crypto.Pwd);
                    ServerSetting =
                        JsonConvert.DeserializeObject<AppSetting>(web.DownloadString(decryptedServerUrl));
                }
            }
            catch (Exception)
            {
                // Only the localized message reaches the caller, not the caught exception; because
                // the assignment above comes after the download and parse, ServerSetting keeps its
                // previous value when either throws.
                throw new LogicException(Resources.MsgConnectionServerFailed);
            }
        }
    }
}
