using System;

namespace Zentalia.OnlineRegister.Domain.Helpers
{
    /// <summary>
    /// Translates through this library's Resources; an enum value is looked up as "TypeName_Value"
    /// and a key with no entry comes back as it is.
    /// </summary>
    public static class DomainResourceHelper
    {
        public static string Translate(string key)
        {
            return Resources.ResourceManager.GetString(key, Resources.Culture) ?? key;
        }

        public static string Translate(this Enum @enum)
        {
            return Translate(@enum.GetType().Name + "_" + @enum);
        }
    }
}
