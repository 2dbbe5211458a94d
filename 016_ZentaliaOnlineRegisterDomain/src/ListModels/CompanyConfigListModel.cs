/*
 * Company configuration row for list views, holding code, name, alias and an enable flag. The
 * second constructor passes the company to the base list model.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using DM = Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class CompanyConfigListModel : BaseListModel
    {
        public CompanyConfigListModel() { }
        public CompanyConfigListModel(DM.Company company) : base(company) { }

        public string Code { get; set; }
        public string Name { get; set; }
        public string AliasName { get; set; }
        public EnableType Enable { get; set; }
    }
}
