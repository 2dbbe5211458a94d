/*
 * Pairs an on/off flag named ApplyResources with a list of WinForms controls named as exceptions
 * to applying resources.
 */
using Microsoft.Office.Interop.Excel;
using Zentalia.Base;
using Zentalia.Component;
using Zentalia.Component.Components;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

namespace Zentalia.Component
{
	#region Interfaces

	public interface IResource
	{
		bool ApplyResources { get; set; }

		List<System.Windows.Forms.Control> IgnoreApplyResourceControls { get; set; }
	}

	#endregion Interfaces
}
