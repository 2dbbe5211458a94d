/*
 * Grid-column and row-filter enums count from 0, so Filter defaults to ShowAll.
 */
namespace MelneDor.Interfaces
{
    enum GridColumn
    {
        Id,
        RowNo,
        Code,
        Name,
        Note,
        Message,
        Modify,
        AddNew,
        IsExists
    }
    enum Filter
    {
        ShowAll,
        ChangedOnly,
        InvalidOnly
    }
}
