/*
 * ArgumentException whose message comes from filling the ErrResx.ArgumentNotFoundXY format with an
 * argument name and the value that was not found.
 */
using System;

namespace Zentalia.Domain.Exceptions
{
    public class ArgumentNotFoundException : ArgumentException
    {
        public ArgumentNotFoundException(string arg, object value)
            : base(string.Format(ErrResx.ArgumentNotFoundXY, arg, value)) { }

        /// <summary>
        /// Joins model and property with a dot, e.g. ("Meter", "Code", 5) fills the format with
        /// "Meter.Code" and 5.
        /// </summary>
        public ArgumentNotFoundException(string modelName,string propertyName, object value)
            : base(string.Format(ErrResx.ArgumentNotFoundXY, string.Format("{0}.{1}", modelName, propertyName), value)) { }
    }
    
}
