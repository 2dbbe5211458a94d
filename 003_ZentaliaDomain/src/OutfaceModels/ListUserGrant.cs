/*
 * List row for a user, derived from BaseListModel. Its ToString returns DisplayName alone, so it
 * returns null when DisplayName is unset.
 */
using Zentalia.Domain.ListModels;

namespace Zentalia.Domain.OutfaceModels
{
    public class ListUserGrant: BaseListModel
    {
        public int UserId { get; set; }

        public string LoginName { get; set; }

        public string DisplayName { set; get; }

        public string Position { set; get; }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
