/*
 * Serves bond and connection-fee reports. Each method passes a fixed procedure name and the
 * caller's js string to the inherited DynamicExecuteProc and returns the typed rows unchanged. The
 * detail reports pass 10 as the third argument, and the summaries by customer type or connection
 * type pass 5. No method keeps state, so each call stands on its own.
 */
using System.Collections.Generic;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Logics
{
    public class BondReportAPI : ReportAPILogic<BaseModel, BondReportAPI>
    {
        #region Bond ---------------------------------------------------------------------------------------------------

        #region BondDetailReport

        public List<BondDetailReportModel> BondDetail(string js)
        {
            // The rows are returned as the procedure gives them, with no further processing.
            return DynamicExecuteProc<List<BondDetailReportModel>>("ReportBondDetail", js, 10);
        }

        #endregion

        #region BondSummaryByConnectionTypeReport

        /// <summary>
        /// Adds no totals or grouping of its own; the row shape comes entirely from
        /// BondSummaryByConnectionTypeReportModel as filled by the procedure.
        /// </summary>
        public List<BondSummaryByConnectionTypeReportModel> BondSummaryByConnectionType(string js)
        {
            return DynamicExecuteProc<List<BondSummaryByConnectionTypeReportModel>>("ReportBondSummaryByConnectionType", js, 5);
        }

        #endregion

        #region BondSummaryByCustomerType

        public List<BondSummaryByCustomerTypeReportModel> BondSummaryByCustomerType(string js)
        {
            return DynamicExecuteProc<List<BondSummaryByCustomerTypeReportModel>>("ReportBondSummaryByCustomerType", js, 5);
        }

        #endregion

        #endregion

        #region ConnectionFee ---------------------------------------------------------------------------------

        #region ConnectionFeeDetailReport

        /// <summary>
        /// Follows the same pattern as BondDetail, calling the ReportConnectionFeeDetail procedure
        /// with the same third argument of 10.
        /// </summary>
        public List<ConnectionFeeDetailReportModel> ConnectionFeeDetail(string js)
        {
            return DynamicExecuteProc<List<ConnectionFeeDetailReportModel>>("ReportConnectionFeeDetail", js, 10);
        }

        #endregion

        #region ConnectionFeeSummaryByCustomerType

        /// <summary>
        /// Customer-type counterpart of ConnectionFeeSummaryByConnectionType; both pass 5, the same
        /// value the bond summaries use.
        /// </summary>
        public List<ConnectionFeeSummaryByCustomerTypeReportModel>  ConnectionFeeSummaryByCustomerType(string js)
        {
            return DynamicExecuteProc<List<ConnectionFeeSummaryByCustomerTypeReportModel>>("ReportConnectionFeeSummaryByCustomerType", js,  5);
        }

        #endregion

        #region ConnectionFeeSummaryByConnectionType

        public List<ConnectionFeeSummaryByConnectionTypeReportModel>  ConnectionFeeSummaryByConnectionType(string js)
        {
            return DynamicExecuteProc<List<ConnectionFeeSummaryByConnectionTypeReportModel>>("ReportConnectionFeeSummaryByConnectionType", js, 5);
        }

        #endregion

        #endregion
    }
}
