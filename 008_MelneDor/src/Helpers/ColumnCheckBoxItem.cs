/*
 * Describes one selectable column; ToString returns Display, so list controls show that text.
 */
namespace MelneDor.Helpers
{
    public class ColumnCheckBoxItem
    {
        public string ColumnName { get; set; }

        public string Display { get; set; }

        public bool RequireField { get; set; }

        public int Order { get; set; }

        public override string ToString()
        {
            return Display;
        }
    }
}
