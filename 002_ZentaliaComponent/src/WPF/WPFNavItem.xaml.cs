/*
 * Single navigation entry showing an icon, a title and an optional badge count, with brushes for
 * normal, selected and hover states. Selection and brush setters reapply the state brush through
 * ChangeBackColor, which OnMouseLeave also uses to undo the hover colors. On hover, a tooltip with
 * the full title is added when the title is wider than its label. That width check runs once and
 * reruns only after the title or size changes. A left press raises Click, and setting IsSelected
 * raises SelectedChanged.
 */
using Zentalia.Base.BaseModules;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Zentalia.Component.WPF {
    /// <summary>
    /// Interaction logic for WPFNavItem.xaml
    /// </summary>
    public partial class WPFNavItem: UserControl {
        public string Key { get; set; }
        private ImageSource _icon;
        public ImageSource Icon {
            get => _icon;
            set {
                _icon = value;
                picIcon.Source = _icon;
            }
        }

        public MenuBar Model { get; set; }

        public string Title {
            get => lblTitle.Text;
            set {
                lblTitle.Text = value;
                // Forces the tooltip check to run again on the next hover for the new text.
                _appliedTooltip = false;
            }
        }

        private int _badge;
        public int Badge {
            get => _badge;
            set {
                _badge = value;
                SetBadge();
            }
        }

        /// <summary>
        /// Zero hides the badge with Hidden, which keeps its layout space; any other value,
        /// negatives included, is shown as text.
        /// </summary>
        private void SetBadge() {
            if (_badge == 0) {
                grdBadge.Visibility = Visibility.Hidden;
                return;
            }
            
            lblBadge.Content = _badge.ToString();
            grdBadge.Visibility = Visibility.Visible;
        }

        private bool _isChild = true;
        public bool IsChild {
            get => _isChild;
            set {
                _isChild = value;
                // Child items indent the icon 13 pixels from the left and top-level items 3; the
                // other margins are kept.
                picIcon.Margin = new Thickness(_isChild ? 13 : 3, picIcon.Margin.Top, picIcon.Margin.Right, picIcon.Margin.Bottom);
            }
        }

        public event EventHandler SelectedChanged;

        private bool _isSelected;
        public bool IsSelected {
            get => _isSelected;
            // SelectedChanged fires on every set, even when the value is unchanged.
            set {
                this._isSelected = value;
                ChangeBackColor();
                SelectedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private Brush _backgroundColor = new SolidColorBrush(Color.FromRgb(211, 211, 211));
        public Brush BackgrounColor {
            get => this._backgroundColor;
            set {
                _backgroundColor = value;               
                ChangeBackColor();
            }
        }
        private Brush _selectedBackgroundColor = new SolidColorBrush(Color.FromRgb(179, 179, 179));
        public Brush SelectedBackgrounColor {
            get => this._selectedBackgroundColor;
            set {
                _selectedBackgroundColor = value;
                ChangeBackColor();
            }
        }

        public Brush HoverBackgrounColor { get; set; } = new SolidColorBrush(Color.FromRgb(229, 229, 229));

        private Brush _forceColor = new SolidColorBrush(Colors.Black);
        public Brush ForceColor {
            get => this._forceColor;
            set {
                this._forceColor = value;
                ChangeBackColor();
            }
        }
        public Brush HoverForceColor { get; set; } = new SolidColorBrush(Colors.Red);

        public WPFNavItem() {
            this.InitializeComponent();
            this.SizeChanged += WPFNavItem_SizeChanged;
        }

        protected override void OnMouseEnter(MouseEventArgs e) {
            base.OnMouseEnter(e);
            this.lblTitle.Foreground = this.HoverForceColor;
            this.Background = this.HoverBackgrounColor;
            ChangeToolTip();
        }

        protected override void OnMouseLeave(MouseEventArgs e) {
            base.OnMouseLeave(e);
            ChangeBackColor();
        }

        /// <summary>
        /// Besides picking the background, this resets the title color from the hover color back to
        /// ForceColor.
        /// </summary>
        private void ChangeBackColor() {
            this.lblTitle.Foreground = this.ForceColor;
            if (IsSelected) {
                this.Background = _selectedBackgroundColor;
            } else {
                this.Background = _backgroundColor;
            }
        }

        bool _appliedTooltip = false;
        private void ChangeToolTip() {
            if (_appliedTooltip) return;
            // Measures the title with the label's font at one pixel per DIP so it can be compared
            // with the label's rendered width.
            var formattedText = new FormattedText(this.Title, 
                System.Globalization.CultureInfo.CurrentCulture, 
                FlowDirection.LeftToRight, 
                new Typeface(lblTitle.FontFamily, lblTitle.FontStyle, lblTitle.FontWeight, lblTitle.FontStretch), 
                lblTitle.FontSize, 
                Brushes.Black,
                new NumberSubstitution(),
                1);

            // Only an overflowing title gets a tooltip; the flag is set either way, so the
            // measurement runs once per title or size.
            if (formattedText.Width > lblTitle.ActualWidth) {
                this.toolTip.Content = Title;
                this.toolTip.Visibility = Visibility.Visible;
            }
            _appliedTooltip = true;
        }

        public event EventHandler Click;

        /// <summary>
        /// Click is raised on the press, not on release.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
            base.OnMouseLeftButtonDown(e);
            this.Click?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A new size changes the label width, so the overflow check must run again.
        /// </summary>
        private void WPFNavItem_SizeChanged(object sender, SizeChangedEventArgs e) {
            _appliedTooltip = false;
        }
    }
}
