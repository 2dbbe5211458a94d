/*
 * Parallel transition action client; every call it offers comes from BaseAPILogic.
 */
using MelneDor.Domain.Models;

namespace MelneDor.Logics
{
    public class ParallelTransitionActionAPI : BaseAPILogic<ParallelTransitionAction, ParallelTransitionActionAPI>
    {
    }
}
