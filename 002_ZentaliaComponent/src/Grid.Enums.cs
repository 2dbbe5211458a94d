/*
 * Lists pagination moves: Next is 0, Previous is 1 and ShowAll is 2.
 */
namespace Zentalia.Component
{
	#region Enums

	public enum Pagination
	{
		Next,
		Previous,
		ShowAll
	}

	#endregion Enums
}
