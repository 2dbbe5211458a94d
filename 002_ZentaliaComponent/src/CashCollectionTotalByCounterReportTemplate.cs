/*
 * Selects a cash collection by counter report template: GeneralTemplate is 1 and
 * ByPaymentMethodTemplate is 2.
 */
namespace Zentalia.Component
{
	#region Enums

	public enum CashCollectionTotalByCounterReportTemplate
    {
        GeneralTemplate = 1,
        ByPaymentMethodTemplate = 2
	}

	#endregion Enums
}
