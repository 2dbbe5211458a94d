using System;
using System.IO;

namespace Zentalia.Base.Helpers
{
    /// <summary>
    /// An empty file created in the user's temp folder. Dispose deletes it if it is still there,
    /// so a file moved away by its owner is left alone.
    /// </summary>
    public class TempFile : IDisposable
    {
        public string Path { get; } = System.IO.Path.GetTempFileName();

        public void Dispose()
        {
            if (File.Exists(Path))
                File.Delete(Path);
        }
    }
}
