/*
 * Categories of lookup values. The numbers are fixed and other code can store them, so they must
 * not be renumbered.
 */
namespace MelneDor.Domain.Enums
{
    public enum LookupType
    {
        Sex = 1,
        TransformerType = 2,
        TransformerPosition = 3,
        MaritalStatus = 4,
        IdentificationType = 5,
        ReadingType = 6,
        MeterPosition = 7,
        BoxType = 8,
        BoxPosition = 9,
        LedgerReference = 10,
        Title = 11,
        FeederLink = 12,
        TransformerBrand = 13,
        AttachmentType = 14,
        FeedbackType = 15,
        FeedbackStatus = 16,
        MeterCommType = 17,
        HouseHoldItem = 18,
        InstallEquipment = 19,
        /// <summary>
        /// No member has the value 20, so a stored 20 converts to no name.
        /// </summary>
        DocumentType = 21
    }
}
