/*
 * Button action kinds; ShowForm = 1 is the only one, and 0 names no member.
 */
namespace MelneDor.Domain.Enums
{
    public enum ButtonActionType
    {
        ShowForm = 1,
    }
}
