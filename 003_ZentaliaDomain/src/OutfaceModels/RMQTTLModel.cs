/*
 * Time-to-live in minutes, paired with a routing key. The constructor overwrites both
 * initializers, so new RMQTTLModel() gives 30 minutes and new RMQTTLModel(45) gives 45 minutes,
 * each with an empty key.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class RMQTTLModel
    {
        public int TimeInMinutes { get; set; } = 30;
        public string RoutingKey { get; set; } = string.Empty;

        public RMQTTLModel(int timeInMinute = 30, string routingKey = "")
        {
            TimeInMinutes = timeInMinute;
            RoutingKey = routingKey;
        }
    }
}
