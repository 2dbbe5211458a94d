/*
 * Downloads an image over HTTP with RestSharp, redraws it onto a white bitmap and saves it as a
 * JPEG named after the caller's name in a Temp\CCReports folder. The folder is derived from the
 * path of a TempFile, which is cached in MemoryCache.Default under the URL. ExecuteDownloadImage
 * calls CCDownLoadImage on a cache miss and loops until the target file exists. With isSign set,
 * CCDownLoadImage fits the picture onto a 3200x1800 canvas through ResizeImage; otherwise it keeps
 * the original size. Any failure in downloading, decoding or saving reaches the caller as a
 * LogicException.
 */
using MelneDor.Domain.Exceptions;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using Zentalia.Base.Logics;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using Zentalia.Base.Helpers;
using System.IO;
using System.Drawing;
using System.Runtime.Caching;
using RestSharp;

namespace MelneDor.Logics
{
    public class CCMediaAPI : MediaAPI
    {
        #region Self-Reference

        private static CCMediaAPI _CCInstance;
        /// <summary>
        /// Created on first read and returned by every later read; there is no lock around the null
        /// check.
        /// </summary>
        public static CCMediaAPI CCInstance
        {
            get
            {
                if (_CCInstance == null)
                    _CCInstance = new CCMediaAPI();
                return _CCInstance;
            }
        }

        #endregion
        /// <summary>
        /// Returns the JPEG path once the file exists on disk. The cache key is the URL only. For
        /// example, after a call with URL U and name A, a call with U and name B hits the cache and
        /// builds the path B.jpg. Because that file is missing, the key is removed and the loop
        /// downloads again into B.jpg. If CCDownLoadImage throws, the exception leaves the loop
        /// rather than retrying.
        /// </summary>
        public string ExecuteDownloadImage(string name, string url = "http://media-server.example:60305", bool isSign = false)
        {
            string tempPath;
            do
            {
                tempPath = "";
                var cacheKey = url;
                TempFile tempFile = MemoryCache.Default[cacheKey] as TempFile;
                if (tempFile == null)
                {
                    tempFile = new TempFile();
                    // Download ảnh về thư mục MelneDor/Temp/CCReports
                    var directoryTempFile = System.IO.Path.GetDirectoryName(tempFile.Path);
                    // The folder is taken from the parent of the TempFile's directory, so a
                    // TempFile at X\Y\f.tmp gives X\Temp\CCReports.
                    var tempPathFolder = System.IO.Path.GetDirectoryName(directoryTempFile);
                    var ccReportFolder = tempPathFolder + "\\Temp\\CCReports";
                    if (!System.IO.Directory.Exists(ccReportFolder))
                    {
                        System.IO.Directory.CreateDirectory(ccReportFolder);
                    }

                    // The name is put into the file name as given, and an existing JPEG of that
                    // name is the target of the save.
                    tempPath = ccReportFolder + "\\" + name + ".jpg";
                    CCDownLoadImage(url, tempPath, 120, 60, isSign);

                    // Tạo cache để xóa file tạm sau một khoảng thời gian
                    var policy = new CacheItemPolicy();
                    // The entry is evicted when the file at tempFile.Path changes, so the next
                    // call for this URL downloads again.
                    policy.ChangeMonitors.Add(new HostFileChangeMonitor(new List<string> { tempFile.Path }));
                    MemoryCache.Default.Set(cacheKey, tempFile, policy);
                }
                else
                {
                    // On a hit the same folder rule is applied to the cached TempFile, but the
                    // folder is not created here.
                    var directoryTempFile = System.IO.Path.GetDirectoryName(tempFile.Path);
                    var tempPathFolder = System.IO.Path.GetDirectoryName(directoryTempFile);
                    var ccReportFolder = tempPathFolder + "\\Temp\\CCReports";
                    tempPath = ccReportFolder + "\\" + name + ".jpg";
                }
                // Nếu lỗi xóa "key" khỏi bộ nhớ cache
                if (!System.IO.File.Exists(tempPath))
                    System.Runtime.Caching.MemoryCache.Default.Remove(cacheKey);
            } while (!File.Exists(tempPath));

            return tempPath;
        }

        /// <summary>
        /// throwOnError makes HTTP failures throw, and the catch turns every exception into a
        /// LogicException with the NotFoundDigitalSignature message, dropping the original
        /// exception.
        /// </summary>
        public void CCDownLoadImage(string url, string path = "", int maxWidth = 1, int maxHeight = 1, bool isSign = false)
        {
            try
            {
                Image image = null;
                RestClient restClient = new RestClient(url);
                RestRequest restRequest = new RestRequest(Method.GET);
                var data = restClient.DownloadData(restRequest, throwOnError: true);
                MemoryStream memoryStream = new MemoryStream(data);
                image = Image.FromStream(memoryStream);
                //resize
                Image resizedImage = null;

                if (isSign)
                {
                    resizedImage = ResizeImage(image, 3200, 16, 9);
                }
                else
                {
                    // Drawing the image over a white fill makes transparent areas white before the
                    // JPEG save, since JPEG has no alpha channel.
                    Bitmap bmp = new Bitmap(image.Width, image.Height);
                    //set background to white
                    Graphics g2 = Graphics.FromImage(bmp);
                    g2.FillRectangle(Brushes.White, 0, 0, image.Width, image.Height);

                    Bitmap resizedImage2 = new Bitmap(image, image.Width, image.Height);
                    // Both offsets work out to zero, so the copy is drawn at the top-left corner
                    // and covers the whole bitmap.
                    g2.DrawImageUnscaled(resizedImage2, (image.Width - image.Width) / 2, (image.Height - image.Height) / 2);
                    g2.Dispose();
                    resizedImage2.Dispose();
                    resizedImage = bmp;
                }
                
                resizedImage?.Save(path, ImageFormat.Jpeg);
                resizedImage?.Dispose();
                image.Dispose();
                // The stream is disposed only after the image, because an image made by
                // Image.FromStream needs its stream for as long as the image is in use.
                memoryStream.Dispose();
            }
            catch (Exception ex)
            {
                throw new LogicException(ErrResx.NotFoundDigitalSignature);
            }
        }

        /// <summary>
        /// Fits the image inside a white canvas of fixedWidth by fixedWidth*ratioHeight/ratioWidth,
        /// keeping its aspect ratio and centring it. The call above passes 3200, 16, 9, giving
        /// 3200x9/16 = 1800 rows.
        /// </summary>
        private Image ResizeImage(Image image, int fixedWidth, decimal ratioWidth, decimal ratioHeight)
        {
            int fixedHeight = (int)(fixedWidth * ratioHeight / ratioWidth);

            Bitmap bmp = new Bitmap(fixedWidth, fixedHeight);

            //set background to white
            Graphics g2 = Graphics.FromImage(bmp);
            g2.FillRectangle(Brushes.White, 0, 0, fixedWidth, fixedHeight);

            int resizeWidth = 0;
            int resizeHeight = 0;
            int forLoopCount = 0;

            // For a landscape image, the width starts at the canvas width and shrinks while the
            // height is too large. For example, with a 4000x3000 image the ratio is 0.75 and the
            // height is 2400. The next pass gives a width of 3200-600*0.75 = 2750 and a height of
            // 2062, and each pass cuts the excess height by a little over half. The do-while runs
            // at most 11 passes.
            if (image.Width > image.Height)
            {
                resizeWidth = fixedWidth;

                do
                {
                    forLoopCount++;
                    decimal ratio = (decimal)image.Height / (decimal)image.Width;

                    if (resizeHeight > fixedHeight)
                    {
                        resizeWidth = (int)(resizeWidth - ((resizeHeight - fixedHeight) * ratio));
                    }
                    resizeHeight = (int)(ratio * resizeWidth);
                } while (resizeHeight > fixedHeight && forLoopCount <= 10);
            }
            else
            {
                // A portrait or square image starts at the canvas height. For example, a 1000x1000
                // image gets a ratio of 1 and a width of 1800, which fits in one pass.
                resizeHeight = fixedHeight;
                do
                {
                    forLoopCount++;
                    decimal ratio = (decimal)image.Width / (decimal)image.Height;

                    if (resizeWidth > fixedWidth)
                    {
                        resizeHeight = (int)(resizeHeight - ((resizeWidth - fixedWidth) * ratio));
                    }
                    resizeWidth = (int)(ratio * resizeHeight);
                } while (resizeWidth > fixedWidth && forLoopCount <= 10);
            }
            Bitmap resizedImage = new Bitmap(image, resizeWidth, resizeHeight);

            // Centring offsets: a 1800x1800 image on the 3200x1800 canvas is drawn at (700, 0). If
            // the loop cap leaves the image larger than the canvas, an offset turns negative and
            // the edges fall outside.
            g2.DrawImageUnscaled(resizedImage, (fixedWidth - resizeWidth) / 2, (fixedHeight - resizeHeight) / 2);
            g2.Dispose();
            resizedImage.Dispose();
            return bmp;
        }
    }
}
