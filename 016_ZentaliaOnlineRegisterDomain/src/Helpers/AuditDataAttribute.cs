/*
 * Marks properties with an optional resource name and an integer index. Both are stored once at
 * construction and exposed read-only, and one property may carry several of these attributes.
 */
using System;

namespace Zentalia.OnlineRegister.Domain.Helpers
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    public class AuditDataAttribute : Attribute
    {
        private string _resourceName;
        private int _index;

        /// <summary>
        /// Both arguments are optional; if they are omitted, the name stays null and the index
        /// stays zero.
        /// </summary>
        public AuditDataAttribute(string resourceName=null,int index=0)
        {
            _resourceName = resourceName;
            _index = index;
        }

        public string ResourceName
        {
            get { return _resourceName; }
        }

        public int Index
        {
            get { return _index; }
        }
    }
}
