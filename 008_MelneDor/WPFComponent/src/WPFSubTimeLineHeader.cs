/*
 * Draws a clickable header row (bold title, grey subtitle) above an indented, initially hidden
 * stack of WPFTimeLine controls. A left-button release on either label raises HeaderClick. The
 * stack is filled with AddWPFTimeLines and shown by setting Collapse to false. PreExecute and
 * PostExecute mark Executing and show the wait cursor around work run against this control.
 */
using MelneDor.Domain.Enums;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MelneDor.WPFComponent
{
    /// <summary>
    /// The header of a parallel action inside a time-line step; clicking it raises HeaderClick,
    /// and the caller loads and shows that action's own time line under it.
    /// </summary>
    public class WPFSubTimeLineHeader : UserControl, IAsyncTask
    {
        private readonly TextBlock lblTitle = new TextBlock { FontWeight = FontWeights.Bold, Cursor = System.Windows.Input.Cursors.Hand };
        private readonly TextBlock lblSubTitle = new TextBlock { Foreground = Brushes.Gray, Margin = new Thickness(8, 0, 0, 0) };
        private readonly StackPanel children = new StackPanel { Margin = new Thickness(12, 0, 0, 0), Visibility = Visibility.Collapsed };
        private TimeLineStatus _status;
        /// <summary>
        /// Starts true to match the children stack's initial Collapsed visibility; the Collapse
        /// setter keeps the two in step.
        /// </summary>
        private bool _collapse = true;

        public event EventHandler HeaderClick;

        public WPFSubTimeLineHeader()
        {
            var header = new StackPanel { Orientation = Orientation.Horizontal };
            header.Children.Add(lblTitle);
            header.Children.Add(lblSubTitle);
            header.MouseLeftButtonUp += (s, e) => HeaderClick?.Invoke(this, EventArgs.Empty);
            var panel = new StackPanel();
            panel.Children.Add(header);
            panel.Children.Add(children);
            Content = panel;
        }

        public bool Executing { get; set; }

        public string Title { get => lblTitle.Text; set => lblTitle.Text = value; }

        public string SubTitle { get => lblSubTitle.Text; set => lblSubTitle.Text = value; }

        public TimeLineStatus Status
        {
            get => _status;
            set
            {
                _status = value;
                // Fail and Rejected steps get a firebrick title; every other status goes back to
                // black.
                lblTitle.Foreground = value == TimeLineStatus.Fail || value == TimeLineStatus.Rejected ? Brushes.Firebrick : Brushes.Black;
            }
        }

        public bool Collapse
        {
            get => _collapse;
            set
            {
                _collapse = value;
                children.Visibility = value ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public void AddWPFTimeLines(List<WPFTimeLine> timeLines)
        {
            // Replaces rather than appends, so a second load clears the earlier time lines. A null
            // list leaves the stack empty.
            children.Children.Clear();
            foreach (var timeLine in timeLines ?? new List<WPFTimeLine>())
            {
                children.Children.Add(timeLine);
            }
        }

        public void PreExecute(bool block = false)
        {
            Executing = true;
            Cursor = System.Windows.Input.Cursors.Wait;
        }

        public void PostExecute(bool block = false)
        {
            Executing = false;
            // A null cursor lets the control take its parent's cursor again.
            Cursor = null;
        }
    }
}
