/*
 * Exception that only carries a message and adds nothing else.
 */
using System;

namespace Zentalia.Domain.Exceptions
{
    public class IntentionalException : Exception
    {
        public IntentionalException(string msg) : base(msg)
        {

        }
    }
}
