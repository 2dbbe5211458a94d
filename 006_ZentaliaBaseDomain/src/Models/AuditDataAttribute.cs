/*
 * Attribute that tags a property with an audit resource name and an ordering index, which
 * AuditDataHelper reads by reflection.
 */
using System;

namespace Zentalia.Base.Domain.Models
{
    /// <summary>
    /// Auditdata for logging 
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    public class AuditDataAttribute : Attribute
    {
        private readonly int _index;
        private readonly string _resourceName;
        public AuditDataAttribute( string resourceName = null, int Order = 0)
        {
            _index = Order;
            _resourceName = resourceName;
        }
        public int Index
        {
            get { return _index; }
        }
        public string ResourceName
        {
            // A null resource name reads back as an empty string.
            get { return _resourceName ?? string.Empty; }
        }
    }
}
