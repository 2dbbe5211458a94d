namespace Zentalia.Component.Components
{
    /// <summary>
    /// One search input of a SelectListItemDialogFSM: its key, label, starting value and kind.
    /// </summary>
    public class GeneralSearchItem
    {
        public enum SearchConrolType
        {
            TextBox,
            CheckBox
        }

        public string Key { get; set; }
        public string Label { get; set; }
        public string Value { get; set; }
        public string Prefix { get; set; }
        public SearchConrolType ControlType { get; set; }
    }

    /// <summary>
    /// One listed column of a SelectListItemDialogFSM: the item property it shows, its header,
    /// whether it is visible, its width and its format.
    /// </summary>
    public class ExtColumndDescription
    {
        public ExtColumndDescription(string propertyName, string headerText, bool visible, int? width, System.Enum format = null)
        {
            PropertyName = propertyName;
            HeaderText = headerText;
            Visible = visible;
            Width = width;
            Format = format;
        }

        public string PropertyName { get; }
        public string HeaderText { get; }
        public bool Visible { get; }
        public int? Width { get; }
        public System.Enum Format { get; }
    }

    /// <summary>
    /// Search shapes of the lists that are not tied to one record type.
    /// </summary>
    public static class NonSpectList
    {
        /// <summary>
        /// The values of a SelectListItemDialogFSM's inputs, by key.
        /// </summary>
        public class SearchCondition
        {
            public System.Collections.Generic.Dictionary<string, string> Values { get; } = new System.Collections.Generic.Dictionary<string, string>();
        }
    }

    /// <summary>
    /// The grid columns a selection dialog shows, searches and sorts by.
    /// </summary>
    public class DataGridViewCondition
    {
        public System.Windows.Forms.DataGridViewColumnCollection DisplayColumn { get; set; }
        public System.Windows.Forms.DataGridViewColumnCollection SearchColumn { get; set; }
        public System.Windows.Forms.DataGridViewColumnCollection SortColumn { get; set; }
    }
}
