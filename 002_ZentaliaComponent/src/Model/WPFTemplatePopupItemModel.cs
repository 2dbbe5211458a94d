/*
 * Defines a popup list item with title, subtitle, description, image URL, favorite flag, tag and
 * extra text, plus WPFPopupParam.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Component.Model
{
    public class WPFTemplatePopupItemModel
    {
        public WPFTemplatePopupItemModel()
        {
        }

        /// <summary>
        /// Strings default to empty here, whereas the parameterless constructor leaves them null. A
        /// call with no arguments binds to the parameterless constructor.
        /// </summary>
        public WPFTemplatePopupItemModel(string title = "", string subTitle = "", string description = "", string imageUrl = "", bool favorite = false, object tag = null, string extText = "") : this()
        {
            Title = title;
            Subtitle = subTitle;
            Description = description;
            ImageUrl = imageUrl;
            Favorite = favorite;
            Tag = tag;
            ExtText = extText;
        }

        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Description { get; set; }
        public string ImageUrl { get; set; }
        public bool Favorite { get; set; }
        public object Tag { get; set; }
        public string ExtText { get; set; }
    }

    /// <summary>
    /// Pairs a search string with a filter object.
    /// </summary>
    public class WPFPopupParam
    {
        public string Search { get; set; }
        public object FilterTag { get; set; }
    }
}
