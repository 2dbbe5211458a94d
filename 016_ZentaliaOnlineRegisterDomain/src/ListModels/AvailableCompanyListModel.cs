/*
 * Company list entry built by the base company mapping. It adds a branch list that starts empty
 * rather than null.
 */
using Zentalia.OnlineRegister.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class AvailableCompanyListModel : CompanyListModel
    {
        

        public AvailableCompanyListModel(Company source):base(source)
        {

        }
        public List<BranchListModel> Branches { get; set; } = new List<BranchListModel>();
    }
}
