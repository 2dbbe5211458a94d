namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Names a tag owned by a user. Name and Note have no initializer, so they start null.
    /// </summary>
    public class UserTag : BaseModel
    {
        public int UserId { get; set; }

        public string Name { get; set; }

        public string Note { get; set; }
    }
}
