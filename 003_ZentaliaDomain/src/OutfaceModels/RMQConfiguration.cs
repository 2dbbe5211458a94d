/*
 * Host, port, username and password for an RMQ connection; none of them has a default.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class RMQConfiguration
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
