using System.Collections.Generic;
using System.Resources;

namespace Zentalia.Component
{
    /// <summary>
    /// Translates a resource key through the registered resource managers (the domain resources
    /// first); text that names no resource is returned as it is.
    /// </summary>
    public static class ResourceHelper
    {
        private static readonly List<ResourceManager> Managers = new List<ResourceManager> { Domain.Resources.ResourceManager };

        public static void Register(ResourceManager manager)
        {
            if (manager != null && !Managers.Contains(manager)) Managers.Add(manager);
        }

        /// <summary>
        /// The translation of an enum value (the resource "EnumType_Value", as the domain names it);
        /// a key the domain lacks is looked up in the registered resources.
        /// </summary>
        public static string Translate(System.Enum value)
        {
            if (value == null) return string.Empty;
            var key = value.GetType().Name + "_" + value;
            var text = Domain.Helpers.DomainResourceHelper.Translate(value);
            return text != key ? text : Translate(key);
        }

        public static string Translate(string key)
        {
            if (string.IsNullOrEmpty(key)) return key;
            foreach (var manager in Managers)
            {
                try
                {
                    var text = manager.GetString(key);
                    if (!string.IsNullOrEmpty(text)) return text;
                }
                catch (MissingManifestResourceException) { }
            }
            return key;
        }
    }
}
