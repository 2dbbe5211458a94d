/*
 * Declares codes for search kinds, print-job stages and media-download states.
 */
using MelneDor.Domain.OutfaceModels;

namespace MelneDor.Helpers
{
    public enum GeneralSearchType
    {
        NormalTextSerch = 10,
        AdvanceSearch = 20
    }

    public enum PrintProcess
    {
        /// <summary>
        /// Zero is the no-data stage, so an unset value reads as nothing to print.
        /// </summary>
        NoDatasToPrint = 0,
        GettingDatas = 1,
        Waiting = 2,
        GenerateReport = 3,
        Printing = 4,
        Ready = 5,
        Error = 6
    }

    public enum MediaDownloadProcess
    {
        Download = 0,
        Downloading = 1,
        Success = 2,
        SuccessOpenfolder = 3,
        Failed = 4,
        RetryOnFailed = 5
    }
}
