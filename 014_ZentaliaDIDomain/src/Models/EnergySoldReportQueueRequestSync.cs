/*
 * Carries an energy sold report request through a queue: the shared report filter, the mapped
 * codes to fetch, the external resource to read (EnergySold2Customer unless set), and a consumer
 * list.
 */
using Zentalia.DI.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.DI.Domain.Models
{
    public class EnergySoldReportQueueRequestSync : ReportFilterQueueRequestSync
    {
        public List<EnergySoldConsumerRecord> Consumers { get; set; } = new List<EnergySoldConsumerRecord>();
        public List<string> MappedCodes { get; set; } = new List<string>();
        public ExternalDataResource Resource { get; set; } = ExternalDataResource.EnergySold2Customer;

        public EnergySoldReportQueueRequestSync()
        {
        }

        /// <summary>
        /// Copies the run id, dates and quarter flag from the given filter, but takes the company
        /// id from the argument instead; Consumers stays empty and mappedCodes is stored as the
        /// same list reference.
        /// </summary>
        public EnergySoldReportQueueRequestSync(ReportFilterQueueRequestSync requestSync, int companyId, List<string> mappedCodes, ExternalDataResource resource)
        {
            ReportRunId = requestSync.ReportRunId;
            TransDate = requestSync.TransDate;
            FromDate = requestSync.FromDate;
            ToDate = requestSync.ToDate;
            QuarterReport = requestSync.QuarterReport;
            CompanyId = companyId;
            MappedCodes = mappedCodes;
            Resource = resource;
        }
    }
}
