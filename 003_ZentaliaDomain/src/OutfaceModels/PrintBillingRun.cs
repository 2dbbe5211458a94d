/*
 * Names one billing run and its billing ids; the id list starts empty.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class PrintBillingRun
    {
        public int BillingRunId { get; set; }
        public List<int> BillingIds { get; set; } = new List<int>();
    }
}
