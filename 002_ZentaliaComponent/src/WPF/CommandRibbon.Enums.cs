/*
 * Numbers the asynchronous ribbon actions from 1, so 0 names no action.
 */
namespace Zentalia.Component.WPF
{
	#region Enums

	public enum RunAsyncType
	{
		Remove = 1,
		Edit = 2,
		Favortie = 3
	}

	#endregion Enums
}
