/*
 * Builds a tag input: chips inside pnlItems, followed by the txtSearch text box as the last child.
 * Typing filters Suggestions into a popup list. Enter in the box, or Enter or a click in the list,
 * runs SubmitNewItem, which creates a chip and clears the box. Each chip's remove click calls
 * RemoveItem unless the panel is read-only. The private items list mirrors the chips in pnlItems.
 */
using Zentalia.Component.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Zentalia.Component.WPF
{
    /// <summary>
    /// Interaction logic for WPFTagPanel.xaml
    /// </summary>
    public partial class WPFTagPanel : UserControl
    {
        private bool readOnly = false;
        private List<WPFTagItem> items = new List<WPFTagItem>();

        public WPFTagPanel()
        {
            InitializeComponent();
            InitEvent();
        }

        #region Properties

        public bool ReadOnly
        {
            get => readOnly;
            set
            {
                readOnly = value;
                // The brushes come from the system color resource keys, so the control follows the
                // current theme's control and window colors.
                this.brdCover.Background = (System.Windows.Media.Brush)this.FindResource(readOnly ? System.Windows.SystemColors.ControlBrushKey : System.Windows.SystemColors.WindowBrushKey);
                this.brdCover.Cursor = readOnly ? System.Windows.Input.Cursors.None : System.Windows.Input.Cursors.IBeam;
                this.txtSearch.Visibility = readOnly ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// A read-only view over the live list, so it reflects later adds and removes.
        /// </summary>
        public IReadOnlyCollection<WPFTagItem> Items => items.AsReadOnly();

        /// <summary>
        /// Used for typed tags, and for any submitted model that has no icon of its own.
        /// </summary>
        public Bitmap DefaultItemIcon { get; set; }

        public List<WPFTagPanelSuggestion> Suggestions { get; set; }

        #endregion Properties

        #region Functions

        private void InitEvent()
        {
            this.pnlItems.MouseLeftButtonDown += PnlItems_MouseLeftButtonDown;
            this.txtSearch.KeyUp += TxtSearch_KeyUp;
            this.lstBox.KeyUp += LstBox_KeyUp;
            this.lstBox.MouseLeftButtonUp += LstBox_MouseLeftButtonUp;
        }

        public void AddItem(string title, Bitmap icon = null, object tag = null)
        {
            AddItem(new WPFTagItemModel(title, icon, tag));
        }

        public void AddItem(WPFTagItemModel model)
        {
            WPFTagItem item = new WPFTagItem();
            item.Model = model;
            AddItem(item);
        }

        /// <summary>
        /// A chip with an all-zero margin gets a margin of 1; any margin set explicitly is kept.
        /// The chip is inserted at the text box's index, which keeps the box after every chip. The
        /// chip is also recorded in items and its remove click is subscribed.
        /// </summary>
        public void AddItem(WPFTagItem item)
        {
            var margin = item.Margin;
            if (margin.Left == 0 && margin.Top == 0 && margin.Right == 0 && margin.Bottom == 0)
            {
                item.Margin = new Thickness(1);
            }

            int insertIndex = this.pnlItems.Children.IndexOf(txtSearch);

            this.pnlItems.Children.Insert(insertIndex, item);
            this.items.Add(item);
            RecalculateWidth();
            item.RemoveButtonClick += Item_RemoveButtonClick;
        }

        /// <summary>
        /// With no model and non-empty text, the tag is built from the typed text. A suggestion
        /// whose Text matches case-insensitively (for example "red" and "Red") supplies its Tag.
        /// The chip is added only while the search box holds text, so a list pick with an empty box
        /// adds nothing. After a successful add, the box is cleared, focus returns to it and the
        /// popup closes.
        /// </summary>
        private void SubmitNewItem(WPFTagItemModel model = null)
        {
            if (model == null && !string.IsNullOrEmpty(txtSearch.Text))
            {
                model = new WPFTagItemModel(
                         this.txtSearch.Text,
                         DefaultItemIcon,
                         null
                    );
                var suggestion = Suggestions?.FirstOrDefault(x => x.Text.Equals(model.Title, StringComparison.OrdinalIgnoreCase));
                if (suggestion != null)
                    model.Tag = suggestion.Tag;
            }

            if (model == null)
                return;
            if (model.Icon == null && DefaultItemIcon != null)
                model.Icon = this.DefaultItemIcon;

            if (!string.IsNullOrEmpty(this.txtSearch.Text))
            {
                AddItem(model);
                this.txtSearch.Text = string.Empty;
                FocusTextSearch();

                OpenOrCloseAutoComplete(false);
            }
        }

        public void RemoveItem(WPFTagItem item)
        {
            // The text box is always the final child, so the last chip sits at Count - 2. This
            // must be computed before the chip is removed.
            bool last = pnlItems.Children.IndexOf(item) == pnlItems.Children.Count - 2;
            this.pnlItems.Children.Remove(item);
            // Matches by reference, so only this exact chip leaves the list.
            this.items.RemoveAll(x => ReferenceEquals(x, item));
            // Unsubscribing lets a chip be added again later without its handler running twice.
            item.RemoveButtonClick -= Item_RemoveButtonClick;
            if (last && !readOnly)
                FocusTextSearch();
        }

        /// <summary>
        /// Focus is queued on the dispatcher at Input priority so that it runs after the current
        /// mouse or focus event, with the caret placed at the end of the text.
        /// </summary>
        public void FocusTextSearch()
        {
            if (readOnly)
                return;
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                txtSearch.Focus();
                txtSearch.CaretIndex = txtSearch.Text.Length;
            }), DispatcherPriority.Input);
        }

        private void RecalculateWidth()
        {
        }

        private void Item_RemoveButtonClick(object sender, MouseButtonEventArgs e)
        {
            if (readOnly)
                return;
            if (sender is WPFTagItem item)
                RemoveItem(item);
        }

        #endregion Functions

        #region Event Handlers

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            // Focus landing in the list box or its items is left there; otherwise arrow-key
            // navigation in the suggestions would be pulled back to the text box.
            if (e.OriginalSource is DependencyObject source && (source == lstBox || lstBox.IsAncestorOf(source)))
                return;
            FocusTextSearch();
        }

        private void PnlItems_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            FocusTextSearch();
        }

        private void TxtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter submits the typed text. Up or Down selects the first suggestion and moves
                // focus into the list. Other keys filter the suggestions while the trimmed text is
                // non-empty, and close the list when it is blank.
                if (e.Key == Key.Return)
                {
                    SubmitNewItem();
                }
                else if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    this.lstBox.SelectedIndex = 0;
                    this.lstBox.Focus();
                }
                else if (!string.IsNullOrEmpty(this.txtSearch.Text.Trim()))
                {
                    OpenOrCloseAutoComplete();
                    // Case-insensitive substring match on trimmed text; null suggestions and
                    // suggestions without text are skipped. The query is lazy, so it runs when the
                    // list enumerates it.
                    this.lstBox.ItemsSource = Suggestions?.Where(td => td != null && td.Text?.Trim().ToLower().Contains(this.txtSearch.Text.Trim().ToLower()) == true);
                }
                else
                {
                    OpenOrCloseAutoComplete(false);
                    this.lstBox.ItemsSource = null;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void LstBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return && lstBox.SelectedItem != null)
            {
                // The chip title is the suggestion's ToString result and its Tag is carried over.
                // The icon starts as null, so SubmitNewItem applies DefaultItemIcon.
                var wpfTagPanelSuggestion = lstBox.SelectedItem as WPFTagPanelSuggestion;
                if (wpfTagPanelSuggestion != null)
                {
                    SubmitNewItem(new WPFTagItemModel(lstBox.SelectedItem.ToString(), default, wpfTagPanelSuggestion.Tag));
                    OpenOrCloseAutoComplete(false);
                }
            }
            // Escape closes the suggestions and returns focus to the text box.
            if (e.Key == Key.Escape)
            {
                OpenOrCloseAutoComplete(false);
                FocusTextSearch();
            }
        }

        private void LstBox_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (lstBox.SelectedItem != null)
            {
                var wpfTagPanelSuggestion = lstBox.SelectedItem as WPFTagPanelSuggestion;
                if (wpfTagPanelSuggestion != null)
                {
                    SubmitNewItem(new WPFTagItemModel(lstBox.SelectedItem.ToString(), default, wpfTagPanelSuggestion.Tag));
                    OpenOrCloseAutoComplete(false);
                }
            }
        }

        /// <summary>
        /// IsOpen and Visibility are always set together, so the popup cannot be open but
        /// collapsed.
        /// </summary>
        private void OpenOrCloseAutoComplete(bool isOpen = true)
        {
            popUp.IsOpen = isOpen;
            popUp.Visibility = isOpen ? Visibility.Visible : Visibility.Collapsed;
        }

        #endregion Event Handlers
    }
}
