/*
 * Wraps two GET lookups on print logs under the inherited resource path. GetExists sends a list of
 * PrintLogOutfaceModel and gets a list back, and Find sends one PrintLog and gets one back. Both
 * turn their input into request parameters with GetQueryParameters and leave sending and reading
 * the reply to ExecuteCCRequest.
 */
using System.Collections.Generic;
using RestSharp;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;

namespace MelneDor.Report.Logics
{
    public class PrintLogAPILogic : LongBaseAPILogic<PrintLog, PrintLogAPILogic>
    {

        /// <summary>
        /// Get Exists PrintLogOutfaceApi
        /// </summary>
        /// <param name="param">PrintLogOutfaceModel</param>
        /// <returns></returns>
        public List<PrintLogOutfaceModel> GetExists(List<PrintLogOutfaceModel> param)
        {
            var request = new RestRequest(resource + "/IsExistOther", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param, ""));

            var linesMapped = ExecuteCCRequest<List<PrintLogOutfaceModel>>(request);

            return linesMapped;
        }

        /// <summary>
        /// Find By PrintLog
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PrintLog Find(PrintLog param)
        {
            var request = new RestRequest(resource + "/FindBy", Method.GET);
            // Unlike GetExists, the reply is read as a single PrintLog rather than a list.
            request.Parameters.AddRange(GetQueryParameters(param, ""));
            return ExecuteCCRequest<PrintLog>(request);
        }

    }

}
