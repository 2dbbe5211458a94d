/*
 * Clients for payment gateway operations and their related files. Operations can test a linked
 * server, list logs and re-run. Verification computes a file's checksum locally, asks the server
 * about that checksum, and posts a `Verify` request; these are separate calls, and nothing here
 * enforces their order. File conversion maps consumer codes within a branch. Offline payment
 * downloads a consumer list as raw text, outside the JSON path, and records the export with the
 * base `Add`.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Company.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

namespace Zentalia.Payment.Logics
{
    public partial class PaymentGatewayOperationAPI : LongBaseAPILogic<PaymentGatewayOperation, PaymentGatewayOperationAPI>
    {
        public bool TestLinkedServer(TestLinkedServerParam param)
        {
            // The test parameters are posted as JSON, and the reply is only true or false.
            var request = new RestRequest(resource + "/TestLinkedServer", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<bool>(request);
        }

        public List<PaymentGatewayOperationLog> Logs(PaymentGatewayOperationLogSearch param)
        {
            var request = new RestRequest(resource + "/Logs");
            // The log search goes out as query parameters on a GET request.
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<PaymentGatewayOperationLog>>(request);
        }

        public bool Rerun(RerunPGOperationParam param)
        {
            var request = new RestRequest(resource + "/Rerun", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<bool>(request);
        }
    }

    public class PaymentGatewayOperationVerifyAPI : LongBaseAPILogic<PaymentGatewayOperationVerify, PaymentGatewayOperationVerifyAPI>
    {
        /// <summary>
        /// The checksum is computed on this machine by `BulkOperationAPI`, with no request.
        /// </summary>
        public string CalculateCheckSum(string fileName) => BulkOperationAPI.FileCheckSum(fileName);

        /// <summary>
        /// The result is a nullable bool, so a null reply is passed on as it is.
        /// </summary>
        public bool? ValidateCheckSum(string checkSum)
        {
            var request = new RestRequest(resource + "/ValidateCheckSum/{checkSum}");
            request.AddParameter("checkSum", checkSum, ParameterType.UrlSegment);
            return ExecuteRequest<bool?>(request);
        }

        public List<PaymentGatewayOperationVerifyDetail> Verify(PGVerifyParam param)
        {
            var request = new RestRequest(resource + "/Verify", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<List<PaymentGatewayOperationVerifyDetail>>(request);
        }
    }

    public class FileConvertAPI : BaseAPILogic<FileConvert, FileConvertAPI>
    {
        public List<ConvertConsumerCodeOutfaceModel> ConvertConsumerCode(List<string> oldConsumerCodes, int branchId)
        {
            // The branch id goes in the URL, while the old codes are posted as a JSON array in the
            // body.
            var request = new RestRequest(resource + "/ConvertConsumerCode/{branchId}", Method.POST);
            request.AddParameter("branchId", branchId, ParameterType.UrlSegment);
            request.AddJsonBody(oldConsumerCodes);
            return ExecuteRequest<List<ConvertConsumerCodeOutfaceModel>>(request);
        }
    }

    public class OfflinePaymentAPI : LongBaseAPILogic<FileExportHistory, OfflinePaymentAPI>
    {
        public string DownloadConsumerList(ExportConsumerListSearch param)
        {
            var request = new RestRequest(resource + "/ConsumerList");
            request.Parameters.AddRange(GetQueryParameters(param));
            // The list comes back as the file's text, so the raw content is returned, not JSON.
            request.AddHeader("Authorization", $"Bearer {ShareAPI.Instance.UserToken}");
            var response = Execute(request);
            // Any unsuccessful response throws, with the transport error message if there is one,
            // otherwise the HTTP status description.
            if (!response.IsSuccessful)
                throw new System.Exception(response.ErrorMessage ?? response.StatusDescription);
            return response.Content;
        }

        /// <summary>
        /// Recording the export goes through the base `Add` without change.
        /// </summary>
        public FileExportHistory AddConsumerList(FileExportHistory history) => Add(history);
    }
}
