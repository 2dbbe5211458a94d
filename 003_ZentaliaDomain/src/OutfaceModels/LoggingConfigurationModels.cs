/*
 * Holds configuration for companies with their branches, plus defaults for password expiry.
 * CompanyConfig and BranchConfig can be built empty or from the Company and Branch domain models
 * through Copier.CopyTo, which fills this instance from the model.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class CompanyConfig
    {
        public CompanyConfig() { }

        /// <summary>
        /// Which properties carry over, and whether BranchConfigs is touched, depends entirely on
        /// Copier.CopyTo.
        /// </summary>
        public CompanyConfig(Company model)
        {
            // assign model -> similarity props to this
            Copier.CopyTo(model, this);
        }

        public int Id { get; set; }
        public DateTime RowDate { get; set; }
        public string CreatedBy { get; set; }
        public bool Active { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string LocationCode { get; set; }
        /// <summary>
        /// Starts empty, so a company config built without branches serializes with an empty list
        /// rather than null.
        /// </summary>
        public List<BranchConfig> BranchConfigs { get; set; } = new List<BranchConfig>();
    }

    public class BranchConfig
    {
        public BranchConfig() { }

        public BranchConfig(Branch model)
        {
            // assign model -> similarity props to this
            Copier.CopyTo(model, this);
        }

        public int Id { get; set; }
        public DateTime RowDate { get; set; }
        public string CreatedBy { get; set; }
        public bool Active { get; set; }
        public int CompanyId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class DefaultPasswordExpireDateConfig
    {
        public int DefaultExpireDate { get; set; }
        public bool ApplyToAllUsers { get; set; }
    }
}
