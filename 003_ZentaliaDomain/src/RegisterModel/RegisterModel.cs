/*
 * Static lookup from domain model types to the name of the module each belongs to, such as
 * AccountingModule or PaymentModule; several types share each module. A collection initializer
 * fills the table once, when the class is first used, and nothing in this class changes it
 * afterwards.
 */
namespace Zentalia.Domain.RegisterModel
{
    using Zentalia.Domain.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Holds only the static table; the class has no instance state.
    /// </summary>
    public class RegisterModel
    {
        /// <summary>
        /// The initializer calls Add for each pair, so listing a type twice would throw an
        /// ArgumentException while the class initializes, which shows up as a
        /// TypeInitializationException on first access. Reading an unlisted type through the
        /// indexer throws KeyNotFoundException; TryGetValue or ContainsKey avoid that. Keys are
        /// Type objects, so a subclass is a separate key from its base type. Values are plain
        /// strings, so the compiler does not catch a misspelt module name.
        /// </summary>
        public static Dictionary<Type, string> registerModel = new Dictionary<Type, string>
        {
            { typeof(AccountDivision), "AccountingModule" },
            { typeof(AccountItem), "AccountingModule" },
            { typeof(AccountType), "AccountingModule" },
            { typeof(Ledger), "AccountingModule" },
            { typeof(EditRule), "BillingModule" },
            { typeof(Billing), "BillingModule" },
            { typeof(BillingStatusLog), "BillingModule" },
            { typeof(BillingPeriod), "BillingModule" },
            { typeof(BillingCycle), "BillingModule" },
            { typeof(BillingCycleGroup), "BillingModule" },
            { typeof(Reading), "BillingModule" },
            { typeof(FixedCharge), "BillingModule" },
            { typeof(Tariff), "BillingModule" },
            { typeof(TariffDetail), "BillingModule" },
            { typeof(TariffExtraCharge), "BillingModule" },
            { typeof(Holiday), "CompanyModule" },
            { typeof(Company), "CompanyModule" },
            { typeof(Address), "CompanyModule" },
            { typeof(Branch), "CompanyModule" },
            { typeof(Consumer), "CustomerModule" },
            { typeof(ConsumerBond), "CustomerModule" },
            { typeof(ConsumerDebt), "CustomerModule" },
            { typeof(Customer), "CustomerModule" },
            { typeof(CustomerClass), "CustomerModule" },
            { typeof(CustomerType), "CustomerModule" },
            { typeof(Installation), "CustomerModule" },
            { typeof(InstallationConsumer), "CustomerModule" },
            { typeof(InstallationFixedCharge), "CustomerModule" },
            { typeof(InstallationMeter), "CustomerModule" },
            { typeof(InstallationType), "CustomerModule" },
            { typeof(Invoice), "InvoiceModule" },
            { typeof(InvoiceDetail), "InvoiceModule" },
            { typeof(BondCharge), "InvoiceModule" },
            { typeof(Meter), "MeterModule" },
            { typeof(MeterRegister), "MeterModule" },
            { typeof(MeterType), "MeterModule" },
            { typeof(MeterTypeRegister), "MeterModule" },
            { typeof(TamperType), "MeterModule" },
            { typeof(MeterTamper), "MeterModule" },
            { typeof(ReadingIssueType), "MeterModule" },
            { typeof(ReadingIssue), "MeterModule" },
            { typeof(Counter), "PaymentModule" },
            { typeof(CounterSession), "PaymentModule" },
            { typeof(CounterSessionCurrency), "PaymentModule" },
            { typeof(CounterSessionCashNote), "PaymentModule" },
            { typeof(CashNote), "PaymentModule" },
            { typeof(Receipt), "PaymentModule" },
            { typeof(ReceiptDetail), "PaymentModule" },
            { typeof(PaymentPriority), "PaymentModule" },
            { typeof(Area), "PowerModule" },
            { typeof(Feeder), "PowerModule" },
            { typeof(PowerUnit), "PowerModule" },
            { typeof(Transformer), "PowerModule" },
            { typeof(FeederBillingCycle), "PowerModule" },
            { typeof(TransformerBillingCycleGroup), "PowerModule" },
            { typeof(SystemSetting), "SettingModule" },
            { typeof(CompanySetting), "SettingModule" },
            { typeof(BranchSetting), "SettingModule" },
            { typeof(Position), "StaffModule" },
            { typeof(Employee), "StaffModule" },
            { typeof(Setting), "SystemModule" },
            { typeof(Sequence), "SystemModule" },
            { typeof(LookupGroup), "SystemModule" },
            { typeof(Lookup), "SystemModule" },
            { typeof(Currency), "SystemModule" }, 
            { typeof(ExchangeRate), "SystemModule" }
        };
    }
}
