/*
 * Holds company data on top of ActiveBaseModel: code, names, an Enable flag, a location map code
 * and the company's Branch entries in BranchConfigs.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using System.Collections.Generic;
    using MelneDor.Domain.Models;
    using MelneDor.Domain.SearchModels;

    public class CompanyOutface : ActiveBaseModel
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string AliasName { get; set; }

        public bool Enable { get; set; }

        /// <summary>
        /// Location map code
        /// </summary>
        public string LocationCode { get; set; }

        /// <summary>
        /// BranchConfigs has no initializer, so it stays null until assigned.
        /// </summary>
        public List<Branch> BranchConfigs { get; set; }
    }
}
