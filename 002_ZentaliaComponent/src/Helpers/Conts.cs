using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Component.Helpers
{
    /// <summary>
    /// Shared constants of the screens: shortcut keys, file filters and the status image lists
    /// (keyed by the status enum's value names).
    /// </summary>
    public static class Conts
    {
        public enum BulkProcessStatus { All, Success, Fail, Total, Process, OK, Row, Valid, Invalid, Error, TotalRecord, ProcessRecord, FailRecord }
        public enum AutomateReadingSearchKey { BillingCycle, Automated_Reading, Meter }
        public enum MeterMetricSearchKey { SearchReading }
        public enum TreeGridIcon { MinusSquare, PlusSquare, Line, Find, File, Parent, Child }
        public enum FileExtension { Xlsx, Xls, Csv, Xml, Json, Excel, xls, csv, FileCsv, FileExcel, xlsx, xml }
        public enum BulkTemplateName { Transformer, VIPConsumer, TransactionEntry, Licensee, OfflinePaymentConsumerList }

        /// <summary>
        /// The columns of an EDMI meter reading csv, in order, named by BulkImportEDMIModel's JSON
        /// keys: meter serial, meter register, reading date, new reading.
        /// </summary>
        public static readonly string[] BulkInputEDMIHeader = { "ms", "mr", "rd", "nr" };

        /// <summary>
        /// The columns of an offline payment file (tab separated), in order, named by
        /// BulkPaymentOfflineEntryModel's JSON keys.
        /// </summary>
        public static readonly string[] BulkPaymentOfflineHeader = { "RefNo", "User", "ConnectionType", "Currency", "CurrencyId", "Amount", "PayAmount", "ConsumerCode", "ConsumerName", "PayDate", "TranDate", "TranTime" };

        /// <summary>
        /// The shortcut of a search mode: the digit of the mode's value (its last digit) with Alt for 0-9,
        /// Alt+Shift for 10-19, Ctrl+Alt for 20-29, Ctrl+Alt+Shift for 30-39, Ctrl+Shift for 40-49, so each
        /// mode has its own key.
        /// </summary>
        public class ShortcutMap
        {
            private static readonly Keys[] Modifiers = { Keys.Alt, Keys.Alt | Keys.Shift, Keys.Control | Keys.Alt, Keys.Control | Keys.Alt | Keys.Shift, Keys.Control | Keys.Shift };
            public Keys this[Enum key] => Modifiers[Convert.ToInt32(key) / 10 % Modifiers.Length] | (Keys.D0 + Convert.ToInt32(key) % 10);
        }

        /// <summary>
        /// The open/save dialog filter of a file type, by the type's name (xlsx, xls, csv, xml,
        /// json; "Excel" is xlsx).
        /// </summary>
        public class FilterMap
        {
            public string this[Enum extension]
            {
                get
                {
                    var name = extension.ToString().ToLowerInvariant().Replace("file", "");
                    if (name == "excel") name = "xlsx";
                    return $"{name.ToUpperInvariant()} (*.{name})|*.{name}";
                }
            }
        }

        public static readonly ShortcutMap KeyShourtcut = new ShortcutMap();
        public static readonly ShortcutMap LocationLevelSearchShortcut = new ShortcutMap();
        public static readonly ShortcutMap UserProfiletSearchShortcut = new ShortcutMap();
        public static readonly ShortcutMap AutomateReadingSearchShorcutKey = new ShortcutMap();
        public static readonly ShortcutMap MeterMetricReadingSearchShorcutKey = new ShortcutMap();
        public static readonly ShortcutMap RequestSearchShortcut = new ShortcutMap();
        public static readonly FilterMap FileExtensionFilter = new FilterMap();

        public static readonly Dictionary<DialogProcess, Keys> DialogKey = new Dictionary<DialogProcess, Keys>
        {
            { DialogProcess.Save, Keys.Control | Keys.S },
            { DialogProcess.ViewChangeLog, Keys.Control | Keys.L },
            { DialogProcess.Close, Keys.Escape },
        };

        public static readonly Dictionary<DialogProcess, string> DialogKeyText = DialogKey.ToDictionary(x => x.Key, x => x.Value == Keys.Escape ? "Esc" : "Ctrl+" + (x.Value & Keys.KeyCode));

        public static readonly Color ReportViewerBackColor = Color.FromArgb(235, 235, 235);

        /// <summary>
        /// The colours of the counter screen's preset themes (every theme but Custom, whose colours
        /// the user picks): light themes dark text on white or control grey, Dark light text on
        /// near black.
        /// </summary>
        public static readonly Dictionary<Domain.Enums.CounterTheme, Domain.Models.CounterSetting> CounterSetting = new[]
        {
            Theme(Domain.Enums.CounterTheme.General, Color.White, Color.Black, Color.DimGray),
            Theme(Domain.Enums.CounterTheme.Dark, Color.FromArgb(30, 30, 30), Color.White, Color.Silver),
            Theme(Domain.Enums.CounterTheme.Default, SystemColors.Control, SystemColors.ControlText, SystemColors.GrayText),
            Theme(Domain.Enums.CounterTheme.WithCounterList, Color.White, Color.Black, Color.DimGray),
        }.ToDictionary(x => x.CounterTheme);

        private static Domain.Models.CounterSetting Theme(Domain.Enums.CounterTheme theme, Color back, Color text, Color second)
            => new Domain.Models.CounterSetting { CounterTheme = theme, BackgroundColor = Domain.Models.ThemeColor.FromColor(back), PrimaryTextColor = Domain.Models.ThemeColor.FromColor(text), SecondTextColor = Domain.Models.ThemeColor.FromColor(second) };

        /// <summary>
        /// The text colour of a feedback's status, by the status value (FeedbackStatus; 0 when unset).
        /// </summary>
        public static Dictionary<int, Color> FeedbackStatusForeColor => new Dictionary<int, Color>
        {
            { 0, Color.Black },
            { (int)Domain.Enums.FeedbackStatus.Open, Color.Red },
            { (int)Domain.Enums.FeedbackStatus.Pending, Color.DarkOrange },
            { (int)Domain.Enums.FeedbackStatus.Closed, Color.Green },
        };

        public static ImageList InstallationImageList => Of("InstallationStatus");
        public static ImageList InstallationMeterImageList => Of("InstallationMeterStatus");
        public static ImageList BillingStatusImageList => Of("BillingStatus");
        public static ImageList NotificationChannelImageList => Of("NotificationChannelStatus");
        public static ImageList NotificationChannelOutfaceImageList => Of("NotificationChannelOutfaceStatus");
        public static ImageList ConsumerChannelImageList => Of("ConsumerChannelStatus");
        public static ImageList BulkOperationImageList => Of("BulkOperationStatus");
        public static ImageList AutomatedReadingDetailStatusImageList => Of("AutomatedReadingDetailStatus");
        public static ImageList AutomatedReadingStatusImageList => Of("AutomateReadingStatus");
        public static ImageList PrintReadingImageList => Of("PrintReadingProcess");
        public static ImageList PrintReportProcessImageList => Of("PrintReportProcess");
        public static ImageList PrintInvoiceProcessImageList => Of("PrintInvoiceProcess");
        public static ImageList PGOperationImageList => Of("PaymentGatewayStatus");
        public static ImageList PGOperationVerifyImageList => Of("PaymentGatewayOperationVerifyStatus");
        public static ImageList MeterImageList => Of("MeterStatus");
        public static ImageList ReadDeviceStatusImageList => Of("ReadDeviceStatus");
        public static ImageList MeterMetricReadingStatusImageList => Of("MetricStatus");
        public static ImageList FixedChargeImageList => Of("FixedChargeStatus");
        public static ImageList UserConsumerImageList => Of("DigitalBillConsumerStatus");
        public static ImageList BillGateWaySyncStatusImageList => Of("BillGateWaySyncStatus");
        public static ImageList TreeGridIcons => Of(typeof(TreeGridIcon));
        public static ImageList Billing => Of("Billing", "BillingCycleGroup", "BillingCycle");

        private static readonly Dictionary<string, ImageList> Lists = new Dictionary<string, ImageList>();

        private static ImageList Of(string enumName)
        {
            var type = typeof(Zentalia.Domain.Resources).Assembly.GetTypes().FirstOrDefault(x => x.IsEnum && x.Name == enumName)
                ?? LoadableTypes(typeof(Conts).Assembly).FirstOrDefault(x => x.IsEnum && x.Name == enumName);
            return type == null ? Of(enumName, new string[0]) : Of(type);
        }

        // Where the library's WPF types cannot load (Mono), its other types still count.
        private static IEnumerable<Type> LoadableTypes(System.Reflection.Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        private static ImageList Of(Type enumType) => Of(enumType.FullName, Enum.GetNames(enumType));

        /// <summary>
        /// An image list with one image per key: the component image whose name best matches the
        /// key (e.g. "Active" takes img_active, "Blocked" img_block), else img_none.
        /// </summary>
        private static ImageList Of(string name, params string[] keys)
        {
            if (Lists.TryGetValue(name, out var list)) return list;
            list = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            var images = typeof(Properties.Resources).GetProperties().Where(x => x.PropertyType == typeof(Bitmap)).ToList();
            foreach (var key in keys)
            {
                var k = key.ToLowerInvariant().Replace("_", "");
                string stem(System.Reflection.PropertyInfo x) => x.Name.ToLowerInvariant().Replace("img", "").Replace("_", "");
                var match = images.FirstOrDefault(x => stem(x) == k)
                    ?? images.FirstOrDefault(x => stem(x).Length >= 4 && k.Contains(stem(x)))
                    ?? images.FirstOrDefault(x => x.Name == "img_none");
                if (match?.GetValue(null) is Bitmap image) list.Images.Add(key, image);
            }
            Lists[name] = list;
            return list;
        }
    }
}
