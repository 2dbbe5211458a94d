namespace MelneDor.Domain.SearchModels
{
    /// <summary>
    /// The search of a search combo that follows another control: the reference's parameters,
    /// with the text and paging the combo searches with.
    /// </summary>
    public class ExSearchParameter : ExSearchComboSearch
    {
        public ExSearchParameter(ExSearchComboSearch searchParam = null, ExSearchComboSearch searchCombo = null)
        {
            if (searchParam != null) Helpers.Copier.CopyTo(searchParam, this);
            if (searchCombo != null)
            {
                Search = searchCombo.Search;
                Paging = searchCombo.Paging;
            }
        }
    }
}
