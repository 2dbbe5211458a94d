/*
 * Reach of consumer selection, from current branch to cross company.
 */
namespace MelneDor.Domain.Enums
{
    public enum SelectConsumerLevel
    {
        CurrentBranch = 0,
        CurrentCompany = 1,
        CrossCompany = 2,
    }
}
