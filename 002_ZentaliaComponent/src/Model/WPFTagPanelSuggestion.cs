/*
 * Suggestion entry holding display text and an optional tag object. ToString returns Text, which
 * is null when Text was never set.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Component.Model
{
    public class WPFTagPanelSuggestion
    {
        public WPFTagPanelSuggestion()
        {

        }

        public WPFTagPanelSuggestion(string text, object tag = null)
        {
            Text = text;
            Tag = tag;
        }

        public override string ToString()
        {
            return Text;
        }

        public object Tag { get; set; }
        public string Text { get; set; }
    }
}
