/*
 * App settings contract: a notification queue URL and a LogLevel held as int.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public interface IAppSetting
    {
        string NotifiRMQUrl { get; set; }

        int LogLevel { get; set; }
    }
}
