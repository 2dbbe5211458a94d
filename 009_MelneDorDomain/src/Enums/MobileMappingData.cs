/*
 * Kinds of data mapped from mobile: census, connection, approve, and reject.
 */
namespace MelneDor.Domain.Enums
{
    public enum MobileMappingData
    {
        CensusData = 1,
        ConnectionData = 2,
        ApproveData = 3,
        RejectData = 4
    }
}
