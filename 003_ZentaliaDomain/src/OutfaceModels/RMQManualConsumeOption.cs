/*
 * Tuning values for manual RMQ consumption. The constructor's optional arguments default to a
 * 5-second wait, a minimum of 50 messages and a maximum of 1500. All three properties can still be
 * set after construction.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class RMQManualConsumeOption
    {
        public RMQManualConsumeOption(int waitingInSeconds = 5, int minMessage = 50, int maxMessage = 1500)
        {
            WaitingInSeconds = waitingInSeconds;
            MinMessage = minMessage;
            MaxMessage = maxMessage;
        }

        public int WaitingInSeconds { get; set; }
        public int MinMessage { get; set; }
        public int MaxMessage { get; set; }
    }
}
