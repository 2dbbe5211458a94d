/*
 * Setting scopes from System = 1 to Client = 5.
 */
namespace MelneDor.Domain.Enums
{
    public enum SettingLevel
    {
        System = 1,
        Company = 2,
        Branch = 3,
        User = 4,
        Client = 5
    }
}
