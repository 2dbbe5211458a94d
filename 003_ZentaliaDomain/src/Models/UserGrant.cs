/*
 * Links a user to a grant through an id, an int GrantTypes value and a note.
 */
namespace Zentalia.Domain.Models
{
    public class UserGrant : ActiveBaseModel
    {
        public int UserId { get; set; }
        public int GrantTypes { get; set; }
        public int GrantId { get; set; }
        public string Note { get; set; } = "";
    }
}
