/*
 * Replaces placeholder tokens in search parameter values, in place, with the current company id,
 * the branch id, "-1", or the text after a reference-property prefix.
 */
using MelneDor.Domain.OutfaceModels;
using System.Collections.Generic;
using System.Linq;

namespace MelneDor.Domain.Helpers
{
    public static class ReferenceMapping
    {
        /// <summary>
        /// The expression body builds a new dictionary on every access, so callers cannot change
        /// the shared tokens; the one-bill token is never substituted in this class.
        /// </summary>
        public static Dictionary<ReferenceMappingType, string> BrideriaBillMapping
            => new Dictionary<ReferenceMappingType, string> {
                { ReferenceMappingType.CompanyId, "Current-CompanyId"},
                { ReferenceMappingType.BranchId, "Current-BranchId"},
                { ReferenceMappingType.ReferenceProperty, "Reference-Property"},
                { ReferenceMappingType.OneBillNoIsNullOrEmpty, "OneBill-NoIsNullOrEmpty"}
            };

        public static List<ExSearchParameterProperty> MappingBySearchParameter(
            List<ExSearchParameterProperty> exSearches
            , int companyId
            , int branchId
            )
        {
            // A null list gives null back; otherwise the same list is returned with its items
            // changed.
            if (exSearches == null)
            {
                return null;
            }

            var findWithCompanyId = exSearches.Where(x => x.Value == BrideriaBillMapping[ReferenceMappingType.CompanyId]).ToList();
            findWithCompanyId.ForEach((x) => x.Value = companyId.ToString());

            var findWithBranchId = exSearches.Where(x => x.Value == BrideriaBillMapping[ReferenceMappingType.BranchId]).ToList();
            findWithBranchId.ForEach((x) => x.Value = branchId.ToString());

            // The exact token becomes "-1" before the prefix check runs; the prefixed form is then
            // handled separately.
            var findWithCurrentPropertyId = exSearches.Where(x => x.Value == BrideriaBillMapping[ReferenceMappingType.ReferenceProperty]).ToList();
            findWithCurrentPropertyId.ForEach((x) => x.Value = "-1");

            // A null value counts as empty so it is skipped; for example
            // "Reference-Property_Meter" becomes "Meter".
            var findWithReadingPropertyId = exSearches.Where(x => (x.Value ?? string.Empty).StartsWith(BrideriaBillMapping[ReferenceMappingType.ReferenceProperty] + "_")).ToList();
            findWithReadingPropertyId.ForEach((x) => x.Value = x.Value.Replace(BrideriaBillMapping[ReferenceMappingType.ReferenceProperty] + "_", ""));

            return exSearches;
        }
    }
}
