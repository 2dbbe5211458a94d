using Zentalia.Base.Helpers;
using Zentalia.Component.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using System.Collections.Generic;
using System.Data;

namespace MelneDor.Report.Logics
{
    /// <summary>
    /// Report logic action encapsulation.
    /// </summary>
    public class ReportDynamicAPILogic : BaseAPILogic<ReportSource, ReportDynamicAPILogic>
    {
        /// <summary>
        /// Dynamics the report viewer.
        /// </summary>
        /// <param name="json">The json.</param>
        /// <returns></returns>
        public DataSet DynamicReportViewer(string json)
        {
            // Wraps the server procedure by name; the json argument goes to
            // DynamicReportStreamExecute unchanged, so its shape must match what that procedure
            // expects.
            return this.DynamicReportStreamExecute<DataSet>("ReportRequestDynamic", json);
        }

        /// <summary>
        /// Dynamics the report services.
        /// </summary>
        /// <param name="json">The json.</param>
        /// <returns></returns>
        public DataSet DynamicReportService(string json)
        {
            return this.DynamicReportStreamExecute<DataSet>("ReportListServiceDynamic", json);
        }

        /// <summary>
        /// Dynamics the report stations.
        /// </summary>
        /// <param name="json">The json.</param>
        /// <returns></returns>
        public DataSet DynamicReportStation(string json)
        {
            return this.DynamicReportStreamExecute<DataSet>("ReportListStationDynamic", json);
        }

        /// <summary>
        /// Dynamics the report batch request.
        /// </summary>
        /// <param name="json">The json.</param>
        /// <returns></returns>
        public DataSet DynamicReportBatchRequest(string json)
        {
            // Batch, MV, custom and equipment calls pass an extra argument of 10, which the
            // service, station and viewer calls leave out.
            return this.DynamicReportStreamExecute<DataSet>("ReportBatchRequestDynamic", json, 10);
        }

        /// <summary>
        /// Dynamics the report mv request.
        /// </summary>
        /// <param name="json">The json.</param>
        /// <returns></returns>
        public DataSet DynamicReportMVRequest(string json)
        {
            return this.DynamicReportStreamExecute<DataSet>("ReportMVRequestDynamic", json, 10);
        }

        /// <summary>
        /// Dynamics the report custom.
        /// </summary>
        /// <param name="storeProcedure">The store procedure.</param>
        /// <param name="json">The json.</param>
        /// <returns></returns>
        public DataSet DynamicReportCustom(string storeProcedure, string json)
        {
            // The procedure name comes from the caller, so whatever name is given here is sent as
            // is.
            return this.DynamicReportStreamExecute<DataSet>(storeProcedure, json, 10);
        }

        /// <summary>Inqueries the request equipment.</summary>
        /// <param name="json">The json.</param>
        /// <returns></returns>
        public List<RequestListModel> InqueryRequestEquipment(string json)
        {
            // The same streamed call returns a typed list rather than a DataSet, so the response
            // must deserialize into RequestListModel items.
            return this.DynamicReportStreamExecute<List<RequestListModel>>("ReportInqueryRequestEquipment", json, 10);
        }
    }
}
