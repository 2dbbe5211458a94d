/*
 * Declares four read-write string settings: an RMQ URL and an API URL for each of two services.
 */
namespace Zentalia.Domain.Helpers
{
    public interface IBaseAppSetting
    {
        string MelneDorRMQUrl { get; set; }
        string MelneDorApiUrl { get; set; }
        
        string ZentaliaBGApiUrl { get; set; }
        string ZentaliaBGRMQUrl { get; set; }
    }
}
