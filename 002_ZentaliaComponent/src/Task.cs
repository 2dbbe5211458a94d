using Zentalia.Domain.Models;
using System.Windows.Forms;

namespace Zentalia.Component
{
	#region Delegates

	/// <summary>
	/// Represents the method that actions can be called.
	/// </summary>
	public delegate void Process();

	#endregion Delegates

	#region Interfaces

	/// <summary>
	/// Represents methods that execute an action using base form and main form display.
	/// </summary>
	public interface IAsyncTask
    {
		bool Executing { get; set; }

		/// <summary>
		/// block is optional and defaults to false. The default is compiled into each call site, so
		/// changing it needs callers rebuilt.
		/// </summary>
		void PreExecute(bool block = false);

		void PostExecute(bool block = false);
	}

	#endregion Interfaces
}
