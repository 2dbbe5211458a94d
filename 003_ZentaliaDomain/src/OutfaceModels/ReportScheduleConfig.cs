/*
 * Adds a Name to the BaseModel fields for a report schedule.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class ReportScheduleConfig : BaseModel
    {
        public string Name { get; set; }
    }
}
