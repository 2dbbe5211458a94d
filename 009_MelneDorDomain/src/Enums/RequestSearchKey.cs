/*
 * Keys for request searches, together with shortcut actions on the request page. The values run
 * from 1 to 19 without gaps, so a new key takes 20.
 */
namespace MelneDor.Domain.Enums
{
    public enum RequestSearchKey
    {
        RequestNo = 1,
        GeneralInformation = 2,
        Tag = 3,
        RequestGroupNo = 4,
        AdvanceSearch = 5,
        // shortcut actions of the request page (Constants.KeyShortcut)
        ChangeStatusData = 6,
        Save = 7,
        AddFix = 8,
        Cancel = 9,
        Refresh = 10,
        All = 11,
        Company = 12,
        HouseNoAndStreetNo = 13,
        Request = 14,
        RequestInfo = 15,
        RequestNoForFinalAssessment = 16,
        RequestSE = 17,
        RuningTransaction = 18,
        ADay = 19,
    }
}
