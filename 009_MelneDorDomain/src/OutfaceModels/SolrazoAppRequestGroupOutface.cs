using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// SolrazoAppRequestGroupOutface groups the requests under one issue ticket; its strings start
    /// empty and its list starts empty.
    /// </summary>
    public class SolrazoAppRequestGroupOutface
    {
        public int Id { get; set; }
        public int IssueTicketId { get; set; }
        public string RequestGroupNo { get; set; } = string.Empty;
        public string GroupRef { get; set; } = string.Empty;
        public List<SolrazoAppRequestOutface> Requests { get; set; } = new List<SolrazoAppRequestOutface>();

    }
}
