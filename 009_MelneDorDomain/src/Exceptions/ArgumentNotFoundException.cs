/*
 * Builds an ArgumentException whose message is the ErrResx.ArgumentNotFoundXY format, filled with
 * the argument name and the value that was looked up.
 */
using System;

namespace MelneDor.Domain.Exceptions
{
    public class ArgumentNotFoundException : ArgumentException
    {
        public ArgumentNotFoundException(string arg, object value)
            : base(string.Format(ErrResx.ArgumentNotFoundXY, arg, value)) { }
        /// <summary>
        /// The name is joined as Model.Property; for example, "Branch", "Id" and 7 fill the format
        /// with "Branch.Id" and 7.
        /// </summary>
        public ArgumentNotFoundException(string modelName, string propertyName, object value)
            : base(string.Format(ErrResx.ArgumentNotFoundXY, string.Format("{0}.{1}", modelName, propertyName), value)) { }
    }
}
