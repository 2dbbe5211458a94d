/*
 * Where an external action parameter goes; values 2, 3, 5 and 20 are fixed.
 */
namespace MelneDor.Domain.Enums
{
    public enum ExternalActionParameterType
    {
        UrlSegment = 2,
        HttpHeader = 3,
        QueryString = 5,

        RMQMessageCompareParameter = 20
    }
}
