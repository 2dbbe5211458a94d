/*
 * Client for a remote media service that uploads, looks up, edits and deletes media records and
 * downloads files and signature images. Each call builds its own RestClient against the static
 * BaseUrl, which the constructor reads from LocprivaViable.MediaApi, so an instance must exist
 * before any request. Most calls go through ExecuteRequest, which adds the user name and bearer
 * token headers, refreshes a token close to expiry and turns error statuses into exceptions. The
 * two Remove methods and the download methods call RestSharp directly and skip that step.
 * DownloadSignature keeps a URL-keyed MemoryCache entry and normalises the downloaded image to
 * PNG.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serialization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Caching;
using System.Windows.Forms;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Helpers;
using Zentalia.Domain.Exceptions;
using System.Linq;
using Zentalia.Domain.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Base.Logics;
namespace Zentalia.Base.Logics
{
    public class MediaAPI
    {
        /// <summary>
        /// Public app names, available as the app argument that UploadFile and UploadBase64 send in
        /// the query string.
        /// </summary>
        public readonly static string ZentaliaApp = "zentalia";
        public readonly static string MelneDorApp = "melnedor";
        private static MediaAPI _instance;
        /// <summary>
        /// Each access builds a new MediaAPI and so re-reads LocprivaViable.MediaApi into the static
        /// BaseUrl. _instance is never assigned here.
        /// </summary>
        public static MediaAPI Instance => new MediaAPI();
        /// <summary>
        /// Shared by all instances and overwritten by every constructor call; each request URL is
        /// built by interpolating it.
        /// </summary>
        public static Uri BaseUrl;
        /// <summary>
        /// Used as the client serializer for each request, and directly to read Edit results and
        /// Bad Request bodies.
        /// </summary>
        public JsonNetSerializer Serializer = new JsonNetSerializer();

        public MediaAPI()
        {
            // new Uri throws UriFormatException when the setting is not an absolute URI, so
            // Instance throws in that case too.
            BaseUrl = new Uri(LocprivaViable.MediaApi);
        }


        /// <summary>
        /// Returns a free file path in the folder, numbering the name when the file already exists
        /// </summary>
        public static string RenameDuplicateFileName(string folder, string fileName)
        {
            var fileToSave = "";
            var imageName = fileName;
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            fileToSave = Path.Combine(folder, imageName);
            var i = 0;
            // Numbering restarts from the original name each pass, so suffixes never stack: if
            // "a.png" and "a(1).png" exist, the result is "a(2).png".
            while (File.Exists(fileToSave))
            {
                i++;
                var name = imageName;
                name = string.Format("{0}({1}){2}", Path.GetFileNameWithoutExtension(imageName), i, Path.GetExtension(imageName));
                fileToSave = Path.Combine(folder, name);
            }

            return fileToSave;
        }

        /// <summary>
        /// Executes the request and returns the response, throws an exception for error responses
        /// </summary>
        protected IRestResponse ExecuteRequest(IRestRequest request, IRestClient client)
        {
            request.RequestFormat = DataFormat.Json;
            request.JsonSerializer = NewtonsoftJsonSerializer.Default;
            // The user name is sent Base64-encoded in its own header next to the bearer token.
            request.AddHeader("UserName", Base64.Encode(ShareAPI.Instance.FormalUserName.ToString()));
            // Refreshes when the token has already expired or expires within ten minutes, and
            // before the Authorization header is built, so the new token is the one sent.
            if (ShareAPI.Instance.UserTokenExpireTime <= DateTime.Now.AddMinutes(10))
            {
                LookupAPI.Instance.RefreshToken();
            }
            request.AddHeader("Authorization", "Bearer " + ShareAPI.Instance.UserToken);
            // The HTTP status is not raised as an exception at this point; the checks below map
            // it.
            var response = client.Execute(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response;
            }
            if (response.StatusCode == System.Net.HttpStatusCode.InternalServerError)
            {
                // A 500 body is read as a HandleException wrapper. The server-side type name picks
                // the exception: InfoMessage and LogicException both become InfoMessage, any other
                // readable error becomes Exception, and an unreadable body becomes LogicException
                // holding the raw content.
                var results = client.Deserialize<HandleException>(response);
                if (results?.Data?.Type == typeof(InfoMessage).FullName)
                {
                    throw new InfoMessage(results.Data.Error);
                }
                else if (results?.Data?.Type == typeof(LogicException).FullName)
                {
                    throw new InfoMessage(results.Data.Error);
                }
                else if (results?.Data != null)
                {
                    throw new Exception(results.Data.Error);
                }
                throw new LogicException(response.Content);
            }
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                throw new LogicException(ErrResx.Msg404NotFound);
            }
            if (response.StatusCode == System.Net.HttpStatusCode.RequestTimeout)
            {
                throw new LogicException(ErrResx.MsgRequestTimeout);
            }
            if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
            {

                // A 400 body is first tried as validation errors. If it has none, it is read as a
                // plain HandleException. Any LogicException type name matches through EndsWith,
                // whatever its namespace. If neither read yields data, the response is returned.
                var exceptions = Serializer.Deserialize<HandleFluentException>(response);
                if (exceptions?.Errors != null)
                {
                    throw new FluentException(string.Empty, exceptions);
                }

                var result = Serializer.Deserialize<HandleException>(response);
                if (result?.Type == typeof(InfoMessage).FullName)
                {
                    throw new InfoMessage(result.Error);
                }
                else if (result?.Type?.EndsWith(typeof(LogicException).Name) == true)
                {

                    throw new LogicException(result.Code, result.Error);
                }
                else if (result != null)
                {
                    throw new LogicException(result.Error);
                }
            }
            else if (response.StatusCode == 0)
            {
                throw new Exception($"{ErrResx.MsgConnectionError}: {Environment.NewLine}{response.Content}{Environment.NewLine}{response.ErrorMessage}{Environment.NewLine}{response.ErrorException}");
            }

            // Statuses not mapped above, such as 201 or 401, reach the caller, which checks
            // IsSuccessful or the status itself.
            return response;
        }

        /// <summary>
        /// GETs {BaseUrl}/Find/{id}. Returns null when the response is returned but not successful.
        /// </summary>
        public Media Find(Guid id)
        {
            Media media = null;
            var client = new RestClient($"{BaseUrl}/Find/{id}");
            var request = new RestRequest(Method.GET);
            client.UseSerializer(Serializer);
            request.AddHeader("Accept", "application/json");
            request.AddHeader("Content-Type", "application/json");
            var response = ExecuteRequest(request, client);
            if (response.IsSuccessful)
            {
                media = JsonConvert.DeserializeObject<Media>(response.Content);
            }

            return media;
        }

        public Media FindByUrl(string Url)
        {
            Media media = null;
            var client = new RestClient($"{BaseUrl}/FindByUrl");
            var request = new RestRequest(Method.GET);
            client.UseSerializer(Serializer);
            request.AddHeader("Accept", "application/json");
            request.AddHeader("Content-Type", "application/json");
            // Sent as a query string parameter, so RestSharp encodes the URL value.
            request.AddParameter("Url", Url, ParameterType.QueryString);
            var response = ExecuteRequest(request, client);
            if (response.IsSuccessful)
            {
                media = JsonConvert.DeserializeObject<Media>(response.Content);
            }

            return media;
        }

        /// <summary>
        /// Text that parses as a Guid is looked up by id; any other text is treated as a URL.
        /// </summary>
        public Media FindMedia(string value)
        {
            Guid guid;
            if (Guid.TryParse(value, out guid))
            {
                return Find(guid);
            }
            return FindByUrl(value);
        }

        /// <summary>
        /// Splits the values into Ids and Urls for one batch request; the order of the result comes
        /// from the server, not from values.
        /// </summary>
        public List<Media> GetMultipleMedias(List<string> values)
        {
            var idList = new List<Guid>();
            var urlList = new List<string>();
            foreach (var item in values)
            {
                Guid id;
                if (Guid.TryParse(item, out id))
                {
                    idList.Add(id);
                }
                else
                {
                    urlList.Add(item);
                }
            }
            return GetMultipleMedias(new GetMultipleMediaOutface() { Ids = idList, Urls = urlList });
        }

        /// <summary>
        /// PUTs the whole record to {BaseUrl}/{media.Id} and deserializes whatever response
        /// ExecuteRequest returns.
        /// </summary>
        public Media Edit(Media media)
        {
            var client = new RestClient($"{BaseUrl}/{media.Id}");
            var request = new RestRequest(Method.PUT);
            client.UseSerializer(Serializer);
            request.AddHeader("Accept", "application/json");
            request.AddHeader("content-type", "application/json");
            request.AddJsonBody(media);
            var response = ExecuteRequest(request, client);
            return Serializer.Deserialize<Media>(response);
        }

        private void checkOpennedDocument(string file)
        {
            // Opening with FileShare.None fails with an exception while another process holds the
            // file open, and also when the file is missing.
            using (FileStream fs = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                fs.Close();
            }
        }

        public Media UploadFile(FileObject fileInfoDto, string app)
        {
            Media media = null;
            // Holds the file name with its extension; the MIME lookup below takes the extension
            // from it.
            var fileExtension = Path.GetFileName(fileInfoDto.File);
            try
            {
                checkOpennedDocument(fileInfoDto.File);
            }
            catch (Exception)
            {
                // Every failure of the open check is replaced by this fixed message, and the
                // original exception is dropped.
                throw new Exception($" ឯកសារកំពុងបើក សូមបិទឯកសារហើយព្យាយាមម្តងទៀត");
            }
            var client = new RestClient($"{BaseUrl}/File");
            var request = new RestRequest(Method.POST);
            client.UseSerializer(Serializer);
            // A maximal timeout keeps large uploads from being cut off by the request timeout.
            request.Timeout = int.MaxValue;
            request.AddHeader("content-type", "multipart/form-data");
            request.AddHeader("cache-control", "no-cache");
            var mimeType = MimeType.GetMimeType(Path.GetExtension(fileExtension));
            request.AddParameter("app", app, ParameterType.QueryString);
            request.AddFile("File", fileInfoDto.File, mimeType);
            request.AddParameter("FileName", fileInfoDto.FileName);
            request.AddParameter("MediaTypeId", fileInfoDto.MediaTypeId);
            request.AddParameter("Note", fileInfoDto.Note);
            // ImageSizeTypes is sent as one JSON-array form field, and only when the list is
            // non-empty; a null or empty list is omitted.
            if (fileInfoDto.ImageSizeTypes?.Any() == true)
            {
                request.AddParameter("ImageSizeTypes", JsonConvert.SerializeObject(fileInfoDto.ImageSizeTypes.ToArray()));
            }
            var response = ExecuteRequest(request, client);
            if (response.IsSuccessful)
            {
                media = JsonConvert.DeserializeObject<Media>(response.Content);
            }

            return media;
        }

        public Media UploadBase64(Base64Object base64Model, string app)
        {
            try
            {
                Media media = null;
                // The app parameter below is added to the query.
                var client = new RestClient($"{BaseUrl}/Base64");
                var request = new RestRequest(Method.POST);
                client.UseSerializer(Serializer);
                request.Timeout = int.MaxValue;
                request.AddParameter("app", app, ParameterType.QueryString);
                request.AddHeader("cache-control", "no-cache");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("Content-Type", "application/json-patch+json");
                request.AddJsonBody(base64Model);

                var response = ExecuteRequest(request, client);
                if (response.IsSuccessful)
                {
                    media = JsonConvert.DeserializeObject<Media>(response.Content);
                }

                return media;
            }
            catch (Exception ex)
            {

                // Rewraps every failure as a plain Exception with the same message, so callers
                // cannot catch InfoMessage, LogicException or FluentException from this method.
                throw new Exception(ex.Message ?? "");
            }
        }

        public void DownLoad(string url, string path = "")
        {
            try
            {
                var restClient = new RestClient(url);
                var restRequest = new RestRequest(Method.GET);
                // DownloadData with throwOnError true raises on a failed download. The request
                // carries no auth headers because it bypasses ExecuteRequest.
                var file = restClient.DownloadData(restRequest, true);

                restClient.UseSerializer(Serializer);
                // File.Create overwrites an existing file. The default empty path makes it throw,
                // which the catch reports as "Download Fail:".
                using (FileStream fileStream = File.Create(path, 4021))
                {
                    fileStream.Write(file, 0, file.Length);
                    fileStream.Flush();
                    fileStream.Close();
                }
            }
            catch (Exception e)
            {
                throw new Exception("Download Fail: " + e.Message);
            }
        }

        /// <summary>
        /// Remove File In Server
        /// </summary>
        /// <param name="id"></param>
        public void RemoveGuid(Guid id)
        {
            // DELETEs {BaseUrl}/{id} through client.Execute directly: no UserName or Authorization
            // header is added, and the response is not inspected.
            var client = new RestClient($"{BaseUrl}/{id}");
            var request = new RestRequest(Method.DELETE);
            client.UseSerializer(Serializer);
            request.AddHeader("Accept", "application/json");
            request.AddHeader("Content-Type", "application/json-patch+json");
            var response = client.Execute(request);
        }

        /// <summary>
        /// Remove File In Server
        /// </summary>
        /// <param name="fileUrl"></param>
        public void RemoveUrl(string fileUrl)
        {
            var client = new RestClient($"{BaseUrl}/Url");
            var request = new RestRequest(Method.DELETE);
            client.UseSerializer(Serializer);
            request.AddHeader("Accept", "application/json");
            request.AddHeader("Content-Type", "application/json-patch+json");
            var entity = new RemoveMediaDto();
            entity.Url = fileUrl;
            // The URL to delete travels in the JSON body of the DELETE, not in the path.
            request.AddJsonBody(entity);
            var response = client.Execute(request);
        }

        public List<Media> GetMultipleMedias(GetMultipleMediaOutface model, bool requirePublicUrl = false)
        {

            var client = new RestClient($"{BaseUrl}/GetMultipleMedias");
            var request = new RestRequest(Method.POST);
            client.UseSerializer(Serializer);
            request.AddHeader("Accept", "application/json");
            request.AddHeader("content-type", "application/json");
            if (requirePublicUrl)
            {
                // Sent only when requirePublicUrl is true, with the header name as it stands.
                request.AddHeader("UrlDemains", "public;internal");
            }
            request.AddJsonBody(model);
            var response = ExecuteRequest(request, client);
            var result = new List<Media>();
            // Returns an empty list, never null, unless the status is OK.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                result = JsonConvert.DeserializeObject<List<Media>>(response.Content);
            }
            return result;
        }

        public string DownloadSignature(string url, string name = "", bool isSign = true)
        {
            if (string.IsNullOrEmpty(url))
            {
                return string.Empty;
            }
            // With no name given, a file: URL supplies its file name. Any other URL is named from
            // a hash of the URL, so different URLs never share a file.
            if (string.IsNullOrEmpty(name))
            {
                // If the URL cannot be parsed, the exception is swallowed and name stays empty, so
                // the file is saved as just ".png" in the signature folder.
                try
                {
                    Uri uri = new Uri(url);
                    if (uri.IsFile)
                    {
                        name = Path.GetFileName(uri.LocalPath);
                    }
                    else
                    {
                        name = Cryptor.ToSha256String(url);
                    }
                }
                catch (Exception)
                {
                }
            }
            string p;
            // A cached TempFile for this URL means an earlier call saved the PNG. If that file is
            // gone, the cache entry is removed and the loop downloads again. An exception from the
            // download leaves the loop.
            while (true)
            {
                p = "";
                var key = url;
                var tempFile = MemoryCache.Default[key] as TempFile;

                if (tempFile == null)
                {
                    tempFile = new TempFile();
                    // The folder is Temp\BrideriaSignature, two directory levels above the temp file.
                    string folders = Path.GetDirectoryName(Path.GetDirectoryName(tempFile.Path)) + "\\Temp\\BrideriaSignature";
                    if (!Directory.Exists(folders))
                    {
                        Directory.CreateDirectory(folders);
                    }
                    var path = folders + "\\" + name + ".png";
                    // Runs before the cache entry is stored, so a failed download leaves no entry
                    // for the URL.
                    this.ProcessDownLoadImage(url, path, isSign);

                    CacheItemPolicy policy = new CacheItemPolicy();
                    // The entry is evicted as soon as the temp file changes or is deleted.
                    policy.ChangeMonitors.Add(new HostFileChangeMonitor(new List<string> { tempFile.Path }));
                    MemoryCache.Default.Set(key, tempFile, policy);
                    p = path;
                }
                else
                {
                    // Rebuilt with the same folder formula and this call's name, so the returned
                    // path follows the current name argument.
                    p = Path.GetDirectoryName(Path.GetDirectoryName(tempFile.Path)) + "\\Temp\\BrideriaSignature" + "\\" + name + ".png";
                }

                if (File.Exists(p))
                {
                    break;
                }
                MemoryCache.Default.Remove(key);
            }

            return p;
        }

        /// <summary>
        /// Downloads the image bytes and decodes them with Image.FromStream. A signature is fitted
        /// into a fixed white 16:9 canvas; any other image is copied onto a white canvas of its own
        /// size, so transparent areas turn white. Any failure becomes a not-found-signature
        /// LogicException.
        /// </summary>
        private void ProcessDownLoadImage(string url, string path = "", bool isSign=false)
        {
            try
            {
                Image image = null;
                var restClient = new RestClient(url);
                var restRequest = new RestRequest(Method.GET);
                image = Image.FromStream(new MemoryStream(restClient.DownloadData(restRequest, true)));
                Image resizeImage = null;
                if (isSign)
                {
                    // With these arguments the canvas is 5200 by 5200 * 9 / 16 = 2925 pixels.
                    resizeImage = ResizeImage(image, 5200, 16, 9);
                }
                else
                {
                    var background = new Bitmap(image.Width, image.Height);
                    var g = Graphics.FromImage(background);
                    g.FillRectangle(Brushes.White, 0, 0, image.Width, image.Height);
                    var ns = new Bitmap(image, image.Width, image.Height);
                    // Both sizes are equal here, so the offsets are 0 and the image is drawn at
                    // the origin.
                    g.DrawImageUnscaled(ns, (image.Width - image.Width) / 2, (image.Height - image.Height) / 2);
                    resizeImage = background;
                }
                resizeImage?.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            catch (Exception ex)
            {
                throw new LogicException(ErrResx.NotFoundDigitalSignature);
            }
        }

        /// <summary>
        /// The canvas height is fixedWidth * ratioHeight / ratioWidth. A wider-than-tall image
        /// starts at full width and shrinks until its height fits; any other image starts at full
        /// height and shrinks until its width fits. Each loop is capped at 11 passes.
        /// </summary>
        private Image ResizeImage(Image image, int fixedWidth, decimal ratioWidth, decimal ratioHeight)
        {
            int ht = (int)(fixedWidth * ratioHeight / ratioWidth);
            var background = new Bitmap(fixedWidth, ht);
            var g = Graphics.FromImage(background);
            g.FillRectangle(Brushes.White, 0, 0, fixedWidth, ht);
            int w = 0;
            int h = 0;
            int i = 0;
            if (image.Width > image.Height)
            {
                w = fixedWidth;
                do
                {
                    i++;
                    if (h > ht)
                    {
                        // Narrows by the height overshoot times the aspect ratio. For a 4000×3000
                        // image, w = 5200 gives h = 3900 > 2925. Then w = 5200 - 975 * 0.75 =
                        // 4468, h = 3351, and the next pass gives w = 4148, h = 3111, and so on
                        // until it fits.
                        w = (int)((decimal)w - (decimal)(h - ht) * ((decimal)image.Height / (decimal)image.Width));
                    }
                    h = (int)((decimal)image.Height / (decimal)image.Width * (decimal)w);

                    if (h <= ht)
                    {
                        break;
                    }
                } while (i <= 10);
            }
            else
            {
                h = ht;
                do
                {

                    i++;
                    if (w > fixedWidth)
                    {
                        h = (int)((decimal)h - (decimal)(w - fixedWidth) * ((decimal)image.Width / (decimal)image.Height));
                    }
                    // For a 3000×4000 image, h = 2925 gives w = 2193 ≤ 5200, so the loop stops
                    // after one pass. A square image also takes this branch.
                    w = (int)((decimal)image.Width / (decimal)image.Height * (decimal)h);

                } while (w > fixedWidth && i <= 10);
            }
            var ns = new Bitmap(image, w, h);

            // Centres the scaled image on the canvas; for w = 2193 the left offset is (5200 -
            // 2193) / 2 = 1503.
            g.DrawImageUnscaled(ns, (fixedWidth - w) / 2, (ht - h) / 2);
            return background;
        }
    }
}
