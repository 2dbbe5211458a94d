// Stand-in for IWshRuntimeLibrary (the Windows Script Host COM library, "Windows Script Host
// Object Model"): only what 002's TrayHelper calls to make a start-up shortcut. Save writes a small
// text file at the shortcut path instead of a Windows .lnk file.
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        /// <summary>
        /// Returns a shortcut for the given path; nothing is written until Save is called.
        /// </summary>
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        string Description { get; set; }
        void Save();
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly string _path;

        public WshShortcut(string path)
        {
            _path = path;
        }

        public string TargetPath { get; set; }
        public string WorkingDirectory { get; set; }
        public string Description { get; set; }

        public void Save()
        {
            var text = new StringBuilder()
                .AppendLine("TargetPath=" + TargetPath)
                .AppendLine("WorkingDirectory=" + WorkingDirectory)
                .AppendLine("Description=" + Description);
            File.WriteAllText(_path, text.ToString());
        }
    }
}
