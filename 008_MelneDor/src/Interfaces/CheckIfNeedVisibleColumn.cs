/*
 * Holds flags, each false until set, that say whether a given column of the request list should be
 * shown. The flags are independent, and nothing here reads or combines them.
 */
namespace MelneDor.Interfaces
{
    public class CheckIfNeedVisibleColumn
    {
        public bool ShowParallelActions { get; set; } = false;
        public bool ShowStation { get; set; } = false;
        public bool ShowMeetingDate { get; set; } = false;
        public bool ShowEndOfMeetingDate { get; set; } = false;
        public bool ShowAddress { get; set; } = false;
        public bool ShowRequestTaskAssignee { get; set; } = false;
        public bool ShowTransformer { get; set; } = false;
        public bool ShowFeeder { get; set; } = false;
        public bool ShowBoxCode { get; set; } = false;
        public bool ShowCuttingDate { get; set; } = false;
        public bool ShowConnectionDate { get; set; } = false;
        public bool ShowCuttingCount { get; set; } = false;
    }
}
