using System.Collections.Generic;
using System.Linq;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component.Interface;
using Zentalia.Component.Model;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Component.WPF
{
    /// <summary>
    /// The signature box of a signing screen, bound to the signed-in user's signature templates.
    /// </summary>
    public static class WPFSignatureExt
    {
        /// <summary>
        /// The popup lists the user's signature templates (searched by the popup's text); the
        /// refresh icon takes the default one.
        /// </summary>
        public static void BindUserSignature(this WPFSignature sign)
        {
            sign.DatasourceFn = p => ShareSecurityAPI.Instance.UserTemplateSignature(new UserTemplateSearch { Search = p?.Search ?? string.Empty, Types = new List<UserTemplateType> { UserTemplateType.Signature } })
                ?.Select(ToItem).ToList() ?? new List<WPFTemplatePopupItemModel>();
            sign.DefaultSignatureFn = () =>
            {
                var template = ShareSecurityAPI.Instance.DefaultUserTemplateSignature();
                return template == null ? null : ToItem(template);
            };
        }

        /// <summary>
        /// Adding, editing and removing a template go through the user template dialog; the star
        /// marks or unmarks it as a favorite.
        /// </summary>
        public static void RegisterUserSignatureEvent(this WPFSignature sign)
        {
            sign.AddItemClick += (item, popUp) =>
                new UserTemplateSignatureDialog(new UserTemplate { Type = UserTemplateType.Signature, Tags = new List<UserTag>() }, GeneralProcess.Add).ShowDialog();
            sign.ItemEditClick += (item, popUp) => Open(item, GeneralProcess.Update);
            sign.ItemRemoveClick += (item, popUp) => Open(item, GeneralProcess.Remove);
            sign.ItemFavoriteClick += (item, popUp) =>
            {
                if (item?.Model?.Tag is UserTemplateSignature template)
                    ShareUserTemplateAPI.Instance.Favorite(new UserTemplateFavoriteParam { UserTemplateId = template.UserTemplateId, Favorite = !template.Favorite });
            };
        }

        private static void Open(WPFTemplatePopupItem item, GeneralProcess flag)
        {
            if (!(item?.Model?.Tag is UserTemplateSignature template)) return;
            var model = ShareUserTemplateAPI.Instance.Find(template.UserTemplateId);
            if (model != null) new UserTemplateSignatureDialog(model, flag).ShowDialog();
        }

        private static WPFTemplatePopupItemModel ToItem(UserTemplateSignature x)
            => new WPFTemplatePopupItemModel(x.Name, x.SignerRole, string.Empty, x.SignatureMediaUrl, x.Favorite, x, x.SignerName);
    }
}
