/*
 * Holds one property entry, with a key, two display texts, a type and a list of nested entries of
 * the same kind.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.Billing.Interfaces
{
    public class MapStringProperty
    {
        public string Key { get; set; }
        public string DisplayName { get; set; }
        public string DisplayEnglish { get; set; }
        public MapPropertyType Type { get; set; }
        /// <summary>
        /// Starts empty, so a new entry has no nested entries until some are added.
        /// </summary>
        public List<MapStringProperty> Children { get; set; } = new List<MapStringProperty>();
    }
}
