/*
 * Every method here is one call to DynamicExecuteProc with a fixed name string and the caller's
 * json, typed to that data set's row model. The class keeps no state, so the data sets can be read
 * in any order. Only the cover rows get more work after the call: their signatures are swapped for
 * local files through MediaAPI.
 */
using System.Collections.Generic;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Models;

namespace Zentalia.DI.Logics
{
    /// <summary>
    /// The quarter report's data sets, each read through Report/ReportDynamic under the name of the
    /// method that asks for it; json is the serialized report-run parameter.
    /// </summary>
    public class ReportAPI : DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>
    {
        /// <summary>
        /// Cover rows. With downloadSiganture each cover's signature is fetched into a local file:
        /// the server's address moves to OriginalSignatureMediaUrl and SignatureMediaUrl becomes
        /// the file the report shows.
        /// </summary>
        public List<QuarterCoverReportModel> ReportQuarterCover(string json, bool downloadSiganture = true)
        {
            var covers = DynamicExecuteProc<List<QuarterCoverReportModel>>("ReportQuarterCover", json);
            // With false, the rows come back exactly as read, and OriginalSignatureMediaUrl is
            // left as the server filled it.
            if (downloadSiganture)
            {
                foreach (var c in covers)
                {
                    // A cover with no signature address is skipped, so no download is attempted
                    // for it and its empty address stays as it is.
                    if (string.IsNullOrEmpty(c.SignatureMediaUrl)) continue;
                    // The server address is saved before it is overwritten. The download reads
                    // from the saved copy, so these two lines can't swap places.
                    c.OriginalSignatureMediaUrl = c.SignatureMediaUrl;
                    // There is one download per signed cover, made one after another on the
                    // calling thread, so n signed covers mean n requests before the list returns.
                    c.SignatureMediaUrl = MediaAPI.Instance.DownloadSignature(c.OriginalSignatureMediaUrl, "", true);
                }
            }
            return covers;
        }

        /// <summary>
        /// The header set and the T01 to T11 sets are plain reads with no post-processing. A new
        /// set needs a method whose name string and row model match what DynamicExecuteProc should
        /// read.
        /// </summary>
        public List<QuarterHeaderReportModel> ReportQuarterHeader(string json) => DynamicExecuteProc<List<QuarterHeaderReportModel>>("ReportQuarterHeader", json);

        public List<T01QuarterReportModel> ReportQuarterT01(string json) => DynamicExecuteProc<List<T01QuarterReportModel>>("ReportQuarterT01", json);

        public List<T02QuarterReportModel> ReportQuarterT02(string json) => DynamicExecuteProc<List<T02QuarterReportModel>>("ReportQuarterT02", json);

        public List<T03QuarterReportModel> ReportQuarterT03(string json) => DynamicExecuteProc<List<T03QuarterReportModel>>("ReportQuarterT03", json);

        public List<T04QuarterReportModel> ReportQuarterT04(string json) => DynamicExecuteProc<List<T04QuarterReportModel>>("ReportQuarterT04", json);

        public List<T05QuarterReportModel> ReportQuarterT05(string json) => DynamicExecuteProc<List<T05QuarterReportModel>>("ReportQuarterT05", json);

        public List<T06QuarterReportModel> ReportQuarterT06(string json) => DynamicExecuteProc<List<T06QuarterReportModel>>("ReportQuarterT06", json);

        public List<T07QuarterReportModel> ReportQuarterT07(string json) => DynamicExecuteProc<List<T07QuarterReportModel>>("ReportQuarterT07", json);

        public List<T08QuarterReportModel> ReportQuarterT08(string json) => DynamicExecuteProc<List<T08QuarterReportModel>>("ReportQuarterT08", json);

        public List<T09QuarterReportModel> ReportQuarterT09(string json) => DynamicExecuteProc<List<T09QuarterReportModel>>("ReportQuarterT09", json);

        public List<T10QuarterReportModel> ReportQuarterT10(string json) => DynamicExecuteProc<List<T10QuarterReportModel>>("ReportQuarterT10", json);

        public List<T11QuarterReportModel> ReportQuarterT11(string json) => DynamicExecuteProc<List<T11QuarterReportModel>>("ReportQuarterT11", json);
    }
}
