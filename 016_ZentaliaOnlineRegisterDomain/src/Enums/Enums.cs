/*
 * Numeric codes for the online-register domain: request progress, service kinds, settings,
 * notifications, invoices, lookups and channels. Where an enum numbers only its first member, each
 * later member counts up by one from it, so inserting or reordering members shifts every later
 * value. Several enums leave gaps in their numbering, and SettingKey gives two members the same
 * number.
 */
namespace Zentalia.OnlineRegister.Domain.Enums
{
    /// <summary>
    /// Progress of an online request. NW_ steps belong to new connections, EX_ to extensions and
    /// NWMV_ to medium-voltage connections.
    /// </summary>
    public enum RequestStatus
    {
        /// <summary>
        /// Only Requested is numbered, so Received is 2, UserConfirmAgreement 14, NW_AwaitSurvey
        /// 15, EX_AwaitSurvey 21 and the last NWMV_ member 40. Adding a member anywhere but the end
        /// renumbers all the members after it.
        /// </summary>
        Requested = 1,
        Received,
        Processing,
        Pending,
        Completed,
        Cancelled,
        Rejected,
        Reject,
        RejectPayment,
        Billed,
        BillPaid,
        BillFrozen,
        Frozen,
        UserConfirmAgreement,
        NW_AwaitSurvey,
        NW_Survaying,
        NW_Surveyed,
        NW_Confirmed,
        NW_AwaitInstall,
        NW_Installed,
        EX_AwaitSurvey,
        EX_Survaying,
        EX_Surveyed,
        EX_Confirmed,
        EX_AwaitInstall,
        EX_Installed,
        EX_Billed,
        EX_BillPaid,
        EX_BillFrozen,
        NWMV_PendingConsumer_PickMaterialSupplier,
        NWMV_SOLRAZO_Accepted_Document,
        NWMV_Consumer_Accepted_Document,
        NWMV_Await_Payment,
        NWMV_PayBillLater_Chosen,
        NWMV_Failed_Capacities_Less_Than_275kVA,
        NWMV_Cancelled_Document_Not_Accepted,
        NWMV_Cancelled_Expired_Payment,
        NWMV_Cancelled_Expired_Submit_Document,
        NWMV_Cancelled_Material_And_Location_Delay_Provide_On_Periodic,
        NWMV_Cancelled_Material_And_Location_Not_Provide_On_Periodic
    }

    /// <summary>
    /// The kind of service a request is for; Company keys its availability by these values.
    /// </summary>
    public enum ServiceRef
    {
        NewConnection = 1,
        ModifyConnection = 2,
        ShortTerm = 3,
        DigitalBill = 4,
        ModifyConsumerInfo = 5
    }

    /// <summary>
    /// Counting up from Single = 1 gives MV 5, MediumVoltage 6 and RequestDigitalBillData 13, so MV
    /// and MediumVoltage are distinct values.
    /// </summary>
    public enum ServiceType
    {
        Single = 1,
        Apartment,
        Condo,
        RentRoom,
        MV,
        MediumVoltage,
        ShortTermConnection,
        ChangeName,
        EditName,
        EditAddress,
        ChangeNameAndEditAddress,
        EditNameAndEditAddress,
        RequestDigitalBillData
    }

    public enum ServiceConfig
    {
        RequestTypeSetting = 1
    }

    public enum StaticRequestType
    {
        Residentail = 1,
        Commercial = 2,
        Hotels = 3
    }

    /// <summary>
    /// Declares no members. A variable of this type still holds 0 by default and any other number
    /// only through a cast, and the same holds for the other empty enums in this namespace.
    /// </summary>
    public enum RequestHandler
    {
    }

    public enum TimelineAction
    {
        None = 0
    }

    public enum TimelineItemType
    {
        Success = 1
    }

    public enum TicketStatus
    {
        Pending = 1,
        Processing = 2,
        Completed = 3,
        Cancel = 4,
        Failed = 5,
        PendingFreeze = 6
    }

    public enum DocumentType
    {
        IDCard = 1,
        Passport = 2,
        Other = 3
    }

    /// <summary>
    /// Same numbers as the channel codes: SOLRAZOAppFCM is the app channel (code EDCAPP).
    /// </summary>
    public enum ChannelType
    {
        Telegram = 1,
        SOLRAZOAppFCM = 2,
        Email = 3
    }

    public enum UserConsumerStatus
    {
        Active = 1,
        Terminated = 2
    }

    public enum UserProfileSearchType
    {
        UserName = 1,
        PhoneNumber = 2
    }

    public enum EnableType
    {
        Enable = 1,
        NotEnable = 2
    }

    /// <summary>
    /// All is 0, the default of the type, so an unset AvailableType field reads as All rather than
    /// as a filter.
    /// </summary>
    public enum AvailableType
    {
        All = 0,
        Available = 1,
        UnAvailable = 2
    }

    public enum InvoiceStatus
    {
        Pending = 1,
        Paid = 2,
        Cancel = 3,
        Frozen = 4,
        Unfreeze = 5,
        Unpaid = 6
    }

    public enum ReceiptType
    {
        Pending = 1,
        Paid = 2,
        Cancel = 3,
        Failed = 4,
        Frozen = 5
    }

    public enum FreezeBalanceStatus
    {
    }

    /// <summary>
    /// How house numbers of a range run: every number, odd ones only or even ones only.
    /// </summary>
    public enum SequenceType
    {
        Normal = 1,
        Odd = 2,
        Even = 3
    }

    public enum SubStringPosition
    {
        Front = 1,
        Back = 2
    }

    public enum NewsFeedType
    {
    }

    public enum NewsFeedStatus
    {
    }

    /// <summary>
    /// Values 8 to 11 belong to no member, and DigitalBillActivation is 12. RequestProgress, at 0,
    /// is also what an unset value reads as.
    /// </summary>
    public enum FCMActionType
    {
        RequestProgress = 0,
        Invoice = 1,
        Receipt = 2,
        IndividualNews = 3,
        GlobalNews = 4,
        BillingIvoice = 5,
        BillingReceipt = 6,
        BillingCreditControl = 7,
        DigitalBillActivation = 12,
    }

    public enum SettingLevel
    {
        System = 1,
        Company = 2,
        Branch = 3,
        User = 4,
        Client = 5
    }

    /// <summary>
    /// ReportStartDate and HHUSystemSettingMeterTypeConfig are both 100. The two therefore compare
    /// equal, and turning 100 back into a name gives only one of them.
    /// </summary>
    public enum SettingKey
    {
        UrlDownloadVersionSetting = 1,
        PasswordExpireDaysSetting = 2,
        WarningChangePasswordDaysSetting = 3,
        VersionNumberSetting = 4,
        AllowChangePasswordWhenExpire = 5,
        SystemSetting = 9,
        UrlDownloadBulkOperationTemplate = 10,
        EDMIExportFilePath = 11,
        BaseFileServerPath = 12,
        OverallSecuritySetting = 13,
        HHUSystemSettingMeterTypeConfig = 100,
        HHUSystemSettingDate = 101,
        Energy_Sales = 200,
        ReportStartDate = 100,
        MultiDriveRootDirectory = 400,
        MultiDriveMeterLogFile = 401,
        /// <summary>
        /// SolrazoAppPaymentBranch is 20, which falls between the 13 and 100 blocks rather than after
        /// the last member.
        /// </summary>
        SolrazoAppPaymentBranch = 20,
        NotificationSetting = 500,
        PGGeneralSetting = 600,
        BGRequireNotificationChannelId = 651
    }

    /// <summary>
    /// Value 3 belongs to no member, so Success is 4 and Fail 5.
    /// </summary>
    public enum NotificationStatus
    {
        /// <summary>
        /// edcapp have been submitted
        /// </summary>
        PendingSubmit = 1,
        Processing = 2,
        Success = 4,
        Fail = 5
    }

    public enum ConsumerChannelStatus
    {
        Active = 1,
        Terminated = 2
    }

    /// <summary>
    /// 20 belongs to no member. DocumentType here is the lookup code 21, separate from the
    /// DocumentType enum declared above, whose values are 1 to 3.
    /// </summary>
    public enum LookupType
    {
        Sex = 1,
        TransformerType = 2,
        TransformerPosition = 3,
        MaritalStatus = 4,
        IdentificationType = 5,
        ReadingType = 6,
        MeterPosition = 7,
        BoxType = 8,
        BoxPosition = 9,
        LedgerReference = 10,
        Title = 11,
        FeederLink = 12,
        TransformerBrand = 13,
        AttachmentType = 14,
        FeedbackType = 15,
        FeedbackStatus = 16,
        MeterCommType = 17,
        HouseHoldItem = 18,
        InstallEquipment = 19,
        DocumentType = 21,
    }

    public enum SequenceResetMode
    {
        None = 0,
        Monthly = 1,
        Yearly = 2
    }

    /// <summary>
    /// None is 1, so the default 0 of an unset RoundingModes value matches no member, not even
    /// None.
    /// </summary>
    public enum RoundingModes
    {
        None = 1,
        RoundDown = 2,
        RoundNearest = 3,
        RoundUp = 4
    }

    public enum NotificationChannelOutfaceStatus
    {
        PendingSubmit = 1,
        Pending = 2,
        Sent = 3,
        Failed = 5,
        Error = 6,
        Skip = 7,
        Delivered = 8,
        Undelivered = 9,
        Read = 10,
        Queued = 11,
        Retry = 12
    }

    public enum LocationLevel
    {
        Country = 1,
        Province = 2,
        District = 3,
        Commune = 4,
        Village = 5
    }

    /// <summary>
    /// Value 5 belongs to no member, so the numbers run from Misc 4 straight to Refund 6.
    /// </summary>
    public enum InvoiceType
    {
        Cycled = 1,
        Ondemand = 2,
        Bond = 3,
        Misc = 4,
        Refund = 6,
        Reverse = 7,
        Adjustment = 8,
        Transaction = 9,
        Quotation = 10
    }

    public enum DigitalBillNotifyType
    {
        Activate = 1,
        Deactivate = 2,
        Ban = 3,
        Unban = 4,
        BlockBillAsModel = 5,
        UnblockBillAsModel = 6,
        ResetBillAsModelCredential = 7
    }

    /// <summary>
    /// Numbers 7, 8 and 10 to 14 belong to no member. None is 0, so an unset value reads as None.
    /// </summary>
    public enum ChangeLogValueType
    {
        None = 0,
        Enum = 1,
        Int = 2,
        Text = 3,
        Decimal = 4,
        DateTime = 5,
        Long = 6,
        Boolean = 9,
        Image = 15,
        Attachment = 16,
        Date = 17
    }

    public enum NotificationTemplateType
    {
        General = 1,
        Invoice = 2,
        Receipt = 3,
        CreditControl = 4,
        SolrazoApp = 5,
        DigitalBill = 6,
        InformationDigitalBill = 7
    }
}

namespace Zentalia.OnlineRegister.Domain.Enums
{
    /// <summary>
    /// Banks the online payment works with; Bank.Key names one of them.
    /// </summary>
    public enum Bank
    {
    }
}

namespace Zentalia.OnlineRegister.Domain.Models
{
    /// <summary>
    /// Which kind of value a value object (or a lookup group) holds; numbered as the other parts'
    /// ValueType enums (Decimal 4, Lookup 8).
    /// </summary>
    public enum ValueType
    {
        None = 0,
        Decimal = 4,
        Lookup = 8
    }
}
