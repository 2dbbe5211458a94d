/*
 * Codes seven special grid column kinds as 1 through 7.
 */
namespace MelneDor.Helpers
{
    public enum SpecialColumn
    {
        RowNo = 1,
        Remove = 2,
        TotalDisplay = 3,
        TotalValue = 4,
        UnlockRowToEdit = 5,
        MoveRow = 6,
        Total = 7
    }
}
