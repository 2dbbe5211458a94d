/*
 * Payment priority filter by company, with ShowAll starting true.
 */
namespace Zentalia.Domain.Models
{
    public class PaymentPrioritySearch : BasicSearchModel
    {
        public int CompanyId { get; set; }
        public bool ShowAll { get; set; } = true;
    }
}
