/*
 * Upload picture control settings, with the picture box type defaulting to Normal.
 */
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.OutfaceModels
{
    public class UploadPictureMetaData: BaseControlTypeMetaData
    {
        public UploadPictureBoxType PictureBoxType { get; set; } = UploadPictureBoxType.Normal;
    }
}
