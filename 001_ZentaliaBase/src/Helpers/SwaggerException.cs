using System;
using System.Collections.Generic;

namespace Zentalia.Base.Helpers
{
    /// <summary>
    /// A REST answer the client has no mapping for: keeps the status, body and headers.
    /// </summary>
    public class SwaggerException : Exception
    {
        public int StatusCode { get; }
        public string Response { get; }
        public Dictionary<string, string> Headers { get; }

        public SwaggerException(string message, int statusCode, string response, Dictionary<string, string> headers, Exception innerException)
            : base($"{message}\n\nStatus: {statusCode}\nResponse: \n{response ?? "(null)"}", innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }
    }
}
