/*
 * Holds named lists of property names, grouped by model and action. The entries use the models'
 * own spelling. Where the model is shown, a list matches it: for example, ChannelTrackingFields
 * names exactly the four Channel properties that carry AuditData. Each field is a mutable static
 * List, so a change made through any reference is seen by every user of that list.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class ModelTrackingFields
    {
        /// <summary>
        /// Covers consumer, customer, type, request and address names, plus Status and Branch;
        /// InstalationTypeUpdateTrackingFields reuses five of these names.
        /// </summary>
        public static List<string> InstallationCreatingTrackingFields = new List<string>
        {
             "Consumer",
             "Customer",
             "TotalFamily",
             "CustomerType",
             "ConnectionType",
             "InstallationType",
             "RequestDate",
             "AddressText",
             "Note",
             "Status",
             "Branch"
        };

        /// <summary>
        /// All eight names appear again in InstalationTypeLocationUpdate, which adds pole, meter
        /// position, location, address, status, request date and note.
        /// </summary>
        public static List<string> InstallationActivatingTrackingFields = new List<string>
        {
            "ActivateDate",
            "BoxCode",
            "Transformer",
            "Feeder",
            "FeederLink",
            "BillingCycle",
            "ReadingPosition",
            "PrintingPosition"
        };

        /// <summary>
        /// Shares Consumer, CustomerType, InstallationType, ConnectionType and Status with the
        /// creating list, and adds Attachments.
        /// </summary>
        public static List<string> InstalationTypeUpdateTrackingFields = new List<string>
        {
            "Consumer",
            "CustomerType",
            "InstallationType",
            "ConnectionType",
            "Attachments",
            "Status"
        };

        /// <summary>
        /// With fifteen names, this is the largest of the six installation lists and a superset of
        /// InstallationActivatingTrackingFields.
        /// </summary>
        public static List<string> InstalationTypeLocationUpdate = new List<string>
        {
            "BoxCode",
            "PoleCode",
            "Transformer",
            "Feeder",
            "FeederLink",
            "BillingCycle",
            "MeterPosition",
            "ReadingPosition",
            "PrintingPosition",
            "ActivateDate",
            "LocationCode",
            "AddressText",
            "Status",
            "RequestDate",
            "Note"
        };

        /// <summary>
        /// Names the meter, register, code, tariff and class, the multiplier, the read and use
        /// dates, the status and the billing flag.
        /// </summary>
        public static List<string> InstallationMeterTrackingFields = new List<string>
        {
            "Meter",
            "MeterRegister",
            "MeterCode",
            "Tariff",
            "MeterClass",
            "Multiplier",
            "LastReadDate",
            "StartUseDate",
            "EndUseDate",
            "InstallationMeterStatus",
            "MeterBillingFlag",
            "Note"
        };

        /// <summary>
        /// Names the fixed charge with its quantity, its activated and last charge dates, its
        /// status and its note.
        /// </summary>
        public static List<string> InstallationFixedChargeTrackingFields = new List<string>
        {
            "FixedCharge",
            "Quantity",
            "ActivatedDate",
            "LastChargeDate",
            "Status",
            "Note"
        };

        /// <summary>
        /// Differs from BranchTrackingFields only by having LocationCode where that list has
        /// Company.
        /// </summary>
        public static List<string> CompanyTrackingFields = new List<string>
        {
           "Code",
           "Name",
           "Phone",
           "Email",
           "LocationCode",
           "AddressText"
        };

        /// <summary>
        /// Has a single entry, so Value is the only setting name listed.
        /// </summary>
        public static List<string> SettingTrackingFields = new List<string>
        {
            "Value"
        };

        /// <summary>
        /// Four company setting names covering trimming, rounding, a billing block and register
        /// removal on activation.
        /// </summary>
        public static List<string> CompanySettingTrackingFields = new List<string>
        {
            "DecimalTrimming",
            "FinalRounding",
            "BlockAllBIlling",
            "RemovableMeterRegisterWhenActivateInstallation"
        };

        /// <summary>
        /// Has the same contact names as CompanyTrackingFields, with Company in place of
        /// LocationCode.
        /// </summary>
        public static List<string> BranchTrackingFields = new List<string>
        {
            "Code",
            "Name",
            "Phone",
            "Email",
            "AddressText",
            "Company"
        };

        /// <summary>
        /// Covers meter serial, status, digits, current ratings and the linked company and type;
        /// many of these names also appear in MeterTypeTrackingFields.
        /// </summary>
        public static List<string> MeterTrackingFields = new List<string>
        {
            "Serial",
            "MeterStatus",
            "Multiplier",
            "ReadingDigit",
            "Digital",
            "LastInstallDate",
            "LastReadDate",
            "DecimalDigit",
            "Digital",
            "SealBy",
            "Company",
            "Pharse",
            "CommType",
            "MeterType",
            "BasicCurrent",
            "MaximumCurrent",
            "Note"
        };

        /// <summary>
        /// Includes CurrentTariff and CurrentRead, which MeterTypeRegisterTrackingFields leaves
        /// out.
        /// </summary>
        public static List<string> MeterRegisterTrackingFields = new List<string>
        {
            "Code",
            "MeterClass",
            "CurrentTariff",
            "CurrentRead",
            "Note"
        };

        /// <summary>
        /// Holds type-level names that mirror many meter names, plus MeterBrand and MeterModel.
        /// </summary>
        public static List<string> MeterTypeTrackingFields = new List<string>
        {
            "Name",
            "Note",
            "Multiplier",
            "MeterBrand",
            "ReadingDigit",
            "MeterModel",
            "Digital",
            "DecimalDigit",
            "CommType",
            "Pharse",
            "Company",
            "BasicCurrent",
            "MaximumCurrent"
        };

        /// <summary>
        /// Holds the three names it shares with MeterRegisterTrackingFields: Code, MeterClass and
        /// Note.
        /// </summary>
        public static List<string> MeterTypeRegisterTrackingFields = new List<string>
        {
            "Code",
            "MeterClass",
            "Note"
        };

        /// <summary>
        /// Sixteen tariff names covering rates, minimum charge settings, effective dates, and the
        /// linked account items, group, currency and company.
        /// </summary>
        public static List<string> TariffTrackingFields = new List<string>
        {
            "Code",
            "Name",
            "BaseRate",
            "MinimumCharge",
            "MinimumChargeQty",
            "MinimumChargeValue",
            "TariffCalculation",
            "EffectiveFromDate",
            "EffectiveToDate",
            "Note",
            "BaseAccountItem",
            "TariffGroup",
            "Currency",
            "Company",
            "MinimumChargAccountItem",
            "ReactiveRate"
        };

        /// <summary>
        /// Has EffectiveFromDate and EffectiveToDate like the tariff list, and adds Interval and
        /// Period.
        /// </summary>
        public static List<string> FixedChargeTrackingFields = new List<string>
        {
            "Code",
            "Name",
            "Note",
            "Currency",
            "Company",
            "Interval",
            "Period",
            "EffectiveFromDate",
            "EffectiveToDate"
        };

        /// <summary>
        /// Names both currencies of the pair, the rate date, DisplayRate and the company.
        /// </summary>
        public static List<string> ExchangeRateTrackingField = new List<string>
        {
            "FromCurrency",
            "RateDate",
            "DisplayRate",
            "Company",
            "ToCurrency"
        };

        /// <summary>
        /// Names the counter, branch, currency, user and cashier, the session and open dates, and
        /// the counter status.
        /// </summary>
        public static List<string> OpenCounterTrackingFields = new List<string>
        {
            "Counter",
            "Branch",
            "Currency",
            "User",
            "SessionDate",
            "OpenDate",
            "CounterStatus",
            "Cashier"
        };

        /// <summary>
        /// Holds only the close date and the two totals, TotalExpected and TotalActual.
        /// </summary>
        public static List<string> CloseCounterTrackingFields = new List<string>
        {
            "CloseDate",
            "TotalExpected",
            "TotalActual"
        };

        /// <summary>
        /// Names the credit term, the limit and its currency.
        /// </summary>
        public static List<string> CreditRuleDetailTrackingFields = new List<string>
        {
            "CreditTerm",
            "CreditLimit",
            "Currency"
        };

        /// <summary>
        /// Names the links to company, nature, debt type and division, plus code, name and note.
        /// </summary>
        public static List<string> AccountTypeTrackingFields = new List<string>
        {
             "Company",
             "AccountNature",
             "DebtType",
             "AccountDivision",
             "Code",
             "Name",
             "Note"
        };

        public static List<string> CounterTypeTrackingFields = new List<string>
        {
             "Name",
             "Note"
        };

        /// <summary>
        /// Matches the four Channel properties that carry AuditData: Code, Name, SettingData and
        /// Enable.
        /// </summary>
        public static List<string> ChannelTrackingFields = new List<string>
		{
            "Code",
            "Name",
            "SettingData",
            "Enable"
		};

        /// <summary>
        /// Matches the ten NotificationTemplate properties that carry AuditData, including Company,
        /// Rule and the four SolrazoApp texts.
        /// </summary>
        public static List<string> NotificationTemplateTrackingFields = new List<string>
		{
            "Name",
            "Rule",
            "Company",
            "Subject",
            "Message",
            "SolrazoAppSubjectKH",
            "SolrazoAppMessageKH",
            "SolrazoAppSubjectEN",
            "SolrazoAppMessageEN",
            "TemplateType"
        };

        /// <summary>
        /// Names four ConsumerChannelGroup properties; on the model only Name and TotalConsumer
        /// carry AuditData, while Note and Details do not.
        /// </summary>
        public static List<string> ConsumerChannelGroupTrackingFields = new List<string> {
            "Name", "TotalConsumer", "Note", "Details" };

        /// <summary>
        /// Lists only the Consumer navigation of ConsumerChannelGroupDetail; Transformer is not
        /// listed.
        /// </summary>
        public static List<string> ConsumerChannelGroupDetailTrackingFields = new List<string> { "Consumer" };

        /// <summary>
        /// Matches the four NotificationRule properties that carry AuditData, including the Details
        /// list.
        /// </summary>
        public static List<string> NotificationRuleTrackingFields = new List<string>
		{
            "Name",
            "ChannelQuantity",
            "Note",
            "Details",
        };
                      
        /// <summary>
        /// Names the two audited members of NotificationRuleDetail; the AuditData label on Order
        /// reads ChannelOrdering.
        /// </summary>
        public static List<string> NotificationRuleDetailTrackingFields = new List<string>
		{
            "Channel",
            "Order"
        };

        /// <summary>
        /// Lists exactly the five string properties of RegisterMapping; MeterTypeId and CommTypeId
        /// are not listed.
        /// </summary>
        public static List<string> RegisterMappingFields = new List<string>
        {
            "Param1",
            "Param2",
            "Param3",
            "Param4",
            "RegisterCode",
        };
    }
}
