using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Zentalia.Base.BaseModules;
using Zentalia.Component.WPF;
using Zentalia.Domain.Models;

namespace Zentalia.Component.Helpers
{
    /// <summary>
    /// Helpers of the WPF controls: images from Windows Forms bitmaps or URLs, visual-tree search,
    /// and the user's own order of the menu items.
    /// </summary>
    public static class WPFHelper
    {
        public static BitmapImage ToBitmapImage(System.Drawing.Image image)
        {
            if (image == null) return null;
            using (var stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return FromStream(stream);
            }
        }

        private static BitmapImage FromStream(Stream stream)
        {
            stream.Position = 0;
            var bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            bitmap.StreamSource = stream;
            bitmap.EndInit();
            bitmap.Freeze();
            return bitmap;
        }

        /// <summary>
        /// The image at url, or fallback when there is no URL or it cannot be loaded.
        /// </summary>
        public static ImageSource LoadFromUrl(string url, System.Drawing.Image fallback)
        {
            if (!string.IsNullOrEmpty(url))
            {
                try
                {
                    using (var client = new WebClient())
                    using (var stream = new MemoryStream(client.DownloadData(url))) return FromStream(stream);
                }
                catch (WebException) { }
                catch (System.NotSupportedException) { }
            }
            return ToBitmapImage(fallback);
        }

        public static T FindVisualChild<T>(DependencyObject parent) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                var found = child as T ?? FindVisualChild<T>(child);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Orders the menu items by the user's saved ordering (matched by key and form); items
        /// without a saved place keep their order after the ordered ones.
        /// </summary>
        public static List<MenuBar> ApplyMenuBarOrdering(List<MenuBar> menus, UserProfileMenuSetting setting)
        {
            var settings = setting?.NavItemSettings ?? new List<UserProfileNavItemSetting>();
            int? place(MenuBar menu) => settings.FirstOrDefault(x => x.AuthKey == menu.Key && x.FormName == menu.FormName)?.Ordering;
            return menus.Select((menu, i) => new { menu, i, order = place(menu) })
                .OrderBy(x => x.order.HasValue ? 0 : 1).ThenBy(x => x.order ?? x.i).ThenBy(x => x.i).Select(x => x.menu).ToList();
        }

        /// <summary>
        /// Writes the order of the group's items (as the user arranged them) into the setting.
        /// </summary>
        public static UserProfileMenuSetting PrepareUserProfileSettingFromNavGroup(WPFNavGroup group, UserProfileMenuSetting setting)
        {
            setting = setting ?? new UserProfileMenuSetting();
            setting.NavItemSettings = setting.NavItemSettings ?? new List<UserProfileNavItemSetting>();
            var items = group.Children.Where(x => x.Model != null).ToList();
            for (int i = 0; i < items.Count; i++)
            {
                var menu = items[i].Model;
                var entry = setting.NavItemSettings.FirstOrDefault(x => x.AuthKey == menu.Key && x.FormName == menu.FormName);
                if (entry == null) setting.NavItemSettings.Add(entry = new UserProfileNavItemSetting { AuthKey = menu.Key, FormName = menu.FormName });
                entry.Ordering = i;
            }
            return setting;
        }
    }
}
