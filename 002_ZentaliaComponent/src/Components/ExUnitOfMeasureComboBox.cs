using Zentalia.Base;
using Zentalia.Domain;

namespace Zentalia.Component.Components
{
	#region Delegates

	/// <summary>
	/// Represents the method that will handle the event.
	/// </summary>
	public delegate void CheckBoxClickedHandler(bool state);

	#endregion Delegates
}
