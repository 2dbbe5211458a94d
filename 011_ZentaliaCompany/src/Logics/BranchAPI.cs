using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Company.Logics
{
    /// <summary>
    /// All behaviour comes from BaseAPILogic, typed by Branch and this class.
    /// </summary>
    public class BranchAPI : BaseAPILogic<Branch, BranchAPI>
    {
    }
}
