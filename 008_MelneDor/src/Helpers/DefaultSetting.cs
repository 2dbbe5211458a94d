/*
 * Mutable static layout sizes for form columns, controls, rows and left padding, shared by every
 * reader.
 */
namespace MelneDor.Helpers
{
    public class DefaultSetting
    {
        public DefaultSetting()
        {
        }
        public static int FormWidthPerColumn { get; set; } = 380;
        public static int ControlWidthPerColumn { get; set; } = 200;
        public static int ColumnWidth { get; set; } = 350;
        public static int RowHeight { get; set; } = 31;
        public static int ControlPaddingLeft { get; set; } = 20;
    }
}
