/*
 * Binds RequestTransitionLog to LongBaseAPILogic, adding no members of its own.
 */
using MelneDor.Domain.Models;

namespace MelneDor.Logics
{
    public class RequestTransitionLogAPILogic : LongBaseAPILogic<RequestTransitionLog, RequestTransitionLogAPILogic>
    {
    }
}
