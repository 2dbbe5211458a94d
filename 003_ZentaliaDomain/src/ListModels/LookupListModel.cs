/*
 * List row for a lookup entry with a name, both ValueInt and ValueText, a ValueType from the
 * domain Enums namespace, IsSystem and a group name; Note starts empty.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class LookupListModel : BaseListModel
    {
        public string Name { get; set; }
        public int ValueInt { get; set; }
        public string ValueText { get; set; }
        public bool IsSystem { get; set; }
        public string LookupGroup { get; set; }
        public Enums.ValueType ValueType { get; set; }
        public string Note { get; set; } = "";

        public LookupListModel()
        {
        }

        public LookupListModel(Lookup lookup) : base(lookup)
        {
        }
    }
}
