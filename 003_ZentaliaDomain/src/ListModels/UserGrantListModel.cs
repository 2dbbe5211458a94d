/*
 * List row linking a user to a grant through int UserId, GrantTypes and GrantId; Note starts
 * empty, built empty or from a UserGrant.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class UserGrantListModel : BaseListModel
    {
        public int UserId { get; set; }

        public int GrantTypes { get; set; }

        public int GrantId { get; set; }
        public string Note { get; set; } = "";

        public UserGrantListModel()
        {
        }

        public UserGrantListModel(UserGrant userGrant) : base(userGrant)
        {
        }
    }
}
