namespace MelneDor.Interfaces
{
    /// <summary>
    /// The requests of no branch: the request page without the branch restriction.
    /// </summary>
    public class NoBranchRequestPage : RequestPage
    {
        public NoBranchRequestPage()
        {
            NoBranchPage = true;
        }
    }
}
