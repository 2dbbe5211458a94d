/*
 * Holds a single setting, UnderMaintenance, which is false unless set.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class BrideriaClickSetting
    {
        public bool UnderMaintenance { get; set; }
    }
}
