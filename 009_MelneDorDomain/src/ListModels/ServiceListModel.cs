namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A service as lists show it; PendingRequestInStation counts the requests waiting in the station asked for.
    /// </summary>
    public class ServiceListModel : BaseListModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int PendingRequestInStation { get; set; }
    }
}
