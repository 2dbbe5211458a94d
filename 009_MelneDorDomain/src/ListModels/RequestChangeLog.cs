namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// One changed field of a request, read from RequestAuditTrailListModel.ChangeJson (same shape as ChangeLog).
    /// </summary>
    public class RequestChangeLog : ChangeLog
    {
    }
}
