/*
 * Shows a drop-down popup that lists template items returned by a caller-supplied function,
 * narrowed by the search box text and a selected filter tag. Each time the popup opens,
 * PopUp_Opened loads the filter buttons first and then runs the search, because the search reads
 * the filter tag the load step sets. Each result model is wrapped in a WPFTemplatePopupItem whose
 * clicks are passed on through this control's own events. Choosing an item stores it in
 * SelectedItem and SelectedModel and can close the popup. PreExecute and PostExecute show and hide
 * a loading spinner.
 */
using Zentalia.Component.Helpers;
using Zentalia.Component.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Zentalia.Component.WPF
{
    /// <summary>
    /// WPFTemplatePopup.xaml 的互動邏輯
    /// </summary>
    public partial class WPFTemplatePopup : UserControl, IAsyncTask
    {
        /// <summary>
        /// While false, every LoadFilterAsync call adds InitFilterItems again and resets
        /// SelectedFilterTag to the first of them; nothing in this class sets it to true.
        /// </summary>
        private bool LoadedInitFilter = false;

        /// <summary>
        /// Tag of the applied filter, sent to DatasourceFn as FilterTag and matched by reference
        /// against each filter button's Tag; it is kept after the popup closes.
        /// </summary>
        private object SelectedFilterTag;

        public WPFTemplatePopup()
        {
            InitializeComponent();
            InitEvent();
        }

        public bool CloseAfterSelected { get; set; } = true;

        public bool ItemShowImage { get; set; } = true;

        public bool ItemShowSubtitle { get; set; } = true;

        /// <summary>
        /// A null function, or a null result from it, is treated as an empty list, which shows the
        /// not-found label.
        /// </summary>
        public Func<WPFPopupParam, List<WPFTemplatePopupItemModel>> DatasourceFn { get; set; }

        public Func<List<WPFTagItemModel>> FilterDatasourceFn { get; set; }

        public List<WPFTagItemModel> InitFilterItems { get; set; }

        /// <summary>
        /// Write-only; it sizes the popup itself, not this control.
        /// </summary>
        public int DropDownWidth
        {
            set { popUp.Width = value; }
        }

        public WPFTemplatePopupItem SelectedItem { get; private set; }

        public WPFTemplatePopupItemModel SelectedModel { get; private set; }

        public event EventHandler SelectItemChanged;

        public event EventHandler AddItemItemClick;

        public event MouseButtonEventHandler ItemRemoveClick;

        public event MouseButtonEventHandler ItemEditClick;

        public event MouseButtonEventHandler ItemFavoriteClick;

        private void InitEvent()
        {
            popUp.Opened += PopUp_Opened;
            btnAdd.Click += BtnAdd_Click;
        }

        private async Task LoadFilterAsync()
        {
            // Runs on every opening, so clearing first stops filter buttons from piling up.
            lstFilter.Items.Clear();

            if (!LoadedInitFilter)
            {
                if (InitFilterItems?.Count > 0)
                {
                    foreach (var item in InitFilterItems)
                    {
                        lstFilter.Items.Add(item);
                    }
                    // The Count check above ensures FirstOrDefault returns an element here.
                    SelectedFilterTag = InitFilterItems.FirstOrDefault().Tag;
                }
            }

            // Highlights the initial filters before the await; ChangeActiveFilter skips items
            // whose button containers are not generated yet.
            ChangeActiveFilter();

            if (FilterDatasourceFn != null)
            {
                List<WPFTagItemModel> result = await this.RunAsync(() =>
                {
                    return FilterDatasourceFn?.Invoke() ?? new List<WPFTagItemModel>();
                });

                if (result?.Count > 0)
                {
                    foreach (var item in result)
                    {
                        lstFilter.Items.Add(item);
                    }
                }
            }

            // Collapses the separator when neither the initial list nor FilterDatasourceFn
            // supplied any filter.
            if (lstFilter.Items?.Count <= 0)
            {
                sepFilter.Visibility = Visibility.Collapsed;
            }

            // Runs again so buttons appended after the await get the active or inactive background
            // too.
            ChangeActiveFilter();
        }

        public async Task SearchAsync()
        {
            // Skips a new search while one is running, so a fast filter click during a load is
            // ignored rather than queued.
            if (Executing)
            {
                return;
            }

            lstTemplate.Items.Clear();

            WPFPopupParam param = new WPFPopupParam()
            {
                Search = txtSearch.Text,
                FilterTag = SelectedFilterTag,
            };

            List<WPFTemplatePopupItemModel> result = await this.RunAsync(() =>
            {
                return DatasourceFn?.Invoke(param) ?? new List<WPFTemplatePopupItemModel>();
            });

            if (result?.Count > 0)
            {
                // Copies the display flags to each new item and subscribes to its events, so the
                // popup's handlers see every item's clicks.
                foreach (var item in result.Select(model => new WPFTemplatePopupItem(model)).ToList())
                {
                    item.ShowImage = ItemShowImage;
                    item.ShowSubtitle = ItemShowSubtitle;
                    lstTemplate.Items.Add(item);
                    item.MouseLeftButtonUp += Item_MouseLeftButtonUp;
                    item.RemoveClick += Item_RemoveClick;
                    item.EditClick += Item_EditClick;
                    item.FavoriteClick += Item_FavoriteClick;
                }
            }
            else
            {
                // Only set visible here; PreExecute hides it again before the next query.
                lblDataNotFound.Visibility = Visibility.Visible;
            }
        }

        public void Show()
        {
            popUp.IsOpen = true;
            popUp.Focus();
        }

        public void Close()
        {
            popUp.IsOpen = false;
        }

        private void ChangeActiveFilter()
        {
            var active = System.Windows.SystemColors.ActiveCaptionBrush;
            var inactive = System.Windows.SystemColors.WindowBrush;

            foreach (var item in lstFilter.Items)
            {
                // ContainerFromItem returns null for items not yet laid out, so those are silently
                // left unpainted.
                ContentPresenter cp = (ContentPresenter)lstFilter.ItemContainerGenerator.ContainerFromItem(item);
                if (cp != null)
                {
                    Button button = WPFHelper.FindVisualChild<Button>(cp);
                    if (button != null)
                    {
                        // Reference comparison: only the button whose Tag is the same object as
                        // SelectedFilterTag gets the active-caption brush.
                        button.SetValue(Button.BackgroundProperty, button.Tag == SelectedFilterTag ? active : inactive);
                    }
                }
            }
        }

        private void ChangeFilterPositionBaseOnPopup()
        {
            var parent = thisControl;
            var popup = popUp;
            // Screen point of this control's bottom-left corner. If the popup's top is above it,
            // the popup opened upward, so the filter bar docks at the bottom, nearest the control.
            System.Windows.Point popuptop = parent.PointToScreen(new Point(0, parent.ActualHeight));
            if (popup.Child.PointToScreen(new Point(0, 0)).Y < popuptop.Y)
            {
                DockPanel.SetDock(pnlFilter, Dock.Bottom);
                DockPanel.SetDock(pnlFilterSeparator, Dock.Bottom);
            }
            else
            {
                DockPanel.SetDock(pnlFilter, Dock.Top);
                DockPanel.SetDock(pnlFilterSeparator, Dock.Top);
            }
        }

        private async void PopUp_Opened(object sender, EventArgs e)
        {
            txtSearch.Focus();
            // Calls both Focus and Keyboard.Focus so the search box gets logical and keyboard
            // focus inside the popup.
            Keyboard.Focus(txtSearch);

            // Filters must load first because SearchAsync reads the SelectedFilterTag they set.
            await LoadFilterAsync();
            await SearchAsync();
        }

        private async void FilterItem_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn != null)
            {
                // A sender that is not a Button leaves the previous tag in place, but the
                // highlight and search still refresh.
                SelectedFilterTag = btn.Tag;
            }

            ChangeActiveFilter();
            await SearchAsync();
        }

        private void Item_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Selection is stored and the popup closed before SelectItemChanged fires, so
            // subscribers read the new SelectedModel.
            SelectedItem = sender as WPFTemplatePopupItem;
            SelectedModel = SelectedItem?.Model;

            if (CloseAfterSelected)
            {
                Close();
            }

            SelectItemChanged?.Invoke(sender, e);
        }

        private void Item_RemoveClick(object sender, MouseButtonEventArgs e)
        {
            ItemRemoveClick?.Invoke(sender, e);
        }

        private void Item_EditClick(object sender, MouseButtonEventArgs e)
        {
            ItemEditClick?.Invoke(sender, e);
        }

        private void Item_FavoriteClick(object sender, MouseButtonEventArgs e)
        {
            ItemFavoriteClick?.Invoke(sender, e);
        }

        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            AddItemItemClick?.Invoke(sender, EventArgs.Empty);
        }

        private void ScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            ScrollViewer scroll = sender as ScrollViewer;
            // Turns the vertical wheel into horizontal scrolling, one line per notch: a positive
            // Delta (wheel up) moves left; Handled stops the default vertical scroll.
            if (e.Delta > 0)
            {
                scroll.LineLeft();
            }
            else
            {
                scroll.LineRight();
            }

            e.Handled = true;
        }

        #region Query Data

        public bool Executing { get; set; }

        /// <summary>
        /// Hides the not-found label and starts the spinner animation; the block parameter is not
        /// used.
        /// </summary>
        public void PreExecute(bool block = false)
        {
            ImageBehavior.SetAnimatedSource(picLoading, GifImageValue.Instance.GetSpinBitmap());
            lblDataNotFound.Visibility = Visibility.Collapsed;
            picLoading.Visibility = Visibility.Visible;
        }

        public void PostExecute(bool block = false)
        {
            ImageBehavior.SetAnimatedSource(picLoading, null);
            picLoading.Visibility = Visibility.Collapsed;
        }

        #endregion Query Data
    }
}
