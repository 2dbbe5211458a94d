/*
 * List row for a tariff group. It has only a parameterless constructor, so its Code, Name and Note
 * are filled by assignment.
 */
using Zentalia.Domain.Models;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.ListModels
{
    public class TariffGroupListModel : BaseListModel
    {
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public new string Note { set; get; } = "";

        public TariffGroupListModel() : base()
        {

        }

        public string Code { set; get; }
        public string Name { set; get; }

    }
}
