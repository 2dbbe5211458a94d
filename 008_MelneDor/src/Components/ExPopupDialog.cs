/*
 * Builds an ExPopup from the visible items, adds an add entry when addClick is given, and shows
 * the popup aligned to a corner of the owner.
 */
using MelneDor.Components.Components;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MelneDor.Components
{
    /// <summary>
    /// Drops a popup list of entries under (or beside) a control, with an add entry at the
    /// bottom that runs addClick.
    /// </summary>
    public static class ExPopupDialog
    {
        public static ExPopup Show(Control owner, List<ExPopupItem> items, DisplayLocation location, Action addClick = null, bool closeOnClick = false)
        {
            var popup = new ExPopup();
            // Hooked on every item, hidden ones too, so a click on any of them closes the popup.
            if (closeOnClick) foreach (var item in items ?? new List<ExPopupItem>()) item.Click += (s, e) => popup.Close();
            foreach (var item in items ?? new List<ExPopupItem>())
            {
                if (item.Visible) popup.AddItem(item);
            }
            if (addClick != null)
            {
                popup.Items.Add(new ToolStripSeparator());
                popup.Items.Add(Zentalia.Domain.Resources.Add, Properties.Resources.imgAddMore, (s, e) => addClick());
            }
            // Top locations place the popup above the owner by its own height; bottom ones place
            // it just below.
            var point = location == DisplayLocation.TopLeft || location == DisplayLocation.TopRight ? new Point(0, -popup.Height) : new Point(0, owner.Height);
            if (location == DisplayLocation.TopRight || location == DisplayLocation.BottomRight)
            {
                // Right locations line up the right edges; e.g. an owner 200 wide and a popup 260
                // wide give X = -60.
                point.X = owner.Width - popup.Width;
            }
            popup.Show(owner, point);
            return popup;
        }
    }
}
