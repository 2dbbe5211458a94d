/*
 * Bulk operation type filter with a list of type ids that starts empty.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class BulkOperationTypeSearch : BasicSearchModel
    {
        public List<int> IgnoreTypeIds { get; set; } = new List<int>();
    }
}
