/*
 * Extends BasicSearchModel with credit control, group, detail and customer type keys and an
 * optional IsIgnored flag.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class CreditControlReportSearch : BasicSearchModel
    {
        public int CreditControlId { get; set; }
        public int GroupId { get; set; }
        public long CreditControlDetailId { get; set; }
        public int CustomerTypeId { get; set; }
        /// <summary>
        /// Nullable, so null is a third state beside true and false.
        /// </summary>
        public bool? IsIgnored { get; set; }
    }
}
