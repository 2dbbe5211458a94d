/*
 * ArgumentException whose message comes from filling the ErrResx.ArgumentInvalidXY format with an
 * argument name and its rejected value.
 */
using System;

namespace Zentalia.Domain.Exceptions
{
    public class ArgumentInvalidException : ArgumentException
    {
        public ArgumentInvalidException(string arg, object value)
            : base(string.Format(ErrResx.ArgumentInvalidXY, arg, value)) { }

        /// <summary>
        /// Joins model and property with a dot, e.g. ("Meter", "Code", 5) fills the format with
        /// "Meter.Code" and 5.
        /// </summary>
        public ArgumentInvalidException(string modelName, string propertyName, object value)
            : base(string.Format(ErrResx.ArgumentInvalidXY, string.Format("{0}.{1}", modelName, propertyName), value)) { }

    }
}
