/*
 * Plain report parameters: transformer, feeder and an optional installation status.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class TransformerReportSearch
    {
        public int TransformerId { get; set; }

        public int FeederId { get; set; }

        public InstallationStatus? InstallationStatus { get; set; }
    }
}
