/*
 * Declares a drop-down attached to an ExComboBox parent. It covers showing and hiding, filtering
 * by typed text, and turning values into display text or the current selection. Visible is a
 * method, not a property.
 */
using Zentalia.Component.Components;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zentalia.Component
{
	#region Interfaces

	public interface IDropDownPanel
	{
		void ShowDropDown();

		void HideDropDown();

		void Search(string value);

		string GetDisplayText(Object value);

		Object GetSelectedValue();

		void SetDropDownParent(ExComboBox parent);

		ExComboBox Parent { get; set; }

		void Focus();

		bool Visible();
    }

	#endregion Interfaces
}
