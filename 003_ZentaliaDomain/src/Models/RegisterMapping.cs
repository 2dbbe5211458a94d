/*
 * Maps a meter type, a comm type and up to four parameter strings to a RegisterCode;
 * RegisterMappingFields lists its five string properties.
 */
namespace Zentalia.Domain.Models
{
    public class RegisterMapping:ActiveBaseModel
    {
        public int MeterTypeId { get; set; }
        public int CommTypeId { get; set; }
        public string Param1 { get; set; }
        public string Param2 { get; set; }
        public string Param3 { get; set; }
        public string Param4 { get; set; }
        public string RegisterCode { get; set; }
    }
}
