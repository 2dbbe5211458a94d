/*
 * Filters settings by an optional key and level, both null by default, and a reference ID.
 */
using Zentalia.OnlineRegister.Domain.Enums;

namespace Zentalia.OnlineRegister.Domain.SearchModels {

    public class SettingSearch : BasicSearchModel {
        public SettingKey? Key { get; set; } = null;
        public SettingLevel? Level { get; set; } = null;
        public int RefId { get; set; }
    }
}
