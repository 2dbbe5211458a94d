/*
 * A request with its group, range, installation and location ids, used for filtering by property
 * and by transformer, feeder and box.
 */
using MelneDor.Domain.ListModels;

namespace MelneDor.Domain.OutfaceModels
{
    public class RequestWithFilterData
    {
        public long RequestId { get; set; }
        public string RequestNo { get; set; }
        public long RequestGroupId { get; set; }
        public long RequestGroupRangeId { get; set; }
        public int InstallationId { get; set; }

        public string DataPropertyName { get; set; } = string.Empty;
        public string TransformerId { get; set; } = string.Empty;
        public string FeederId { get; set; } = string.Empty;
        public string BoxCode { get; set; } = string.Empty;

        public MobileRequestListModel Request { get; set; }

        /// <summary>
        /// Joins the fields into one string. For example, "dp", "T1", "F2" and "B3" give "dp,
        /// T1-F2-B3", and empty defaults give ", --".
        /// </summary>
        public override string ToString()
        {
            return $"{DataPropertyName}, {TransformerId}-{FeederId}-{BoxCode}";
        }
    }
}
