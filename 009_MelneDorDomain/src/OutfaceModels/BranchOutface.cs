/*
 * Holds a branch's company id, code, names and Enable flag on top of ActiveBaseModel, with no JSON
 * key overrides.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;

namespace MelneDor.Domain.OutfaceModels
{
    public class BranchOutface: ActiveBaseModel
    {
        public int CompanyId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string AliasName { get; set; }

        public bool Enable { get; set; }
       
    }
}
