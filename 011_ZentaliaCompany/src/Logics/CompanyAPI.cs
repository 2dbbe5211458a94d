using Zentalia.Base.Logics;

namespace Zentalia.Company.Logics
{
    /// <summary>
    /// All behaviour comes from BaseAPILogic, typed by Company and this class.
    /// </summary>
    public class CompanyAPI : BaseAPILogic<Domain.Models.Company, CompanyAPI>
    {
    }
}
