/*
 * Integer-backed enumerations for creation steps, billing lock, reading or printing position,
 * statistic periods and list or chart views.
 */
namespace Zentalia.Customer.Logics
{
	public enum CreatingState :int
	{
		Customer = 1,
		/// <summary>
		/// Implicitly numbered 2, following Customer.
		/// </summary>
		Installation,
	}

	public enum InstallationBilling : int
	{
		Lock = 1,
		UnLock,
	}

	public enum InstallationPosition : int
	{
		Reading = 1,
		Printing,
	}

	public enum StatisticPeriod : int
	{
		AYear = 12,
		Years = 24,
		Choose = 99
	}

	public enum ViewState : int
	{
		List = 1,
		Chart,
	}
}
