/*
 * Address range entity holding street, floor, building, a From/To span, a SubString value with its
 * SubStringPosition, and an Ordering number. Unlike the other strings, From and To have no default
 * and can be null.
 */
using Zentalia.OnlineRegister.Domain.Enums;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class RequestRange : ActiveBaseModel
    {
        public string Street { get; set; } = string.Empty; // ផ្លូវ
        public string Floor { get; set; } = string.Empty;// ជាន់
        public string Building { get; set; } = string.Empty;// អាគារ
        public string From { get; set; } // ចាប់ពី
        public string To { get; set; }   // ដល់
        public string SubString { get; set; } = string.Empty; // ជាប់ខាង
        public int Ordering { get; set; } // លេខរៀប
        public SubStringPosition SubStringPosition { get; set; } // ទីតាំងផ្លូវកែនោះ
    }
}
