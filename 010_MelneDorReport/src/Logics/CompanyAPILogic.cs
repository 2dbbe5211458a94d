using Newtonsoft.Json;
using Zentalia.Base.Helpers;
using Zentalia.Component.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Company = Zentalia.Domain.Models.Company;

namespace MelneDor.Report.Logics
{
    /// <summary>
    /// Company or Client logic action encapsulation.
    /// </summary>
    public class CompanyAPILogic : BaseAPILogic<Company, CompanyAPILogic>
    {
    }
}
