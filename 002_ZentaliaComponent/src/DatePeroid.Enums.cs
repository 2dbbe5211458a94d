/*
 * Lists date periods: current ones (0 to 5), then previous ones (6 to 9), then Custom (10).
 */
namespace Zentalia.Component
{
	#region Enums

	public enum DatePeroid
	{
		Today,
		Yesterday,
		ThisWeek,
		ThisMonth,
		ThisQuarter,
		ThisFiscalYear,

		LastWeek,
		LastMonth,
		LastQuarter,
		LastFiscalYear,

		Custom
	}

	#endregion Enums
}
