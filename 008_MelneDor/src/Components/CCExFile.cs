using MelneDor.Domain.Models;
using Zentalia.Component;

namespace MelneDor.Components
{
    /// <summary>
    /// The attachment box of a dynamic form, tied to the request it belongs to.
    /// </summary>
    public class CCExFile : ExFile
    {
        public Request Request { get; set; }
    }
}
