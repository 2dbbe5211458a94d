/*
 * Exposes the consolidated reports as one-line methods. Each passes a procedure name, the caller's
 * JSON string and a fixed number to the inherited DynamicExecuteProc, and returns the result as a
 * list of the matching report model. The methods form groups: daily general ledger, age of debt,
 * power statistics, cash collection, bond and connection fee, most with plain, by-connection-type
 * and by-customer-type variants. The class keeps no state of its own, so the calls are independent
 * and can come in any order.
 */
using System.Collections.Generic;
using Zentalia.Base.Logics;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Logics
{
    public class ConsolidateReportAPI : ReportAPILogic<BaseModel, ConsolidateReportAPI>
    {
        /// <summary>
        /// This is the only method here that passes 5; every other method passes 10.
        /// </summary>
        public List<ConsolidateDailyGeneralLedgerReportModel> ConsolidateDailyGeneralLedger(string js)
        {
            return DynamicExecuteProc<List<ConsolidateDailyGeneralLedgerReportModel>>("ReportConsolidateDailyGeneralLedger", js, 5);
        }
        /// <summary>
        /// Plain age-of-debt summary. The two methods below split the same report by connection
        /// type and by customer type, each with its own procedure and model.
        /// </summary>
        public List<ConsolidateAgeDebtSummaryReportModel> ConsolidateAgeDebtSummary(string js)
        {
            return DynamicExecuteProc<List<ConsolidateAgeDebtSummaryReportModel>>("ReportConsolidateAgeDebtSummary", js, 10);
        }
        public List<ConsolidateAgeDebtSummaryByConnectionTypeReportModel> ConsolidateAgeDebtSummaryByConnectionType(string js)
        {
            return DynamicExecuteProc<List<ConsolidateAgeDebtSummaryByConnectionTypeReportModel>>("ReportConsolidateAgeDebtSummaryByConnectionType", js, 10);
        }
        public List<ConsolidateAgeDebtSummaryByCustomerTypeReportModel> ConsolidateAgeDebtSummaryByCustomerType(string js)
        {
            return DynamicExecuteProc<List<ConsolidateAgeDebtSummaryByCustomerTypeReportModel>>("ReportConsolidateAgeDebtSummaryByCustomerType", js, 10);
        }

        /// <summary>
        /// Returns the same model type as ConsolidateAgeDebtSummary but calls a separate
        /// _NewTemplate procedure, so a caller can use either one and keep the same list type.
        /// </summary>
        public List<ConsolidateAgeDebtSummaryReportModel> ConsolidateAgeDebtSummary_NewTemplate(string js)
        {
            return DynamicExecuteProc<List<ConsolidateAgeDebtSummaryReportModel>>("ReportConsolidateAgeDebtSummary_NewTemplate", js, 10);
        }

        /// <summary>
        /// Counterpart of ConsolidateAgeDebtSummaryByConnectionType, with the same model and
        /// argument; only the procedure name differs.
        /// </summary>
        public List<ConsolidateAgeDebtSummaryByConnectionTypeReportModel> ConsolidateAgeDebtSummaryByConnectionType_NewTemplate(string js)
        {
            return DynamicExecuteProc<List<ConsolidateAgeDebtSummaryByConnectionTypeReportModel>>("ReportConsolidateAgeDebtSummaryByConnectionType_NewTemplate", js, 10);
        }
        /// <summary>
        /// Counterpart of ConsolidateAgeDebtSummaryByCustomerType, differing only in the procedure
        /// name.
        /// </summary>
        public List<ConsolidateAgeDebtSummaryByCustomerTypeReportModel> ConsolidateAgeDebtSummaryByCustomerType_NewTemplate(string js)
        {
            return DynamicExecuteProc<List<ConsolidateAgeDebtSummaryByCustomerTypeReportModel>>("ReportConsolidateAgeDebtSummaryByCustomerType_NewTemplate", js, 10);
        }

        /// <summary>
        /// Power statistic group: plain, by tariff and by customer type. It is the only group here
        /// split by tariff rather than by connection type.
        /// </summary>
        public List<ConsolidatePowerStatisticSummaryReportModel> ConsolidatePowerStatisticSummary(string js)
        {
            return DynamicExecuteProc<List<ConsolidatePowerStatisticSummaryReportModel>>("ReportConsolidatePowerStatisticSummary", js, 10);
        }
        public List<ConsolidatePowerStatisticSummaryByTariffReportModel> ConsolidatePowerStatisticSummaryByTariff(string js)
        {
            return DynamicExecuteProc<List<ConsolidatePowerStatisticSummaryByTariffReportModel>>("ReportConsolidatePowerStatisticSummaryByTariff", js, 10);
        }
        public List<ConsolidatePowerStatisticSummaryByCustomerTypeReportModel> ConsolidatePowerStatisticSummaryByCustomerType(string js)
        {
            return DynamicExecuteProc<List<ConsolidatePowerStatisticSummaryByCustomerTypeReportModel>>("ReportConsolidatePowerStatisticSummaryByCustomerType", js, 10);
        }
        /// <summary>
        /// Cash collection has two variants: the plain summary and one split by payment method.
        /// </summary>
        public List<ConsolidateCashCollectionReportModel> ConsolidateCashCollection(string js)
        {
            return DynamicExecuteProc<List<ConsolidateCashCollectionReportModel>>("ReportConsolidateCashCollection", js, 10);
        }
        public List<ConsolidateCashCollectionByPaymentMethodReportModel> ConsolidateCashCollectionByPaymentMethod(string js)
        {
            return DynamicExecuteProc<List<ConsolidateCashCollectionByPaymentMethodReportModel>>("ReportConsolidateCashCollectionByPaymentMethod", js, 10);
        }

        /// <summary>
        /// Bond summary group, with the same plain, connection-type and customer-type split as the
        /// age-of-debt methods.
        /// </summary>
        public List<ConsolidateBondSummaryReportModel> ConsolidateBondSummary(string js)
        {
            return DynamicExecuteProc<List<ConsolidateBondSummaryReportModel>>("ReportConsolidateBondSummary", js, 10);
        }
        public List<ConsolidateBondSummaryByConnectionTypeReportModel> ConsolidateBondSummaryByConnectionType(string js)
        {
            return DynamicExecuteProc<List<ConsolidateBondSummaryByConnectionTypeReportModel>>("ReportConsolidateBondSummaryByConnectionType", js, 10);
        }
        public List<ConsolidateBondSummaryByCustomerTypeReportModel> ConsolidateBondSummaryByCustomerType(string js)
        {
            return DynamicExecuteProc<List<ConsolidateBondSummaryByCustomerTypeReportModel>>("ReportConsolidateBondSummaryByCustomerType", js, 10);
        }

        /// <summary>
        /// Connection fee summary group with the same three-way split; each variant names its own
        /// procedure and model type.
        /// </summary>
        public List<ConsolidateConnectionFeeSummaryReportModel> ConsolidateConnectionFeeSummary(string js)
        {
            return DynamicExecuteProc<List<ConsolidateConnectionFeeSummaryReportModel>>("ReportConsolidateConnectionFeeSummary", js, 10);
        }
        public List<ConsolidateConnectionFeeSummaryByConnectionTypeReportModel> ConsolidateConnectionFeeSummaryByConnectionType(string js)
        {
            return DynamicExecuteProc<List<ConsolidateConnectionFeeSummaryByConnectionTypeReportModel>>("ReportConsolidateConnectionFeeSummaryByConnectionType", js, 10);
        }
        public List<ConsolidateConnectionFeeSummaryByCustomerTypeReportModel> ConsolidateConnectionFeeSummaryByCustomerType(string js)
        {
            return DynamicExecuteProc<List<ConsolidateConnectionFeeSummaryByCustomerTypeReportModel>>("ReportConsolidateConnectionFeeSummaryByCustomerType", js, 10);
        }
    }
}
