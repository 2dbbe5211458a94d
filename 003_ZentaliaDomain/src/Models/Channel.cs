/*
 * Holds a channel record that NotificationRuleDetail and NotificationChannel point to; Code, Name,
 * Enable and SettingData carry AuditData with orderings 1 to 4, while CompanyId, Image and Note
 * carry none.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class Channel : ActiveBaseModel
    {
        public int CompanyId { get; set; }
        [AuditData("Code", 1)]
        public string Code { get; set; }
        [AuditData("Name", 2)]
        public string Name { get; set; }
        public string Image { get; set; }
        [AuditData("SettingData", 4)]
        public string SettingData { get; set; }
        /// <summary>
        /// Ordering 3 puts Enable before SettingData (ordering 4), even though Enable is declared
        /// after it.
        /// </summary>
        [AuditData("Enable", 3)]
        public bool Enable { get; set; }
        public string Note { get; set; }
    }
}
