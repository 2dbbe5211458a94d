/*
 * Collects report-template, search, process-state and layout enums, along with four delegates for
 * expand and collapse events. Most template enums start at 1, so default(T), which is 0, names no
 * member in them, while others start at 0. Several pairs of enums use the same numbers for
 * matching names. Changing a number changes what any stored or cast int maps to. Three enums carry
 * [Flags], which is why System is imported, but only Corners and PopupAnimations build their
 * members from single bits.
 */
using System;

namespace Zentalia.Component
{
	#region Enums

	public enum AccrualTemplate
    {
        Summary = 1,
        SummaryByTariff = 2,
        SummaryByConnectionType = 3,
        SummaryByCustomerType = 4,
        SummaryByTransformer = 5,
        Detail = 6,
        DetailByInstallation = 7
    }
    public enum AdjustmentReport
    {
        ConsumptionReportTemplate = 1,
        ReadingReportTemplate = 2
    }
    /// <summary>
    /// The first four members match AgeDebtTemplate in both name and number (0 to 3), and the
    /// _NewTemplate keys add 4 and 5.
    /// </summary>
    public enum AgeDebtCachingKey
    {
        ConsumerDetail = 0,
        Detail = 1,
        SummaryByConnectionType = 2,
        SummaryByCustomerType = 3,
        SummaryByConnectionType_NewTemplate = 4,
        SummaryByCustomerType_NewTemplate = 5,
    }
    public enum AgeDebtReportTemplate
    {
        General = 1,
        NewTemplate = 2
    }
    public enum AgeDebtTemplate
    {
        ConsumerDetail = 0,
        Detail = 1,
        SummaryByConnectionType = 2,
        SummaryByCustomerType = 3
    }
    public enum AuditTemplate
    {
        Tariff = 1,
        FixedCharge = 2
    }
    public enum BondDetailReportStaus
    {
        Detail = 1,
        UnPaid = 2
    }
    public enum BondDetailTemplate
    {
        BondDetail = 1,
        BondDetailByConsumer = 2
    }
    public enum BondSummaryReportType
    {
        ByConnectionTypeReport = 1,
        ByCustomerTypeReport = 2
    }
    public enum BoxTemplate
    {
        BoxDetail = 1,
        BoxSummary = 2,
        BoxSummaryByTransformer = 3
    }
    /// <summary>
    /// Uses the same numbers as CashCollectionTotalByCounterReportTemplate: GeneralTemplate is 1
    /// and ByPaymentMethodTemplate is 2.
    /// </summary>
    public enum CancelCashCollectionTotalByCounterReportTemplate
    {
        GeneralTemplate = 1,
        ByPaymentMethodTemplate = 2
    }
    public enum CashCollectionReportTemplate
    {
        CashCollection = 1,
        CancelCashCollection = 2
    }
    public enum CashierReportTemplate
    {
        General = 1,
        ByPaymentMethod = 2
    }
    public enum ChannelStatus
    {
        Work = 1,
        NotWork = 2
    }
    /// <summary>
    /// The collapse delegates take the sender and a dedicated event-args object, which is the usual
    /// .NET event handler shape.
    /// </summary>
    public delegate void CollapsedEventHandler(object sender, CollapsedEventArgs e);
    public delegate void CollapsingEventHandler(object sender, CollapsingEventArgs e);
    /// <summary>
    /// ConnectionFeeTemplate below uses the same numbers 1 to 3, with ConnectionFeeDetail as 1 in
    /// both.
    /// </summary>
    public enum ConnectionFeeSummaryTemplate
    {
        ConnectionFeeDetail = 1,
        ByConnectionTypeReport = 2,
        ByCustomerTypeReport = 3
    }
    public enum ConnectionFeeTemplate
    {
        ConnectionFeeDetail = 1,
        SummaryByConnectionType = 2,
        SummaryByCustomerType = 3
    }
    /// <summary>
    /// Uses the same names and numbers (0 to 2) as the first three ConsolidateAgeDebtCachingKey
    /// members, so a cast between the two keeps the meaning.
    /// </summary>
    public enum ConsolidateAgeDebtTemplate
    {
        Summary = 0,
        SummaryByConnectionType = 1,
        SummaryByCustomerType = 2
    }
    public enum ConsolidateBondTemplate
    {
        Summary = 0,
        SummaryByConnectionType = 1,
        SummaryByCustomerType = 2
    }
    /// <summary>
    /// General is 0 here but 1 in CashierReportTemplate, so an int cast across the two shifts by
    /// one: 1 is ByPaymentMethod here and General there.
    /// </summary>
    public enum ConsolidateCashCollectionTemplate
    {
        General = 0,
        ByPaymentMethod = 1
    }
    /// <summary>
    /// Numbers start at 3, so the default of 0 matches no member. Values 3 to 5 equal
    /// ConsolidateAgeDebtCachingKey's _NewTemplate keys.
    /// </summary>
    public enum ConsolidateConnectionFeeTemplate
    {
        Summary = 3,
        SummaryByConnectionType = 4,
        SummaryByCustomerType = 5
    }
    /// <summary>
    /// Daily is 0, the same as GeneralLedgerTemplate.Daily.
    /// </summary>
    public enum ConsolidateGeneralLedgerTemplate
    {
        Daily = 0
    }
    public enum ConsolidatePowerStatisticTemplate
    {
        Summary = 0,
        SummaryByTariff = 1,
        SummaryByCustomerType = 2
    }
    public enum ConsumerCodeConvertType
    {
        ApplyPrefix = 1,
        NewCode = 2
    }
    public enum ConsumerDebtHistory
    {
        Detail = 1,
        Peding = 2
    }
    /// <summary>
    /// TopLeft, TopRight, BottomLeft and BottomRight take bits 1, 2, 4 and 8, and every other
    /// member is an OR of those bits. For example, TLBR = 1 | 8 = 9, AllxBottomRight = 1 | 2 | 4 =
    /// 7 and All = 15. Test for one corner with HasFlag or a bitwise AND, because a value such as
    /// Top (3) holds two corners.
    /// </summary>
    [Flags]
    public enum Corners
    {
        None = 0,
        TopLeft = 1,
        TopRight = 2,
        TRTL = 3,
        BottomLeft = 4,
        TLBL = 5,
        TRBL = 6,
        AllxBottomRight = 7,
        BottomRight = 8,
        TLBR = 9,
        TRBR = 10,
        BRBL = 12,
        All = 15,
        /// <summary>
        /// Top, Left and Right are aliases of the two-corner values above. The bottom pair is BRBL,
        /// which is 4 | 8 = 12.
        /// </summary>
        Top = TRTL,
        Left = TLBL,
        Right = TRBR
    }
    public enum CounterSessionDetailReport
    {
        Detail = 1,
        DetailByPaymentMethod = 2
    }
    public enum CounterSessionReport
    {
        CounterSessionSumaryReport = 1,
        CounterSessionDetailReport = 2,
        ReceiptTotalByCashierReport = 3,
        ReceiptTotalCancelByCashierReport = 4,
        CounterSessionCashNoteReport = 5,
        CounterSessionCashNoteSumaryReport = 6,
        BondChargeAndConnectionFeeReport = 7
    }
    public enum CreditControlType
    {
        Ignored = 1,
        UnIgnored = 2
    }
    /// <summary>
    /// MonthToDate is 0 and therefore the default. None sits at 5, between the as-of ranges and
    /// LAST2MONTH (6).
    /// </summary>
    public enum CustomDateRang
    {
        MonthToDate = 0,
        YearToDate = 1,
        AsOfDate = 2,
        AsOfMonthToDate = 3,
        AsOfYearToDate = 4,
        None = 5,
        LAST2MONTH = 6
    }
    public enum CustomerChangeInfoTemplate
    {
        ChangeName = 1,
        ChangeCustomerType = 2,
        ChangeTariff = 3,
        ChangeFixedCharge = 4
    }
    public enum CustomerChangeNameTariffTemplate
    {
        CustomerChangeNameTariffDetail = 1,
        CustomerChangeNameTariffByDay = 2
    }
    public enum DialogProcess
    {
        Save = 0,
        ViewChangeLog = 1,
        Close = 2
    }
    public enum EditListTemplates
    {
        EditListDetail = 0,
        EditListSummary = 1
    }
    /// <summary>
    /// These are the expand counterparts of the collapse delegates, with the same
    /// sender-plus-arguments shape.
    /// </summary>
    public delegate void ExpandedEventHandler(object sender, ExpandedEventArgs e);
    public delegate void ExpandingEventHandler(object sender, ExpandingEventArgs e);
    public enum FeedBackSearchType
    {
        Customer = 0,
        CaseNo = 1
    }
    public enum GeneralLedgerGroupTemplate
    {
        GenernalTemplate = 1,
        ByCurrencyTemplate = 2
    }
    /// <summary>
    /// Daily, Monthly and Yearly take 0 to 2. The Genernal and ByCurrency variants of Monthly and
    /// Yearly follow at 3 to 6.
    /// </summary>
    public enum GeneralLedgerTemplate
    {
        Daily = 0,
        Monthly = 1,
        Yearly = 2,
        MonthlyGenernal = 3,
        MonthlyByCurrency = 4,
        YearlyGenernal = 5,
        YearlyByCurrency = 6
    }
    /// <summary>
    /// Members run 0 to 9 in sequence rather than as single bits, so each value names one position.
    /// OR-ing two members gives a third: TopLeft | TopRight = 3, which is BottomLeft. Center is 0.
    /// </summary>
    [Flags]
    public enum ImagePositions
    {
        Center = 0,
        TopLeft = 1,
        TopRight = 2,
        BottomLeft = 3,
        BottomRight = 4,
        MiddleCenter = 5,
        BottomCenter = 6,
        Fill = 7,
        Top = 8,
        TopCenter = 9
    }

    /// <summary>
    /// Month12 is 2 here but 1 in InProfileUsageSearchPeriod, and Custom is 4 here against 3 there,
    /// so casting one enum to the other by number changes the period.
    /// </summary>
    public enum InProfileDebtSearchPeriod
    {
        Month6 = 1,
        Month12 = 2,
        Month24 = 3,
        Custom = 4
    }
    public enum InProfileUsageSearchPeriod
    {
        Month12 = 1,
        Month24 = 2,
        Custom = 3
    }
    public enum InstallationActivateMeterTemplate
    {
        InstallationActivateMeter = 1,
        UATInstallationActivateMeter = 2
    }
    /// <summary>
    /// Values 1 to 3 stand for 6, 12 and 24 months, so the number is not the month count.
    /// </summary>
    public enum InstallationConsumptionHistoryTemplate
    {
        Template6Months = 1,
        Template12Months = 2,
        Template24Months = 3
    }
    public enum InstallationCurrentTemplate
    {
        InstallationCurrent = 1,
        InstallationCurrentFixedCharge = 2,
        InstallationConnect = 3,
        InstallationConnectMeter = 4,
        InstallationCurrentSummary = 5
    }
    public enum InstallationStatusTemplate
    {
        InstallationChageStatus = 1,
        DisconnectReconnect = 2,
    }
    public enum InterCompanyReportTemplate
    {
        OutGoingDetail = 1,
        OutGoingByCounterSummary = 2,
        IncomingDetail = 3,
        IncomingByCounterSummary = 4,
        CollectionSumary = 5
    }
    /// <summary>
    /// Address is 0 and so the default. None sits at 10, among the other members rather than at 0.
    /// </summary>
    public enum LocationType
    {
        Address = 0,
        Location = 1,
        Point = 2,
        BOTH_ADDRESS = 3,
        Company = 4,
        Commune = 5,
        Border = 6,
        Village = 7,
        Text = 8,
        Transformer = 9,
        None = 10,
        Province = 11,
        Installation = 12,
        General = 13
    }
    public enum MeterAgeReportTemplate
    {
        MeterAgeReport = 1
    }
    public enum MeterSearchType
    {
        Meter = 0,
        InstallationCode = 1
    }
    public enum MiscIncomeReceiptType
    {
        POSReceipt = 0,
        Normal = 1,
        Cheque = 2
    }
    /// <summary>
    /// Fail is 0, so an unset status reads as Fail. Success is 1.
    /// </summary>
    public enum MonitorReportStatus
    {
        Success = 1,
        Fail = 0
    }
    public enum MonitorReportTemplate
    {
        AgentSchedule = 1,
        ReportRun = 2
    }
    public enum PeriodSearchType
    {
        Year = 1,
        Years = 2,
        All = 3,
        Custom = 4
    }
    /// <summary>
    /// Directions use the low bits 0x1 to 0x10, and effects use separate high bits from 0x40000 to
    /// 0x200000, so one value can carry both. For example, Slide | LeftToRight is 0x40001. Read
    /// each part with a mask or HasFlag.
    /// </summary>
    [Flags]
    public enum PopupAnimations
    {
        None = 0,
        LeftToRight = 0x1,
        RightToLeft = 0x2,
        TopToBottom = 0x4,
        BottomToTop = 0x8,
        Center = 0x10,
        Slide = 0x40000,
        Blend = 0x80000,
        Roll = 0x100000,
        SystemDefault = 0x200000
    }
    public enum PowerBreakDownTemplate
    {
        Transformer = 1,
        ConnectionType = 2,
        CustomerType = 3
    }
    public enum PowerGenerationTemplate
    {
        Detail = 1,
        Transformer = 2,
        TransformerTariff = 3,
        Tariff = 4
    }
    public enum PowerLossesTemplate
    {
        Summary = 1,
        YTD = 2
    }
    public enum PowerStatisticSumaryTemplate
    {
        Tariff = 1,
        ConnectionType = 2,
        CustomerType = 3,
        Transformer = 4
    }
    /// <summary>
    /// Stages are numbered in the order they happen, with Ready = 5 and Error = 6; Exception and
    /// Pending follow.
    /// </summary>
    public enum PrintInvoiceProcess
    {
        Waiting = 1,
        DownloadingInvoice = 2,
        PreparingInvoice = 3,
        SendingToPrinter = 4,
        Ready = 5,
        Error = 6,
        Exception = 7,
        Pending = 8
    }

    /// <summary>
    /// NoDatasToPrint is 0 and the default. States run 0 to 14 in declared order, with Ready as 5
    /// and Error as 6, the same as in the other print process enums.
    /// </summary>
    public enum PrintReadingProcess
    {
        NoDatasToPrint = 0,
        GettingDatas = 1,
        Waiting = 2,
        GenerateReport = 3,
        Printing = 4,
        Ready = 5,
        Error = 6,
        Billed = 7,
        Completed = 8,
        Exception = 9,
        Loading = 10,
        Modifying = 11,
        None = 12,
        Prepare = 13,
        Reading = 14
    }
    /// <summary>
    /// Shares values 1 to 6 with PrintInvoiceProcess. Waiting (1), SendingToPrinter (4), Ready (5)
    /// and Error (6) also match by name.
    /// </summary>
    public enum PrintReportProcess
    {
        Waiting = 1,
        DownloadingData = 2,
        PreparingReport = 3,
        SendingToPrinter = 4,
        Ready = 5,
        Error = 6
    }
    public enum ReadingListTemplates
    {
        ReadingListTemplate1 = 0,
        ReadingListTemplate2 = 1
    }
    public enum ReceiptDetailByCounterTemplate
    {
        ReceiptDetail = 1,
        CancelReceiptDetail = 2
    }
    public enum ReceiptDetailReport
    {
        GeneralTemplate = 1,
        WithGroupTemplate = 2
    }
    public enum ReceiptTemplate
    {
        POSReceiptSlip = 0,
        POSReceipt = 1,
        POSCheque = 2,
        A4Receipt = 3
    }
    public enum ReportTemplate
    {
        General = 0
    }
    public enum RequestSearchKey
    {
        RequestNo = 1,
        AdvancedFilter = 2
    }
    /// <summary>
    /// Being internal, it is visible only inside this assembly. None is 0, and the edges and
    /// corners run clockwise from Left (1) through Top (3), Right (5) and Bottom (7) to BottomLeft
    /// (8).
    /// </summary>
    internal enum ResizeType
    {
        None = 0,
        Left = 1,
        TopLeft = 2,
        Top = 3,
        TopRight = 4,
        Right = 5,
        BottomRight = 6,
        Bottom = 7,
        BottomLeft = 8
    }

    public enum TotalCounterSessionCashNoteReportTemplate
    {
        GroupByBranch = 1,
        GroupByCounterSession = 2,
        SumaryByCounterSession = 3
    }
    public enum TransformerTemplate
    {
        TransformerDetail = 1,
        TransformerSummary = 2
    }
    /// <summary>
    /// Numbers match ReceiptDetailByCounterTemplate: ReceiptDetail is 1 and CancelReceiptDetail is
    /// 2.
    /// </summary>
    public enum UATReceiptDetailTemplate
    {
        ReceiptDetail = 1,
        CancelReceiptDetail = 2
    }
    public enum UATReceiptSummaryTemplate
    {
        ReceiptSummary = 1,
        CancelReceiptSummary = 2
    }
    public enum UserListReportTemplate
    {
        All = 1,
        CustomerCare = 2
    }

    #endregion Enums
}
