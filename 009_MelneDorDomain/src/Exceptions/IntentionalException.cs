/*
 * Exception that passes its message straight to the base Exception.
 */
using System;

namespace MelneDor.Domain.Exceptions
{
    public class IntentionalException : Exception
    {
        public IntentionalException(string msg) : base(msg)
        {
        }
    }
}
