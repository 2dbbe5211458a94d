/*
 * Visibility of an item: Private = 0 by default, or Public.
 */
namespace MelneDor.Domain.Enums
{
    public enum UsableType
    {
        Private = 0, Public = 1
    }
}
