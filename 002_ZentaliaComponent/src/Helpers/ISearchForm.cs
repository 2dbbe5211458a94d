using Zentalia.Component.Helpers;

namespace Zentalia.Component.Helpers
{
	#region Interfaces

	/// <summary>
	/// Exposes the object selected in a search form.
	/// </summary>
	public interface ISearchForm
    {
		#region Properties

		/// <summary>
		/// Typed as object, so callers must cast it to the type the form lists.
		/// </summary>
		object SelectedObject { get; set; }

		#endregion Properties
	}

	#endregion Interfaces
}
