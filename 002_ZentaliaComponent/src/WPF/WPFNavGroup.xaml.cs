/*
 * Collapsible navigation group that shows a header in an expander and a stack of WPFNavItem
 * children, and lets the user reorder those children by dragging. AddChild and RemoveChildrens
 * keep the Children list and pnlChildren in step. The pencil click starts edit mode by copying
 * each child onto tmpCanvas. Mouse down, move and up on the copies drag them, and
 * ReorderTmpChildren animates the other copies into slots of MenuItemHeight. Save applies the
 * copies' order to the real children and raises Saved; save and cancel both end through
 * CancelEditing, which discards the copies, while the header brush follows selection, expansion
 * and hover.
 */
using Zentalia.Base.BaseModules;
using Zentalia.Component.Helpers;
using Zentalia.Component.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;

namespace Zentalia.Component.WPF {
    /// <summary>
    /// Interaction logic for WPFNavGroup.xaml
    /// </summary>
    public partial class WPFNavGroup: UserControl, IAsyncTask
    {
        /// <summary>
        /// Backs IsSelected; together with IsExpanded it picks the header brush in ChangeBackColor.
        /// </summary>
        private bool _isSelected;
        /// <summary>
        /// True from the pencil click until CancelEditing; while set, hover does not show the
        /// pencil and the toggle press is swallowed.
        /// </summary>
        private bool IsEditing = false;
        public bool AllowEditChildren { get; set; } = true;
        /// <summary>
        /// Copies on tmpCanvas in their current drag order; the copy at index i belongs at Top = i
        /// * MenuItemHeight. Null until the first edit starts.
        /// </summary>
        private List<UIElement> TmpChildren;
        /// <summary>
        /// Copy under the pressed left button, or null; ReorderTmpChildren leaves this one where
        /// the pointer put it.
        /// </summary>
        private UIElement MovingElement = null;
        /// <summary>
        /// Maps each copy on tmpCanvas to the real item it was made from.
        /// </summary>
        private Dictionary<UIElement, WPFNavItem> TmpOriginals = new Dictionary<UIElement, WPFNavItem>();
        /// <summary>
        /// Pointer offset inside the grabbed copy at mouse down, so the copy keeps the same grab
        /// point under the cursor while dragged.
        /// </summary>
        private double FirstYPos;

        public event EventHandler Saved;

        public string Key { get; set; }
        public string Title {
            get => this.expExpander.Header.ToString();
            set => this.expExpander.Header = value;
        }
        public int Badge { get; set; }
        public bool IsSelected {
            get => _isSelected;
            set {
                this._isSelected = value;
                ChangeBackColor();
            }
        }
        private Brush _selectedBackgroundColor = new SolidColorBrush(Color.FromRgb(192, 192, 192));
        public Brush SelectedBackgrounColor {
            get => this._selectedBackgroundColor;
            set {
                _selectedBackgroundColor = value;
                ChangeBackColor();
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
        public Brush HoverBackgrounColor { get; set; } = new SolidColorBrush(Color.FromRgb(229, 229, 229));

        public bool IsExpanded {
            get => this.expExpander.IsExpanded;
            set {
                this.expExpander.IsExpanded = value;
                ChangeBackColor();
            }
        }
        public bool Visible {
            get {
                return Visibility == Visibility.Visible;
            }
            set {
                Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        public WPFNavGroup() {
            InitializeComponent();

            InitItem();
            InitEvent();
        }

        private void InitItem() {

        }

        private void InitEvent() {
            this.expExpander.IsEnabledChanged += this.ExpExpander_IsEnabledChanged;
        }

        /// <summary>
        /// Real items in display order; PicSave_Click rewrites this order after a drag.
        /// </summary>
        public List<WPFNavItem> Children { get; } = new List<WPFNavItem>();

        /// <summary>
        /// A null icon falls back to the imgMenuBullet resource, and the bitmap is converted to a
        /// WPF image before the item is built.
        /// </summary>
        public void AddChild(string title, int badge = 0, System.Drawing.Bitmap icon = null) {
            if(icon == null) {
                icon = Properties.Resources.imgMenuBullet;
            }

            var child = new WPFNavItem() {
                Icon = WPFHelper.ToBitmapImage(icon),
                Title = title,
                Badge = badge
            };
            this.AddChild(child);
        }

        /// <summary>
        /// Adds to both the list and the panel so their orders stay matched.
        /// </summary>
        public void AddChild(WPFNavItem child) {
            this.Children.Add(child);
            this.pnlChildren.Children.Add(child);
        }

        public void RemoveChildrens() {
            Children.Clear();
            pnlChildren.Children.Clear();
        }

        /// <summary>
        /// An expanded group also gets the selected brush, so an open group stays highlighted even
        /// when not selected.
        /// </summary>
        private void ChangeBackColor() {
            if (IsSelected || this.IsExpanded) {
                pnlBackground.Background = SelectedBackgrounColor;
            } else {
                pnlBackground.Background = BackgrounColor;
            }
        }

        private void PnlHeader_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e) {
            // The hover brush lasts until MouseLeave, where ChangeBackColor restores the brush for
            // the current state.
            this.pnlBackground.Background = HoverBackgrounColor;
            if (AllowEditChildren && !IsEditing) picEdit.SetValue(VisibilityProperty, Visibility.Visible);
        }

        private void PnlHeader_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            ChangeBackColor();
            if (AllowEditChildren) picEdit.SetValue(VisibilityProperty, Visibility.Collapsed);
        }

        private void ExpExpander_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e) {
            ChangeBackColor();
        }

        private void PicEdit_Click(object sender, MouseButtonEventArgs e) {
            IsEditing = true;
            // Editing opens the group so the copies have room, then swaps the pencil for the save,
            // reset and cancel buttons.
            if (!IsExpanded) IsExpanded = true;
            picEdit.Visibility = Visibility.Hidden;
            picSave.Visibility = Visibility.Visible;
            picReset.Visibility = Visibility.Visible;
            picCancel.Visibility = Visibility.Visible;
            tmpCanvas.Visibility = Visibility.Visible;

            TmpChildren = new List<UIElement>();
            TmpOriginals.Clear();
            tmpCanvas.Children.Clear();
            foreach (var child in Children) {
                // Copies carry the same Model; TmpOriginals lets PicSave_Click map each copy back to
                // its real item.
                var tmpChild = new WPFNavItem() {
                    Icon = WPFHelper.ToBitmapImage(Properties.Resources.imgMove),
                    Title = child.Title,
                    Badge = child.Badge,
                    Tag = child.Tag,
                    Model = child.Model
                };
                TmpChildren.Add(tmpChild);
                TmpOriginals[tmpChild] = child;
                tmpCanvas.Children.Add(tmpChild);

                tmpChild.PreviewMouseLeftButtonDown += MenuItem_PreviewMouseLeftButtonDown;
                tmpChild.PreviewMouseLeftButtonUp += MenuItem_PreviewMouseLeftButtonUp;
            }
            // Copies start in Children order at Top 0, 30, 60 and so on, each as wide as the
            // header background.
            double top = 0;
            foreach (UIElement element in tmpCanvas.Children) {
                element.SetValue(Canvas.TopProperty, top);
                element.SetValue(WidthProperty, this.pnlBackground.RenderSize.Width);
                top += this.MenuItemHeight;
            }
        }

        /// <summary>
        /// Rebuilds pnlChildren in the order of TmpChildren and moves each matching item to the
        /// same index in Children; a copy whose item is no longer in Children is skipped.
        /// </summary>
        private void PicSave_Click(object sender, EventArgs e) {
            // Cleared first so the real items are re-added in the copies' order.
            pnlChildren.Children.Clear();
            foreach (var tmpChild in TmpChildren) {
                // This is the copy's position in the new order, so removing the item and inserting
                // it here builds Children front to back. Example: copies [C, A, B] over Children
                // [A, B, C] give [C, A, B] on the first pass, and the next two passes keep it.
                var oldIndex = TmpChildren.IndexOf(tmpChild);
                var child = Children.FirstOrDefault(x => x == TmpOriginals[tmpChild]);
                if(child != null) {
                    pnlChildren.Children.Add(child);
                    Children.Remove(child);
                    Children.Insert(oldIndex, child);
                }
            }

            // Edit mode ends before Saved fires, so handlers see the new Children order with the
            // copies already gone.
            CancelEditing();

            Saved?.Invoke(this, EventArgs.Empty);
        }

        private void PicRestoreDefault_Click(object sender, EventArgs e) {
            // Default order is the ascending Model.Index, regardless of any earlier drag; when an
            // item has no Model, the order from the start of editing is used.
            TmpChildren = TmpChildren.Any(x => (x as WPFNavItem).Model == null)
                ? TmpChildren.OrderBy(x => tmpCanvas.Children.IndexOf(x)).ToList()
                : TmpChildren.OrderBy(x => (x as WPFNavItem).Model.Index).ToList();
            this.ReorderTmpChildren();
        }

        private void PicCancel_Click(object sender, EventArgs e) {
            CancelEditing();
        }

        public bool Executing { get; set; }

        public void PreExecute(bool block = false) {
            // While a task runs the pencil shows the spin bitmap from GifImageValue; PostExecute
            // clears it and restores the edit image.
            ImageBehavior.SetAnimatedSource(this.picEdit, GifImageValue.Instance.GetSpinBitmap());
        }

        public void PostExecute(bool block = false) {
            ImageBehavior.SetAnimatedSource(this.picEdit, null);
            this.picEdit.Source = WPFHelper.ToBitmapImage(Properties.Resources.img_edit);
        }

        private void ToggleButton_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
            // While editing, marking the press handled keeps it from reaching the toggle button,
            // so the group cannot be collapsed mid-drag.
            if (IsEditing) e.Handled = true;
        }

        private void MenuItem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            MovingElement = sender as UIElement;
            FirstYPos = e.GetPosition(MovingElement).Y;

            // An active Top animation overrides local values, so it is removed first or the
            // SetValue calls made during the drag would have no visible effect.
            if (MovingElement.HasAnimatedProperties) {
                MovingElement.BeginAnimation(Canvas.TopProperty, null);
            }

            // Raises the grabbed copy above the others so it draws over them while crossing their
            // slots.
            foreach (UIElement element in tmpCanvas.Children) {
                element.SetValue(Panel.ZIndexProperty, element == MovingElement ? 1 : 0);
            }
        }

        private void MenuItem_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            // MovingElement is cleared before reordering so the dropped copy is animated into its
            // slot too.
            MovingElement = null;
            this.ReorderTmpChildren();
        }

        private void TmpCanvas_PreviewMouseLeave(object sender, MouseEventArgs e) {
            // Leaving the canvas ends the drag the same way a button release does.
            MovingElement = null;
            this.ReorderTmpChildren();
        }

        private void TmpCanvas_PreviewMoveMouse(object sender, MouseEventArgs e) {
            if (e.LeftButton == MouseButtonState.Pressed && MovingElement != null) {
                // Example: with FirstYPos 10 and the pointer at 75, the copy's Top becomes 65 and
                // its target slot is 75 / 30 = 2.
                double top = e.GetPosition(tmpCanvas).Y;
                MovingElement.SetValue(Canvas.TopProperty, top - FirstYPos);

                int pos = (int)(top / MenuItemHeight);
                // The slot is clamped to the list, so dragging above or below the canvas targets
                // the first or last position.
                if (pos < 0) pos = 0;
                if (pos > TmpChildren.Count - 1) pos = TmpChildren.Count - 1;
                int oldIndex = TmpChildren.IndexOf(MovingElement);

                // The list changes only when the slot differs, and the other copies then slide to
                // make room.
                if (pos != oldIndex) {
                    TmpChildren.Remove(MovingElement);
                    TmpChildren.Insert(pos, MovingElement);

                    this.ReorderTmpChildren();
                }
            }
        }

        /// <summary>
        /// Slot height in pixels, used both for layout and for mapping the pointer position to a
        /// slot.
        /// </summary>
        double MenuItemHeight = 30;

        /// <summary>
        /// Animates each copy except the dragged one from its current Top to index * MenuItemHeight
        /// over 150 ms; copies already in place are left alone.
        /// </summary>
        private void ReorderTmpChildren() {
            for (int i = 0; i < TmpChildren.Count; i++) {
                UIElement element = TmpChildren[i];
                if (element != MovingElement) {
                    var desiredValue = i * MenuItemHeight;
                    var currentValue = (double)element.GetValue(Canvas.TopProperty);
                    if (desiredValue != currentValue) {
                        var animation = new DoubleAnimation {
                            From = currentValue,
                            To = desiredValue,
                            Duration = new Duration(TimeSpan.FromMilliseconds(150))
                        };
                        element.BeginAnimation(Canvas.TopProperty, animation);
                    }
                }
            }
        }

        /// <summary>
        /// Shared by save and cancel; the pencil is not shown here and reappears on the next header
        /// hover.
        /// </summary>
        private void CancelEditing() {
            IsEditing = false;
            picSave.Visibility = Visibility.Hidden;
            picReset.Visibility = Visibility.Hidden;
            picCancel.Visibility = Visibility.Hidden;
            tmpCanvas.Visibility = Visibility.Hidden;
            // The null check covers the case where no edit has ever started.
            TmpChildren?.Clear();
            TmpOriginals.Clear();
            tmpCanvas.Children.Clear();
        }
    }
}
