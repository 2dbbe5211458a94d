/*
 * Session detail filter by payment method, counter session and an optional reference type.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class CounterSessionDetailSearch : BasicSearchModel
    {
        public int PaymentMethodId { get; set; }
        public int CounterSessionId { get; set; }
        public CounterRefType? RefType { get; set; }
    }
}
