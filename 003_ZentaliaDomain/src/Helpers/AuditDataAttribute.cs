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
        /// Every argument is optional, so a bare [AuditData] gives a null resource name and index
        /// 0. Callers also give the index as order or ordering (or set Order).
        /// </summary>
        public AuditDataAttribute(string resourceName = null, int index = 0, int order = 0, int ordering = 0)
        {
            _resourceName = resourceName;
            _index = index != 0 ? index : order != 0 ? order : ordering;
        }

        public string ResourceName => _resourceName;

        public int Index => _index;

        public int Order { get => _index; set => _index = value; }
    }
}
