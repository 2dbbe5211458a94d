/*
 * Reading issue filter by issue type, installation, box and meter ids.
 */
namespace Zentalia.Domain.Models
{
    public class ReadingIssueSearch : BasicSearchModel
    {
        public int IssueTypeId { get; set; }
        public int InstallationId { get; set; }
        public int BoxId { get; set; }
        public int MeterId { get; set; }
    }
}
