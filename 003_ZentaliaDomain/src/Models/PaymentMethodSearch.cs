/*
 * Payment method filter with no fields of its own.
 */
namespace Zentalia.Domain.Models
{
    public class PaymentMethodSearch : BasicSearchModel
    {
    }
}
