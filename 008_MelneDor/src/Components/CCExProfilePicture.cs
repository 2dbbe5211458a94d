using MelneDor.Domain.Models;
using Zentalia.Component;

namespace MelneDor.Components
{
    /// <summary>
    /// The picture box of a dynamic form, tied to the request it belongs to.
    /// </summary>
    public class CCExProfilePicture : ExProfilePicture
    {
        public Request Request { get; set; }
    }
}
