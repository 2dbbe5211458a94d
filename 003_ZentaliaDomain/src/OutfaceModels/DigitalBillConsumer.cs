/*
 * Extends SyncConsumerData with flags marking which parts of a digital-bill consumer changed,
 * request fields such as reference number and note, and a Setting JSON string. SettingData turns
 * that string into a DigitalBillConsumerSetting, but a value assigned to SettingData takes
 * precedence over the string. DigitalBillConsumerListModel adds nothing to this type.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class DigitalBillConsumer : SyncConsumerData
    {
        /// <summary>
        /// Backing field for SettingData; it stays null until the setter runs, and assigning it
        /// does not rewrite the Setting string.
        /// </summary>
        private DigitalBillConsumerSetting _setting = null;
        public DigitalBillConsumer() : base()
        {
            
        }
        /// <summary>
        /// Builds the consumer from existing SyncConsumerData through CopyTo after the base
        /// constructor runs.
        /// </summary>
        public DigitalBillConsumer(SyncConsumerData source) : base()
        {
            source.CopyTo(this);
        }
        public bool IsBanUpdated { get; set; }
        public bool IsActivateUpdated { get; set; }
        public bool IsJObjectBillCrendentialUpdated { get; set; }
        public string BaseUrl { get; set; }
        public UpdateClientAccessOperation? UpdateClientAccessOperation { get; set; }
        public List<UpdateConsumerPart> UpdateParts { get; set; }
        
        public string RefNo { get; set; }
        public string Note { get; set; }
        public string Setting { get; set; }
        [JsonIgnore]
        public DigitalBillConsumerSetting SettingData
        { 
            get
            {
                // With no assigned value, each read parses Setting anew and returns a new object,
                // so property changes are lost unless the object is assigned back.
                if (_setting != null)
                {
                    return _setting;
                }
                else if (string.IsNullOrEmpty(Setting))
                {
                    // A null or empty Setting gives a default setting with every flag false and
                    // both URLs empty.
                    return new DigitalBillConsumerSetting();
                } 
                else 
                    return JsonConvert.DeserializeObject<DigitalBillConsumerSetting>(Setting);
            }
            set
            {
                _setting = value;
            }
        }

    }

    public class DigitalBillConsumerSetting
    {
        public bool InActive { get; set; } = false;
        public bool IsDigitalBill { get; set; } = false;
        public bool IsPrintBill { get; set; } = false;
        public string BillAsPdfBaseUrl { get; set; } = string.Empty;
        public bool IsBillAsModel { get; set; } = false;
        public string BillAsModelBaseUrl { get; set; } = string.Empty;
    }
}

namespace Zentalia.Domain.OutfaceModels
{
    /// <summary>
    /// A digital-bill consumer as the bill gateway lists them.
    /// </summary>
    public class DigitalBillConsumerListModel : DigitalBillConsumer
    {
    }
}
