namespace Zentalia.OnlineRegister.Domain.Models
{
    /// <summary>
    /// A notification template a setting names: its Id with the name it had when chosen.
    /// </summary>
    public class NotificationTemplateSetting
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
