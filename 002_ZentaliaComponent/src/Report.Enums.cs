/*
 * Holds a single report template value, Template = 1, so 0 has no name.
 */
namespace Zentalia.Component
{
	#region Enums

	public enum DummyReportTemplate
    {
        Template = 1,
	}

	#endregion Enums
}
