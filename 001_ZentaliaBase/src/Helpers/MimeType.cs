namespace Zentalia.Base.Helpers
{
    public static class MimeType
    {
        /// <summary>
        /// The MIME type for a file extension such as ".pdf", from the framework's own table;
        /// an unknown extension gives "application/octet-stream".
        /// </summary>
        public static string GetMimeType(string extension)
        {
            return System.Web.MimeMapping.GetMimeMapping("file" + extension);
        }
    }
}
