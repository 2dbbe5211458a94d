/*
 * Adds nothing of its own; ConnectionType requests run entirely through BaseAPILogic.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Logics
{
    public class ConnectionTypeAPI : BaseAPILogic<ConnectionType, ConnectionTypeAPI>
    {
    }
}
