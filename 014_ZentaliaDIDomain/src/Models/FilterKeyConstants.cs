/*
 * Names of filter keys; each constant's value is its own name.
 */
namespace Zentalia.DI.Domain.Models;

public class FilterKeyConstants
{
    public const string GrantedCompaniesOnly = "GrantedCompaniesOnly";
    public const string IncludeBranches = "IncludeBranches";
    public const string WrappedLookupAsGroup = "WrappedLookupAsGroup";
}
