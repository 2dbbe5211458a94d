/*
 * Supplies the report module's name and its report menu to whatever hosts BaseModule subclasses.
 * GetDescription and GetDisplayName both return the same localized Report string, and GetReports
 * hands back an empty list. GetMenuBars builds a fresh two-tier menu on every call. Level-2 group
 * entries hang under the dashboard with an empty FormName. Level-3 report entries name the page to
 * open by its full type name and point at their group by setting ParentKey to the group's Key. The
 * class keeps no fields, so the methods share no state and can be called in any order.
 */
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Enums;
using Zentalia.Report.Interfaces;
using Zentalia.Report.Interfaces.Audit;
using Zentalia.Report.Interfaces.Billing;
using Zentalia.Report.Interfaces.Consolidate;
using Zentalia.Report.Interfaces.Customer;
using Zentalia.Report.Interfaces.GL;
using Zentalia.Report.Interfaces.Payment;
using Zentalia.Report.Interfaces.Power;
using System.Collections.Generic;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Report
{
    /// <summary>
    /// ReportModule holds no data of its own. Every override rebuilds its result from the aliased
    /// domain resources, type names and AuthKey values each time it is called.
    /// </summary>
    public class ReportModule : BaseModule
    {        
        /// <summary>
        /// Reads Resources.Report through the alias declared above, which points at
        /// Zentalia.Domain.Resources rather than this assembly's Properties.Resources. The text is
        /// fetched on each call, and the description and display name are the same string.
        /// </summary>
        public override string GetDescription()
        {
            return Resources.Report;
        }

        /// <summary>
        /// Returns the same Resources.Report text as GetDescription. The accounting group in
        /// GetMenuBars carries AuthKey.Report as its Key but shows Resources.Accounting, so the
        /// module's title and that group's label are different strings.
        /// </summary>
        public override string GetDisplayName()
        {
            return Resources.Report;
        }

        /// <summary>
        /// Every entry here uses MenuOption.ReportPreview and the bullet icon from this assembly's
        /// Properties.Resources, while labels mostly come from the aliased domain Resources. Group
        /// entries use Level 2, an empty FormName and ParentKey = AuthKey.Dashboard. Report entries
        /// use Level 3 and set ParentKey to their group's Key. New MenuBar objects are created on
        /// each call, so a caller that changes one, for example its IsExpand flag, does not affect
        /// the next call's result.
        /// </summary>
        public override List<MenuBar> GetMenuBars()
        {
            // Group for the accounting reports. Its Key, AuthKey.Report, is the ParentKey of
            // exactly three entries: the general ledger, journal entry and adjust transaction
            // reports. Moving those reports to another group means changing their ParentKey, not
            // their position in the list.
            var GMenu = new MenuBar() { DisplayName = Resources.Accounting, FormName = string.Empty, Index = 54, Level = 2, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.Dashboard, Key = AuthKey.Report, IsExpand = false };

            // FormName comes from typeof(...).FullName, so it follows the class through a rename
            // or a namespace move at compile time. A hand-typed type name would go out of step
            // without any build error. Two pages that do not compile yet (AgeDebtPage,
            // ConsolidateBondAndConnectionFeePage) are named by text until they do.
            var HDGLReport                = new MenuBar() { DisplayName = Resources.GeneralLedger, FormName = typeof(GeneralLedgerPage).FullName, Index = 3, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Report_GeneralLedger, ParentKey = AuthKey.Report };
            // Sits under AuthKey.Report beside the general ledger entry. Its own key,
            // Report_JournalEntry, is the one to grant when a user should see only this report.
            var HDJournalEntryReport      = new MenuBar() { DisplayName = Resources.JournalEntry, FormName = typeof(JournalEntryPage).FullName, Index = 4, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Report_JournalEntry, ParentKey = AuthKey.Report };
            // This entry's key is AuthKey.Adjust_Trans and does not carry the Report_ prefix its
            // two siblings use. A search for Report_ keys will not find it, even though its
            // ParentKey is AuthKey.Report.
            var TAAdjustTransactionReport = new MenuBar() { DisplayName = Resources.AdjustTransactionReport, FormName = typeof(AdjustTransactionPage).FullName, Index = 54, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.Report, Key = AuthKey.Adjust_Trans };

            // Group for the billing reports, keyed AuthKey.ReportBilling. Unlike the other group
            // entries it does not set IsExpand, so it keeps whatever default MenuBar gives that
            // property.
            var Billing = new MenuBar() { DisplayName = Resources.Billing, FormName = string.Empty, Index = 4, Level = 2, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.Dashboard, Key = AuthKey.ReportBilling};

            // The seven billing reports declared here take Index 0 through 6. They are added to
            // the returned list in that same order, so their Index values and list positions
            // agree.
            var BInstantBillDetail    = new MenuBar() { DisplayName = Resources.InstantBillDetailReport, FormName = typeof(InstantBillDetailPage).FullName, Index = 0, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Rpt_InstantBillDetail, ParentKey = AuthKey.ReportBilling };
            // The key for this entry is AuthKey.Rpt_Ap, which does not follow the page name
            // ActiveEnergyBillDetailPage. Find it by its page type rather than by guessing its
            // key.
            var BActiveEnergyBill     = new MenuBar() { DisplayName = Resources.ActiveEnergyBillDetailReport, FormName = typeof(ActiveEnergyBillDetailPage).FullName, Index = 1, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Rpt_Ap, ParentKey = AuthKey.ReportBilling };
            var BInstallationInvoice  = new MenuBar() { DisplayName = Resources.InstallationInvoiceReport, FormName = typeof(InstallationInvoicePage).FullName, Index = 2, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Rpt_InstallationInvoice, ParentKey = AuthKey.ReportBilling };
            var BInstallationNotBill  = new MenuBar() { DisplayName = Resources.InstallationNotBillReport, FormName = typeof(InstallationNotBillPage).FullName, Index = 3, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Rpt_InstallationNotBill, ParentKey = AuthKey.ReportBilling };
            var BInstallationZeroBill = new MenuBar() { DisplayName = Resources.InstallationZeroBillReport, FormName = typeof(InstallationZeroBillReportPage).FullName, Index = 4, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Rpt_InstallationZeroBill, ParentKey = AuthKey.ReportBilling };
            var BAdjustConsum         = new MenuBar() { DisplayName = Resources.AdjustConsumptionReport, FormName = typeof(AdjustConsumptionPage).FullName, Index = 5, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Rpt_AdjustConsum, ParentKey = AuthKey.ReportBilling };
            var BReverseBillDetail    = new MenuBar() { DisplayName = Resources.ReverseBillDetailReport, FormName = typeof(ReverseBillDetailPage).FullName, Index = 6, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Rpt_ReverseBillDetail, ParentKey = AuthKey.ReportBilling };
            var BBillPrint            = new MenuBar() { DisplayName = "Bill print", FormName = typeof(DefaultReport).FullName, Index = 7, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Billing_Rpt_BillPrint, ParentKey = AuthKey.ReportBilling };
            var BBillingSummary       = new MenuBar() { DisplayName = "Billing summary", FormName = typeof(DefaultReport).FullName, Index = 8, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Billing_Rpt_Summary, ParentKey = AuthKey.ReportBilling };
            var BReadingList          = new MenuBar() { DisplayName = "Reading list", FormName = typeof(DefaultReport).FullName, Index = 9, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Billing_Rpt_ReadingList, ParentKey = AuthKey.ReportBilling };

            // The bond group is keyed AuthKey.ReportPayment even though its label is the bond and
            // non-bond fee text. All three of its reports set ParentKey to ReportPayment. They
            // carry Index 11, 13 and 14 but are added to the list in the order summary (13),
            // detail (11) and connection fee (14).
            var PBondAndNonBondFee    = new MenuBar() { DisplayName = Resources.BondAndNonBondFee, FormName = string.Empty, Index = 10, Level = 2, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.Dashboard, Key = AuthKey.ReportPayment, IsExpand = false};
            var PBondReport           = new MenuBar() { DisplayName = Resources.BondDetail, FormName = typeof(BondDetailPage).FullName, Index = 11, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportPayment, Key = AuthKey.RPT_BondDetail };
            // The label, Resources.NonBondFeeDetail, speaks of non-bond fees, while the page type
            // and the key speak of connection fees. Someone looking for this report may need to
            // search under either name.
            var PConnectionFeeDetailReport = new MenuBar() { DisplayName = Resources.NonBondFeeDetail, FormName = typeof(ConnectionFeeDetailPage).FullName, Index = 14, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Payment_Report_ConnectionFeeDetail, ParentKey = AuthKey.ReportPayment };
            var PBondSummary          = new MenuBar() { DisplayName = Resources.BondSummary, FormName = typeof(BondSummaryPage).FullName, Index = 13, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, Key = AuthKey.Payment_Report_BondSummary , ParentKey = AuthKey.ReportPayment };

            // Group for the cash collection reports, keyed AuthKey.ReportCashCollection. Its
            // children use the Payment_Report_ key prefix instead of a prefix matching this key.
            // Their Index values run from 0 to 10, but list order differs from Index order: the
            // cash collection total (Index 4) is added before misc income (Index 3).
            var PReportCashCollection = new MenuBar() { DisplayName = Resources.ReportCashCollection, FormName = string.Empty, Index = 18, Level = 2, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.Dashboard, Key = AuthKey.ReportCashCollection, IsExpand = false };
            // The label and the page say receipt summary by connection type, but the key is
            // Payment_Report_ReceiptDetailByConnectionType. This entry is granted through that key
            // exactly as written.
            var PReceSumConnect       = new MenuBar() { DisplayName = Resources.ReceiptSummaryConnectionTypeReport, FormName = typeof(ReceiptSummaryConnectionTypePage).FullName, Index = 0, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCashCollection, Key = AuthKey.Payment_Report_ReceiptDetailByConnectionType };
            var PReceSumCusType       = new MenuBar() { DisplayName = Resources.ReceiptSummaryCustomerTypeReport, FormName = typeof(ReceiptSummaryCustomerTypePage).FullName, Index = 1, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCashCollection, Key = AuthKey.Payment_Report_ReceiptSummaryCustomerType };
            // In the returned list this entry is placed before its group entry,
            // PReportCashCollection. Code that reads the list must therefore not assume a group
            // comes before its children; the link is the ParentKey value.
            var PReceDetailCounter    = new MenuBar() { DisplayName = Resources.ReceiptDetailByCounter, FormName = typeof(ReceiptDetailByCounterPage).FullName, Index = 2, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCashCollection, Key = AuthKey.Payment_Report_ReceiptDetailByCounter };
            var PMiscIncomeTransaction = new MenuBar() { DisplayName = Resources.MiscIncomeTransaction, FormName = typeof(MiscIncomeTransactionPage).FullName, Index = 3, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCashCollection, Key = AuthKey.Payment_Report_MiscIncomeTransaction };
            var PCashCollection       = new MenuBar() { DisplayName = Resources.CashCollectionTotalByCounterReport, FormName = typeof(CashCollectionTotalPage).FullName, Index = 4, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCashCollection, Key = AuthKey.Payment_Report_CashCollection };
            // The receipt cancel entry opens PaymentReportPage, which is a general page name
            // rather than one named after this report. Check what that page shows before reusing
            // it for another entry. That page lives in the Payment module (which references this
            // one), so it is named by text and opened from the Payment module's DLL.
            var PReceiptCancel        = new MenuBar() { DisplayName = Resources.ReceiptCancelDetailByCounterReport, FormName = "Zentalia.Payment.Interfaces.Payment.PaymentReportPage", ModuleLocation = ModuleManager.Instance.Registries[AuthKey.Payment], Index = 5, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCashCollection, Key = AuthKey.Payment_Report_ReceiptCancelDetailByCounter };
            var PTotalCounter         = new MenuBar() { DisplayName = Resources.TotalCounterSessionCashNoteReport, FormName = typeof(TotalCounterSessionCashNotePage).FullName, Index = 7, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCashCollection, Key = AuthKey.Payment_Report_TotalCounterSessionReport };
            var PLate                 = new MenuBar() { DisplayName = Resources.InterestLatePaymentReport, FormName = typeof(InterestLatePaymentPage).FullName, Index = 8, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCashCollection, Key = AuthKey.Payment_Report_TotalCounterSessionReport };
            var PBranchSummaryByCashier = new MenuBar() { DisplayName = Resources.BranchSummaryByCashier, FormName = typeof(BranchSummaryByCashierPage).FullName, Index = 9, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCashCollection, Key = AuthKey.Payment_Report_TotalCounterSessionReport };
            var PInterCompany          = new MenuBar() { DisplayName = Resources.InterCompanyPayment, FormName = typeof(InterCompanyPage).FullName, Index = 10, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCashCollection, Key = AuthKey.Payment_Report_InterCompanyPayment };
            
            // Group for customer reports, keyed AuthKey.ReportCustomer. As with cash collection,
            // three of its children (the current, fixed charge and status change reports) are
            // added to the list before this group entry.
            var CCustomer             = new MenuBar() { DisplayName = Resources.Customer, FormName = string.Empty, Index = 26, Level = 2, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.Dashboard, Key = AuthKey.ReportCustomer, IsExpand = false};
            var CDetailInstallCur     = new MenuBar() { DisplayName = Resources.InstallationCurrentReport, FormName = typeof(InstallationCurrentReportPage).FullName, Index = 0, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCustomer, Key = AuthKey.Customer_Rpt_InstallationCurrent };
            var CDetailInstallFix = new MenuBar() { DisplayName = Resources.InstallationFixedCharge, FormName = typeof(InstallationFixedChargeReportPage).FullName, Index = 3, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCustomer, Key = AuthKey.Customer_Rpt_InstallationFixedCharge };
            var CDetailChangeStatus   = new MenuBar() { DisplayName = Resources.InstallationStatusChangeReport, FormName = typeof(InstallationChangeStatusReportPage).FullName, Index = 3, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCustomer, Key = AuthKey.Customer_Rpt_InstallationChangeStatus };
            var CDetailConsumption    = new MenuBar() { DisplayName = Resources.InstallationConsumptionHistoryReport, FormName = typeof(InstallationConsumptionHistoryReportPage).FullName, Index = 6, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCustomer, Key = AuthKey.Customer_Rpt_InstallationConsumption };
            var CConsumptionBill      = new MenuBar() { DisplayName = Resources.ConsumptionBillHistory, FormName = typeof(ConsumptionBillHistoryReportPage).FullName, Index = 7, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCustomer, Key = AuthKey.Customer_Rpt_ConsumptionBill };
            // The key is spelled Customer_Rpt_CusInCorrectCusTypeTariff, with an upper-case C
            // inside it. Any right or lookup for this report must use that exact spelling.
            var CIncorrectCusType     = new MenuBar() { DisplayName = Resources.CustomerIncorrectCustomerTypeTariff, FormName = typeof(CustomerIncorrectCustomerTypeTariffPage).FullName, Index = 8, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCustomer, Key = AuthKey.Customer_Rpt_CusInCorrectCusTypeTariff };
            // Box, transformer, meter age and meter summary entries take Index 9 to 12. Their
            // pages all carry the ReportPage suffix, and each is resolved through typeof.
            var CBox                  = new MenuBar() { DisplayName = Resources.BoxInformation, FormName = typeof(BoxDetailReportPage).FullName, Index = 9, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCustomer, Key = AuthKey.Customer_Rpt_Box };
            var CTransformer          = new MenuBar() { DisplayName = Resources.TransformerInformation, FormName = typeof(TransformerDetailReportPage).FullName, Index = 10, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCustomer, Key = AuthKey.Customer_Rpt_Transformer };
            var CByAge                = new MenuBar() { DisplayName = Resources.MeterByAge, FormName = typeof(MeterAgeReportPage).FullName, Index = 11, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCustomer, Key = AuthKey.Customer_Rpt_MeterByAge };
            var CSummaryByTrans       = new MenuBar() { DisplayName = Resources.MeterSummaryByTransformer, FormName = typeof(MeterSummaryByTransformerReportPage).FullName, Index = 12, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportCustomer, Key = AuthKey.Customer_Rpt_MeterSummaryByTransformer };

            var COlllection           = new MenuBar() { DisplayName = Resources.CreditControl, FormName = string.Empty, Index = 33, Level = 2, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.Dashboard, Key = AuthKey.CreditControl, IsExpand = false };
            var CCredit               = new MenuBar() { DisplayName = "Credit Control Slip", FormName = typeof(DefaultReport).FullName, Index = 34, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.CreditControl, Key = AuthKey.Credit_Credit_Control };
            var CReconnect            = new MenuBar() { DisplayName = "Reconnect list", FormName = typeof(DefaultReport).FullName, Index = 35, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.CreditControl, Key = AuthKey.Credit_Reconnect_list };
            var CDisconnectList       = new MenuBar() { DisplayName = "Disconnect list", FormName = typeof(DefaultReport).FullName, Index = 36, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.CreditControl, Key = AuthKey.Credit_Disconnect_list };


            // Debt group, keyed AuthKey.ReportDebt. It has a single child, the detail entry below.
            var DDebt                 = new MenuBar() { DisplayName = Resources.Debt, FormName = string.Empty, Index = 37, Level = 2, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.Dashboard, Key = AuthKey.ReportDebt, IsExpand = false };
            // The label here is a literal string rather than a Resources entry, so it does not
            // change with whichever resources are loaded. The page is named by text inside this
            // module's Interfaces.Payment namespace. Unlike the receipt cancel entry it sets no
            // ModuleLocation, and it reuses the same literal label as the consolidated debt entry.
            var DDetail               = new MenuBar() { DisplayName = "បំណុលលម្អិត", FormName = "Zentalia.Report.Interfaces.Payment.AgeDebtPage", Index = 38, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportDebt, Key = AuthKey.Debt_Rpt_Detail };

            // Power group, keyed AuthKey.ReportPower. Its children follow no single key prefix:
            // Power_Rpt_..., ReportPower_STD, Report_MTDStatisticSummary, Power_BreakDown and
            // Power_Accrual. What places them in this group is ParentKey = AuthKey.ReportPower,
            // not the key's name.
            var PPPower                           = new MenuBar() { DisplayName = Resources.Power, FormName = string.Empty, Index = 44, Level = 2, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.Dashboard, Key = AuthKey.ReportPower, IsExpand = false };
            var PPowerTransformer                 = new MenuBar() { DisplayName = Resources.PowerSaleByTransformer, FormName = typeof(PowerSaleByTransformerPage).FullName, Index = 0, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportPower, Key = AuthKey.Power_Rpt_Power_Sale_By_Transformer };
            var PPowerTransformerLosses           = new MenuBar() { DisplayName = Resources.PowerLossesSummaryByTransformer, FormName = typeof(PowerLossesSummaryByTransformerPage).FullName, Index = 1, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportPower, Key = AuthKey.Power_Rpt_Power_Loses_Summary_By_Transformer };
            var PPowerGeneration                  = new MenuBar() { DisplayName = Resources.PowerGeneration, FormName = typeof(PowerGenerationDetailPage).FullName, Index = 0, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportPower, Key = AuthKey.Power_Rpt_Power_Loses_Summary_By_Transformer };
            // Statistics detail carries AuthKey.ReportPower_STD as its Key and statistics summary
            // its own AuthKey.Report_MTDStatisticSummary, so each is found and granted by its own right.
            var PPowerStaDetail                   = new MenuBar() { DisplayName = Resources.PowerStatisticsDetail, FormName = typeof(StatisticsDetailPage).FullName, Index = 3, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportPower, Key = AuthKey.ReportPower_STD };
            var PPowerSta                         = new MenuBar() { DisplayName = Resources.PowerStaticSumary, FormName = typeof(MTDStatisticSummaryPage).FullName, Index = 4, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportPower, Key = AuthKey.Report_MTDStatisticSummary };
            var PPowerBreakDown                   = new MenuBar() { DisplayName = Resources.PowerBreakDown, FormName = typeof(PowerBreakDownPage).FullName, Index = 5, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportPower, Key = AuthKey.Power_BreakDown };
            // The accrual report is the last power entry and takes Index 6. Its key is
            // AuthKey.Power_Accrual.
            var PPowerAccrual                     = new MenuBar() { DisplayName = Resources.Accrual, FormName = typeof(AccrualPage).FullName, Index = 6, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.ReportPower, Key= AuthKey.Power_Accrual };

            var TransactionEntry                  = new MenuBar() { DisplayName = Resources.Transaction, FormName = string.Empty, Index = 53, Level = 2, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.Dashboard, Key = AuthKey.Transaction, IsExpand = false };
            var HTransEntry                       = new MenuBar() { DisplayName = "Transaction Entry", FormName = typeof(DefaultReport).FullName, Index = 55, Level = 3, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.Transaction, Key = AuthKey.Transaction_Entry };

            // Although it is declared next to the consolidate entries, this tariff report belongs
            // to the audit group through ParentKey = AuthKey.Audit. In the list it is added right
            // after MenuAudit, and its Index of 0 is the smallest among the audit children.
            var RTariff                = new MenuBar() { DisplayName = Resources.TariffReport, FormName = typeof(TariffReportPage).FullName, Index = 0, Icon = Properties.Resources.bullet, Level = 3, Option = MenuOption.ReportPreview, ParentKey = AuthKey.Audit, Key = AuthKey.Audit_TariffReport };
            // Consolidate group, keyed AuthKey.Consolidate, with its five reports numbered Index 1
            // to 5. Their labels reuse text from other groups, so the key and the page type are
            // what tell them apart.
            var ReportConsolidates     = new MenuBar() { DisplayName = Resources.ConsolidateReport , FormName = string.Empty, Index = 55, Level = 2, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.Dashboard, Key = AuthKey.Consolidate, IsExpand = false };
            // Shows the same Resources.GeneralLedger label as the accounting group's ledger entry.
            // It is a separate report with its own page, ConsolidateGeneralLedgerPage, and its own
            // key, ConsolidateGeneralLedger.
            var RConsolidateGeneralGedger = new MenuBar() { DisplayName = Resources.GeneralLedger, FormName = typeof(ConsolidateGeneralLedgerPage).FullName, Index = 1, Icon = Properties.Resources.bullet, Level = 3, Option = MenuOption.ReportPreview, ParentKey = AuthKey.Consolidate, Key = AuthKey.ConsolidateGeneralLedger };
            // Carries the same literal label as the debt detail entry but opens
            // ConsolidateAgeDebtPage through typeof. Its key is spelled ConsolidateAgingDebt,
            // which does not match the AgeDebt wording of the page name.
            var RConsolidateAgeDebt = new MenuBar() { DisplayName = "បំណុលលម្អិត", FormName = typeof(ConsolidateAgeDebtPage).FullName, Index = 2, Icon = Properties.Resources.bullet, Level = 3, Option = MenuOption.ReportPreview, ParentKey = AuthKey.Consolidate, Key = AuthKey.ConsolidateAgingDebt };
            // Reuses Resources.PowerStaticSumary, the label of the power statistic summary entry.
            // It is granted through AuthKey.ConsolidatePowerStatistic rather than
            // Report_MTDStatisticSummary.
            var RConsolidatePowerStatistic = new MenuBar() { DisplayName = Resources.PowerStaticSumary, FormName = typeof(ConsolidatePowerStatisticPage).FullName, Index = 3, Icon = Properties.Resources.bullet, Level = 3, Option = MenuOption.ReportPreview, ParentKey = AuthKey.Consolidate, Key = AuthKey.ConsolidatePowerStatistic };
            var RConsolidateCashCollection = new MenuBar() { DisplayName = Resources.ConsolidateCashCollectionReport, FormName = typeof(ConsolidateCashCollectionPage).FullName, Index = 4, Icon = Properties.Resources.bullet, Level = 3, Option = MenuOption.ReportPreview, ParentKey = AuthKey.Consolidate, Key = AuthKey.ConsolidateCashCollection };
            // The label is Resources.BondAndNonBondFee, the same text as the payment bond group.
            // The key is ConsolidateBondAndNonBondFee, while the page name speaks of connection
            // fees, so a search by one wording will miss the other.
            var RConsolidateBandNonBandFee = new MenuBar() { DisplayName = Resources.BondAndNonBondFee, FormName = "Zentalia.Report.Interfaces.Consolidate.ConsolidateBondAndConnectionFeePage", Index = 5, Icon = Properties.Resources.bullet, Level = 3, Option = MenuOption.ReportPreview, ParentKey = AuthKey.Consolidate, Key = AuthKey.ConsolidateBondAndNonBondFee };

            // Audit group, keyed AuthKey.Audit. Its children include the tariff report declared
            // further up as well as the entries that follow.
            var MenuAudit             = new MenuBar() { DisplayName = Resources.Audit, FormName = string.Empty, Index = 56, Level = 2, Option = MenuOption.ReportPreview, Icon = Properties.Resources.bullet, ParentKey = AuthKey.Dashboard, Key = AuthKey.Audit, IsExpand = false };
            // Audit keys mix two spellings: Audit_User, Audit_Customer and Audit_Monitor use an
            // underscore, while AuditTrail, AuditTariffAndFixedCharge and AuditTaskManager do not.
            // Copy the exact name when granting one.
            var AUserList             = new MenuBar() { DisplayName = Resources.UserListReport, FormName = typeof(UserListReportPage).FullName, Index = 3, Icon = Properties.Resources.bullet, Level = 3, Option = MenuOption.ReportPreview, ParentKey = AuthKey.Audit, Key = AuthKey.Audit_User };
            var ACustomerCustomerInformation = new MenuBar() { DisplayName = Resources.CustomerChangeInfo, FormName = typeof(CustomerChangeInformationReportPage).FullName, Index = 1, Icon = Properties.Resources.bullet, Level = 3, Option = MenuOption.ReportPreview, ParentKey = AuthKey.Audit , Key = AuthKey.Audit_Customer  };
            // This is a second tariff entry under Audit, distinct from the one above. This one
            // opens AuditTariffReportPage with key AuditTariffAndFixedCharge, while the other
            // opens TariffReportPage with key Audit_TariffReport.
            var ATariffAndFixedCharge       = new MenuBar() { DisplayName = Resources.AuditTariffAndFixedCharge, FormName = typeof(AuditTariffReportPage).FullName, Index = 2, Icon = Properties.Resources.bullet, Level = 3, Option = MenuOption.ReportPreview, ParentKey = AuthKey.Audit, Key = AuthKey.AuditTariffAndFixedCharge };
            var ATrail                = new MenuBar() { DisplayName = Resources.AuditTrail, FormName = typeof(AuditTrailReportPage).FullName, Index = 4, Icon = Properties.Resources.bullet, Level = 3, Option = MenuOption.ReportPreview, ParentKey = AuthKey.Audit, Key = AuthKey.AuditTrail };
            var AMonitor              = new MenuBar() { DisplayName = Resources.MonitorReport, FormName = typeof(MonitorReportPage).FullName, Index = 5, Icon = Properties.Resources.bullet, Level = 3, Option = MenuOption.ReportPreview, ParentKey = AuthKey.Audit, Key = AuthKey.Audit_Monitor };

            var ATaskManager           = new MenuBar() { DisplayName = Resources.TaskManagerReport, FormName = typeof(TaskManagerReportPage).FullName, Index = 5, Icon = Properties.Resources.bullet, Level = 3, Option = MenuOption.ReportPreview, ParentKey = AuthKey.Audit, Key = AuthKey.AuditTaskManager };


            // The returned menu is exactly what this initializer names, with group and report
            // entries side by side in one flat list. A newly declared MenuBar appears only once it
            // is added here. Entries are roughly grouped by section, but the group entry is not
            // always first within its section.
            var menus = new List<MenuBar>
            {
                GMenu,
                HDGLReport,
                HDJournalEntryReport,
                TAAdjustTransactionReport,

                Billing,
                BInstantBillDetail,
                BActiveEnergyBill,
                BInstallationInvoice,
                BInstallationNotBill,
                BInstallationZeroBill,
                BAdjustConsum,
                BReverseBillDetail,

                PBondAndNonBondFee,
                PBondSummary,
                PBondReport,
                PConnectionFeeDetailReport,
                
                PReceDetailCounter,
                PReportCashCollection,
                PReceSumConnect,
                PReceSumCusType,
                PCashCollection,
                PMiscIncomeTransaction,
                PTotalCounter,
                PLate,
                PBranchSummaryByCashier,
                PInterCompany,

                CDetailInstallCur,
                CDetailInstallFix,
                CDetailChangeStatus,
                CCustomer,
                CDetailConsumption,
                CConsumptionBill,
                CIncorrectCusType,
                CBox,
                CTransformer,
                CByAge,
                CSummaryByTrans,

                DDebt,
                DDetail,

                PPPower,
                PPowerTransformer,
                PPowerTransformerLosses,
                PPowerGeneration,
                PPowerStaDetail,
                PPowerSta,
                PPowerBreakDown,
                PPowerAccrual,

                ReportConsolidates,
                RConsolidateGeneralGedger,
                RConsolidateAgeDebt,
                RConsolidatePowerStatistic,
                RConsolidateCashCollection,
                RConsolidateBandNonBandFee,

                MenuAudit,
                RTariff,
                AUserList,
                ACustomerCustomerInformation,
                ATariffAndFixedCharge,
                ATrail,
                AMonitor,
                
                //Task Manager
                ATaskManager,
            };

            // The list is new on each call, so the caller owns it and can sort or filter it
            // without changing what later calls return.
            return menus;
        }

        /// <summary>
        /// The type is written Base.BaseModules.Report because, inside namespace Zentalia.Report,
        /// the bare name Report finds the namespace Zentalia.Report before the type brought in by
        /// the using directive. Base itself resolves through the enclosing Zentalia namespace.
        /// </summary>
        public override List<Base.BaseModules.Report> GetReports()
        {
            // Returns an empty list rather than null, so callers can iterate the result directly.
            // This module lists its report pages through GetMenuBars instead.
            return new List<Base.BaseModules.Report>();
        }
    }
}
