/*
 * Builds an ArgumentException whose message is the ErrResx.ArgumentInvalidXY format, filled with
 * the argument name and the value that was given.
 */
using System;

namespace MelneDor.Domain.Exceptions
{
    public class ArgumentInvalidException : ArgumentException
    {
        public ArgumentInvalidException(string arg, object value)
            : base(string.Format(ErrResx.ArgumentInvalidXY, arg, value)) { }
        /// <summary>
        /// The name is joined as Model.Property; for example, "Request", "No" and 5 fill the format
        /// with "Request.No" and 5.
        /// </summary>
        public ArgumentInvalidException(string modelName, string propertyName, object value)
            : base(string.Format(ErrResx.ArgumentInvalidXY, string.Format("{0}.{1}", modelName, propertyName), value)) { }
    }
}
