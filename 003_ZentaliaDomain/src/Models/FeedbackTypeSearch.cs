/*
 * Feedback type filter narrowed by a parent id.
 */
namespace Zentalia.Domain.Models
{
    public class FeedbackTypeSearch : BasicSearchModel
    {
        public int ParentId { get; set; }
    }
}
