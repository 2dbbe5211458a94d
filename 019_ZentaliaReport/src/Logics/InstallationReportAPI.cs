/*
 * Produces installation consumption and consumption-bill history reports over 6, 12 and 24 months.
 * Every method runs its procedure through the streamed DynamicReportStreamExecute with true as the
 * last argument. The third argument grows with the span: 30 for 6 months, 40 for 12 and 60 for 24.
 * After the rows arrive, each method overwrites InstallationStatus with the translated name of the
 * numeric InstallationStatusId and returns the same list in the procedure's order.
 */
using System.Collections.Generic;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;

namespace Zentalia.Report.Logics
{
    public class InstallationReportAPI : ReportAPILogic<BaseModel, InstallationReportAPI>
    {
        public List<InstallationConsumptionHistory6MReportModel> InstallationConsumptionHistory_6_MonthsDynamicReport(string js)
        {
            var result = DynamicReportStreamExecute<List<InstallationConsumptionHistory6MReportModel>>("ReportInstallationConsumptionHistory_6_Months", js, 30, true);
            // ForEach changes the rows in place: each row's InstallationStatusId is cast to
            // InstallationStatus and that value's Translate text is stored, while an empty list
            // comes back empty.
            result.ForEach(x => { x.InstallationStatus = ((InstallationStatus)x.InstallationStatusId).Translate(); });
            return result;
        }

        public List<InstallationConsumptionHistory12MReportModel> InstallationConsumptionHistory_12_MonthsDynamicReport(string js)
        {
            var result = DynamicReportStreamExecute<List<InstallationConsumptionHistory12MReportModel>>("ReportInstallationConsumptionHistory_12_Months", js, 40, true);
            result.ForEach(x => { x.InstallationStatus = ((InstallationStatus) x.InstallationStatusId).Translate(); });
            return result;
        }

        public List<InstallationConsumptionHistory24MReportModel> InstallationConsumptionHistory_24_MonthsDynamicReport(string js)
        {
            var result = DynamicReportStreamExecute < List<InstallationConsumptionHistory24MReportModel>>("ReportInstallationConsumptionHistory_24_Months", js, 60, true);
            result.ForEach(x => { x.InstallationStatus = ((InstallationStatus)x.InstallationStatusId).Translate(); });
            return result;
        }

        /// <summary>
        /// The consumption-bill variants mirror the consumption-history ones, with the same
        /// arguments for each span; only the procedure names and row models change.
        /// </summary>
        public List<ConsumptionBillHistory6MReportModel> ConsumptionBillHistory_6_MonthsDynamicReport(string js)
        {
            var result = DynamicReportStreamExecute<List<ConsumptionBillHistory6MReportModel>>("ReportConsumptionBillHistory6M", js, 30, true);
            result.ForEach(x => { x.InstallationStatus = ((InstallationStatus)x.InstallationStatusId).Translate(); });
            return result;
        }

        public List<ConsumptionBillHistory12MReportModel> ConsumptionBillHistory_12_MonthsDynamicReport(string js)
        {
            var result = DynamicReportStreamExecute<List<ConsumptionBillHistory12MReportModel>>("ReportConsumptionBillHistory12M", js, 40, true);
            result.ForEach(x => { x.InstallationStatus = ((InstallationStatus)x.InstallationStatusId).Translate(); });
            return result;
        }

        public List<ConsumptionBillHistory24MReportModel> ConsumptionBillHistory_24_MonthsDynamicReport(string js)
        {
            // Uses the same third argument of 60 as
            // InstallationConsumptionHistory_24_MonthsDynamicReport.
            var result = DynamicReportStreamExecute<List<ConsumptionBillHistory24MReportModel>>("ReportConsumptionBillHistory24M", js, 60, true);
            result.ForEach(x => { x.InstallationStatus = ((InstallationStatus)x.InstallationStatusId).Translate(); });
            return result;
        }
    }
}
