/*
 * Serves power loss, breakdown, generation, statistics and sale reports. Almost every method
 * forwards the caller's js string with a fixed procedure name to the inherited DynamicExecuteProc
 * and returns the typed rows untouched. The loss and breakdown reports pass 5, while the
 * generation, statistic and sale reports pass 10. PowerStatisticsDetail alone uses the streamed
 * DynamicReportStreamExecute and replaces an empty result with one placeholder row. Several
 * procedure names differ from their method names, so trace a report by its procedure name.
 */
using System.Collections.Generic;
using System.Linq;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Logics
{
    public class PowerReportAPI : ReportAPILogic<BaseModel, PowerReportAPI>
    {
        #region PowerLossesByTransformerReport -----------------------------------------------------------------------------

        /// <summary>
        /// Calls the ReportYTDPowerLossesByTransformer procedure, whose name carries a YTD prefix
        /// that the method name lacks.
        /// </summary>
        public List<PowerLossesByTransformerReportModel> PowerLossesByTransformer(string js)
        {
            return DynamicExecuteProc<List<PowerLossesByTransformerReportModel>>("ReportYTDPowerLossesByTransformer", js, 5);
        }

        /// <summary>
        /// Summary counterpart of PowerLossesByTransformer; its procedure,
        /// ReportPowerLossesSummaryByTransformer, has no YTD prefix.
        /// </summary>
        public List<PowerLossesSummaryByTransformerReportModel> PowerLossesSummaryByTransformer(string js)
        {
            return DynamicExecuteProc<List<PowerLossesSummaryByTransformerReportModel>>("ReportPowerLossesSummaryByTransformer", js, 5);
        }

        #endregion

        #region PowerBreakDownReport ---------------------------------------------------------------------------------------

        /// <summary>
        /// The three breakdown methods share the third argument 5 and differ only in procedure name
        /// and row model.
        /// </summary>
        public List<PowerBreakDownByConnectionTypeReportModel> PowerBreakDownByConnectionType(string js)
        {
            return DynamicExecuteProc<List<PowerBreakDownByConnectionTypeReportModel>>("ReportPowerBreakDownByConnectionType", js, 5);
        }

        public List<PowerBreakDownByCustomerTypeReportModel> PowerBreakDownByCustomerType(string js)
        {
            return DynamicExecuteProc<List<PowerBreakDownByCustomerTypeReportModel>>("ReportPowerBreakDownByCustomerType", js, 5);
        }

        public List<PowerBreakDownByTransformerReportModel> PowerBreakDownByTransformer(string js)
        {
            return DynamicExecuteProc<List<PowerBreakDownByTransformerReportModel>>("ReportPowerBreakDownByTransformer", js, 5);
        }

        #endregion

        #region PowerGenerationDetailReport --------------------------------------------------------------------------------

        /// <summary>
        /// Passes 10, the same value as the other generation reports and twice the 5 that the loss
        /// and breakdown reports pass.
        /// </summary>
        public List<PowerGenerationDetailReportModel> PowerGenerationDetail(string js)
        {
            return DynamicExecuteProc<List<PowerGenerationDetailReportModel>>("ReportPowerGenerationDetail", js, 10);
        }

         #endregion

        #region PowerGenerationByTariffReport ------------------------------------------------------------------------------

        public List<PowerGenerationByTariffReportModel> PowerGenerationByTariff(string js)
        {
            return DynamicExecuteProc<List<PowerGenerationByTariffReportModel>>("ReportPowerGenerationByTariff", js, 10);
        }

        #endregion

        #region PowerGenerationByTransformerReport -------------------------------------------------------------------------

        public List<PowerGenerationByTransformerReportModel> PowerGenerationByTransformer(string js)
        {
            return DynamicExecuteProc<List<PowerGenerationByTransformerReportModel>>("ReportPowerGenerationByTransformer", js, 10);
        }

        #endregion

        /// <summary>
        /// Sits outside any region but follows the same pattern as the other generation reports,
        /// with 10 as the third argument.
        /// </summary>
        public List<PowerGenerationByTransformerTariffReportModel> PowerGenerationByTransformerTariff(string js)
        {
            return DynamicExecuteProc<List<PowerGenerationByTransformerTariffReportModel>>("ReportPowerGenerationByTransformerTariff", js, 10);
        }

        #region PowerStatisticsDetailReport --------------------------------------------------------------------------------

        public List<StatisticDetailReportModel> PowerStatisticsDetail(string js)
        {
            // Streams ReportStatisticDetail with 40 and true, the same arguments the daily journal
            // entry report uses.
            var result = DynamicReportStreamExecute<List<StatisticDetailReportModel>>("ReportStatisticDetail", js, 40, true);
            // An empty result is replaced by one row with BranchId -1 and every other field at its
            // default, so callers get a single placeholder row; this -1 differs from the 0 that
            // BillingReportAPI.ActiveEnergyBillDetailReport uses for its placeholder.
            if (!result.Any())
            {
                result.Add(new StatisticDetailReportModel { BranchId = -1 });
            }
            return result;
        }

        #endregion

        #region PowerMTDStatisticByTariff

        /// <summary>
        /// The MTD methods call procedures named ReportStatisticBy followed by the grouping,
        /// without the MTD prefix their method names carry.
        /// </summary>
        public List<MTDStatisticByTariffReportModel> MTDStatisticByTariff(string js)
        {
            return DynamicExecuteProc<List<MTDStatisticByTariffReportModel>>("ReportStatisticByTariff", js, 10);
        }

        #endregion

        #region PowerMTDStatisticByConnectionType

        public List<MTDStatisticByConnectionTypeReportModel> MTDStatisticByConnectionType(string js)
        {
            return DynamicExecuteProc<List<MTDStatisticByConnectionTypeReportModel>>("ReportStatisticByConnectionType", js, 10);
        }

        #endregion

        #region MTDStatisticByCustomerType

        public List<MTDStatisticByCustomerTypeReportModel> MTDStatisticByCustomerType(string js)
        {
            return DynamicExecuteProc<List<MTDStatisticByCustomerTypeReportModel>>("ReportStatisticByCustomerType", js, 10);
        }

        #endregion

        #region MTDStatisticByTransformer

        public List<MTDStatisticByTransformerReportModel> MTDStatisticByTransformer(string js)
        {
            return DynamicExecuteProc<List<MTDStatisticByTransformerReportModel>>("ReportStatisticByTransformer", js, 10);
        }

        #endregion

        #region PowerSaleByTransformerReport -------------------------------------------------------------------------------

        /// <summary>
        /// Like PowerLossesByTransformer, calls a procedure with a YTD prefix,
        /// ReportYTDPowerSaleByTransformer, but passes 10 rather than 5.
        /// </summary>
        public List<PowerSaleByTransformerReportModel> PowerSaleByTransformer(string js)
        {
            return DynamicExecuteProc<List<PowerSaleByTransformerReportModel>>("ReportYTDPowerSaleByTransformer", js, 10);
        }

        #endregion
    }
}
