namespace Zentalia.Company.Interfaces
{
    /// <summary>
    /// How CompanyDialog lays out a company's collection ledgers: a new company adds the rows its
    /// ledgers need, a saved one fills the rows laid out for its currencies.
    /// </summary>
    public enum CompanySettingProcessTypes
    {
        CreateCompany,
        NetworkCoverage
    }
}
