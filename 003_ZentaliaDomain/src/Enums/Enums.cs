/*
 * Declares the domain's integer-backed enumerations for settings, billing, installations, meters,
 * payments, notifications, reports and lookups. Every member has an explicit value, so the stored
 * or sent number, not the order of declaration, fixes each meaning. Several enums give one value
 * two names. Several have no member at 0, which matters because default(T) is always 0. Related
 * enums often share numbers for matching states, while one number can mean different things in
 * different enums, so a cast from one enum to another has to be checked member by member.
 */
using System;

namespace Zentalia.Domain.Enums
{
    /// <summary>
    /// No member is 0, so default(SettingKey) and any field never assigned hold a value with no
    /// name.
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
        /// <summary>
        /// Same value as HHUSystemSettingMeterTypeConfig (100). The two compare equal, ToString on
        /// 100 may return either name, a switch cannot list both as separate cases, and a
        /// dictionary keyed by this enum treats them as one key.
        /// </summary>
        ReportStartDate = 100,
        MultiDriveRootDirectory = 400,
        MultiDriveMeterLogFile = 401,
        /// <summary>
        /// SolrazoAppPaymentBranch is 20, which falls between the 13 and 100 blocks rather than after
        /// the last member.
        /// </summary>
        SolrazoAppPaymentBranch = 20,
        NotificationSetting = 500,
        /// <summary>
        /// Same value as PGSettingParamKey.PGGeneralSetting, so a cast between the two enums keeps
        /// this name for 600.
        /// </summary>
        PGGeneralSetting = 600,
        /// <summary>
        /// Keys 651 to 661 run without gaps.
        /// </summary>
        BGRequireNotificationChannelId = 651,
        DefaultPasswordExpireDays = 652,
        NotifyDateForChangePassword = 653,
        UrlDownloadingVersion = 654,
        Version = 655,
        MultiDrivePath = 656,
        BillingSecuritySetting = 657,
        DigitalBillNotificationChannelIds = 658,
        CompanyIdForManageBranches = 659,
        PaymentGateway = 660,
        template_repository = 661,
    }

    /// <summary>
    /// Shares 1 (Pending) and 3 (Fail) with AutomatedReadingDetailStatus, but 2 is Ready here and
    /// Success there.
    /// </summary>
    public enum AutomateReadingStatus
    {
        Pending = 1,
        Ready = 2,
        Fail = 3
    }

    public enum AutomatedReadingDetailStatus
    {
        Pending = 1,
        Success = 2,
        Fail = 3
    }

    public enum BGNotificationProcess
    {
        Retry = 1,
        Skip = 2
    }

    public enum BGSyncHangedBillingFilter
    {
        CycleBill = 1,
        InstantBill = 2
    }

    /// <summary>
    /// Matches BulkOperationStatus for 1 to 3 only. Here 4 is Done and 5 is Canceled, while
    /// BulkOperationStatus uses 4 for Fail, 5 for Success and 6 for Canceled.
    /// </summary>
    public enum BatchPaymentStatus
    {
        Uploading = 1,
        Pending = 2,
        Processing = 3,
        Done = 4,
        Canceled = 5
    }

    /// <summary>
    /// All is 0, so a filter left unassigned reads as All.
    /// </summary>
    public enum BillFilter
    {
        All = 0,
        Cycled = 1,
        OnDemand = 2
    }

    /// <summary>
    /// NotRequire is the default 0, and the values jump from 3 to 99 and 100.
    /// </summary>
    public enum BillGateWaySyncStatus
    {
        NotRequire = 0,
        Pending = 1,
        SuccessSync = 2,
        FailedSync = 3,
        NA = 99,
        Sync_Pending_Veify = 100,
    }

    /// <summary>
    /// NotIgnore is 9 rather than 0, so default(BillingIgnoreType) matches none of these members.
    /// </summary>
    public enum BillingIgnoreType
    {
        DateIgnore = 1,
        TypeIgnore = 2,
        Suspended = 3,
        Unlock = 4,
        NotIgnore = 9,
        Bonus = 10,
    }

    public enum BillingInPlanDetailSearch
    {
        All = 1,
        Connected = 2
    }

    public enum BillingInstallationSearchOption
    {
        All = 1,
        CurrentBilling = 2,
        NotInCurrentBilling = 3,
        AllInBillingCycle = 4,
        Installation = 5,
        AccessToRun = 6,
        NotStartDate = 7,
        OutOfBilling = 8,
        AfterToDate = 9,
        Balance = 10,
        ByBillingOfSelectedRun = 11,
    }

    public enum BillingReadingSearchOption
    {
        NotYetInput = 0,
        AlreadyInput = 1,
        NeedEdit = 2,
        AlreadyEdit = 3,
        ReadinAlready = 4,
        OverRegister = 5,
        ReadingNotYet = 6,
        NeedtoEdit = 7,
    }

    /// <summary>
    /// Three states pair an in-progress value with a finished value one tenth of it: Starting 20
    /// with Started 2, Editing 70 with Edited 7, Running 90 with Runned 9. Numeric order therefore
    /// differs from declaration order. For example, a range check such as status &lt; 10 selects
    /// Ready, Started, Edited, Canceled and Runned, but none of the in-progress values.
    /// </summary>
    public enum BillingStatus
    {
        Ready = 1,
        Starting = 20,
        Started = 2,
        Editing = 70,
        Edited = 7,
        Canceled = 8,
        Running = 90,
        Runned = 9,
        
        Reversed = 10,
        /// <summary>
        /// Pending through Preview fill 91 to 105 without gaps, just above Running at 90.
        /// </summary>
        Pending = 91,
        Active = 92,
        Hanging = 93,
        ActiveForPrintInvoice = 94,
        ActiveForPayment = 95,
        ActiveForSendInvoice = 96,
        ActiveAdjustInstallation = 97,
        Completed = 98,
        CompletedUnpaid = 99,
        UnsetReadingDate = 100,
        Print = 101,
        Draft = 102,
        Suspended = 103,
        Paused = 104,
        Preview = 105,
    }

    public enum BillingStatusSearchOption
    {
        All = 1,
        AlreadyBilled = 2,
        NotYetBilled = 3
    }

    /// <summary>
    /// Invoice shares 101 with DebtRefType.Invoice. 401 means Removed here but Misc in
    /// CounterRefType, and 402 means Deposit here but Invoice in CounterRefType.
    /// </summary>
    public enum BondRefType
    {
        Invoice = 101,
        Refund = 201,
        Removed = 401,
        Deposit = 402,
    }

    public enum BoxPosition
    {
        OnPole = 1,
        OnWall = 2,
        Other = 3
    }

    public enum BulkConsumerSpecialType
    {
        VIP = 1,
        LICENSEE = 2
    }

    /// <summary>
    /// Values 1 to 6 match WebhookStatus name for name and match ScheduleStatus except at 3.
    /// BulkOperationLineStatus numbers its states differently, with Success at 2 and Processing at
    /// 3.
    /// </summary>
    public enum BulkOperationStatus
    {
        Uploading = 1,
        Pending = 2,
        Processing = 3,
        Fail = 4,
        Success = 5,
        Canceled = 6,
        Executing = 7,
        Progress = 8,
        Upload = 9,
    }

    /// <summary>
    /// Values 1 to 5 carry the same names as ValueType, so casts between the two keep their
    /// meaning. The values 6, 9, 15, 16 and 17 exist only here.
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
    public enum ChannelCode
    {
        Telegram = 1,
        Edcapp = 2,
        Email = 3
    }

    public enum ChargeType
    {
        FixedRate = 1,
        InvoicePercentage = 2,
        DailyRate = 3,
        Consumption = 4,
        MonthlyRate = 5,
        OffsetAvg = 6,
        BaseOnPercentage = 7,
        ChargeByTariff = 8,
        Amount = 9,
        Percentage = 10,
        Tariff = 11,
        Unit = 12,
    }

    public enum CollectionType
    {
        Incoming = 1,
        Outgoing = 2
    }
    public enum ConfirmationSource
    {
        SOLRAZOAppUser = 1,
        SOLRAZOAdmin = 2
    }

    public enum ConsumerChannelDetailStatus
    {
        Connected = 1,
        Disconnected = 2,
        Terminated = 3
    }
    
    public enum ConsumerChannelGroupType
    {
        //reference to consumer
        Consumer = 1,
        Transformer = 2
    }
    public enum ConsumerChannelStatus
    {
        Active = 1,
        Terminated = 2
    }
    /// <summary>
    /// Ok is 0 here and in CustomerCode, InvoiceDetailCode, InvoiceListCode, ReceiptCode,
    /// TokenCode, ValidateCode and ProfileCode, so a result code never assigned reads as Ok. Value
    /// 2 is ConsumerNotFound here, while ProfileCode uses 2 for CustomerNotFound and 3 for
    /// ConsumerNotFound.
    /// </summary>
    public enum ConsumerCode
    {
        Ok = 0,
        ErrorParameter = 1,
        ConsumerNotFound = 2
    }

    public enum ConsumerListTemplate
    {
        SOLRAZO = 0,
        BANK = 1,
        BANK_OLD_CODE = 2,
        JSON = 3,
        ConsumerList = 4,
        OldIdToNewId = 5,
        JSONFormat = 6,
    }

    /// <summary>
    /// Invoice is 402 here but 101 in DebtRefType and BondRefType. Deposit is 403 here but 402 in
    /// BondRefType. Only Receipt (102) agrees with DebtRefType.
    /// </summary>
    public enum CounterRefType
    {
        Receipt = 102,
        Manual = 301,
        Misc = 401,
        Invoice = 402,
        Deposit = 403,
    }

    public enum CounterStatus
    {
        Closed = 1,
        Opening = 2,
        Open = 3,
        Ready = 4,
    }
    public enum CounterTheme
    {
        General = 1,
        Dark = 2,
        Custom = 3,
        Default = 4,
        WithCounterList = 5,
    }

    /// <summary>
    /// Names the same three groupings as CreditControlRequestGroupBy, but each is one lower, since
    /// that enum puts None at 0. For example, Transformer is 0 here and 1 there.
    /// </summary>
    public enum CreditControlDetailOrdering
    {
        Transformer = 0,
        TransformerFeeder = 1,
        TransformerFeederBox = 2
    }

    public enum CreditControlIgnoreType
    {
        DelayPayment = 1
    }

    public enum CreditControlRequestGroupBy
    {
        None = 0,
        Transformer = 1,
        TransformerFeeder = 2,
        TransformerFeederBox = 3
    }
    
    public enum CreditRuleFor
    {
        General = 1,
        Consumer = 2
    }
    public enum CustomerCode
    {
        Ok = 0,
        ErrorParameter = 1,
        CustomerNotFound = 2
    }
    /// <summary>
    /// AdavanceSearch is 0, so a key left unassigned selects it. The values run from 0 to 42
    /// without gaps.
    /// </summary>
    public enum CustomerSearchKey
    {
        AdavanceSearch = 0,
        CustomerCode = 1,
        ConsumerCode = 2,
        InstallationCode = 3,
        Phone = 4,
        RecentCustomer = 5,
        CustomerName = 6,
        LocationCode = 7,
        InstallationBranchId = 8,
        TransfromerId = 9,
        BoxCode= 10,
        BillingCycleId= 11,
        FeederNo= 12,
        CustomerTypeId= 13,
        CustomerAddress = 14,
        MeterCode= 15,
        OldConsumerCode = 16,
        ConsumerChannelGroup = 17,
        InstallationNo = 18,
        CustomerInfo = 19,
        ConsumerNo = 20,
        InstallationNumber = 21,
        PartnerInfo = 22,
        ConsumerId = 23,
        Customer = 24,
        Installation = 25,
        StatementOfOutstanding = 26,
        AdvancedFilter = 27,
        Feeder = 28,
        Box = 29,
        TransformCode = 30,
        BillingCycle = 31,
        Branch = 32,
        ConsumerCard = 33,
        Individual = 34,
        OldCustomerCode = 35,
        All = 36,
        AccountNo = 37,
        Code = 38,
        OldCode = 39,
        Consumer = 40,
        Main = 41,
        PaymentCode = 42,
    }

    /// <summary>
    /// Working is the default 0.
    /// </summary>
    public enum DayStatus
    {
        Working = 0,
        Holiday = 1,
        WeekendHoliday = 2,
        WorkDay = 3,
        Saturday = 4,
        Week = 5,
        Weekend = 6,
        Sunday = 7,
    }

    /// <summary>
    /// ManualEntry 999, Debt 1000 and Paid 1001 sit apart from the 101 to 109 block, where 103, 107
    /// and 108 have no member.
    /// </summary>
    public enum DebtRefType
    {
        Invoice = 101,
        Receipt = 102,
        InvoiceBond = 104,
        Transfer = 105,
        ManualReverse = 106,
        Adjustment = 109,
        ManualEntry = 999,
        Debt = 1000,
        Paid = 1001,
    }

    public enum DigitalBillHangeFilter
    {
        All = 0,
        Success = 1,
        Hanged = 2,
        NotYetSentOrFailed = 3,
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
    /// All is 0, so an unassigned operation type reads as All.
    /// </summary>
    public enum EBulkOperationType
    {
        All = 0,
        Transformer = 1,
        TransactionEntry = 2,
        Cintri = 3,
        CintriAdjustment = 4,
        PaymentOffline = 5,
        EDMIImport = 6
    }

    /// <summary>
    /// Unknown is the default 0.
    /// </summary>
    public enum EditStatus
    {
        Unknown = 0,
        NotRequired = 1,
        Required = 2,
        Edited = 3,
        NeedEdit = 4,
        OverRegisterMeterMatch = 5,
        Edit = 6,
    }

    /// <summary>
    /// Shares 1 to 4, 9, 12 and 13 with ReadingResult under matching names. Value 14 is
    /// MeterNotBilling here but MeterForCheck there, and 5 exists only here.
    /// </summary>
    public enum EditType
    {
        ZeroConsumption = 1,
        LowConsumption = 2,
        HighConsumption = 3,
        NoStatistic = 4,
        NegativeConsumption = 5,
        Other = 9,
        MeterRemoved = 12,
        MeterNotBilling = 14,
        Suspened = 13,
    }

    /// <summary>
    /// RequestProgress is the default 0. Values 8 to 11 have no member, and DigitalBillActivation
    /// is 12.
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

    public enum FeedbackStatus
    {
        Open = 1,
        Pending = 2,
        Closed = 99
    }

    /// <summary>
    /// Starts at 2, so 0 and 1 have no name.
    /// </summary>
    public enum FeederLink
    {
        LinkA = 2,
        LinkB = 3,
        LinkC = 4
    }

    public enum FileConvertType
    {
        ConsumerCode = 1
    }

    public enum FileExportType
    {
        ConsumerList = 1,
        CashPost = 2,
        OfflineCashierSetting = 3,
        SWMAConsumerList= 4,
        OfflineConsumer = 5,
    }

    public enum FixedChargeStatus
    {
        Pending = 1,
        Active = 2,
        Suspended = 3,
        Closed = 4,
        New = 5,
        Confirm = 6,
        Finish = 7,
    }

    public enum GrantType
    {
        CompanyGranted = 1,
        BranchGranted = 2
    }

    public enum HHUBillingSequenceStatus
    {
        Ready = 10,
        NotFound = 11,
        NotYetStarted = 12
    }

    /// <summary>
    /// Each value equals its month count. For example, (int)T24Month is 24.
    /// </summary>
    public enum INProfileUsageHistoryTemplate
    {
        T6Month = 6,
        T12Month = 12,
        T24Month = 24,
        T36Month = 36
    }

    public enum IdentificationType
    {
        NID = 1,
        Passport = 2,
        Workpermit = 3,
        Unknown = 4,
        TIN = 5
    }

    public enum InstallationChangeBillingCycleType
    {
        InstallationOut = 1,
        InstallationIn = 2
    }

    public enum InstallationChangedBranchType
    {
        BillingCycleChangedInstallation = 1,
        ChangeTransformerBranch = 2,
        PendingActivateChangeBranch = 3
    }

    public enum InstallationConsumerStatus
    {
        /// <summary>
        ///     On pending tab
        /// </summary>
        Pending = 1,

        /// <summary>
        ///     On active tab
        /// </summary>
        Active = 2,

        Suspened = 3,
        Closed = 4,

        /// <summary>
        ///     On active tab ---> click disconnected button
        /// </summary>
        Disconnected = 5,

        /// <summary>
        ///     On active tab ---> click disconnect
        /// </summary>
        Removed = 6,

        PendingUpdate = 7
    }

    /// <summary>
    /// Value 2 has no member.
    /// </summary>
    public enum InstallationMeterStatus
    {
        Active = 1,
        Removed = 3,
        Unlocked = 4,
        Permanantly = 5,
        End = 6,
        Running = 7,
        Stop = 8,
        Suspend = 9,
    }

    /// <summary>
    /// Values 1 to 7 line up with InstallationConsumerStatus, where 1 is named Pending instead of
    /// PendingActivate. ACTIVE equals Active (2) and DisConnected equals Disconnected (5). Each
    /// pair compares equal, ToString may print either spelling, and a switch cannot hold both.
    /// Values 8 and 18 have no member.
    /// </summary>
    public enum InstallationStatus
    {
        PendingActivate = 1,
        Active = 2,
        Suspended = 3,
        Closed = 4,
        PendingUpdate = 7,
        Disconnected = 5,
        Removed = 6,
        ACTIVE = Active,
        BlockOutCurrentDebt = 9,
        Unassigned = 10,
        Deposit = 11,
        Activated = 12,
        Pending = 13,
        Using = 14,
        Connected = 15,
        Reuse = 16,
        ReConnect = 17,
        DisConnected = Disconnected,
        Close = 19,
        Drafted = 20,
        None = 21,
        TimeOut = 22,
        Terminated = 23,
        all = 24,
        Deleted = 25,
        Installed = 26,
        On = 27,
        InService = 28,
        Accepted = 29,
        Signed = 30,
        Activate = 31,
        Void = 32,
        Suspend = 33,
        DisConnect = 34,
        PaidToCompleteInstallation = 35,
        CompleteInstallation = 36,
        VerifyCompletedInstallation = 37,
        Disturbing = 38,
        ReadyToUse = 39,
    }

    public enum InvoiceAdjustmentType
    {
        Amount = 1,
        Consumption = 2,
        Reading = 3,
        Deduct = 4,
        Adjustment = 5,
    }

    public enum InvoiceDetailCode
    {
        Ok = 0,
        ErrorParameter = 1,
        InvoiceNotFound = 2
    }

    public enum InvoiceFooterSuppressMode
    {
        None = 1,
        Positive = 2,
        Negative = 3
    }
    public enum InvoiceListCode
    {
        Ok = 0,
        ErrorParameter = 1,
        InvoiceNotFound = 2
    }

    public enum InvoiceStatus
    {
        Pending = 1,
        Paid = 2,
        Reversed = 3,
        Activated = 4,
        Outstanding = 5,
    }

    /// <summary>
    /// Value 5 has no member, and 6 to 28 run without gaps.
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
        Quotation = 10,
        Billing = 11,
        SubBilling = 12,
        Received = 13,
        Transac_Credit = 14,
        Transac_Debit = 15,
        Transac_Declare = 16,
        Single = 17,
        Normal = 18,
        Installation = 19,
        InstallationBond = 20,
        BondReceived = 21,
        OutstandingInvoice = 22,
        AdvancePayment = 23,
        InvoiceReverse = 24,
        InvoiceAdjust = 25,
        Cycle_Recurring = 26,
        Cycle_Adhoc = 27,
        Revert = 28,
    }

    public enum LedgerReference
    {
        Deposit = 1,
        Refund = 2,
        Invoice = 3
    }

    /// <summary>
    /// The levels run from Country 1 down to Village 5. Max is 6, one past the deepest level, so a
    /// loop on level &lt; Max from Country visits all five.
    /// </summary>
    public enum LocationLevel
    {
        Country = 1,
        Province = 2,
        District = 3,
        Commune = 4,
        Village = 5,
        Max = 6,
    }

    /// <summary>
    /// Values rise with severity, so a check such as level &gt;= Warning selects Warning, Error and
    /// Critical, and also None (6).
    /// </summary>
    public enum LogLevel
    {
        Trace = 0,
        Debug = 1,
        Information = 2,
        Warning = 3,
        Error = 4,
        Critical = 5,
        None = 6
    }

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
        CommType = 22,
        METER_Meter_Position = 23,
        FeederLinkType = 24,
        TaskStatus = 25,
        MeterPositionType = 26,
        PersonTitleTN = 27,
        MarriedStatus = 28,
    }

    /// <summary>
    /// Empty is 1, not 0, so an unassigned value matches no member.
    /// </summary>
    public enum MaritalStatus
    {
        Empty = 1,
        Single = 2,
        Married = 3,
        Other = 4,
        Widowed = 5,
    }

    public enum MeasureUnit
    {
        Amp = 1,
        Vol = 2,
        Phase = 3,
        KwH = 4,
        KwaR = 5,
        KVA = 6
    }
    public enum MeterBillingFlag
    {
        Normal = 0,
        NoHistory = 1,
        NoBill = 2,
        NoStatistics = 3,
        Removed = 4,
        NotBill = 5,
        Billable = 6,
    }

    /// <summary>
    /// Any is the default 0. KWH and KVARh are aliases equal to kWh (1) and kVar (2), so ToString
    /// on 1 or 2 may print either spelling.
    /// </summary>
    public enum MeterClass
    {
        Any = 0,
        kWh = 1,
        kVar = 2,
        None = 3,
        Measure = 4,
        Energy = 5,
        TOU = 6,
        Water = 7,
        KWH = kWh,
        KVARh = kVar,
    }

    public enum MeterPosition
    {
        InMeterBox = 1,
        OnElectricityPole = 2
    }

    public enum MeterStatus
    {
        Available = 1,
        Inused = 2,
        Unavailable = 3,
        Broken = 5,
        Unknown = 9,
        NotUse = 10,
        Tampered = 11,
        Removed = 12,
        Reserved = 13,
        Active = 14,
        PermanantStop = 15,
        Ready = 16,
    }
    public enum MetricLogStatus
    {
        None = 0,
        Created = 1,
        AutoRun = 2,
        ManualRetry = 3
    }
    public enum MetricStatus
    {
        Pending = 1,
        Processing = 2,
        Success = 3,
        Failed = 4,
        Cancelled = 5
    }

    public enum MiscIncomeType
    {
        Normal = 0,
        TaxBill = 1,
        Request = 10
    }

    /// <summary>
    /// All and General are both 1, so the two cannot be told apart at run time, and ToString on 1
    /// may return either name.
    /// </summary>
    public enum NFTemplatePlatformType
    {
        All = 1,
        General = 1,
        SolrazoApp = 2
    }

    /// <summary>
    /// Shares 1, 2, 3, 5, 7 and 12 with NotificationChannelStatus under the same names, and 4 has
    /// no member in either. The values 6 and 8 to 11 exist only here, and 13 to 20 only in
    /// NotificationChannelStatus.
    /// </summary>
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
    public enum NotificationChannelStatus
    {
        /// <summary>
        /// call Send Channel API form SolrazoApp
        /// </summary>
        PendingSubmit = 1,
        /// <summary>
        /// build token for NCMS's redirectUrl
        /// </summary>
        Pending = 2,
        /// <summary>
        /// send to NCMS success
        /// </summary>
        Sent = 3,
        /// <summary>
        /// send channel API is called but there was an error when executing from NCMS
        /// </summary>
        Failed = 5,
        /// <summary>
        /// Send channel skipped. No channel has been sent to the customer, then the status of the parent notification will be marked as Success.
        /// </summary>
        Skip = 7,
        Retry = 12,
        InActive = 13,
        Success = 14,
        AccountError = 15,
        NotYetSend = 16,
        All = 17,
        Invalid = 18,
        Cancelled = 19,
        SkipSending = 20,
    }

    public enum NotificationInquiryType
    {
        CreditControl = 1,
        Invoice = 2,
        Receipt = 3
    }

    public enum NotificationRefType
    {
        General = 1,
        Invoice = 2,
        Receipt = 3,
        CreditControl = 4,
        DigitalBill = 5
    }
    /// <summary>
    /// Value 3 has no member, so Success is 4.
    /// </summary>
    public enum NotificationStatus
    {
        /// <summary>
        /// edcapp have been submitted
        /// </summary>
        PendingSubmit = 1,
        Processing = 2,
        Success = 4,
        Fail = 5,
        Create = 6,
        Pending = 7,
    }
    /// <summary>
    /// Values 1 to 4 match NotificationRefType. DigitalBill is 5 there but 6 here, where 5 is
    /// SolrazoApp.
    /// </summary>
    public enum NotificationTemplateType
    {
        General = 1,
        Invoice = 2,
        Receipt = 3,
        CreditControl = 4,
        SolrazoApp = 5,
        DigitalBill = 6,
        BillingInvoice = 7,
        ReceiptNotification = 8,
        ReceiptInvoice = 9,
        Billing = 10,
        SMS = 11,
        Default = 12,
        InformationDigitalBill = 13,
        SolrazoAppGlobalNews = 14,
    }
    public enum NotificationType
    {
        Consumer = 1,
        Transformer = 2,
        SolrazoApp = 3,
        DigitalBill = 4
    }
    public enum ParamTariff
    {
        None = 0,
        kWh = 1,
        kVar = 2,
        Amount = 3,
        AvgKwh = 4,
        AvgPercentage = 5,
        Demand = 6,
        Unit = 7,
        NoParam = 8,
    }
    /// <summary>
    /// Values 0 to 2 match MetricLogStatus. At 3 the names differ: AutoRetry here, ManualRetry
    /// there.
    /// </summary>
    public enum PaymentGatewayLogAction
    {
        None = 0,
        Created = 1,
        AutoRun = 2,
        AutoRetry = 3,
        ManualRun = 4,
        ForceManualRun = 5,
    }
    public enum PaymentGatewayOperationVerifyStatus
    {
        Pending = 1,
        Correct = 2,
        Check = 3,
        Incorrect = 4,
        Error = 5,
        Success = 6,
        Warning = 7,
    }
    public enum PaymentGatewayRerunType
    {
        All = 0,
        Failed = 1,
        Pending = 2,
        Custom = 3,
        Payment = 4,
    }
    /// <summary>
    /// Pending is 0, so an unassigned status reads as Pending.
    /// </summary>
    public enum PaymentGatewayStatus
    {
        Pending = 0,
        Progress = 1,
        Success = 2,
        Fail = 3
    }
    /// <summary>
    /// Cash and Cheque have the same values as in PaymentMethods, and Tran (3) exists only here.
    /// </summary>
    public enum PaymentMethodType
    {
        Cash = 1,
        Cheque = 2,
        Tran = 3
    }

    public enum PaymentMethods
    {
        Cash = 1,
        Cheque = 2
    }

    public enum PaymentMode
    {
        Counter = 1,
        Offline = 2,
        Online = 3
    }
    /// <summary>
    /// Pending is the default 0. Failed is 1 and Success is 2, the reverse of TrialRunStatus and
    /// BulkOperationLineStatus, which put Success at 2 and Fail at 4.
    /// </summary>
    public enum PaymentOfflineLineResult
    {
        Pending = 0,
        Failed = 1,
        Success = 2,
    }

    public enum PaymentSource
    {
        Counter = 1,
        ExternalApp = 2
    }

    public enum Period
    {
        Day = 1,
        Week = 2,
        Month = 3,
        Year = 4,
        Invoice = 5,
    }

    public enum PowerParam
    {
        Ampare = 1,
        Voltage = 2,
        Phase = 3,
        Capacity = 4,
        Energy = 5,
        ReactiveEnergy = 6,
        KVA = 7,
        PhasesOrWire = 8,
        BasicCurrent = 9,
        Volt = 10,
        Current = 11,
    }

    public enum ProfileCode
    {
        /// <summary>
        ///     Success
        /// </summary>
        Ok = 0,

        /// <summary>
        ///     Error request or any
        /// </summary>
        ErrorParameter = 1,

        CustomerNotFound = 2,
        ConsumerNotFound = 3
    }

    public enum RatingRefType
    {
        TarrifDetail = 1,
        TarrifExtraCharge = 2,
        TarrifMinimumCharge = 3,
        FixedCharge = 4,
        TarrifDetailReactive = 11
    }

    public enum ReadingLogType
    {
        AddMeter = 1,
        InputReading = 2,
        EditReading = 3,
        ReverseInvoice = 4,
        RemoveMeter = 5,
        AdjustReading = 6,
        AdjustConsumption = 7,
        ReadingReverse = 8
    }

    public enum ReadingResult
    {
        ZeroConsumption = 1,
        LowConsumption = 2,
        HighConsumption = 3,
        NoStatistic = 4,
        Other = 9,
        MeterRemoved = 12,
        MeterForCheck = 14,
        Suspened = 13
    }

    /// <summary>
    /// Input is the default 0.
    /// </summary>
    public enum ReadingSaveFlag
    {
        Input = 0,
        Edit = 1,
        ReplaceTaken = 2,
        SkipTaken = 3,
    }

    public enum ReadingType
    {
        Read = 1,
        Remote = 2,
        Estimate = 3
    }

    public enum ReceiptCode
    {
        Ok = 0,
        ErrorParameter = 1,
        ReceiptNotFound = 2
    }

    /// <summary>
    /// Values are grouped in hundreds: 100s aged debt, 200s bond, 300 consumption, 400s journal and
    /// ledger, 500s month-to-date, 600s year-to-date, 700s power, 800s cash collection, 1100s daily
    /// invoice and reading, and 1200 onward other reports.
    /// </summary>
    public enum Report
    {
        AgeDebtDetail = 100,
        AgeDebtSummarybyConnectionType = 101,
        AgeDebtSummarybyCustomerType = 102,
        AgeDebtConsumerDetail = 103,
        BondDetail = 200,
        BondSummarybyClass = 201,
        BondSummarybyEndUse = 202,
        ConsumptionHistory = 300,
        DailyJournalEntry = 400,
        DailyGeneralLeger = 401,
        MonthlyConsolidatedGL = 402,
        MTDStatisticsbyTariff = 500,
        MTDStatisticsbyConnectionType = 501,
        MTDStatisticsbyCustomerType = 502,
        MTDStatisticsbyTransformer = 503,
        MTDPowerBreakDownbyTransformer = 504,
        MTDPowerBreakDownbyConnectionType = 505,
        MTDPowerBreakDownbyCustomerType = 506,
        StatisticsDetail = 507,
        YTDStatisticsbyTariff = 600,
        YTDStatisticsbyConnectionType = 601,
        YTDStatisticsbyCustomerType = 602,
        YTDStatisticsbyTransformer = 603,
        YTDPowerBreakDownbyTransformer = 604,
        YTDPowerBreakDownbyConnectionType = 605,
        YTDPowerBreakDownbyCustomerType = 606,
        YTDStatistics = 607,
        PowerSalebyTransformer = 700,
        PowerLossesbyTransformer = 701,
        PowerGenerationDetail = 702,
        ConsolidateCashCollection = 800,
        MTDCancelCashCollection = 801,
        YTDCashCollection = 802,
        YTDCancelCashCollection = 803,
        DailyCashCollectionDetail = 804,
        DailyReceipt = 805,
        DailyMiscIncomeDetail = 806,
        DailyReceiptReverse = 807,
        DailyMiscIncomeReverse = 808,
        DailyReverseCashCollection = 809,

        DailyActiveEnergyInvoiceDetail = 1100,
        DailyInvoice = 1101,
        AgeInstallationZeroBill = 1102,
        DailyAdjustTransaction = 1103,
        DailyInstallationNotBill = 1104,
        DailyAdjustReading = 1105,
        
        
        YTDInstallationPendingActivate = 1200,
        DailyInstallationActivate = 1201,
        DailyInstallationActivateMeter = 1202,
        DailyInstallationStatusChange = 1203,
        InstallationCurrent = 1204,
        InstallationFixedCharge = 1205,
        InstallationMeterCurrent = 1206,
        InstallationFixedChargeCurrent = 1207,
        DailyInstallationStatus = 1208,
        /// <summary>
        /// An alias of PowerLossesbyTransformer (701), not a value in the 1200 block, so 1209 has
        /// no member.
        /// </summary>
        PowerLossesByTransformer = PowerLossesbyTransformer,
        PowerGeneration = 1210,
        T_R0101 = 1211,
        MTDPowerStatisticSummary = 1212,
        ReverseBillDetailReport = 1213,
        Power_Consumption_Report = 1214,
        ReadingSummary = 1215,
        AdjustTransaction = 1216,
        Installation_Invoice = 1217,
        PowerReportAccessFeedbackByUnpaidUsageSummary = 1218,
        InstantBillDetail = 1219,
        CustomersReportByRIB = 1220,
        AgeOfDebt = 1221,
        ConsolidateAgeDebtSummaryByConnectionTypeGroupByConnectionTypeReport = 1222,
        AgedDebt = 1223,
        InstallationNotBillReport = 1224,
        BondSummaryByConnectionType = 1225,
        BondSummaryByCustomerType = 1226,
        BondConnection = 1227,
        InstallationZeroBill = 1228,
        ConsolidateReport = 1229,
        ConnectionFee = 1230,
        AgeDebtSummaryByConnectionTypeReport = 1231,
        ConsolidateDailyGeneralLedger = 1232,
        Report_401 = 1233,
        RetailersPerformance = 1234,
        ReportCustomerNewInstallation = 1235,
        InstallNotActivated = 1236,
        InstallationStatusChangeReport = 1237,
        PowerStatisticDetail = 1238,

    }
    public enum ReportSettingKey
    {
        LinkServer = 1, ExportFile = 2, Schedule = 3,
        JobScheduleConfigip = 4,
    }

    /// <summary>
    /// None is 1, not 0, so an unassigned mode matches no member.
    /// </summary>
    public enum RoundingModes
    {
        None = 1,
        RoundDown = 2,
        RoundNearest = 3,
        RoundUp = 4,
        ArithmeticRounding = 5,
    }

    public enum ScheduleStatus
    {
        Uploading = 1,
        Pending = 2,
        Running = 3,
        Fail = 4,
        Success = 5,
        Canceled = 6
    }

    /// <summary>
    /// None is the default 0.
    /// </summary>
    public enum SequenceResetMode
    {
        None = 0,
        Monthly = 1,
        Yearly = 2
    }

    /// <summary>
    /// Any is 1 although it is declared after 9. The values run from 1 to 19 without gaps.
    /// </summary>
    public enum SequenceType
    {
        CustomerNo = 2,
        ConsumerNo = 3,
        InstallationNo = 4,
        InvoiceNo = 5,
        ReceiptNo = 6,
        FeedbackNo = 7,
        TranEntryNo = 8,
        MiscIncomeNo = 9,
        Any = 1,
        CustomerCode = 10,
        ConsumerCode = 11,
        InstallationCode = 12,
        Customer = 13,
        Consumer = 14,
        Installation = 15,
        Invoice = 16,
        Transaction = 17,
        Customer_Feedback = 18,
        Miscellaneous_Income = 19,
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
    /// Starts at 2, so 0 and 1 have no name. Title also starts at 2.
    /// </summary>
    public enum Sex
    {
        Male = 2,
        Female = 3,
        Other = 4
    }

    public enum SourceType
    {
        ConnectionType = 1,
        Transformer = 2,
        Feeder = 3
    }

    public enum SpecialDebtType
    {
        Payment = 1,
        Bond = 2,
        ConnectionFee = 3,
        Main = 10
    }

    public enum TariffCalculation
    {
        FlatTariff = 1,
        StepTariff = 2,
        AccumulativeTariff = 3,
        BlockTariff = 4,
    }

    public enum Title
    {
        Mr = 2,
        Mrs = 3,
        Ms = 4,
        Company = 9
    }

    public enum TokenCode
    {
        Ok = 0,
        Invalid = 1
    }

    public enum TransformerPosition
    {
        OnPole = 1,
        InCabin = 2
    }

    public enum TransformerType
    {
        Upgrade = 1,
        Downgrade = 2
    }
    /// <summary>
    /// Only 2 and 4 are named, the same numbers BulkOperationLineStatus uses for Success and Fail.
    /// </summary>
    public enum TrialRunStatus
    {
        Success = 2,
        Fail = 4
    }
    public enum TrialRunType
    {
        OnDemandRun = 1,
        ScheduleRun = 2,
        RunBill = 3,
        Preview = 4,
    }
    public enum TriggerType
    {
        Manual = 1,
        Schedule = 2,
        SolrazoApp = 3
    }
    /// <summary>
    /// ResetAccessKey is 0, so an operation left unassigned reads as a reset.
    /// </summary>
    public enum UpdateClientAccessOperation
    {
        ResetAccessKey = 0,
        Block = 1,
        Unblock = 2
    }
    /// <summary>
    /// InActive is the default 0.
    /// </summary>
    public enum UpdateConsumerPart
    {
        InActive = 0,
        DigitalBill = 1,
        BillModel = 2,
        ConsumerRefModel = 3
    }

    public enum UserSessionStatus
    {
        Active = 1,
        LoggedOut = 2,
        Idled = 3,
        Disconnected = 4
    }

    public enum UserStatus
    {
        Active = 1,
        Locked = 2,
        Removed = 3
    }
    /// <summary>
    /// All is 0, and the template tags take 11 to 13.
    /// </summary>
    public enum UserTagSearchType
    {
        All = 0,
        UserTemplate_Message = 11,
        UserTemplate_Signature = 12,
        UserTemplateSignatureDefault = 13,
    }
    /// <summary>
    /// Values step by ten after All at 0.
    /// </summary>
    public enum UserTemplateSortType
    {
        All = 0,
        Recent = 10,
        Popular = 20,
        Favorite = 30,
        Tag = 40
    }

    /// <summary>
    /// Value 2 has no member.
    /// </summary>
    public enum UserTemplateType
    {
        Message = 1,
        Signature = 3
    }

    public enum ValidateCode
    {
        Ok = 0,
        ErrorParameter = 1,
        CustomerNotFound = 2,
        InvoiceNotFound = 3,
        InvoiceNotMatch = 4
    }
    public enum ValueType
    {
        Enum = 1,
        Int = 2,
        Text = 3,
        Decimal = 4,
        DateTime = 5
    }

    public enum VisibleType
    {
        All = 1,
        Visible = 2,
        InVisible = 3
    }

    /// <summary>
    /// Same numbers and names as ScheduleStatus except at 3, which is Processing here and Running
    /// there.
    /// </summary>
    public enum WebhookStatus
    {
        Uploading = 1,
        Pending = 2,
        Processing = 3,
        Fail = 4,
        Success = 5,
        Canceled = 6,
    }
    
}
