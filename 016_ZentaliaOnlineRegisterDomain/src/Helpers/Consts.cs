/*
 * Shared constants and lookup tables for the domain: default host and contact values, client keys,
 * status-to-color maps, request and service groupings, queue names, header names, locale tags and
 * report formats. Members declared with => build a new object on every read, so a caller may
 * change what it gets without affecting anyone else. Plain static fields are built once, when
 * their class is first used, and are shared mutable instances. The color maps read from
 * ColorConsts, whose own initializer runs on first access, so the order of classes in the file
 * does not matter.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.Helpers
{
    public static class Consts
    {
        /// <summary>
        /// const values are copied into calling assemblies at compile time, so changing one needs
        /// those callers rebuilt; DEFUALT_IP_ADDRESS below holds the same address as a static
        /// readonly field.
        /// </summary>
        public const string DefaultIpAddress = "127.0.0.1";
        public const string DefaultHostName = "Zentalia-Host";
        public const string DefaultConsumerEmail = "consumer@utility.example";
        public const string DEFAULT_CC_USER_EMAIL = "cc@vendor.example";
        public const string SOLRAZO_BILLER_CODE = "SOLRAZO";
        public const string BILL_GATEWAY_STATIC_TOKEN = "<BILL_GATEWAY_STATIC_TOKEN>";

        /// <summary>
        /// Maps client identifiers to their keys; the last entry's literal equals
        /// TrustedClients.EDCAPP_CLIENT and APP_ID. A fresh dictionary is built on every read, so
        /// an entry added through this property does not persist, and an unknown client id throws
        /// KeyNotFoundException with the indexer.
        /// </summary>
        public static Dictionary<string, string> CLIENT_KEYS => new Dictionary<string, string>
        { 
            { TrustedClients.EAC, "<EAC_CLIENT_KEY>" },
            { TrustedClients.SELF, "<SELF_CLIENT_KEY>" }, 
            { "solrazo_app", "<APP_CLIENT_KEY>" }
        };


        public static readonly string APP_API_NAME = "melnedor_api";
        public static readonly string FREEZE_API = "zentalia_freeze_api";
        public static readonly string PORTAL_API = "zentalia_portal_api";
        /// <summary>
        /// Same literal as TrustedClients.EDCAPP_CLIENT and the third CLIENT_KEYS key, yet declared
        /// separately, so changing one does not change the others.
        /// </summary>
        public static readonly string APP_ID = "solrazo_app";
        public static readonly string OONEBILL_APP_ID = "zentalia_billing";

        public static readonly string DEFUALT_IP_ADDRESS = "127.0.0.1";
        public static readonly string DEFUALT_HOST_NAME = "ZENTALIA-CUSTOMER-CARE";
        public static readonly string DEFUALT_MAC_ADDRESS = "F8-FF-C2-04-3E-B9";
        /// <summary>
        /// Both use DateTimeKind.Unspecified since no kind is passed, and DateTime comparisons
        /// ignore the kind, so comparing them with UTC or local values compares ticks only.
        /// </summary>
        public static readonly DateTime MIN_DATE = new DateTime(1900, 1, 1);
        public static readonly DateTime MAX_DATE = new DateTime(2900, 1, 1);
        
        public static readonly long NONE_REQUEST_TRANSITION_LOG_ID = -1;
        public static readonly int NONE_STATUS_TRANSITION_ID = -1;
        public static readonly int MAX_CHANGE_LOG_INDEX = 9999;

        public static readonly int DEFAULT_MV_REQUEST_COMPANY = 1;
        public static readonly int DEFAULT_MV_REQUEST_BRANCH = 1505;

        public static readonly string REQUEST_ID_ENCRYPT_KEY = "<REQUEST_ID_ENCRYPT_KEY>";
        
        public static readonly int DEFAULT_CC_USER_ID = 2;
        public static readonly int DEFAULT_EMAIL_LIMITTED_COUNT = 1;

        
        /// <summary>
        /// Maps a ticket status to one of the ColorConsts hex colors; the field is public and not
        /// readonly, so it can be reassigned or edited at run time and every reader sees the
        /// change. A status not listed throws KeyNotFoundException with the indexer.
        /// </summary>
        public static Dictionary<Enums.TicketStatus, string> TicketStatusColor = new Dictionary<Enums.TicketStatus, string>
        {
            { Enums.TicketStatus.Pending, ColorConsts.Warning },
            { Enums.TicketStatus.Processing, ColorConsts.Success },
            { Enums.TicketStatus.Completed, ColorConsts.Success },
            { Enums.TicketStatus.Cancel, ColorConsts.Danger },
            {Enums.TicketStatus.Failed, ColorConsts.Danger}
        };
        
        /// <summary>
        /// Same pattern for invoices: Frozen and Paid share the success color, while Cancel and
        /// Unpaid share the danger color.
        /// </summary>
        public static Dictionary<Enums.InvoiceStatus, string> InvoiceStatusColor = new Dictionary<Enums.InvoiceStatus, string>
        {
            { Enums.InvoiceStatus.Pending, ColorConsts.Warning },
            { Enums.InvoiceStatus.Frozen, ColorConsts.Success },
            { Enums.InvoiceStatus.Paid, ColorConsts.Success },
            { Enums.InvoiceStatus.Cancel, ColorConsts.Danger },
            {Enums.InvoiceStatus.Unpaid, ColorConsts.Danger}
        };
        
        /// <summary>
        /// Covers only the listed request statuses; the NWMV_ statuses used in RequestConsts have
        /// no entry, so reading those here needs TryGetValue or ContainsKey.
        /// </summary>
        public static Dictionary<Enums.RequestStatus, string> RequestStatusColor = new Dictionary<Enums.RequestStatus, string>
        {
            { Enums.RequestStatus.Requested, ColorConsts.Success },
            { Enums.RequestStatus.Received, ColorConsts.Success },
            { Enums.RequestStatus.NW_AwaitSurvey, ColorConsts.Warning },
            { Enums.RequestStatus.NW_Survaying, ColorConsts.Warning },
            { Enums.RequestStatus.NW_Surveyed, ColorConsts.Success },
            { Enums.RequestStatus.NW_Confirmed, ColorConsts.Success },
            { Enums.RequestStatus.Billed, ColorConsts.Success },
            { Enums.RequestStatus.BillPaid, ColorConsts.Success },
            { Enums.RequestStatus.NW_AwaitInstall, ColorConsts.Warning },
            { Enums.RequestStatus.NW_Installed, ColorConsts.Success },
            { Enums.RequestStatus.Completed, ColorConsts.Success },
            { Enums.RequestStatus.Rejected, ColorConsts.Danger },
            { Enums.RequestStatus.Cancelled, ColorConsts.Danger },
            { Enums.RequestStatus.Processing, ColorConsts.Warning }
        };
    }
    
    public static class SequenceConsts
    {
        /// <summary>
        /// Tokens kept with their braces; String.Replace matches ordinally and case-sensitively, so
        /// a template must contain them exactly as written.
        /// </summary>
        public static readonly string BranchCodeSection = "{X-BRANCH}";
        public static readonly string CompanyCodeSection = "{X-COMPANY}";
    }

    public static class SettingConsts
    {
        public static int SolrazoAppSettingId => 5;
    }

    public static class ServiceConsts
    {
        public static int SingleRequestId => 1;
        public static int AppartmentRequestId => 2;
        public static int CondoRequestId => 3;
        public static int RentRoomRequestId => 4;
        public static int MediumVoltageRequestId => 100;
        /// <summary>
        /// Built anew on every read from the four ids above plus MediumVoltageRequestId; because
        /// that id is 100, the set is not a contiguous range, and membership has to be checked with
        /// Contains rather than a bounds test.
        /// </summary>
        public static List<int> NWRequestIds => new List<int> { SingleRequestId, AppartmentRequestId, CondoRequestId, RentRoomRequestId, MediumVoltageRequestId };
    }

    public static class ColorConsts
    {
        public static readonly string Danger = "#d9534f";
        public static readonly string Warning = "#f0ad4e";
        public static readonly string Success = "#5cb85c";
    }

    public static class RequestConsts
    {
        /// <summary>
        /// A new list of the three service types on every read; callers may mutate it without
        /// affecting later reads.
        /// </summary>
        public static List<Enums.ServiceType> RangeRequests => new List<Enums.ServiceType>
        {
            Enums.ServiceType.Condo,
            Enums.ServiceType.RentRoom,
            Enums.ServiceType.Apartment,
        };

        public static List<Enums.ServiceType> ModifyConsumerInfoRequests => new List<Enums.ServiceType>
        {
            Enums.ServiceType.ChangeName,
            Enums.ServiceType.EditName,
            Enums.ServiceType.EditAddress,
            Enums.ServiceType.EditNameAndEditAddress,
            Enums.ServiceType.ChangeNameAndEditAddress
        };

        /// <summary>
        /// A shared mutable list, unlike the =&gt; lists above: an Add or Remove here is seen by
        /// every caller for the rest of the process.
        /// </summary>
        public static List<Enums.RequestStatus> RequestStatusRequiredUserAction = new List<Enums.RequestStatus>
        {
            Enums.RequestStatus.Billed,
            Enums.RequestStatus.NWMV_Await_Payment,
            Enums.RequestStatus.NWMV_PendingConsumer_PickMaterialSupplier,
        };
        
        public static List<Enums.RequestStatus> RequestStatusReceiptReversible = new List<Enums.RequestStatus>
        {
            Enums.RequestStatus.BillPaid,
        };

        public static List<Enums.RequestStatus> MVHiddenRequestStatusTimelines = new List<Enums.RequestStatus>
        {
            Enums.RequestStatus.NWMV_Await_Payment,
            Enums.RequestStatus.BillPaid
        };

        public static List<Enums.RequestStatus> MVFailedStatuses = new List<Enums.RequestStatus>
        {
            Enums.RequestStatus.NWMV_Failed_Capacities_Less_Than_275kVA
        };

        /// <summary>
        /// Holds only cancellation statuses; the failure status lives in MVFailedStatuses, so a
        /// test covering both must check each list.
        /// </summary>
        public static List<Enums.RequestStatus> MVCancelledStatuses = new List<Enums.RequestStatus>
        {
            Enums.RequestStatus.NWMV_Cancelled_Expired_Submit_Document,
            Enums.RequestStatus.NWMV_Cancelled_Document_Not_Accepted,
            Enums.RequestStatus.NWMV_Cancelled_Expired_Payment,
            Enums.RequestStatus.NWMV_Cancelled_Material_And_Location_Not_Provide_On_Periodic,
            Enums.RequestStatus.NWMV_Cancelled_Material_And_Location_Delay_Provide_On_Periodic
        };

        /// <summary>
        /// Each message is read from Resources when RequestConsts is first used and then kept for
        /// the life of the process, not read again per lookup; statuses without an entry are
        /// absent, so use TryGetValue.
        /// </summary>
        public static Dictionary<Enums.RequestStatus, string> RequestStatusCustomNotification = new Dictionary<Enums.RequestStatus, string>
        {
            { Enums.RequestStatus.NWMV_PayBillLater_Chosen, Resources.msg_your_request_in_national_budget },
            { Enums.RequestStatus.NWMV_Consumer_Accepted_Document, Resources.Msg_Consumer_Accept_Document },
            { Enums.RequestStatus.NWMV_PendingConsumer_PickMaterialSupplier, Resources.Msg_Your_Request_Pending_Select_Material_Supplier },
            { Enums.RequestStatus.NWMV_Cancelled_Expired_Submit_Document, Resources.Msg_NWMV_Cancelled_Expired_Submit_Document },
            { Enums.RequestStatus.NWMV_Failed_Capacities_Less_Than_275kVA, Resources.Msg_NWMV_Failed_Capacities_Less_Than_275kVA },
            { Enums.RequestStatus.NWMV_Cancelled_Material_And_Location_Not_Provide_On_Periodic, Resources.Msg_NWMV_Cancelled_Material_And_Location_Not_Provide_On_Periodic },
            { Enums.RequestStatus.NWMV_Cancelled_Material_And_Location_Delay_Provide_On_Periodic, Resources.Msg_NWMV_Cancelled_Material_And_Location_Delay_Provide_On_Periodic },
            { Enums.RequestStatus.NWMV_Cancelled_Expired_Payment, Resources.Msg_NWMV_Cancelled_Expired_Payment },
        };

    }

    public static class NotificationConsts
    {
        public static readonly string IncomingNotificationQueue  = "notification-inbound";
        public static readonly string IncomingChannelQueue        = "notification-channel-inbound";
        /// <summary>
        /// These three hold dotted, type-like names rather than short hyphenated ones; the strings
        /// are fixed, so they do not follow any rename of similarly named types.
        /// </summary>
        public static readonly string NotificationStatusQueue = "Zentalia.Domain.OutfaceModels.NotificationStatusModel";
        public static readonly string BillingConsumerChannelQueue = "Zentalia.Domain.OutfaceModels.ConsumerChannelModel";
        public static readonly string TelegramMsgConsumerQueue   = "Zentalia.OnlineRegister.Domain.Models.TelegramMsgConsumer";
        public static readonly string PaymentGatewayNotificationQueue   = "BillGatewayNotify";
        


        /// <summary>
        /// ReadOnlyCollection wraps the list, so Add or Remove through IList throws
        /// NotSupportedException; the only entry matches the TELEGRAM code in ChannelTypeCodePair.
        /// </summary>
        public static readonly IList<string> AvailableChannels = new System.Collections.ObjectModel.ReadOnlyCollection<string>(
                new List<string>
                {
                    "TELEGRAM",
                });

        /// <summary>
        /// Maps channel types to their codes; only the TELEGRAM code also appears in
        /// AvailableChannels, so the other two codes fail a Contains check on that list.
        /// </summary>
        public static Dictionary<Enums.ChannelType, string> ChannelTypeCodePair = new Dictionary<Enums.ChannelType, string>
        {
            { Enums.ChannelType.Telegram, "TELEGRAM" },
            { Enums.ChannelType.SOLRAZOAppFCM, "EDCAPP" },
            { Enums.ChannelType.Email, "EMAIL" },
        };

        // Digital-Bill Notify Queue Name
        public static readonly string ONR_DIGITAL_BILL_NOTIFY_QUEUE = "ONR-DigitalBillNotify";
        public static readonly string BILL_GATEWAY_DIGITAL_BILL_NOTIFY_QUEUE = "BILL-GATEWAY-DigitalBillNotify";
        public static readonly string BILLING_DIGITAL_BILL_NOTIFY_QUEUE = "Zentalia.Domain.OutfaceModels.DigitalBillNotifyModel";
    }

    public static class  StaticCtrlConsts
    {
        public static int Sex => 15;
        public static int Title => 16;
        public static int IdentificationType => 18;
        public static int InstallationType => 21;
        public static  int InstallationRequestType => 476;
        public static int OwnerType => 1500;
        public static int MediumVoltageInstallationType => 1542;
        public static int TransformerCapacities => 4100;
    }

    public static class LocaleConsts
    {
        /// <summary>
        /// Standard culture names usable with CultureInfo.GetCultureInfo.
        /// </summary>
        public static readonly string KH = "km-KH";
        public static readonly string US = "en-US";
    }

    public static class TrustedClients
    {
        /// <summary>
        /// This one is const, so unlike EAC and SELF it can appear in switch case labels and
        /// attribute arguments.
        /// </summary>
        public const string EDCAPP_CLIENT = "solrazo_app";
        public static readonly string EAC = "eac";
        public static readonly string SELF = "self";
    }
    
    public static class HeaderKeyConsts
    {
        /// <summary>
        /// HTTP header names; HTTP compares header names case-insensitively, so only their spelling
        /// matters.
        /// </summary>
        public static readonly string H_HASH_KEY = "X-HashKey";
        public static readonly string H_CLIENT_TIME = "X-ClientTime";
        public static readonly string H_CLIENT_ID = "X-ClientId";
        public static readonly string H_BILLER_ID = "X-BillerId";
        public static readonly string H_TRANS_DATE = "X-TransDate";
        public static readonly string H_RESP_DT = "X-Response-DataType";
        public static readonly string H_AUTHORIZATION = "Authorization";
        public static readonly string H_C_VERSION = "X-ClientVersion";
    }

    public static class ExternalSysConsts
    {
        public static readonly string BG_NEW_BILL_QUEUE = "bm-consumer-new-bill";
        public static readonly string EAC_CONSUMER_NEW_BILL_QUEUE = "eac-consumer-new-bill";
    }
    
    public static class ReportConsts
    {
        /// <summary>
        /// The file extension for each report format, leading dot included, so it can be appended
        /// directly to a file name.
        /// </summary>
        public static Dictionary<Domain.OutfaceModels.ReportFileExtension, string> SupportedReportFilesExt =
            new Dictionary<Domain.OutfaceModels.ReportFileExtension, string>()
            {
                { Domain.OutfaceModels.ReportFileExtension.Pdf, ".pdf" },
                { Domain.OutfaceModels.ReportFileExtension.Excel, ".xlsx" },
                { Domain.OutfaceModels.ReportFileExtension.Csv, ".csv" },
                { Domain.OutfaceModels.ReportFileExtension.Word, ".docx" }
            };

        /// <summary>
        /// The MIME type for each format, keyed by the same enum as SupportedReportFilesExt; both
        /// maps have to list the same formats for a format's extension and type lookups to both
        /// succeed.
        /// </summary>
        public static readonly Dictionary<Domain.OutfaceModels.ReportFileExtension, string> SupportedReportMimeType =
            new Dictionary<Domain.OutfaceModels.ReportFileExtension, string>()
            {
                { Domain.OutfaceModels.ReportFileExtension.Pdf, "application/pdf" },
                { Domain.OutfaceModels.ReportFileExtension.Excel, "application/vnd.ms-excel" },
                { Domain.OutfaceModels.ReportFileExtension.Csv, "application/csv" },
                { Domain.OutfaceModels.ReportFileExtension.Word, "application/vnd.ms-word" }
            };
        
        /// <summary>
        /// Maps report codes to report enum values; Dictionary uses the default ordinal comparer
        /// here, so code lookups are case-sensitive.
        /// </summary>
        public static readonly Dictionary<string, Domain.OutfaceModels.AvailableReports> AllReports =
            new Dictionary<string, Domain.OutfaceModels.AvailableReports>()
        {
            {"rp_db_001", Domain.OutfaceModels.AvailableReports.ConsumerBillData},
            {"rp_db_002", Domain.OutfaceModels.AvailableReports.ConsumerDigitalBillInfo},
        };
    }
}
