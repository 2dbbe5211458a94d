namespace Zentalia.Domain.OutfaceModels
{
    /// <summary>
    /// Model for Authorized Branch
    /// </summary>
    public class AuthorizedBranchOutface
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int CompanyId { get; set; }
    }
}
