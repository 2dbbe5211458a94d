/*
 * Holds shared application constants: identifiers, fallback host values, date bounds, sentinel
 * ids, sequence tokens, setting ids, grid number formats and builders for socket room names. Most
 * collection members are properties that build a new list or dictionary on every read. A caller
 * that changes one therefore does not affect other readers.
 */
using System;
using System.Collections.Generic;

namespace MelneDor.Domain.Helpers
{
    public static class Consts
    {
        public static readonly string APP_API_NAME = "melnedor_api";
        public static readonly string APP_ID = "melnedor";
        public static readonly string SOLRAZO_APP_ID = "solrazo_app";
        public static readonly string OONEBILL_APP_ID = "zentalia_billing";

        public static readonly string DEFUALT_IP_ADDRESS = "127.0.0.1";
        public static readonly string DEFUALT_HOST_NAME = "ZENTALIA-CUSTOMER-CARE";
        public static readonly string DEFUALT_MAC_ADDRESS = "F8-FF-C2-04-3E-B9";


        /// <summary>
        /// Fixed outer date bounds, created once when the class is first used.
        /// </summary>
        public static readonly DateTime MIN_DATE = new DateTime(1900, 01, 01);
        public static readonly DateTime MAX_DATE = new DateTime(2900, 01, 01);

        /// <summary>
        /// Both sentinels are -1, so code testing for "none" must compare against these fields, not
        /// against zero.
        /// </summary>
        public static readonly long NONE_REQUEST_TRANSITION_LOG_ID = -1;
        public static readonly int NONE_STATUS_TRANSITION_ID = -1;

        public static readonly int MAX_CHANGE_LOG_INDEX = 9999;

        public static readonly string REQUEST_ID_ENCRYPT_KEY = "REQUEST_ID_KEY_PLACEHOLDER";

        /// <summary>
        /// Company 5 gives CCNOTIFICATION-COMPANY-5.
        /// </summary>
        public static string CCNotificationSocketRoom(int companyId)
        {
            return $"CCNOTIFICATION-COMPANY-{companyId}";
        }

        public static readonly string NotificationQueue = "notification-inbound";
    }

    public static class SequenceConsts
    {
        /// <summary>
        /// These are brace-wrapped tokens for sequence patterns. {YYYY} does not contain the text
        /// {YY}, so replacing one token never touches the other.
        /// </summary>
        public static readonly string BranchCodeSection = "{X-BRANCH}";
        public static readonly string CompanyCodeSection = "{X-COMPANY}";
        public static readonly string YYYY = "{YYYY}";
        public static readonly string YY = "{YY}";
        public static readonly string MM = "{MM}";
        public static readonly string DD = "{DD}";
    }

    public static class SettingConsts
    {
        public static int BrideriaClickSettingId { get { return 1; } }

        public static int GeneralSettingId { get { return 2; } }

        public static List<string> StatusTransitionModelMappingKeys
        {
            get
            {
                return new List<string>
                {
                    "MeetingDate",
                    "LastExpireMeetingDate"
                };
            }
        }

        /// <summary>
        /// Keys are model property names. Label values are read from Resources each time the
        /// property is read, so every call builds a new dictionary.
        /// </summary>
        public static Dictionary<string, string> RequestListModelMappingAndLabel
        {
            get
            {
                return new Dictionary<string, string>
                {
                    { "NewRequestBy" ,Resources.NewRequestBy },
                    { "Transformer" ,Resources.Transformer },
                    { "Feeder" ,Resources.Feeder },
                    { "BoxCode" ,Resources.BoxCode },
                    { "CustomerType" ,Resources.CustomerType },
                    { "ConnectionType" ,Resources.ConnectionType },
                    { "InstallationType" ,Resources.InstallationType },

                    { "Address" ,Resources.Address },
                    { "Phone"   ,Resources.Phone },
                    { "Attachments" ,Resources.Attachment },
                    { "MeetingDate" ,Resources.MeetingDate },
                    { "LastExpireMeetingDate" ,Resources.LastExpireMeetingDate },
                    { "CuttingDate" ,Resources.CuttingDate },
                    { "ConnectionDate" ,Resources.ConnectionDate },
                    { "CuttingCount" ,Resources.CuttingCount },
                    { "Note" ,Resources.Note }
                };
            }
        }


    }

    public static class GridViewFormats
    {
        /// <summary>
        /// These are .NET custom numeric formats: # marks an optional digit, 0 a digit that is
        /// always shown, and the comma adds group separators. For 1234.5, N2_Auto gives 1,234.5 and
        /// N2_Fixed gives 1,234.50. None maps to an empty format.
        /// </summary>
        public static Dictionary<Enums.DataGridViewColumnFormat, string> Formats
        {
            get
            {
                return new Dictionary<Enums.DataGridViewColumnFormat, string>
                {
                    { Enums.DataGridViewColumnFormat.None , "" },
                    { Enums.DataGridViewColumnFormat.N0  , "#,##0"},
                    { Enums.DataGridViewColumnFormat.N2_Auto  , "#,##0.##"},
                    { Enums.DataGridViewColumnFormat.N2_Fixed  , "#,##0.00"},
                    { Enums.DataGridViewColumnFormat.N4_Auto  , "#,##0.####"},
                    { Enums.DataGridViewColumnFormat.N4_Fixed  , "#,##0.0000"}
                     ,
                };
            }
        }
    }

    public static class SocketRoom
    {
        public static string CommentSocketString
        {
            get
            {
                // Concatenates to CC_RequestComment-RequestTransitionLog, the shared prefix of
                // per-request comment rooms.
                return "CC_" + "RequestComment" + "-RequestTransitionLog";
            }
        }

        /// <summary>
        /// Request 10 with log 20 gives CC_RequestComment-RequestTransitionLog-10-20.
        /// </summary>
        public static string RequestCommentSocketRoom(long requestId, long transitionLogId)
        {
            return $"{CommentSocketString}-{requestId}-{transitionLogId}";
        }
        public static string ReplyRequestCommentSocketRoom(int userId)
        {
            // User 7 gives CC_RequestComment-Reply-User-7; the interpolated literals only add
            // fixed text.
            return $"CC_{"RequestComment"}-Reply-{"User"}-{userId}";
        }
        public static string UpdateUserStationSocketRoom(int userId)
        {
            // User 7 gives CC_UpdateUserStation_7, with an underscore before the id.
            return $"CC_UpdateUserStation_{userId}";
        }
    }

    public static class ControlTypeConstans
    {
        public static int AllowedExtraPropertiees { get { return 5; } }

        public static Dictionary<Enums.MultipleCapacityType, string> MultipleCapacityParentKeys
        {
            get
            {
                return new Dictionary<Enums.MultipleCapacityType, string>()
                {
                    { Enums.MultipleCapacityType.Capacity , "Capacity" },
                    { Enums.MultipleCapacityType.Ampare , "Ampare" }
                };
            }
        }

        /// <summary>
        /// A field rather than a property, so every reader shares one array, and a write to an
        /// element is seen everywhere.
        /// </summary>
        public static Enums.StaticControlType[] ServerSideGenerateValues = new Enums.StaticControlType[]
        {
            Enums.StaticControlType.SimpleSequence
        };
    }

    public static class CurrencyConstants
    {
        public static int KHR_ID { get { return 1; } }

        public static int USD_ID { get { return 2; } }
    }

    public static class ExternalActionConstants
    {
        /// <summary>
        /// A new list is built on each read from MappingExternalActionId values.
        /// </summary>
        public static List<int> NoneStatusTransitionExternalActionIds
        {
            get
            {
                return new List<int>
                {
                    MappingExternalActionId.RMQReverseBondAndMiscIncomePayment,
                };
            }
        }
    }

    public class PriorityConsts
    {
        /// <summary>
        /// const values are compiled into the code that uses them, so a change takes effect only
        /// after the referencing assemblies are rebuilt.
        /// </summary>
        public const int DefaultPriorityId = 3;
        public const int DefaultPrioritize = 3;
        public const string DefaultColorHex = "#FF000000";


    }

    public class DurationExtKey
    {
        public const string DayKey = "Ext_1";
        public const string WeekKey = "Ext_2";
        public const string MonthKey = "Ext_3";
        public const string YearKey = "Ext_4";
    }
}
