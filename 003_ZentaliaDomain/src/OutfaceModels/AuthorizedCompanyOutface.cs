/*
 * Carries a company's id, code and name together with its authorized branches, each an
 * AuthorizedBranchOutface whose CompanyId can link back.
 */
using System.Collections.Generic;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    /// <summary>
    /// Model for Authorized Company
    /// </summary>
    public class AuthorizedCompanyOutface
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Null unless a caller assigns it; no empty list is created by default.
        /// </summary>
        public List<AuthorizedBranchOutface> AuthorizedBranches { get; set; }
    }
}
