/*
 * Kinds of batch request detail, from range parameter to multiple-detail update.
 */
namespace MelneDor.Domain.Enums
{
    public enum BatchRequestDetailType
    {
        RangeParameter = 1,
        NormalInput = 2,
        FormInput = 3,
        RangeConsumer = 4,
        UpdateMutilpleDetail = 5
    }
}
