/*
 * Exception that only carries a message and adds no state.
 */
using System;

namespace MelneDor.Domain.Exceptions
{
    public class InfoMessage : Exception
    {
        public InfoMessage(string message) : base(message)
        {

        }
    }
}
