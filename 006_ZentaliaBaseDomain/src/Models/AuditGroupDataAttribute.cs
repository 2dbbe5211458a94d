/*
 * Attribute that tags a class with an audit group resource name, repeatable and not inherited;
 * unlike the property attribute, a null name stays null.
 */
using System;

namespace Zentalia.Base.Domain.Models
{
    /// <summary>
    /// Auditdata for logging 
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
    public class AuditGroupDataAttribute : Attribute
    {
        private readonly string _resourceName;
        public AuditGroupDataAttribute( string resourceName)
        {
            _resourceName = resourceName;
        }
        public string ResourceName
        {
            get { return _resourceName; }
        }
    }
}
