/*
 * Exception that only carries a message and adds nothing else.
 */
using System;

namespace Zentalia.Domain.Exceptions
{
    public class InfoMessage : Exception
    {
        public InfoMessage(string message) : base(message)
        {

        }
    }
}
