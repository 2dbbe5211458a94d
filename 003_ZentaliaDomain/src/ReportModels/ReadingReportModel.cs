/*
 * Defines the data behind the meter reading report and the edit list report in two layers.
 * ReadingReportModel and EditListReportModel hold a billing cycle header with totals, a list of
 * installations, and a flat list of meters that point back to their installation by
 * InstallationId. Nearly every value in that layer is already display text. ReadingReport and
 * EditingReadingReport instead carry typed rows, with decimals, enums and dates, in a single Items
 * list. The classes hold data only.
 */
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ReportModels
{
    /// <summary>
    /// Header for one billing cycle's reading sheet, with totals for customers, installations,
    /// meters, registers and boxes; ScheduleDate is already formatted as a string.
    /// </summary>
    public class ReadingReportModel
    {
        public int BillingId { get; set; }
        public int BillingCycleId { get; set; }

        public string BillingCycle { get; set; }
        public int TotalCustomer { get; set; }
        public int TotalInstallation { get; set; }
        public int TotalMeter { get; set; }
        public int TotalRegister { get; set; }
        public int TotalBox { get; set; }
        public string ScheduleDate { get; set; }
        
        /// <summary>
        /// Installations and InstallationMeters start as empty lists and are not nested. Meters are
        /// matched to an installation by InstallationId, so keeping that id consistent between the
        /// two lists is up to whoever fills them.
        /// </summary>
        public List<ReadingReportInstallationModel> Installations { get; set; } = new List<ReadingReportInstallationModel>();

        public List<ReadingReportInstallationMeterModel> InstallationMeters { get; set; } = new List<ReadingReportInstallationMeterModel>();
    }

    /// <summary>
    /// An installation row with customer, position, address, location and meter position.
    /// BalanceString is an already formatted balance, while CurrencyId stays numeric.
    /// </summary>
    public class ReadingReportInstallationModel
    {
        public int InstallationId { get; set; }
        public string InstallationNo { get; set; }
        public string InstallationType { get; set; }
        public string CustomerName { get; set; }
        public string CustomerType { get; set; }
        public int Position { get; set; }
        public int CurrencyId { get; set; }
        public string AddressText { get; set; }
        public string Location { get; set; }
        public string MeterPosition { get; set; }
        public string PhoneNumber { get; set; }
        public string BalanceString { get; set; }
    }

    /// <summary>
    /// Every reading value here, including Multiplier, Previous, Current and Total, is a string, so
    /// rounding and digit formatting are settled before the row is filled. EditStatus is plain text
    /// here, unlike the EditStatus enum on ReadingReport.ReadingReportItem.
    /// </summary>
    public class ReadingReportInstallationMeterModel
    {
        public int InstallationId { get; set; }
        public int InstallationMeterId { get; set; }
        public string MeterCode { get; set; }
        public string MeterTypeCode { get; set; }
        public string TarrifCode { get; set; }
        public string LastReadDateString { get; set; }
        public string Multiplier { get; set; }
        public string Previous { get; set; }
        public string DecimalInputString { get; set; }
        public string ConsumptionHistory { get; set; }
        public string Total { get; set; }
        public string EditStatus { get; set; }
        public string Current { get; set; }
        public string InputBy { get; set; }
        public string InputDate { get; set; }
    }

    /// <summary>
    /// The edit list counterpart of ReadingReportModel: it adds TotalEditInstallation and ReadyBy
    /// and names the box total TotalBoxCode.
    /// </summary>
    public class EditListReportModel
    {
        public int BillingId { get; set; }
        public int BillingCycleId { get; set; }

        public string BillingCycle { get; set; }
        public int TotalCustomer { get; set; }
        public int TotalInstallation { get; set; }
        public int TotalEditInstallation { get; set; }
        public int TotalMeter { get; set; }
        public int TotalRegister { get; set; }
        public int TotalBoxCode { get; set; }
        public string ScheduleDate { get; set; }
        /// <summary>
        /// ReadyBy starts as an empty string, so it is not null unless set so; the other string
        /// properties in this class start null.
        /// </summary>
        public string ReadyBy { get; set; } = "";

        public List<EditListReportInstallationModel> Installations { get; set; } = new List<EditListReportInstallationModel>();

        public List<EditListReportInstallationMeterModel> InstallationMeters { get; set; } = new List<EditListReportInstallationMeterModel>();
    }

    /// <summary>
    /// Has the same fields as ReadingReportInstallationModel, except that the balance and phone are
    /// named Balance and Phone.
    /// </summary>
    public class EditListReportInstallationModel
    {
        public int InstallationId { get; set; }
        public string InstallationNo { get; set; }
        public string InstallationType { get; set; }
        public string CustomerName { get; set; }
        public string CustomerType { get; set; }
        public int Position { get; set; }
        public int CurrencyId { get; set; }
        public string AddressText { get; set; }
        public string Location { get; set; }
        public string MeterPosition { get; set; }
        public string Balance { get; set; }
        public string Phone { get; set; }
    }

    /// <summary>
    /// A meter row for the edit list. Besides the string readings, it carries estimated, highest
    /// and lowest figures as text and a Message. CurrentDate and PreviousDate stay DateTime, while
    /// TotalDays is text.
    /// </summary>
    public class EditListReportInstallationMeterModel
    {
        public int InstallationId { get; set; }
        public int InstallationMeterId { get; set; }
        public string MeterCode { get; set; }
        public string Multiplier { get; set; }
        public string Previous { get; set; }
        public string Current { get; set; }
        public string Total { get; set; }
        public string ConsumptionHistory { get; set; }
        public string Message { get; set; }
        public string EstimatedString { get; set; }
        public string HightestString { get; set; }
        public string LowestString { get; set; }
        public DateTime CurrentDate { get; set; }
        public DateTime PreviousDate { get; set; }
        public string TotalDays { get; set; }
    }



    /*
     * This is the supporting Report classes for reading
     */
    public class ReadingReport
    {
        public int BillingId { get; set; }
        public int BillingCycleId { get; set; }
        public string BillingCycle { get; set; }
        public string PrintBy { get; set; }
        public DateTime PrintDate { get; set; }
        /// <summary>
        /// Items has no initializer, so it is null until a list is assigned; code that adds rows
        /// must create the list first.
        /// </summary>
        public List<ReadingReportItem> Items { get; set; }
        /// <summary>
        /// ScheduleDate is a DateTime here, whereas ReadingReportModel holds it as a string.
        /// </summary>
        public DateTime ScheduleDate { get; set; }

        /// <summary>
        /// A typed reading row combining installation, customer, meter and register ids with
        /// decimal readings. It also carries the inputs needed to format those readings itself:
        /// DecimalDigit, ReadingDigit, CurrencyFormat and CurrencyId.
        /// </summary>
        public class ReadingReportItem
        {
            public long Id { get; set; }
            public int InstallationId { get; set; }
            public int Position { get; set; }
            public int InstallationMeterId { get; set; }
            public string InstallationNo { get; set; }
            public string CustomerName { get; set; }
            public string InstallationType { get; set; }
            public string CustomerType { get; set; }
            public string MeterCode { get; set; }
            public decimal Multiplier { get; set; }
            public decimal Previous { get; set; }
            public decimal Current { get; set; }
            public decimal Total { get; set; }
            public bool IsRead { get; set; }
            /// <summary>
            /// EditStatus and Status use the EditStatus and InstallationMeterStatus enums from the
            /// domain enums, not text.
            /// </summary>
            public EditStatus EditStatus { get; set; }
            public string ReadingBy { get; set; }
            public int ReadByStaffId { get; set; }
            public bool IsRenew { get; set; }
            public int CustomerId { get; set; }
            public string PhoneNumber { get; set; }
            public decimal Balance { get; set; }
            public string CurrencyFormat { get; set; }
            public int CurrencyId { get; set; }
            public int DecimalDigit { get; set; }
            public int ReadingDigit { get; set; }
            public string Location { get; set; }
            public InstallationMeterStatus Status { get; set; }
            public string InputBy { get; set; }
            public string BoxCode { get; set; }
            public string MeterSerial { get; set; }
            public int MeterRegisterId { get; set; }
            public string RegisterCode { get; set; }
            public DateTime ReadingRowDate { get; set; }
            /// <summary>
            /// The properties from here down have initializers: text defaults to "-" or an empty
            /// string, and dates to Consts.MIN_DATE. These strings are therefore non-null unless
            /// set to null, unlike the text properties above, which start null.
            /// </summary>
            public string TariffCode { get; set; } = "-";
            public string MeterPosition { get; set; } = "-";
            public string CurrencyCode { get; set; } = "-";
            public string Address { get; set; } = "";
            public DateTime LastReadDate { get; set; } = Consts.MIN_DATE;
            public string MeterTypeCode { get; set; } = "-";
            public DateTime InputDate { get; set; } = Consts.MIN_DATE;
            public DateTime ReadingDate { get; set; } = Consts.MIN_DATE;
            public string ConsumptionHistory { get; set; } = "";
        }
    }

    /*
    * This is for the editing reading report.
    */
    public class EditingReadingReport
    {
        public int BillingId { get; set; }

        public int BillingCycleId { get; set; }

        public string BillingCycle { get; set; }

        public string PrintBy { get; set; }

        public DateTime PrintDate { get; set; }

        /// <summary>
        /// Items starts null, like ReadingReport.Items. Billing holds the whole
        /// Domain.Models.Billing object next to the copied BillingId and BillingCycleId, and
        /// nothing here keeps them in agreement.
        /// </summary>
        public List<EditReadingReportItem> Items { get; set; }
        public Domain.Models.Billing Billing { get; set; }

        /// <summary>
        /// A row of the editing report: decimal Previous, Current, Multiplier and Total, with
        /// Estimated, Highest and Lowest beside them, plus installation, customer, location, feeder
        /// and connection details.
        /// </summary>
        public class EditReadingReportItem
        {
            public long Id { get; set; }

            public int InstallationId { get; set; }

            public int CustomerId { get; set; }

            public string InstallationCode { get; set; }

            public string CustomerName { get; set; }

            public int InstallationMeterId { get; set; }

            public decimal Previous { get; set; }

            public decimal Current { get; set; }

            public decimal Multiplier { get; set; }

            public decimal Total { get; set; }

            public decimal Estimated { get; set; }

            public decimal Highest { get; set; }

            public decimal Lowest { get; set; }

            public string InstallationAddress { get; set; }

            public string CustomerType { get; set; }

            public string MeterPosition { get; set; }

            public string InstallationType { get; set; }

            public int CurrencyId { get; set; }

            public string Currency { get; set; }

            /// <summary>
            /// MeterCode, TariffCode, Message, History, TransformerCode and BoxCode have default
            /// text. TransformerCode starts as the literal "Cabin - Feeder -" and keeps that text
            /// unless it is assigned.
            /// </summary>
            public string MeterCode { get; set; } = "";

            public int ReadingPosition { get; set; }

            public string MeterRating { get; set; }

            public decimal Balance { get; set; }

            public int DecimalDigit { get; set; }

            public int ReadingDigit { get; set; }

            public string Location { get; set; }

            public string Feeder { get; set; }

            public string ConnectionType { get; set; }

            public string TariffCode { get; set; } = "-";

            public string Message { get; set; } = "";

            public string History { get; set; } = "";

            /// <summary>
            /// PreviousDate and CurrentDate have no initializer, so they start at DateTime's
            /// default, unlike the Consts.MIN_DATE defaults on ReadingReportItem.
            /// </summary>
            public DateTime PreviousDate { get; set; }

            public DateTime CurrentDate { get; set; }

            public string TransformerCode { get; set; } = "Cabin - Feeder -";

            public string BoxCode { get; set; } = "-";

            public string Phone { get; set; }

            public string CurrencyFormat { get; set; }

            public string MeterSerial { get; set; }

            public int MeterRegisterId { get; set; }

            public string ReadBy { get; set; }
        }
    }
}
