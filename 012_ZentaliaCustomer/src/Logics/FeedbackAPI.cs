/*
 * Feedback client with no members of its own, relying wholly on BaseAPILogic.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Logics
{
    public class FeedbackAPI : BaseAPILogic<Feedback, FeedbackAPI>
    {
    }
}
