using Zentalia.Domain.Models;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A user offered in a user picker, with the position shown beside the name.
    /// </summary>
    public class UserDropDownItemModel : DropDownItemModel
    {
        public string Position { get; set; }
    }
}
