/*
 * A queue payload for one security audit entry: the entity after a change and the old entity as
 * untyped objects, with the action and a type name.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.OutfaceModels
{
    public class SecurityAuditTrailQueue
    {
        public object Entity { get; set; }
        public object OldEnity { get; set; }
        public Action Action { get; set; }
        public string Type { get; set; }
    }
}
