using System;
using System.Collections.Generic;
using System.Linq;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using Zentalia.Base.Logics;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;

namespace MelneDor.Helpers
{
    /// <summary>
    /// What customer care keeps of the user at start (CCMainForm's load): the message and signature
    /// templates and the user's own signature.
    /// </summary>
    public static partial class UIHelper
    {
        /// <summary>
        /// The message templates (templates of the Message type, their text in the metadata).
        /// </summary>
        public static void ReloadMessageTemplate()
        {
            CCShareValue.Instance.MessageTemplates = (TemplateAPI.Instance.Search(new TemplateSearch { Type = TemplateType.Message }) ?? new List<Template>())
                .Select(x => new MessageTemplate { Id = x.Id, Title = x.Name, Message = JsonHelper.DeserializeObject<MessageMetaData>(x.MetaData ?? string.Empty)?.Message })
                .ToList();
        }

        /// <summary>
        /// The signature templates (templates of the Signature type, whose metadata names the image's
        /// media and the station), each with its media.
        /// </summary>
        public static void ReloadSignatureTemplate()
        {
            var templates = TemplateAPI.Instance.Search(new TemplateSearch { Type = TemplateType.Signature }) ?? new List<Template>();
            var metas = templates.ToDictionary(x => x, x => JsonHelper.DeserializeObject<SignatureMetaData>(x.MetaData ?? string.Empty) ?? new SignatureMetaData());
            var mediaIds = metas.Values.Where(x => x.MediaId != Guid.Empty).Select(x => x.MediaId.ToString()).Distinct().ToList();
            var medias = (mediaIds.Any() ? MediaAPI.Instance.GetMultipleMedias(mediaIds) : null) ?? new List<Media>();
            CCShareValue.Instance.SignatureTemplates = templates
                .Select(x => new SignatureTemplate { Id = x.Id, Title = x.Name, StationId = metas[x].StationId, IsDefault = metas[x].IsDefault, Media = medias.FirstOrDefault(m => m.Id == metas[x].MediaId) })
                .ToList();
        }

        /// <summary>
        /// The user's own signature, as the user's setting names its media.
        /// </summary>
        public static void ReloadUserSetting()
        {
            var mediaId = CCShareValue.Instance.UserSetting?.SignatureMediaId;
            var media = string.IsNullOrEmpty(mediaId) || mediaId.ToGuid() == Guid.Empty ? null : MediaAPI.Instance.GetMultipleMedias(new List<string> { mediaId })?.FirstOrDefault();
            CCShareValue.Instance.UserSignatureMedia = media;
            CCShareValue.Instance.UserSignatureTemplate = media == null ? null : new SignatureTemplate { Title = CCShareValue.Instance.UserFormalName, Media = media };
            CCShareValue.Instance.UserSignatureImage = media?.Url.GetImageFromUrl(media.Id);
        }
    }
}
