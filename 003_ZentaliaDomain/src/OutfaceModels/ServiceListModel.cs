/*
 * List row for a service whose ToString joins Code and Name with a space; a null part becomes
 * empty text.
 */
using Zentalia.Domain.ListModels;

namespace Zentalia.Domain.OutfaceModels
{
    public class ServiceListModel: BaseListModel
    {
        public string Code { set; get; }

        public string Name { set; get; }

        public override string ToString()
        {
            return Code+" "+Name;
        }
    }
}
