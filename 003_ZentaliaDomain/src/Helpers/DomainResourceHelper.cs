/*
 * Looks up display text in resource managers and falls back to the key itself when nothing
 * matches. A string key is tried in each listed manager in order. An enum value becomes a
 * "TypeName_Member" key, and Action members map to fixed resources.
 */
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Action = Zentalia.Domain.Enums.Action;

namespace Zentalia.Domain.Helpers
{
    public static class DomainResourceHelper
    {
        /// <summary>
        /// The list is only ever initialized with the domain Resources manager, so every lookup
        /// searches that manager.
        /// </summary>
        private static List<ResourceManager> resxmgr = new List<ResourceManager>
        {
             Resources.ResourceManager
        };
        // An enum alias differing only by case (InstallationStatus.DisConnected = Disconnected, named so by Mono) finds its value's resource.
        static DomainResourceHelper() => Resources.ResourceManager.IgnoreCase = true;
        public static void Register(ResourceManager resourceManager)
        {
        }
        public static string Translate(this string key)
        {
            object val = key;

            if (resxmgr.Any())
            foreach (ResourceManager manager in resxmgr)
            {
                // A resource that is not a string is passed over, and the next manager is tried.
                val = manager.GetObject(key);
                if (val != null & val is string)
                {
                    return val.ToString();

                }
            }
            // When nothing matches, the key is returned unchanged, so an untranslated key such as
            // "Foo" shows up as "Foo".
            return key;
        }

        /// <summary>
        /// Any value other than Add, Update or Remove, such as a cast 0, yields an empty string.
        /// </summary>
        public static string TranslateAction(Action key)
        {
            if (key == Action.Add) return Resources.Add;
            else if (key == Action.Update) return Resources.Update;
            else if (key == Action.Remove) return Resources.Remove;
            else return "";
        }

        public static string Translate(this Enum @enum)
        {
            // Example: AccountNature.Income looks up "AccountNature_Income".
            string key = @enum.GetType().Name + "_" + @enum.ToString();
            return Translate(key);
        }
    }
}
