/*
 * Sets up the Tag list page with a name, note and visibility field, and starts each new tag as
 * visible.
 */
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the Tag records and adds, edits, views and removes them.
    /// </summary>
    public class TagPage : SetupPage<Tag, TagAPI>
    {
        /// <summary>
        /// Only the Name field passes true as its third argument; Note and Visible leave it out.
        /// </summary>
        public TagPage() : base(Zentalia.Domain.Resources.Tag,
            new SetupField(Zentalia.Domain.Resources.Name, nameof(Domain.Models.Tag.Name), true),
            new SetupField(Domain.Resources.Note, nameof(Domain.Models.Tag.Note)),
            new SetupField("បង្ហាញ", nameof(Domain.Models.Tag.Visible)))
        {
        }

        /// <summary>
        /// Presets Visible to true, so a tag added here starts out visible instead of at the bool
        /// default of false.
        /// </summary>
        protected override Domain.Models.Tag NewModel() => new Domain.Models.Tag { Visible = true };
    }
}
