/*
 * Exception that carries a HandleFluentException model; when the message is null or empty, the
 * model's ToString text is used instead.
 */
using System;

namespace Zentalia.Domain.Exceptions{
    public class FluentException : Exception {
        public HandleFluentException Model {get;private set;}
        public FluentException(string message,HandleFluentException modelException):base(!string.IsNullOrEmpty(message) ? message :modelException.ToString()){
            Model = modelException;
        }
    }
}
