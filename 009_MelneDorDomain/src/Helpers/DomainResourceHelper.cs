/*
 * Turns resource keys into localized text by searching an ordered list of resource managers,
 * seeded with two and extendable through Register, and returning the key itself when none yields a
 * string. Enum values go through a key built from their type and value names, while actions map to
 * fixed resource strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.Helpers
{
    public static class DomainResourceHelper
    {
        /// <summary>
        /// The list is shared and searched in order, so a manager registered later only supplies
        /// keys that earlier ones lack.
        /// </summary>
        private static List<ResourceManager> resxmgr = new List<ResourceManager>
                                                           {
                                                               Resources.ResourceManager,
                                                               Zentalia.Domain.Resources.ResourceManager
                                                           };

        public static void Register(ResourceManager resourceManager)
        {
            resxmgr.Add(resourceManager);
        }

        public static string Translate(string key)
        {
            object result = key;

            if (resxmgr.Any())
            {
                foreach (ResourceManager manager in resxmgr)
                {
                    // A non-string resource, such as an image, is skipped and the search moves on
                    // to the next manager.
                    result = manager.GetObject(key);

                    if (result != null && result is string)
                    {
                        return result.ToString();
                    }
                }
            }

            return key;
        }

        public static string TranslateAction(Domain.Enums.Action key)
        {
            if (key == Enums.Action.Add)
            {
                return Resources.Add;
            }
            else if (key == Enums.Action.Update)
            {
                return Resources.Update;
            }
            else if (key == Enums.Action.Remove)
            {
                return Resources.Remove;
            }

            // Actions other than Add, Update and Remove translate to an empty string, not to their
            // own name.
            return "";
        }

        public static string Translate(this Enum @enum)
        {
            // For example, an enum type Color with the value Red is looked up under the key
            // "Color_Red".
            string resourceKey = @enum.GetType().Name + "_" + @enum.ToString();
            return Translate(resourceKey);
        }
    }
}
