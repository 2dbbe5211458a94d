/*
 * Declares nothing; NotificationRule requests come entirely from inherited BaseAPILogic behaviour.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Logics
{
    public class NotificationRuleAPI : BaseAPILogic<NotificationRule, NotificationRuleAPI>
    {
    }
}
