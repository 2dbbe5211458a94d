using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;
using System.Collections.Generic;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// The services
    /// </summary>
    public class Service : CopyAbleSetupBaseActiveModel
    {
        /// <summary>
        /// Cached result of parsing SettingString, filled on first read of Settings.
        /// </summary>
        private ServiceSetting _settings;

        /// <summary>
        /// Gets or sets the code
        /// </summary>
        public string Code { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the note
        /// </summary>
        public string Note { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the entry status transition identifier
        /// </summary>
        public int EntryStatusTransitionId { get; set; }

        /// <summary>
        /// Gets or sets the default priority of the service
        /// </summary>
        public int PriorityId { get; set; }

        /// <summary>
        /// Gets or sets the company id
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the service is visible
        /// </summary>
        public bool Visible { get; set; } = true;

        /// <summary>
        /// Gets or sets the consumer index select level
        /// </summary>
        public SelectConsumerLevel SelectConsumerLevel { get; set; } = SelectConsumerLevel.CurrentCompany;

        /// <summary>
        /// Gets or sets the display form identifier
        /// </summary>
        public int DisplayFormId { get; set; }

        /// <summary>
        /// Gets or sets the setting string
        /// </summary>
        public string SettingString { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating whether the service is allowed to import batch request from excel file
        /// </summary>
        public bool CanAddBatchRequest { get; set; }

        /// <summary>
        /// Gets the mapped mobile external action id
        /// </summary>
        public int AddRequestMappedId { get; set; }

        /// <summary>
        /// Gets the list of grid mapped data
        /// </summary>
        public List<MapStringGridData> AddRequestMappedGridDatas { get; set; } = new List<MapStringGridData>();

        /// <summary>
        /// Gets or sets the entry status transition
        /// </summary>
        public StatusTransition EntryStatusTransition { get; set; }

        /// <summary>
        /// Gets or sets the service sequences
        /// </summary>
        public List<ServiceSequence> ServiceSequences { get; set; }

        /// <summary>
        /// Gets or sets the display form
        /// </summary>
        public Form DisplayForm { get; set; }

        /// <summary>
        /// Gets or sets the display form configs
        /// </summary>
        public List<StatusTransitionFormConfig> DisplayFormConfigs { get; set; }

        /// <summary>
        /// Gets or sets the report source services
        /// </summary>
        public List<ReportSourceService> ReportSourceServices { get; set; }

        /// <summary>
        /// Gets or sets the batch request addings
        /// </summary>
        public List<BatchRequestAdding> BatchRequestAddings { get; set; }

        /// <summary>
        /// Gets the mobile mapped external action
        /// </summary>
        public ExternalAction AddRequestMapped { get; set; }

        /// <summary>
        /// Gets or sets the settings
        /// </summary>
        [JsonIgnore]
        public ServiceSetting Settings
        {
            get
            {
                if (_settings == null)
                {
                    // Unlike StatusTransition.Settings, no default object replaces a null result,
                    // so callers may receive null when SettingString is empty or invalid.
                    _settings = JsonHelper.DeserializeObject<ServiceSetting>(this.SettingString);
                }

                // The cache stays fixed after the first successful parse, even if SettingString
                // changes later.
                return _settings;
            }

            set
            {
                // Assigning does not serialize back into SettingString; the string has to be
                // written separately before the service is stored.
                _settings = value;
            }
        }

        /// <summary>
        /// Gets the solrazo lender request status transition
        /// </summary>
        public StatusTransition SolrazoCancelRequestStatusTransition { get; set; }
    }

    /// <summary>
    /// The service settings
    /// </summary>
    public class ServiceSetting
    {
        /// <summary>
        /// Gets or sets the add request mapped string
        /// </summary>
        public string AddRequestMappedString { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the check duplicate type
        /// </summary>
        public ServiceCheckDuplateRequest CheckDuplicate { get; set; } = ServiceCheckDuplateRequest.None;

        /// <summary>
        /// Gets or sets the the duplicate operation
        /// </summary>
        public ServiceCheckDuplicateOperation CheckDuplicateOperation { get; set; } = ServiceCheckDuplicateOperation.CancelOldRequest;

        /// <summary>
        /// Gets or sets the duplicate error message
        /// </summary>
        public string DuplicateErrorMesage { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the solrazo lender app cancel request status transition id
        /// </summary>
        public int SolrazoAppCancelRequestStatusTransitionId { get; set; }

        /// <summary>
        /// Gets or sets the reverse payment status transition id
        /// </summary>
        public int ReverseBondOrMiscIncomePaymentStatusTransitionId { get; set; }

        /// <summary>
        /// Gets or sets the request list model mapping data
        /// </summary>
        public Dictionary<string, string> RequestListModelMapping { get; set; }

        /// <summary>
        /// Gets or sets Limit the user from editting request after it is completed
        /// </summary>
        public bool CantEditFinisedRequest { get; set; }
    }

    /// <summary>
    /// The service sequences
    /// </summary>
    public class ServiceSequence : CopyAbleSetupBaseActiveModel
    {
        /// <summary>
        /// Gets or sets the service identifier
        /// </summary>
        public int ServiceId { get; set; }

        /// <summary>
        /// Gets or sets the branch identifier
        /// </summary>
        public int BranchId { get; set; }

        /// <summary>
        /// Gets or sets the sequence identifier
        /// </summary>
        public int SequenceId { get; set; }

        /// <summary>
        /// Gets or sets the sequence
        /// </summary>
        public Sequence Sequence { get; set; }

        /// <summary>
        /// Gets or sets the branch
        /// </summary>
        public Branch Branch { get; set; }
    }
}
