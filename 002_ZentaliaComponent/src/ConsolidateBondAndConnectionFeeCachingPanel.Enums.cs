/*
 * Picks Bond (0) or ConnectionFee (1) for a consolidated report.
 */
namespace Zentalia.Component
{
	#region Enums

	public enum ConsolidateBondAndConnectionFeeReport
    {
        Bond = 0,
        ConnectionFee = 1
	}

	#endregion Enums
}
