/*
 * An audit model based on BaseModel whose ToString always returns an empty string.
 */
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    public class ControlTypeExtraDataAudit: BaseModel
    {
        public override string ToString()
        {
            return "";
        }
    }
}
