/*
 * User profile data and user templates. It holds a profile summary, meta models for message and
 * signature templates built on an empty base class, the list forms of those templates, and a
 * favorite toggle. Both meta models derive from BaseUserTemplateMetaModel, so code can hold either
 * kind through the base type.
 */
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class UserProfileInfo
    {
        public Int32 UserId { get; set; }
        public String FullName { get; set; }
        public String Email { get; set; }
        public String Phone { get; set; }
        public String Position { get; set; }
        public String UserMediaUrl { get; set; }
        public String Roles { get; set; }
        public DateTime PasswordExpireDate { get; set; }
    }

    #region UserTemplate

    public class BaseUserTemplateMetaModel
    {
        public BaseUserTemplateMetaModel()
        {
        }
    }

    public class UserTemplateMessageMetaModel : BaseUserTemplateMetaModel
    {
        public String Message { get; set; }
    }

    public class UserTemplateSignatureMetaModel : BaseUserTemplateMetaModel
    {
        public String SignerRole { get; set; }
        /// <summary>
        /// Each media item has a Guid id and a URL. Unset ids are Guid.Empty, and nothing here
        /// keeps an id and its URL in step.
        /// </summary>
        public Guid StampMediaId { get; set; }
        public String StampMediaUrl { get; set; }
        public Guid SignatureMediaId { get; set; }
        public String SignatureMediaUrl { get; set; }
        public String SignerName { get; set; }

        public Guid NameStampMediaId { get; set; }
        public String NameStampMediaUrl { get; set; }
    }

    public class UserTemplateSignature
    {
        public Int32 UserTemplateId { get; set; }
        public String Name { get; set; }
        public String SignerRole { get; set; }
        public Guid SignatureMediaId { get; set; }
        public String SignatureMediaUrl { get; set; }
        public String SignerName { get; set; }
        /// <summary>
        /// Both flags start false explicitly, the same as Boolean's default. UserTemplateMessage
        /// declares Favorite with no initializer and gets the same result.
        /// </summary>
        public Boolean Favorite { get; set; } = false;
        public Boolean IsDefault { get; set; } = false;
    }

    public class UserTemplateMessage
    {
        public Int32 UserTemplateId { get; set; }
        public String Name { get; set; }
        public String Message { get; set; }
        public Boolean Favorite { get; set; }
    }

    /// <summary>
    /// Pairs a template id with the Favorite value to apply to it.
    /// </summary>
    public class UserTemplateFavoriteParam
    {
        public Int32 UserTemplateId { get; set; }
        public Boolean Favorite { get; set; }
    }

    #endregion
}
