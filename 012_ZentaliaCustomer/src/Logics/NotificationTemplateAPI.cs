/*
 * Empty subclass binding NotificationTemplate to BaseAPILogic for all request handling.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Logics
{
    public class NotificationTemplateAPI : BaseAPILogic<NotificationTemplate, NotificationTemplateAPI>
    {
    }
}
