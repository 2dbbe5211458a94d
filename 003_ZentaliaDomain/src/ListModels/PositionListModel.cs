/*
 * List row for a position with code, name, company and a Note that starts empty; built empty or
 * from a Position.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class PositionListModel : BaseListModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Company { get; set; }
        public string Note { get; set; } = "";

        public PositionListModel()
        {
        }

        public PositionListModel(Position position) : base(position)
        {
        }
    }
}
