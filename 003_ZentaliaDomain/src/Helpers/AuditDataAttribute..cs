using System;

namespace Zentalia.Domain.Helpers
{
    /// <summary>
    /// Marks a property for auditing; several can go on one property, and Index orders them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    public class AuditDataAttribute : Attribute
    {
        private string _resourceName;
        private int _index;

        /// <summary>
        /// Both arguments are optional, so a bare [AuditData] gives a null resource name and index
        /// 0.
        /// </summary>
        public AuditDataAttribute(string resourceName = null, int index = 0)
        {
            _resourceName = resourceName;
            _index = index;
        }

        public string ResourceName => _resourceName;

        public int Index => _index;
    }
}
