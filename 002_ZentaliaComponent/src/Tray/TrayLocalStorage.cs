/*
 * Persists three tray models as JSON files, one per model, in a fixed folder under the local
 * application-data directory. Each Load reads the whole file and deserializes it through
 * JsonHelper. Each Save serializes the model and replaces the file. Reads and writes create the
 * folder on demand and open files with ReadWrite sharing, so they can coexist with other handles
 * that also permit sharing.
 */
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Zentalia.Component.Tray
{
    public class TrayLocalStorage
    {
        /// <summary>
        /// Computed once; the file-name properties below combine it with their file names on each
        /// access.
        /// </summary>
        public static readonly string AppDataPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), 
            "BRIDERIA_POWER_TECHNOLOGY_CO", "BrideriaService");

        private static readonly string _UserProfileFileName = "userprofile.tray.json";
        public static string UserProfileFileName => Path.Combine(TrayLocalStorage.AppDataPath, _UserProfileFileName);

        private static readonly string _AppSettingFileName = "appsetting.tray.json";
        public static string AppSettingFileName => Path.Combine(TrayLocalStorage.AppDataPath, _AppSettingFileName);

        private static readonly string _UserSettingFileName = "usersetting.tray.json";
        public static string UserSettingFileName => Path.Combine(TrayLocalStorage.AppDataPath, _UserSettingFileName);

        /// <summary>
        /// ValidateAppSetting treats a null result as missing settings and writes a new file.
        /// </summary>
        public static TrayAppSettingModel LoadAppSetting()
        {
            return JsonHelper.DeserializeObject<TrayAppSettingModel>(TrayLocalStorage.ReadFileText(AppSettingFileName));
        }

        public static bool SaveAppSetting(TrayAppSettingModel model = null)
        {
            var data = JsonHelper.SerializeObject(model);
            return TrayLocalStorage.WriteFileText(TrayLocalStorage.AppSettingFileName, data);
        }

        public static TrayUserSettingModel LoadUserSetting()
        {
            var model = JsonHelper.DeserializeObject<TrayUserSettingModel>(TrayLocalStorage.ReadFileText(TrayLocalStorage.UserSettingFileName));

            // When deserialization yields null, a default with station ids 0 through 499 (500
            // entries) is returned and BranchIds stays null. This default is not written to disk
            // here.
            if(model == null)
            {
                model = new TrayUserSettingModel();
                model.StationIds = new List<int>();

                for (int i = 0; i < 500; i++)
                {
                    model.StationIds.Add(i);
                }
            }

            return model;
        }

        public static bool SaveUserSetting(TrayUserSettingModel model = null)
        {
            var data = JsonHelper.SerializeObject(model);
            return TrayLocalStorage.WriteFileText(TrayLocalStorage.UserSettingFileName, data);
        }

        public static TrayUserProfile LoadUserProfile()
        {
            return JsonHelper.DeserializeObject<TrayUserProfile>(TrayLocalStorage.ReadFileText(TrayLocalStorage.UserProfileFileName));
        }

        public static bool SaveUserProfile(TrayUserProfile model = null)
        {
            var data = JsonHelper.SerializeObject(model);
            return TrayLocalStorage.WriteFileText(TrayLocalStorage.UserProfileFileName, data);
        }

        private static string ReadFileText(string fileFullName)
        {
            var folderName = Path.GetDirectoryName(fileFullName);
            if (!Directory.Exists(folderName))
            {
                Directory.CreateDirectory(folderName);
            }

            // OpenOrCreate makes a first read create an empty file and return an empty string
            // instead of throwing for a missing file.
            using (var fileStream = new FileStream(fileFullName, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite))
            using (var streamReader = new StreamReader(fileStream))
            {
                return streamReader.ReadToEnd();
            }
        }

        private static bool WriteFileText(string fileFullName, string content)
        {
            var folderName = Path.GetDirectoryName(fileFullName);
            if (!Directory.Exists(folderName))
            {
                Directory.CreateDirectory(folderName);
            }

            // FileMode.Create truncates an existing file, so shorter JSON fully replaces the old
            // content instead of leaving a tail behind.
            using (var fileStream = new FileStream(fileFullName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            using (var streamWriter = new StreamWriter(fileStream))
            {
                streamWriter.Write(content);
            }

            // Returns true whenever no exception is thrown. I/O errors propagate instead of
            // yielding false.
            return true;
        }
    }
}
