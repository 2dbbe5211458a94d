/*
 * List row for an area with code, name, branch and a Note that starts empty; the Area constructor
 * hands the entity to BaseListModel.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class AreaListModel : BaseListModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Branch { get; set; }
        public string Note { get; set; } = "";

        public AreaListModel()
        {
        }

        public AreaListModel(Area area) : base(area)
        {
        }
    }
}
