/*
 * A flat transition row: its from and to station and status appear both as ids and as display
 * names. SettingString holds the transition's settings as JSON, and Setting reads them back. Two
 * lists carry the transition's parallel actions and the ones it requires.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A status transition as service lists show it, with its names already resolved.
    /// </summary>
    public class ServiceStatusTransitionListModel : BaseListModel
    {
        public int ParentId { get; set; }
        public int ServiceId { get; set; }
        public int FromStationId { get; set; }
        public int FromServiceStatusId { get; set; }
        public int ToStationId { get; set; }
        public int ToServiceStatusId { get; set; }
        public int ConditionSetupId { get; set; }
        /// <summary>
        /// SettingString starts empty, not null. Setting parses it anew on every read and is left
        /// out of JSON, so edits to the returned settings are lost unless they are serialized back
        /// into this string.
        /// </summary>
        public string SettingString { get; set; } = string.Empty;
        public string Service { get; set; }
        public string ActionName { get; set; }
        public string ActionNameShort { get; set; }
        public int Order { get; set; }
        public string FromServiceStatus { get; set; }
        public string FromStation { get; set; }
        public string ToServiceStatus { get; set; }
        public string ToStation { get; set; }
        public MobileAppStation MobileAppStation { get; set; }
        public string DisplayMobileAppStation { get; set; }
        public string DisplayMobileAppStatus { get; set; }
        public int CountBranchOperationsSetups { get; set; }
        /// <summary>
        /// Both parallel action lists have no initializer and are null until filled.
        /// </summary>
        public List<ParallelTransitionAction> ParallelTransitionActions { get; set; }
        public List<ParallelTransitionAction> RequireParallelTransitionActions { get; set; }

        /// <summary>
        /// SettingString read as settings; empty or unreadable text gives default settings.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public StatusTransitionSetting Setting => JsonHelper.DeserializeObject<StatusTransitionSetting>(SettingString) ?? new StatusTransitionSetting();

        public string ConditionSetup { get; set; }
        public string Form { get; set; }
        public MobileAppRequestStatus MobileStatus { get; set; }
    }
}
