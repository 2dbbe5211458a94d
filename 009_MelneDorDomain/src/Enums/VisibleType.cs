/*
 * Visibility modes for controls, numbered 1 to 9; 0 names no member.
 */
namespace MelneDor.Domain.Enums
{
    public enum VisibleType
    {
        All = 1, Visible = 2, InVisible = 3,
        Both = 4,
        Outface = 5,
        DialogTextbox = 6,
        Request = 7,
        InBranchAndRequestByStation = 8,
        Show = 9
    }
}
