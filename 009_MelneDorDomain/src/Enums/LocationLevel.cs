/*
 * Location levels from Country = 1 down to Village = 5.
 */
namespace MelneDor.Domain.Enums
{
    public enum LocationLevel
    {
        Country = 1,
        Province = 2,
        District = 3,
        Commune = 4,
        Village = 5
    }
}
