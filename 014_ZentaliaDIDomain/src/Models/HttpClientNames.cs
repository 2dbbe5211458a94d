/*
 * Names that identify the media, location and RMQ API HTTP clients.
 */
namespace Zentalia.DI.Domain.Models;

public class HttpClientNames
{
    public const string MediaApiClient = "mediaapi";
    public const string LocationApiClient = "locationapi";
    public const string RMQApiClient = "rmqapi";
}
