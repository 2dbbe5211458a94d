/*
 * Operation kinds numbered from 0; because Add is 0, a default or unassigned value reads as Add
 * rather than None or Unknown.
 */
namespace Zentalia.Base.Helpers
{
    public enum GeneralProcess
    {
        Add = 0,
        Update = 1,
        Remove = 2,
        View = 3,
        Copy = 4,
        Insert = 5,
        Approve = 6,
        FormLoad = 7,
        Submit = 8,
        Find = 9,
        FormConfig = 10,
        EditRows = 11,
        Logging = 12,
        Default = 13,
        None = 14,
        Unknown = 15,
        Import = 16,
        CreateAll = 17,
        UpdateAll = 18,
        Revert = 19
    }
}
