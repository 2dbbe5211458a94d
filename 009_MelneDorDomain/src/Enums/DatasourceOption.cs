namespace MelneDor.Domain.Enums
{
    /// <summary>
    /// Where a combo box with no fixed datasource takes its items from: none, the first page
    /// loaded from the API, or a selection dialog.
    /// </summary>
    public enum DatasourceOption
    {
        None = 0,
        Dynamic = 1,
        ShowDialog = 2
    }
}
