/*
 * Keys consolidated age-debt caches. Summary is 0, the next two are implicitly 1 and 2, and the
 * _NewTemplate keys are set explicitly to 3 to 5.
 */
namespace Zentalia.Component
{
	#region Enums

	public enum ConsolidateAgeDebtCachingKey
    {
		Summary = 0,
        SummaryByConnectionType,
        SummaryByCustomerType,
        Summary_NewTemplate = 3,
        SummaryByConnectionType_NewTemplate = 4,
        SummaryByCustomerType_NewTemplate = 5,
    }

	#endregion Enums
}
