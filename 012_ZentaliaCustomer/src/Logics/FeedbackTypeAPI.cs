/*
 * Empty subclass; FeedbackType requests use only what BaseAPILogic provides.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Logics
{
    public class FeedbackTypeAPI : BaseAPILogic<FeedbackType, FeedbackTypeAPI>
    {
    }
}
