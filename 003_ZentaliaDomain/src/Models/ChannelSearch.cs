/*
 * Channel search filter that carries one company id.
 */
namespace Zentalia.Domain.Models
{
    public class ChannelSearch : BasicSearchModel
    {
        public int CompanyId { get; set; }
    }
}
