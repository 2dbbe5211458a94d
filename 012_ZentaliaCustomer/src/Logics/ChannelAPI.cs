/*
 * Empty subclass binding Channel to BaseAPILogic; every request behaviour is inherited.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Logics
{
    public class ChannelAPI : BaseAPILogic<Channel, ChannelAPI>
    {
    }
}
