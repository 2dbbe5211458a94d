using MelneDor.Domain.Models;
namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// SolrazoAppRequestOutface has only a constructor that takes a Request, so serializers need
    /// that constructor to bind.
    /// </summary>
    public class SolrazoAppRequestOutface
    {

        /// <summary>
        /// Initiate outface for equesting from SOLRAZO
        /// </summary>
        /// <param name="source"></param>
        public SolrazoAppRequestOutface(Request source)
        {
            // Only the ids and RequestNo are copied. A null source throws a NullReferenceException
            // here.
            Id = source.Id;
            RequestNo = source.RequestNo;
            InstallationId = source.InstallationId;
            ConsumerId = source.ConsumerId;
            CustomerId = source.CustomerId;
            IssueTicketDetailId = source.IssueTicketDetailId;
            IssueTicketId = source.IssueTicketId;
        }

        public long Id { get; set; }
        public string RequestNo { get; set; }
        public int InstallationId { get; set; }
        public int ConsumerId { get; set; }
        public int CustomerId { get; set; }
        public int IssueTicketId { get; set; }
        public int IssueTicketDetailId { get; set; }
    }
}
