using System.Net;

namespace Zentalia.Base.Domain.Exceptions
{
    // The server-base exceptions are the client's Zentalia.Domain exceptions under the names the
    // data-integration server reports, so the UI handles them alike (MsgBox tells LogicException
    // from InfoMessage).

    /// <summary>
    /// A business-rule failure; (code, message) as in Zentalia.Domain.Exceptions.LogicException.
    /// </summary>
    public class LogicException : Zentalia.Domain.Exceptions.LogicException
    {
        public LogicException(string code) : base(code) { }

        public LogicException(string code, string message) : base(code, message) { }

        /// <summary>
        /// A failure with its message text, the server's error code and the HTTP status it maps to.
        /// </summary>
        public LogicException(string message, string code, HttpStatusCode statusCode) : base(code, message)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; }
    }

    public class InfoMessage : Zentalia.Domain.Exceptions.InfoMessage
    {
        public InfoMessage(string message) : base(message) { }
    }

    public class HandleException : Zentalia.Domain.Exceptions.HandleException { }

    public class HandleFluentException : Zentalia.Domain.Exceptions.HandleFluentException { }

    public class FluentException : Zentalia.Domain.Exceptions.FluentException
    {
        public FluentException(string message, HandleFluentException modelException) : base(message, modelException) { }
    }

    /// <summary>
    /// The error body some endpoints answer with.
    /// </summary>
    public class ExceptionOutface
    {
        public string ErrorMessage { get; set; } = string.Empty;
    }
}
