/*
 * Feedback filter in which status and type are plain ints, plus customer and installation ids.
 */
namespace Zentalia.Domain.Models
{
    public class FeedbackSearch : BasicSearchModel
    {
        public int FeedbackStatus { get; set; }

        public int FeedbackType { get; set; }

        public int CustomerId { get; set; }

        public int InstallationId { get; set; }
    }
}
