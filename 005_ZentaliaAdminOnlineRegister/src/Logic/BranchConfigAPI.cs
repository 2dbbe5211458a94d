/*
 * Reuses BaseAPILogic unchanged for Branch entities and adds no members of its own.
 */
using Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.AdminOnlineRegister.Logic
{
    public class BranchConfigAPI : BaseAPILogic<Branch, BranchConfigAPI>
    {
    }
}
