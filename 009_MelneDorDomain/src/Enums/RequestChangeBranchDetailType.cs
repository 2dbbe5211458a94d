/*
 * Level of a branch change detail: request, group, or group range.
 */
namespace MelneDor.Domain.Enums
{
    public enum RequestChangeBranchDetailType
    {
        Request = 1,
        RequestGroup = 2,
        RequestGroupRange = 3
    }
}
