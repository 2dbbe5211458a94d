/*
 * Priority ids from High = 1 to Low = 4; as const values, they are copied into the code that uses
 * them.
 */
namespace MelneDor.Domain.Helpers
{
    public static class MappingPriorityId
    {
        public const int High = 1;
        public const int Important = 2;
        public const int Normal = 3;
        public const int Low = 4;
    }
}
