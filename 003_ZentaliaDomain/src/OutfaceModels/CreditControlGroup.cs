/*
 * A named group under a credit control; ToString returns GroupName, so list displays show the
 * name.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class CreditControlGroup
    {
        public int Id { get; set; }
        public int CreditControlId { get; set; }
        public string GroupName { get; set; }
        public override string ToString() => GroupName;
    }
}
