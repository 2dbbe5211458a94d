/*
 * Exception that keeps a HandleFluentException payload beside its message; the payload is set only
 * in the constructor.
 */
using System;

namespace MelneDor.Domain.Exceptions
{
    public class FluentException : Exception
    {
        public HandleFluentException Model { get; private set; }

        public FluentException(string message, HandleFluentException modelException) :
             base(message)
        {
            Model = modelException;
        }
    }
}
