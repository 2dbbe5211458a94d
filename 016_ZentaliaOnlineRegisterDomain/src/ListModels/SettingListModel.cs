/*
 * Setting row for list views, built from a Setting through the base list model. It shows key and
 * level both as enum values and as names, plus a reference id, value, note and creator.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using DM = Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class SettingListModel : BaseListModel
    {
        public SettingListModel() { }
        public SettingListModel(DM.Setting model) : base(model) { }
        public SettingKey Key { get; set; }
        public string KeyName { get; set; }
        public SettingLevel Level { get; set; }
        public string LevelName { get; set; }
        public int RefId { get; set; }
        public string Value { get; set; }
        public string Note { get; set; }
        public string CreatedBy { get; set; }
    }
}
