using Newtonsoft.Json;

using System;
using System.Collections.Generic;



namespace Zentalia.Base.Logics
{


    public class Media
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Server-assigned fields and upload metadata are read back from the media service as JSON.
        /// </summary>
        public DateTime RowDate
        {
            get; set;
        }
        public string Name { get; set; }

        /// <summary>
        /// Specify Mime Type of media file, application/pdf , image/jpeg
        /// </summary>
        public string MimeType { get; set; }

        /// <summary>
        /// ,សំនុំឯកសារ
        ///document ,file ,

        ///ឪរូភាព
        ///photo ,image 

        ///សំលេង
        ///audio ,sound ,music
        ///វីឌីអូ
        ///video ,movie ,media
        /// </summary>
        public int MediaTypeId { get; set; }

        public string PublicUrl { get; set; } = string.Empty;

        /// <summary>
        /// Size of file MB
        /// </summary>
        public decimal Size { get; set; }

        /// <summary>
        /// Relative path of the stored file
        /// </summary>
        public string Path
        {
            get; set;
        }
        public string App
        {
            get; set;
        } = "media";
        public string Section
        {
            // Formats the current date as a relative folder, with literal backslashes before year,
            // month and day.
            get; set;
        } = DateTime.Now.ToString(@"\\yyyy\\MM\\dd");

        /// <summary>
        /// Full address of the stored file
        /// </summary>
        public string Url
        {
            get; set;
        }

        public DateTime UploadDate { get; set; }
        public string UploadBy { get; set; }

        public string Note { get; set; }
        /// <summary>
        /// can revvert back
        /// </summary>
        public bool Active
        {
            get; set;
        }


        /// <summary>
        /// Holds JSON text. ExtData parses it on every read and returns a fresh object each time.
        /// </summary>
        public string ExtDataString { get; set; } = string.Empty;
        /// <summary>
        /// Null when ExtDataString is null or empty. Invalid JSON throws from the getter.
        /// </summary>
        public ExtData ExtData { get
            {
                if (!string.IsNullOrEmpty(ExtDataString))
                {
                    return  JsonConvert.DeserializeObject<ExtData>(ExtDataString);
                }
                else
                {
                    return null;
                }
            } }

        /// <summary>
        /// Used as the display text, for example in Windows Forms lists. A null Name shows blank.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Maps each image size type to the URL of that resized copy.
    /// </summary>
    public class ExtData
    {
        /// <summary>
        /// Different Size 
        /// x1 600*600
        /// x2 1200*1200
        /// x4
        /// x6
        /// x8
        /// x12
        /// </summary>
        public  Dictionary<ImageSizeType, string> DifferentImageSize { get; set; }
      
    }

    /// <summary>
    /// Shared upload fields. FileName and Note default to empty strings so form fields are never
    /// null.
    /// </summary>
    public class UploadBaseModel
    {
        public List<ImageSizeType> ImageSizeTypes { get; set; }
        public int MediaTypeId { get; set; }
        public string FileName { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
    }
    public class Base64Object : UploadBaseModel
    {
        public string MimeType { get; set; }
        /// <summary>
        /// Raw bytes, which the JSON serializer writes as a base64 string.
        /// </summary>
        public byte[] Base64 { get; set; }
    }

    public class FileObject : UploadBaseModel
    {
        /// <summary>
        /// Local file path, which is opened to check locking and then attached as the multipart
        /// "File" field.
        /// </summary>
        public string File { get; set; }
    }

    public class RemoveMediaDto
    {
        public string Url { get; set; }
    }

    /// <summary>
    /// Media can be requested by id, by URL, or both in one call.
    /// </summary>
    public class GetMultipleMediaOutface
    {
        public List<string> Urls { get; set; }
        public List<Guid> Ids { get; set; }
    }
}
