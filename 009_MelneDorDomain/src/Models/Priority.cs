/*
 * Priority level with a numeric rank, a hex display colour, a push-notification flag and a
 * visibility flag; ToString shows the name.
 */
namespace MelneDor.Domain.Models
{
    public class Priority: ActiveBaseModel
    {
        public string Name { get; set; }
        public int Prioritize { get; set; }
        public bool PushNotification { get; set; }
        public string ColorHex { get; set; }
        public string Note { get; set; }
        public bool Visible { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
