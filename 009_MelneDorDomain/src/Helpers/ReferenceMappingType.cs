/*
 * Reference mapping kinds; ReferenceProperty stands apart from the others at 99.
 */
namespace MelneDor.Domain.Helpers
{
	public enum ReferenceMappingType
    {
        CompanyId = 1,
        BranchId = 2,
        OneBillNoIsNullOrEmpty = 3,
        ReferenceProperty = 99
    }
}
