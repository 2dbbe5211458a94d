/*
 * Describes a background job for a user: its MobileBackgroundProcessType and an untyped MetaData
 * object.
 */
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.OutfaceModels
{
    public class FCBackgroundProcess
    {
        public MobileBackgroundProcessType MobileBackgroundProcessType { get; set; }
        public object MetaData { get; set; }
        public int UserId { get; set; }
    }
}
