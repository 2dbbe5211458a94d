/*
 * Downloads one asset and copies the response stream straight into a new temporary file, so the
 * body is never held in memory. The file path is not returned or kept.
 */
using RestSharp;
using Zentalia.Domain.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;

namespace Zentalia.Base.Logics
{
    class BaseMediaLogic
    {
        public void Streaming()
        {
            var file = Path.GetTempFileName();
            using (var writer = File.OpenWrite(file))
            {
                var client = new RestClient("");
                var request = new RestRequest("Assets/LargeFile.7z");
                // The writer runs while DownloadData is executing, so the file stream must stay
                // open until that call returns.
                request.ResponseWriter = (responseStream) =>
                {
                    responseStream.CopyTo(writer);
                };
                client.DownloadData(request);
            }
        }
    }
}
