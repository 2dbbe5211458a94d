using RestSharp;
using System.IO;
using System.Security.Cryptography;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Company.Logics
{
    public class BulkOperationAPI : LongBaseAPILogic<BulkOperation, BulkOperationAPI>
    {
        /// <summary>MD5 of the file's bytes, as lower-case hex: the same file always gives the same sum.</summary>
        public static string FileCheckSum(string fileName)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(fileName))
                return System.BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
        }

        public string CalculateCheckSum(string fileName) => FileCheckSum(fileName);

        public bool? ValidateCheckSum(string checkSum)
        {
            var request = new RestRequest(resource + "/ValidateCheckSum/{checkSum}");
            request.AddParameter("checkSum", checkSum, ParameterType.UrlSegment);
            return ExecuteRequest<bool?>(request);
        }

        /// <summary>Moves an uploaded file into the done folder (created when missing).</summary>
        public void MoveUploadedFile(string filePath, string doneDirectory)
        {
            Directory.CreateDirectory(doneDirectory);
            var target = Path.Combine(doneDirectory, Path.GetFileName(filePath));
            if (File.Exists(target)) File.Delete(target);
            File.Move(filePath, target);
        }
    }
}
