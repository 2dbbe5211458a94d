using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Component.Helpers
{
	#region Interfaces

	/// <summary>
	/// Exposes methods that provide actions of the dialog.
	/// </summary>
	public interface IDialog
	{
		#region Operations

		void Read();

		void InitEvent();

		void Write();

		void Bind();

		bool InValid();

		void Save();

		void ViewChangeLog();

		#endregion Operations

		#region Properties

		Base.Helpers.GeneralProcess Flag { get; set; }

		#endregion Properties
	}

	/// <summary>
	/// Exposes a dialog bound to a model of the specified type.
	/// </summary>
	/// <typeparam name="T">Specified type.</typeparam>
	public interface IDialog<T> : IDialog where T : BaseModel
	{
		#region Properties

		/// <summary>
		/// The generic variants differ only in their constraint on the model. The non-generic
		/// IDialog still lets callers drive Read, Write and Save without knowing T.
		/// </summary>
		T Model { get; set; }

		#endregion Properties
	}

    /// <summary>
    /// Exposes a dialog bound to a model of the specified type.
    /// </summary>
    /// <typeparam name="T">Specified type.</typeparam>
    public interface IGuidDialog<T> : IDialog where T : GuidBaseModel
    {
        #region Properties

        /// <summary>
        /// Same shape as IDialog&lt;T&gt;, but limited to GuidBaseModel types.
        /// </summary>
        T Model { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// The new() constraint means T has a public parameterless constructor, so implementers can
    /// create an empty model.
    /// </summary>
    public interface IDialogObject<T> : IDialog where T :new()
    {
        #region Properties

        T Model { get; set; }

        #endregion Properties
    }

    public interface ILongDialog<T> : IDialog where T : LongBaseModel
    {
        #region Properties

        /// <summary>
        /// Same shape as IDialog&lt;T&gt;, but limited to LongBaseModel types.
        /// </summary>
        T Model { get; set; }

        #endregion Properties
    }

	#endregion Interfaces
}
