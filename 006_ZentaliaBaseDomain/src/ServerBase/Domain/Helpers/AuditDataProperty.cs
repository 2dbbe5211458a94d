/*
 * The constructor sets a partial class's property name, index and resource name together.
 */
namespace ServerBase.Domain.Helpers
{
    public partial class AuditDataProperty
    {
        public AuditDataProperty(string propertyName, int index, string resourceName)
        {
            PropertyName = propertyName;
            Index = index;
            ResourceName = resourceName;
        }
    }
}
