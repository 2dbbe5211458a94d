/*
 * Carries one detail record of a converted file as string properties, without validation.
 */
namespace Zentalia.Payment.Interfaces
{
    internal class FileConvertDetailLine
    {
        public string OldConsumerCode { get; set; }
        public string ConsumerCode { get; set; }
        public string ConsumerName { get; set; }
        public string ConnectionType { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Stored as text and not parsed here.
        /// </summary>
        public string Amount { get; set; }
    }
}
