/*
 * Carries one request log entry: the request and response texts, the user and agent, client and
 * server times, the elapsed value, a level and the error details. Id is not generated here and
 * stays Guid.Empty until assigned. Only Url may be null; every other string starts empty.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class Logger
    {
        public Guid Id { get; set; }

        /// <summary>
        /// App and Module default to "Zentalia" and "CoreApi" when the caller leaves them unset.
        /// </summary>
        public string App { get; set; } = "Zentalia";

        public string Module { get; set; } = "CoreApi";

        public string Method { get; set; } = "";

        public string RequestHeaders { get; set; } = "";

        public string RequestText { get; set; } = "";

        public string ResponseCode { get; set; } = "";

        public string ResponseText { get; set; } = "";

        public string User { get; set; } = "";

        public string UserAgent { get; set; } = "";

        public DateTime ClientTime { get; set; }

        public DateTime ServerTime { get; set; }

        /// <summary>
        /// A long count whose unit is set by whoever fills it.
        /// </summary>
        public long ServerElapse { get; set; }

        public string ClientData { get; set; } = "";

        public LogLevel Level { get; set; }

        public string ErrorMessage { get; set; } = "";

        public string ErrorStack { get; set; } = "";

        public string? Url { get; set; }
    }
}
