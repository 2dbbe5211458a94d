/*
 * Delivery channels for messages, numbered 1 to 5.
 */
namespace MelneDor.Domain.Models
{
    public enum Channel
    {
        Telegram = 1,
        FCM = 2,
        Email = 3,
        SMS = 4,
        SocketIO = 5
    }
}
