/*
 * Models the PG settings and a factory that writes the default settings out as JSON.
 * PGGeneralSetting holds global flags and day limits, plus two dictionaries keyed by its section
 * constants. One dictionary maps a section to PGServiceSetting rules and the other maps a section
 * to a PGCustomMessage text pair. PGSettingQueueModel bundles one setting with currency models,
 * and PGVerifyParam carries bank reference and consumer code pairs under short JSON keys.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Domain.OutfaceModels
{
    public class PGSettingParam
    {
        public PGSettingParam()
        {
        }

        /// <summary>
        /// Copies the params array into a new list, so calling with no arguments gives an empty
        /// list; the parameterless constructor instead leaves ParamKeys null.
        /// </summary>
        public PGSettingParam(params PGSettingParamKey[] paramKeys)
        {
            ParamKeys = paramKeys.ToList<PGSettingParamKey>();
        }

        public List<PGSettingParamKey> ParamKeys { set; get; }
    }

    public class PGSettingQueueModel
    {
        public PGGeneralSetting PGGeneralSetting { set; get; }

        public List<PGCurrencyModel> PGCurrencyModels { set; get; }
    }

    public class PGServiceSetting
    {
        /// <summary>
        /// Starts true, and both lists start empty rather than null.
        /// </summary>
        public bool IsAllowedInquiryBlankDueDateBill { set; get; } = true;

        public List<int> AllowedDebtTypes { set; get; } = new List<int>();

        public List<string> AllowedInstallationStatuses { set; get; } = new List<string>();
    }

    public class PGGeneralSetting
    {
        /// <summary>
        /// These are the dictionary keys for ServiceSetting and MessageSetting. InitSetting fills
        /// the online-payment and direct-debit service keys and the over-due-date message key.
        /// </summary>
        public const string DIRECT_DEBIT_SECTION_KEY = "DIRECT_DEBIT_SECTION";

        public const string ONLINE_PAYMENT_SECTION_KEY = "ONLINE_PAYMENT_SECTION";

        public const string OVER_DUE_DATE_SECTION_KEY = "OVER_DUE_DATE_SECTION";

        public bool IsUnderMaintenance { set; get; } = false;

        /// <summary>
        /// InitSetting sets neither day limit nor LinkedServerName, so its JSON carries these
        /// defaults: 7, 1 and an empty string.
        /// </summary>
        public int AllowedDaysSubmitPaymentBackDate { set; get; } = 7;

        public int AllowedDaysForceResubmitProgress { set; get; } = 1;

        public string LinkedServerName { set; get; } = string.Empty;

        public Dictionary<string, PGServiceSetting> ServiceSetting { get; set; } = new Dictionary<string, PGServiceSetting>();

        public Dictionary<string, PGCustomMessage> MessageSetting { get; set; } = new Dictionary<string, PGCustomMessage>();

        public static string InitSetting()
        {
            // The allowed statuses are the name of every defined InstallationStatus value, so a
            // new enum member joins the default list without any change here. The debt types are a
            // fixed list of ids.
            PGServiceSetting onlSetting = new PGServiceSetting()
            {
                IsAllowedInquiryBlankDueDateBill = true,
                AllowedDebtTypes = new List<int>() { 1, 2, 3, 10, 12 },
                AllowedInstallationStatuses = Enum.GetValues(typeof(InstallationStatus)).OfType<object>().Select(x => x.ToString()).ToList()
            };

            PGCustomMessage defaultCustomMessage = new PGCustomMessage()
            {
                MessageKh = "វិក្កយបត្រលោកអ្នកហួសសុពលភាព អាចប្រឈមនឹងការផ្អាកផ្គត់ផ្គង់អគ្គិសនី។",
                MessageEn = "Your electricity supply can be suspended if your bill is overdue."
            };

            // Both service sections hold the same onlSetting object. The returned JSON writes that
            // object out once under each key, so reading the text back yields two separate objects
            // that can then be changed independently.
            PGGeneralSetting setting = new PGGeneralSetting()
            {
                IsUnderMaintenance = false,
                ServiceSetting = new Dictionary<string, PGServiceSetting>()
                {
                    { ONLINE_PAYMENT_SECTION_KEY, onlSetting},
                    { DIRECT_DEBIT_SECTION_KEY, onlSetting}                    
                },
                MessageSetting = new Dictionary<string, PGCustomMessage>()
                {
                    { OVER_DUE_DATE_SECTION_KEY, defaultCustomMessage}
                }
            };

            // Returns JSON text rather than the object, using the serializer's default settings.
            return JsonConvert.SerializeObject(setting);
        }
    }

    public class PGCurrencyModel
    {
        public int CurrencyId { set; get; } = 0;

        public string Code { set; get; } = string.Empty;

        public string Name { set; get; } = string.Empty;

        public string Symbol { set; get; } = string.Empty;

        public decimal Rounding { set; get; }

        public string Format { set; get; } = string.Empty;
    }

    public class PGVerifyParam
    {
        [JsonProperty("cons")]
        public List<PGVerifyConsumerParam> Consumers { set; get; }
    }

    public class PGVerifyConsumerParam
    {
        [JsonProperty("ref")]
        public string BankRef { set; get; }

        [JsonProperty("con")]
        public string ConsumerCode { set; get; }
    }

    public class PGCustomMessage
    {
        public string MessageKh { set; get; }

        public string MessageEn { set; get; }
    }
}
