/*
 * Class-level counterpart of the property attribute. It holds one resource name set at
 * construction, may be repeated on a class, and is not inherited by subclasses.
 */
using System;

namespace Zentalia.OnlineRegister.Domain.Helpers
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
    public class AuditGroupDataAttribute : Attribute
    {
        private string _resourceName;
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
