/*
 * Class-level attribute holding one resource name. AllowMultiple lets a class carry several, and
 * Inherited = false keeps subclasses from picking them up.
 */
using System;

namespace Zentalia.Domain.Helpers
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
    public class AuditGroupDataAttribute : Attribute
    {
        private string _resourceName;

        public AuditGroupDataAttribute(string resourceName)
        {
            _resourceName = resourceName;
        }

        public string ResourceName => _resourceName;
    }
}
