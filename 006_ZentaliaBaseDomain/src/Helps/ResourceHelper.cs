using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;

namespace Zentalia.Base.Domain.Helps
{
    /// <summary>
    /// Looks keys up in the registered resource managers, the library's own Resource first; a key
    /// found nowhere is returned as it is.
    /// </summary>
    public static class ResourceHelper
    {
        private static readonly List<ResourceManager> _managers = new List<ResourceManager> { Resource.ResourceManager };

        public static void Register(ResourceManager resourceManager)
        {
            if (resourceManager != null && !_managers.Contains(resourceManager))
                _managers.Add(resourceManager);
        }

        public static string Find(string key, CultureInfo culture = null)
        {
            if (string.IsNullOrEmpty(key)) return string.Empty;
            foreach (var manager in _managers)
            {
                var value = manager.GetString(key, culture);
                if (value != null) return value;
            }
            return key;
        }

        /// <summary>
        /// An enum value is looked up as "TypeName_Value", e.g. "BulkOperationStatus_Pending".
        /// </summary>
        public static string Find(this Enum @enum)
        {
            return Find(@enum.GetType().Name + "_" + @enum);
        }
    }
}
