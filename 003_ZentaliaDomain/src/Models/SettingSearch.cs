/*
 * Setting filter by optional key and level, a reference id, and lists of keys to include or ignore
 * that stay null until assigned.
 */
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class SettingSearch : BasicSearchModel
    {
        public SettingKey? Key { get; set; }

        public SettingLevel? Level { get; set; }

        public int RefId { get; set; }

        public List<SettingKey> ContainKeys { get; set; }
        public List<SettingKey> IgnoreKeys { get; set; }
    }
}
