/*
 * Lists eleven customer search modes, numbered implicitly from Customer = 0 to SearchAll = 10.
 */
namespace Zentalia.Component
{
	#region Enums

	public enum CustomerSearchType
	{
		Customer,
		Consumer,
		Installation,
		Payment,
		MVCustomer,
		Contract,
		Active,
		ByProductType,
		ByIDType,
		Normal,
		SearchAll
	}

	#endregion Enums
}
