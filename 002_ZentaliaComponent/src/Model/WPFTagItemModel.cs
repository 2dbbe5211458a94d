/*
 * Tag item pairing a title with an optional bitmap icon and an arbitrary tag object. ToString
 * returns Title, so any display that falls back on ToString shows the title.
 */
using Zentalia.Domain.Models;
using System.Drawing;

namespace Zentalia.Component.Model
{
    public class WPFTagItemModel
    {
        public WPFTagItemModel()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor. Icon and tag default to null.
        /// </summary>
        public WPFTagItemModel(string title, Bitmap icon = null, object tag = null) : this()
        {
            Title = title;
            Icon = icon;
            Tag = tag;
        }

        public override string ToString()
        {
            return Title;
        }

        public string Title { get; set; }
        public Bitmap Icon { get; set; }
        public object Tag { get; set; }
    }
}
