/*
 * Filter for the branch change history of one transformer over a date span.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class TransformerChangeBranchHistorySearch : BasicSearchModel
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int TransformerId { get; set; }
    }
}
