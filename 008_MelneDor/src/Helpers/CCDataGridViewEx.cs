using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Newtonsoft.Json;
using Zentalia.Component;

namespace MelneDor.Helpers
{
    /// <summary>
    /// Grid helpers of the customer-care pages: the columns a user hides on a page (kept per page
    /// key in the user's local application data) and the Excel header style.
    /// </summary>
    public static class CCDataGridViewEx
    {
        private static readonly string SettingFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Zentalia", "MelneDor", "HiddenColumns.json");

        private static Dictionary<string, List<string>> _hiddenColumns;

        private static Dictionary<string, List<string>> HiddenColumns
        {
            get
            {
                if (_hiddenColumns == null)
                {
                    try
                    {
                        _hiddenColumns = File.Exists(SettingFile)
                            ? JsonConvert.DeserializeObject<Dictionary<string, List<string>>>(File.ReadAllText(SettingFile))
                            : null;
                    }
                    catch (Exception)
                    {
                        _hiddenColumns = null;
                    }
                    _hiddenColumns = _hiddenColumns ?? new Dictionary<string, List<string>>();
                }
                return _hiddenColumns;
            }
        }

        private static void save()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(SettingFile));
                File.WriteAllText(SettingFile, JsonConvert.SerializeObject(HiddenColumns));
            }
            catch (Exception)
            {
                // The setting is a convenience: a read-only profile keeps it for this run only.
            }
        }

        /// <summary>
        /// True unless the user has hidden the column on the page that key names.
        /// </summary>
        public static bool IsExistInVisibleCheckColumnSetting(string key, string columnName)
        {
            return !(HiddenColumns.TryGetValue(key ?? string.Empty, out var hidden) && hidden.Contains(columnName));
        }

        /// <summary>
        /// With apply, hides the columns the user has hidden on the page that key names. Without
        /// it, opens a checked menu of columns at the mouse; each click shows or hides its column
        /// and keeps the choice.
        /// </summary>
        public static void ShowHideColumns(this DataGridView dgv, string key, bool apply, params DataGridViewColumn[] columns)
        {
            key = key ?? string.Empty;
            columns = columns ?? new DataGridViewColumn[0];
            if (!HiddenColumns.TryGetValue(key, out var hidden))
            {
                hidden = new List<string>();
            }

            if (apply)
            {
                foreach (var col in columns.Where(x => hidden.Contains(x.Name)))
                {
                    col.Visible = false;
                }
                return;
            }

            var menu = new ContextMenuStrip { ShowCheckMargin = true, ShowImageMargin = false, Font = dgv.Font };
            foreach (var col in columns)
            {
                var item = new ToolStripMenuItem(col.HeaderText) { Checked = col.Visible, CheckOnClick = true, Tag = col };
                item.CheckedChanged += (s, e) =>
                {
                    col.Visible = item.Checked;
                    hidden.Remove(col.Name);
                    if (!item.Checked)
                    {
                        hidden.Add(col.Name);
                    }
                    HiddenColumns[key] = hidden;
                    save();
                };
                menu.Items.Add(item);
            }
            menu.Closing += (s, e) =>
            {
                if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked) e.Cancel = true;
            };
            menu.GetMaxSizeForContextMenuStrip();
            menu.Show(Cursor.Position);
        }

        /// <summary>
        /// Marks each required column by a trailing " *" on its header text.
        /// </summary>
        public static void ShowAsterixColumn(this DataGridView dgv, params DataGridViewColumn[] columns)
        {
            foreach (var col in columns ?? new DataGridViewColumn[0])
            {
                if (!col.HeaderText.EndsWith(" *"))
                {
                    col.HeaderText += " *";
                }
            }
        }

        public static void StyleExcelHeader(IXLRange header, Font font) => TreeGridHelper.StyleExcelHeader(header, font);
    }

    public static class ContextMenuStripExtension
    {
        /// <summary>
        /// Limits the strip to maxItems rows of its first item's height; a longer strip scrolls.
        /// </summary>
        public static void GetMaxSizeForContextMenuStrip(this ContextMenuStrip strip, int maxItems = 20)
        {
            if (strip == null || strip.Items.Count == 0) return;
            var itemHeight = Math.Max(strip.Items[0].Height, 1);
            if (strip.Items.Count > maxItems)
            {
                strip.MaximumSize = new Size(0, itemHeight * maxItems + strip.Padding.Vertical + 4);
            }
            strip.PerformLayout();
        }

        /// <summary>
        /// Lays the strip out so that its Width and Height are its real size before it is placed.
        /// </summary>
        public static void PreShow(this ContextMenuStrip strip, Point location)
        {
            if (strip == null) return;
            strip.PerformLayout();
            var size = strip.GetPreferredSize(Size.Empty);
            if (strip.MaximumSize.Height > 0) size.Height = Math.Min(size.Height, strip.MaximumSize.Height);
            strip.Size = size;
        }
    }
}
