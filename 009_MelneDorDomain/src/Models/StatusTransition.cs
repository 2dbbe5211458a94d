using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.OutfaceModels;
using System.Collections.Generic;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// The status transition of service
    /// </summary>
    [AuditGroupData("ServiceModule")]
    public class StatusTransition : CopyAbleSetupBaseActiveModel
    {
        public int? RequestAccessGroupTypeId { get; set; }
        public int? RequestAccessTypeBlockId { get; set; }
        public long ToNodeId { get; set; }
        /// <summary>
        /// Cached result of parsing SettingString, filled on first read of Settings.
        /// </summary>
        private StatusTransitionSetting _settings;

        /// <summary>
        /// Gets or sets the service id
        /// </summary>
        public int ServiceId { get; set; }

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        [AuditData(nameof(Service), 1)]
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the from station
        /// </summary>
        public int FromStationId { get; set; }

        /// <summary>
        /// Gets or sets the from station
        /// </summary>
        [AuditData(nameof(FromStation), 2)]
        public Station FromStation { get; set; }

        /// <summary>
        /// Gets or sets the from service status id
        /// </summary>
        public int FromServiceStatusId { get; set; }

        /// <summary>
        /// Gets or sets the from service status
        /// </summary>
        [AuditData("FromStatus", 3)]
        public ServiceStatus FromServiceStatus { get; set; }

        /// <summary>
        /// Gets or sets the to station identifier
        /// </summary>  
        public int ToStationId { get; set; }

        /// <summary>
        /// Gets or sets the to station
        /// </summary>
        [AuditData(nameof(ToStation), 4)]
        public Station ToStation { get; set; }

        /// <summary>
        /// Gets or sets the to service status id
        /// </summary>  
        public int ToServiceStatusId { get; set; }

        /// <summary>
        /// Gets or sets the to service status
        /// </summary>
        [AuditData("ToStatus", 5)]
        public ServiceStatus ToServiceStatus { get; set; }

        /// <summary>
        /// Gets or sets the form
        /// </summary>
        public int FormId { get; set; }

        /// <summary>
        /// Gets or sets the form
        /// </summary>
        [AuditData(nameof(Form), 6)]
        public Form Form { get; set; }

        /// <summary>
        /// Gets or sets the action name
        /// </summary>
        [AuditData("Action", 7)]
        public string ActionName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the action name short
        /// </summary>
        [AuditData(nameof(ActionNameShort), 8)]
        public string ActionNameShort { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the order of action
        /// </summary>  
        [AuditData(nameof(Order), 9)]
        public int Order { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the action allow for undo
        /// </summary>
        [AuditData(nameof(CanUndo), 10)]
        public bool CanUndo { get; set; } = true;

        /// <summary>
        /// Gets or sets the user assign station log activity type
        /// </summary>
        public UserActivityLogType UserActivityLogType { get; set; } = UserActivityLogType.Process;

        /// <summary>
        /// Gets or sets the display form identifier
        /// </summary>
        [AuditData(nameof(DisplayForm), 11)]
        public int DisplayFormId { get; set; }

        /// <summary>
        /// Gets or sets the display form
        /// </summary>
        public Form DisplayForm { get; set; }

        /// <summary>
        /// Gets or sets the setting string
        /// </summary>
        public string SettingString { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the number of days the request must be completed within
        /// </summary>
        public int MeetingDays { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the request can cancelled at the transition
        /// </summary>
        public bool CanCancelRequest { get; set; } = false;

        /// <summary>
        /// Gets or sets a value indicating whether the process can change branch or not
        /// </summary>
        public bool CanChangeBranch { get; set; } = false;

        /// <summary>
        /// Gets or sets a value indicating whether the status transition unify the data before batch operation
        /// </summary>
        public bool UnifyDataBatchOperation { get; set; }

        /// <summary>
        /// Gets or sets the mapped mobile external action id
        /// </summary>
        public int MobileMappedId { get; set; }

        /// <summary>
        /// Gets or sets the list of data mapped in grids for the status transition
        /// </summary>
        public List<MapStringGridData> MobileMapGridDatas { get; set; } = new List<MapStringGridData>();

        /// <summary>
        /// Gets or sets the parent id
        /// </summary>
        public int ParentId { get; set; }

        /// <summary>
        /// Gets or sets the parallel transition action
        /// </summary>
        public ParallelTransitionAction ParallelTransitionAction { get; set; }

        /// <summary>
        /// Gets or sets the condition setup id
        /// </summary>
        public int ConditionSetupId { get; set; }

        /// <summary>
        /// Gets or sets the condition setup
        /// </summary>
        public ConditionSetup ConditionSetup { get; set; }

        /// <summary>
        /// Gets or sets the status transition setting
        /// </summary>
        [JsonIgnore]
        public StatusTransitionSetting Settings
        {
            get
            {
                if (_settings == null)
                {
                    // A null string is read as empty, and Json.NET returns null for an empty string,
                    // which would leave nothing in the cache.
                    _settings = JsonConvert.DeserializeObject<StatusTransitionSetting>(this.SettingString ?? string.Empty);
                    // Falls back to a new default setting, so this getter never returns null and
                    // never parses again after the first read. The defaults are empty lists and
                    // WaitForAllRequiredParallelActions set to true.
                    _settings = _settings == null ? new StatusTransitionSetting() : _settings;
                }

                return _settings;
            }

            set
            {
                // Replaces only the cached object; SettingString is not updated from it, and
                // assigning null makes the next read parse the string again.
                _settings = value;
            }
        }

        /// <summary>
        /// Gets or sets the grid report sources
        /// </summary>
        public List<StatusTransitionReportSource> ReportSources { get; set; }

        /// <summary>
        /// Gets or sets the mobile external mapped actions
        /// </summary>
        public ExternalAction MobileMapped { get; set; }

        /// <summary>
        /// Gets or sets the warning messages
        /// </summary>
        public List<StatusTransitionWarningSetup> WarningMessageSetups { get; set; }

        /// <summary>
        /// Gets or sets the copy from status transition identifier
        /// </summary>
        public int CopyFromStatusTransitionId { get; set; }

        /// <summary>
        /// Gets or sets the form config data in the sub requests
        /// </summary>
        public List<StatusTransitionFormConfig> FormConfigs { get; set; } = new List<StatusTransitionFormConfig>();

        /// <summary>
        /// Gets or sets the external actions in status transition
        /// </summary>
        public List<StatusTransitionExternalAction> ExternalActions { get; set; } = new List<StatusTransitionExternalAction>();

        /// <summary>
        /// Gets or sets the parallel transition actions
        /// </summary>
        public List<ParallelTransitionAction> RequiredFinishParallelTransitionActions { get; set; } = new List<ParallelTransitionAction>();

        /// <summary>
        /// Form configs shown before the transition runs; the setting that selects them is
        /// InformationBeforeTransitions in StatusTransitionSetting.
        /// </summary>
        public List<StatusTransitionFormConfig> InformationBeforeStatusTransitions { get; set; } = new List<StatusTransitionFormConfig>();

        /// <summary>
        /// Branch operations attached to this transition, held as outface models rather than domain
        /// models.
        /// </summary>
        public List<StatusTransitionBranchOperationOutface> TransitionBranchOperations { get; set; } = new List<StatusTransitionBranchOperationOutface>();

        /// <summary>
        /// Ctor the status transition
        /// </summary>
        public StatusTransition()
        {
        }

        /// <summary>
        /// Ctor the status transition by copy
        /// </summary>
        /// <param name="source">The status transition</param>
        public StatusTransition(StatusTransition source)
        {
            // Copy constructor that fills this transition from the source through the CopyTo
            // helper.
            source.CopyTo(this);
        }

        /// <summary>
        /// Ctor the status transition
        /// </summary>
        /// <param name="source"> The service status transition</param>
        public StatusTransition(ServiceStatusTransitionListModel source)
        {
            // Builds a transition from a list model through Copier.CopyTo, matching members by
            // name and type.
            Copier.CopyTo(source, this);
        }

        /// <summary>
        /// Gets the string
        /// </summary>
        /// <returns>The display string</returns>
        public override string ToString()
        {
            // Example: the action name "Approve" with Order 3 prints as "Approve (3)".
            return $"{this.ActionName} ({this.Order})";
        }
        [Newtonsoft.Json.JsonIgnore] public StatusTransition ExStatusTransition => this;
    }

    /// <summary>
    /// One entry in StatusTransitionSetting.InformationBeforeTransitions, pairing a form config
    /// identifier with its position in the display order.
    /// </summary>
    public class InformationBeforeTransition
    {
        public int FromConfigId { get; set; }

        public int Order { get; set; }
    }

    /// <summary>
    /// The status transition setting property bag
    /// </summary>
    public class StatusTransitionSetting
    {
        /// <summary>
        /// Gets or sets the property name of the log note
        /// </summary>
        [JsonProperty("pnln")]
        public string PropertyNameLogNote { get; set; }

        /// <summary>
        /// Gets or sets the request list model mapping data
        /// </summary>
        [JsonProperty("reqListMap")]
        public Dictionary<string, string> RequestListModelMapping { get; set; }

        /// <summary>
        /// Gets the list of required status transitions
        /// </summary>
        [JsonProperty("mobileDirStt")]
        public List<MobileAppRequiredStatusTransition> MobileStatusTransitions { get; set; } = new List<MobileAppRequiredStatusTransition>();

        /// <summary>
        /// Gets or sets the mobile app transition mapped
        /// </summary>
        [JsonProperty("mobileMap")]
        public string MobileAppMappedString { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the selected direct status transition
        /// </summary>
        [JsonProperty("dirStt")]
        public List<SelectedDirectStautsTransition> DirectStatusTranstions { get; set; } = new List<SelectedDirectStautsTransition>();

        /// <summary>
        /// Gets or sets a value indicating whether the transition wait for all required actions or not
        /// </summary>
        [JsonProperty("waitForAllRequiredActions")]
        public bool WaitForAllRequiredParallelActions { get; set; } = true;

        /// <summary>
        /// Gets the required finish status transitions
        /// </summary>
        [JsonProperty("reqParaIds")]
        public List<int> RequiredFinishParallelActionIds { get; set; } = new List<int>();

        /// <summary>
        /// Gets the status transition form configs before run the action
        /// </summary>
        [JsonProperty("infoBeforeTransitionFomrConfigs")]
        public List<InformationBeforeTransition> InformationBeforeTransitions { get; set; } = new List<InformationBeforeTransition>();
    }

    /// <summary>
    /// The notifications of status transitions
    /// </summary>
    public class StatusTransitionNotification : CopyAbleSetupBaseActiveModel
    {
        /// <summary>
        /// Gets or sets the status transition id
        /// </summary>
        public int StatusTransitionId { get; set; }

        /// <summary>
        /// Gets or sets the message
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the condition setup id
        /// </summary>
        public int ConditionSetupId { get; set; }

        /// <summary>
        /// Gets the statio notifies
        /// </summary>
        public List<StatusTransitionNotificationStation> StationNotifications { get; set; } = new List<StatusTransitionNotificationStation>();

        /// <summary>
        /// Ctor notification in status transition
        /// </summary>
        public StatusTransitionNotification()
        {
        }

        /// <summary>
        /// Copier the notification
        /// </summary>
        /// <param name="source">The notification source</param>
        public StatusTransitionNotification(StatusTransitionNotification source)
        {
            // Copy constructor that fills this notification from the source through the CopyTo
            // helper.
            source.CopyTo(this);
        }

        /// <summary>
        /// Gets the string
        /// </summary>
        /// <returns>The display message</returns>
        public override string ToString()
        {
            // Message has no initial value, so this can return null.
            return this.Message;
        }
    }

    /// <summary>
    /// The notification station notification in status transition
    /// </summary>
    public class StatusTransitionNotificationStation : CopyAbleSetupBaseActiveModel
    {
        /// <summary>
        /// Gets or sets the identifier of the status transitiontion notification
        /// </summary>
        public int StatusTransitionNotificationId { get; set; }

        /// <summary>
        /// Gets or sets the station identifier
        /// </summary>
        public int StationId { get; set; }

        /// <summary>
        /// Gets or sets the condition setup identifier
        /// </summary>
        public int ConditionSetupId { get; set; }

        /// <summary>
        /// Gets or sets the station
        /// </summary>
        public Station Station { get; set; }

        /// <summary>
        /// ctor the notification station in status transition
        /// </summary>
        public StatusTransitionNotificationStation()
        {
        }

        /// <summary>
        /// ctor the notification station by copy
        /// </summary>
        /// <param name="source">The source</param>
        public StatusTransitionNotificationStation(StatusTransitionNotificationStation source)
        {
            // Copy constructor that fills this notification station from the source through the
            // CopyTo helper.
            source.CopyTo(this);
        }
    }

    /// <summary>
    /// One entry of the dirStt list inside StatusTransitionSetting. The short JSON names are the
    /// stored format, so renaming them makes previously saved settings unreadable.
    /// </summary>
    public class SelectedDirectStautsTransition
    {
        /// <summary>
        /// When the JSON leaves this out, the type stays UserTransition.
        /// </summary>
        [JsonProperty("transType")]
        public DirectTransitionType TransitionType { get; set; } = DirectTransitionType.UserTransition;

        /// <summary>
        /// Identifies the target transition, under the key sttId.
        /// </summary>
        [JsonProperty("sttId")]
        public int StatusTranstionId { get; set; }

        /// <summary>
        /// Display name under the key acName; it may be null because it has no initial value.
        /// </summary>
        [JsonProperty("acName")]
        public string ActionName { get; set; }

        /// <summary>
        /// Short display name under the key acsName; it may be null because it has no initial
        /// value.
        /// </summary>
        [JsonProperty("acsName")]
        public string ShortActionName { get; set; }

        /// <summary>
        /// Identifies the previous transition, under the key prevSttId.
        /// </summary>
        [JsonProperty("prevSttId")]
        public int PreviousStatusTransitionId { get; set; }

        /// <summary>
        /// Priority used for automation, stored under the key priority.
        /// </summary>
        [JsonProperty("priority")]
        public int AutomationPriority { get; set; }

        /// <summary>
        /// Condition setup identifier, stored under the key condId.
        /// </summary>
        [JsonProperty("condId")]
        public int ConditionSetupId { get; set; }
        public StatusTransition StatusTranstion { get; set; }
    }

    /// <summary>
    /// One entry of the mobileDirStt list inside StatusTransitionSetting; the JSON keys are the
    /// stored format and must not change.
    /// </summary>
    public class MobileAppRequiredStatusTransition
    {
        /// <summary>
        /// Transition type, stored under the key sttType.
        /// </summary>
        [JsonProperty("sttType")]
        public StatusTransitionType Type { get; set; }

        /// <summary>
        /// The same key sttId is used in SelectedDirectStautsTransition, so the two entry types
        /// share part of their JSON shape.
        /// </summary>
        [JsonProperty("sttId")]
        public int StatusTransitionId { get; set; }

        /// <summary>
        /// Previous transition identifier, stored under the key prevSttId.
        /// </summary>
        [JsonProperty("prevSttId")]
        public int PreviousStatusTransitionId { get; set; }

        /// <summary>
        /// When the JSON leaves this out, the type stays Process.
        /// </summary>
        [JsonProperty("userActType")]
        public UserActivityLogType UserActivityLogType { get; set; } = UserActivityLogType.Process;
    }

    /// <summary>
    /// The external actions process with status transition
    /// </summary>
    public class StatusTransitionExternalAction : CopyAbleSetupBaseActiveModel
    {
        /// <summary>
        /// Gets or sets the status transition id
        /// </summary>
        public int StatusTransitionId { get; set; }

        /// <summary>
        /// Gets or sets the external action id
        /// </summary>
        public int ExternalActionId { get; set; }

        /// <summary>
        /// Gets or sets the success status transition
        /// </summary>
        /// <remarks>
        /// automated transition to move if the external action success
        /// </remarks>
        public int SuccessStatusTransitionId { get; set; }

        /// <summary>
        /// Gets or sets the failure status transition
        /// </summary>
        /// <remarks>
        /// automated transition to move if the external action failure
        /// </remarks>
        public int FailStatusTransitionId { get; set; }

        /// <summary>
        /// Gets or sets the external action
        /// </summary>
        public ExternalAction ExternalAction { get; set; }

        /// <summary>
        /// Gets or sets the success status transition
        /// </summary>
        public StatusTransition SuccessStatusTransition { get; set; }

        /// <summary>
        /// Gets or sets the failure status transition
        /// </summary>
        public StatusTransition FailStatusTranstition { get; set; }

        /// <summary>
        /// Gets or sets the execution order
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Gets or sets the note
        /// </summary>
        public string Note { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the execute in when doing the action
        /// </summary>
        public bool ExecuteWhenSave { get; set; } = false;

        /// <summary>
        /// Gets or sets the execute in when undo the action
        /// </summary>
        public bool ExecuteWhenUndo { get; set; } = false;

        /// <summary>
        /// Gets or sets the condition setup id
        /// </summary>
        public int ConditionSetupId { get; set; }

        /// <summary>
        /// Gets or sets the condition setup
        /// </summary>
        public ConditionSetup ConditionSetup { get; set; }

        /// <summary>
        /// Ctor the external action in status transition
        /// </summary>
        public StatusTransitionExternalAction()
        {
        }

        /// <summary>
        /// Ctor the external action in status transition
        /// </summary>
        public StatusTransitionExternalAction(StatusTransitionExternalAction source)
        {
            // Copy constructor that fills this external action from the source through the CopyTo
            // helper.
            source.CopyTo(this);
        }
    }
}
