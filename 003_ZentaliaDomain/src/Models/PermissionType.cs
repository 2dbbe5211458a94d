/*
 * Classifies a permission as a menu or an action, with Unknown as 3.
 */
namespace Zentalia.Domain.Models
{
    public enum PermissionType
    {
        Menu = 1,
        Action = 2,
        Unknown = 3
    }
}
