/*
 * Search for unsynced gateway operations. The company id list has no initializer, and ResultIdOnly
 * defaults to false.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class PaymentGatewayOperationUnsyncSearch : BasicSearchModel
    {
        public List<int> Company { get; set; }
        public bool ResultIdOnly { get; set; } = false;
    }
}
