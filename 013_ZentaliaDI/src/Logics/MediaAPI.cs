/*
 * Reads and uploads media through the Media resource and saves downloads to disk. FindMedia and
 * UploadFile go through the inherited ExecuteRequest, while the download methods open their own
 * RestClient on the given URL. DownloadSignature keys a process-wide MemoryCache on the URL. On a
 * miss, ProcessDownLoadImage checks that the URL serves an image, fits it onto a white 16:9 canvas
 * with ResizeImage and saves it as a JPEG under Temp\BrideriaSignature; on a hit, the same path is
 * rebuilt. The entry is evicted when its TempFile changes, and a hit whose JPEG is gone is dropped
 * and downloaded again.
 */
using RestSharp;
using RestSharp.Serialization;
using Zentalia.Base.Domain.Exceptions;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Domain;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.Caching;


namespace Zentalia.DI.Logics
{
    public class MediaAPI : DIGUIBaseAPILogic<GuidBaseModel, MediaAPI, Domain.Models.BaseDto<int>, Domain.Models.BaseDto<int>>
    {
        protected override string Resource => typeof(Media).Name;

        public Media FindMedia(string id)
        {
            var request = new RestRequest($"{Resource}/{{id}}", Method.GET);
            request.AddParameter("id", id, ParameterType.UrlSegment);

            return ExecuteRequest<Media>(request);
        }

        public Media UploadFile(UploadFileModel uploadModel, string filePath)
        {
            var request = new RestRequest($"{Resource}/file", Method.POST);
            // The content type is looked up from the file extension, so the file is sent with
            // whatever type its extension implies.
            request.AddFile("file", filePath, MimeType.GetMimeType(Path.GetExtension(filePath)));
            var queryParams = GetQueryParameters(uploadModel);
            // Each parameter derived from uploadModel is switched to GetOrPost, which RestSharp
            // sends as a form field next to the file rather than in the URL.
            foreach (var param in queryParams)
            {
                param.Type = ParameterType.GetOrPost;
                request.AddParameter(param);
            }

            return ExecuteRequest<Media>(request);
        }

        public bool DownLoad(string mediaUrl, string filePath)
        {
            try
            {
                var client = new RestClient(mediaUrl);
                var restRequest = new RestRequest();
                var response = client.Execute(restRequest);
                // A transport error rethrows its own exception, and an HTTP failure without one
                // throws with the status description; the catch below rewraps both.
                if (!response.IsSuccessful) throw response.ErrorException ?? new Exception(response.StatusDescription);
                var bytes = response.RawBytes;
                client.UseSerializer((IRestSerializer)Serializer);
                using (FileStream fs = File.Create(filePath, 4021, FileOptions.None))
                {
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Flush();
                    fs.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every failure, file writing included, becomes a plain Exception carrying only
                // the original message prefixed with Download Fail.
                throw new Exception($"Download Fail: {ex.Message}");
            }
        }

        /// <summary>
        /// Returns the local JPEG path for the image at url, or an empty string when url is empty
        /// or nothing could be saved.
        /// </summary>
        public string DownloadSignature(string url, string name = "", bool isSign = true)
        {
            if (string.IsNullOrEmpty(url)) return string.Empty;
            // Without a name, the last URL path segment is used: for example, .../sign/abc.png
            // gives abc.png and the file abc.png.jpg.
            if (string.IsNullOrEmpty(name)) name = Path.GetFileName(new Uri(url).LocalPath);

            string dowloadPath = string.Empty;

            // Repeats until the chosen path exists: a cache hit whose file has vanished removes
            // the entry, so the next pass is a miss that downloads again.
            while (true)
            {
                dowloadPath = string.Empty;
                var cacheData = MemoryCache.Default[url] as TempFile;
                if (cacheData == null)
                {
                    cacheData = new TempFile();
                    // Files go in a Temp\BrideriaSignature folder two levels above the TempFile
                    // path.
                    string directory = Path.GetDirectoryName(Path.GetDirectoryName(cacheData.Path)) + $"\\Temp\\BrideriaSignature";
                    if (!Directory.Exists(directory)) Directory.CreateDirectory(directory);
                    if (string.IsNullOrEmpty(name))
                        if (IsImageUrl(url)) name = Path.GetFileName(new Uri(url).LocalPath);

                    var dowloadFilePath = directory + $"\\{name}" + ".jpg";

                    // Nothing is saved for a URL that is not an image, and the existence check
                    // then ends the call with an empty string.
                    ProcessDownLoadImage(url, dowloadFilePath, true);
                    if (!File.Exists(dowloadFilePath)) return string.Empty;

                    var policy = new CacheItemPolicy();
                    policy.ChangeMonitors.Add(new HostFileChangeMonitor(new System.Collections.Generic.List<string>()
                                       {
                                         cacheData.Path
                                       }));

                    MemoryCache.Default.Set(url, cacheData, policy);
                    dowloadPath = dowloadFilePath;
                }
                else
                {
                    // The path is rebuilt from the cached TempFile and the current name, so the
                    // same URL with another name looks for, and if missing downloads, another
                    // file.
                    dowloadPath = Path.GetDirectoryName(Path.GetDirectoryName(cacheData.Path)) + $"\\Temp\\BrideriaSignature" + $"\\{name}" + ".jpg";
                }

                if (!File.Exists(dowloadPath))
                {
                    MemoryCache.Default.Remove(url);
                }
                else
                {
                    break;
                }
            }

            return dowloadPath;
        }

        private void ProcessDownLoadImage(string url, string path = "", bool isSign = false)
        {
            if (!IsImageUrl(url)) return;

            try
            {
                Image image = default;

                var client = new RestClient(url);
                var restRequest = new RestRequest();
                var response = client.Execute(restRequest);
                // After a failed response, image stays null; the Width read that follows then
                // throws, and the catch reports it as a missing digital signature with BadRequest.
                if (response.IsSuccessful)
                    image = Image.FromStream(new MemoryStream(response.RawBytes));

                var newImage = default(Image);
                if (isSign)
                {
                    // The signature canvas is 5200 pixels wide at 16:9, so it is 5200 × 9 / 16 =
                    // 2925 pixels high.
                    var newWidth = 5200;
                    decimal ratioXlsWidth = 16;
                    decimal ratioXlsHeight = 9;

                    newImage = ResizeImage(image, newWidth, ratioXlsWidth, ratioXlsHeight);
                }
                else
                {
                    // Other images keep their size and are drawn onto white, so transparent areas
                    // become white in the JPEG.
                    var bitmap = new Bitmap(image.Width, image.Height);
                    var g = Graphics.FromImage(bitmap);
                    g.FillRectangle(Brushes.White, 0, 0, image.Width, image.Height);
                    var base_image = new Bitmap(image, image.Width, image.Height);
                    g.DrawImageUnscaled(base_image, (image.Width - image.Width) / 2, (image.Height - image.Height) / 2);

                    newImage = bitmap;
                }

                newImage?.Save(path, ImageFormat.Jpeg);
            }
            catch (Exception)
            {
                throw new LogicException(ErrResx.NotFoundDigitalSignature, "", HttpStatusCode.BadRequest);
            }
        }

        /// <summary>
        /// Scales image while keeping its aspect ratio, shrinking it over at most 11 passes toward
        /// the fixedWidth × fixedHeight box, then centres it on a white canvas of that size.
        /// </summary>
        private Image ResizeImage(Image image, int fixedWidth, decimal ratioWidth, decimal ratioHeight)
        {
            int fixedHeight = (int)((decimal)fixedWidth * ratioHeight / ratioWidth);

            var bitmap = new Bitmap(fixedWidth, fixedHeight);
            var g = Graphics.FromImage(bitmap);
            g.FillRectangle(Brushes.White, 0, 0, fixedWidth, fixedHeight);

            int newWidth = 0;
            int newHeight = 0;
            int index = 0;

            // Landscape images start at full width, which each pass cuts by the height overshoot.
            // For example, 3200 × 900 at 5200 wide gives a height of 0.28125 × 5200 = 1462, which
            // fits on the first pass.
            if (image.Width > image.Height)
            {
                newWidth = fixedWidth;
                do
                {
                    index++;
                    var ratio = (decimal)image.Height / (decimal)image.Width;
                    if (newHeight > fixedHeight)
                    {
                        newWidth = (int)((decimal)newWidth - ((decimal)(newHeight - fixedHeight) * ratio));
                    }
                    newHeight = (int)(ratio * (decimal)newWidth);

                    if (newHeight <= fixedHeight) break;
                } while (index <= 10);
            }
            else
            {
                // Portrait and square images start at full height: for example, 1000 × 2000 gives
                // a width of 0.5 × 2925 = 1462, already inside 5200.
                newHeight = fixedHeight;
                do
                {
                    index++;
                    var ratio = (decimal)image.Width / (decimal)image.Height;
                    if (newWidth > fixedWidth)
                    {
                        newHeight = (int)((decimal)newHeight - ((decimal)(newWidth - fixedWidth) * ratio));
                    }
                    newWidth = (int)(ratio * (decimal)newHeight);
                } while (newWidth > fixedWidth && index <= 10);
            }

            var image_new = new Bitmap(image, newWidth, newHeight);
            // Halving the spare space centres the image: for example, (2925 - 1462) / 2 leaves 731
            // pixels above a 1462-high image.
            g.DrawImageUnscaled(image_new, (fixedWidth - newWidth) / 2, (fixedHeight - newHeight) / 2);

            return bitmap;
        }

        /// <summary>
        /// Sends a blocking HEAD request and returns true only for a successful response whose
        /// content type starts with image/. Exceptions, failed statuses and a missing content type
        /// all give false.
        /// </summary>
        public static bool IsImageUrl(string url)
        {

            using (var client = new HttpClient())
            {
                try
                {
                    using (var response = client.SendAsync(
                        new HttpRequestMessage(HttpMethod.Head, url)).Result)
                    {
                        if (response.IsSuccessStatusCode && response.Content.Headers.ContentType != null)
                            return response.Content.Headers.ContentType.MediaType.StartsWith(@"image/",
                                                    StringComparison.OrdinalIgnoreCase);
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;
        }
    }
}
