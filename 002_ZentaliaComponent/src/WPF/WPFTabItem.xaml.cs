/*
 * Draws one tab header: a title, an icon, an optional numeric badge and a pending indicator. The
 * selection state changes the header's gradient colors and hides its bottom line, and every
 * assignment raises SelectedChanged. Mouse enter and leave switch the title's foreground, and
 * pressing the left button raises Click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Zentalia.Component.WPF
{
    /// <summary>
    /// Interaction logic for WPFTabItem.xaml
    /// </summary>
    public partial class WPFTabItem : UserControl
    {
        #region ATOM (Properties Mạp từ ATOM)
        

        public WPFTabItem()
        {
            InitializeComponent();
        }

        public string Key { get; set; }


        /// <summary>
        /// 0 : Not Show, -1 : Empty String, other: Show
        /// </summary>
        public int Badge
        {
            // A label that is empty or not a number reads back as -1. Setting -1 stores an empty
            // label that stays visible. Setting 0 stores "0" and collapses the badge, and it still
            // reads back as 0.
            get { return int.TryParse(this.lblBadge.Content?.ToString(), out int badge) ? badge : -1; }
            set
            {
                this.lblBadge.Content = value.ToString();
                this.grdBadge.Visibility = value == 0 ? Visibility.Collapsed : Visibility.Visible;
                if (value == -1)
                    this.lblBadge.Content = "";
            }
        }
        #endregion ATOM

        public string Title
        {
            get { return lblTitle.Content.ToString(); }
            set { lblTitle.Content = value; }
        }

        public ImageSource Icon
        {
            get { return picIcon.Source; }
            set { picIcon.Source = value; }
        }

        public event EventHandler SelectedChanged;

        private bool _isSelected = false;

        /// <summary>
        /// The setter recolors the tab and raises SelectedChanged on every assignment, even when
        /// the value does not change.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                ChangeBackColor();
                this.SelectedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsPending
        {
            get { return cirPending.Visibility == Visibility.Visible; }
            set { this.cirPending.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// The title foreground applied on mouse leave. Assigning ForceColor does not repaint the
        /// title at once; the new brush appears after the next mouse leave.
        /// </summary>
        private Brush _forceColor = new SolidColorBrush(Colors.Black);

        public Brush ForceColor
        {
            get => _forceColor;
            set
            {
                _forceColor = value;
                ChangeBackColor();
            }
        }

        public Brush HoverForceColor { get; set; } = new SolidColorBrush(Colors.Firebrick);

        /// <summary>
        /// Selected tabs get a flat gradient with all three stops at the same light gray and no
        /// bottom line. Unselected tabs shade from white to darker grays and show the line.
        /// </summary>
        private void ChangeBackColor()
        {
            if (_isSelected)
            {
                Color color = Color.FromRgb(240, 240, 240);
                grdLineBottom.Visibility = Visibility.Hidden;
                colTop.Color = color;
                colMiddle.Color = color;
                colBottom.Color = color;
            }
            else
            {
                grdLineBottom.Visibility = Visibility.Visible;
                colTop.Color = Color.FromRgb(255, 255, 255);
                colMiddle.Color = Color.FromRgb(207, 207, 207);
                colBottom.Color = Color.FromRgb(169, 169, 169);
            }
        }

        #region Event Handlers

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            // A selected tab keeps its title color while hovered. Mouse leave restores ForceColor
            // whether or not the tab is selected.
            if (!_isSelected)
                this.lblTitle.Foreground = HoverForceColor;
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            this.lblTitle.Foreground = _forceColor;
        }

        #endregion Event Handlers

        public event EventHandler Click;

        /// <summary>
        /// Click fires on button press, not release, and Click fires after the base handler.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            this.Click?.Invoke(this, EventArgs.Empty);
        }
    }
}
