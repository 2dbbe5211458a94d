/*
 * IPage declares list actions on a page, and only Search is awaitable, returning a Task.
 * IPageReport declares report-page actions, all synchronous.
 */
using Zentalia.Component.Components;
using Zentalia.Domain.Models;
using System.Windows.Forms;

namespace Zentalia.Component
{
	#region Interfaces

	/// <summary>
	/// Exposes methods that provide actions of the page.
	/// </summary>
	public interface IPage
	{
		void AddNew();

		void Remove();

		void View();

		void Edit();

		System.Threading.Tasks.Task Search();

		void Reload();
	}

    public interface IPageReport
    {
        void View();


        void Find();

        void Reload();

        void DownloadCsv();
    }

    /// <summary>
    /// Numbers three of IPageReport's four actions from 0; Reload has no member.
    /// </summary>
    public enum PageReport
    {
        View = 0,
        Find = 1,
        DownloadCsv = 2
    }

    #endregion Interfaces
}
