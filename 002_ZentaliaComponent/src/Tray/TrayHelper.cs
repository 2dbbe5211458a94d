/*
 * Keeps a helper executable running in the current Windows session and restarts it when the values
 * it is given change. ValidateService makes sure a startup-folder shortcut exists and starts the
 * process if none is running. The other Validate methods load stored JSON through TrayLocalStorage
 * and compare it with the caller's values; on any difference they save the new values and call
 * RestartTray. RestartTray and IsServiceRunning both rely on GetProcess. Every Validate method
 * catches all exceptions, so a failure is never reported to the caller.
 */
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IWshRuntimeLibrary;
using File = System.IO.File;

namespace Zentalia.Component.Tray
{
    public class TrayHelper
    {
        private static string TrayProcessName = "BrideriaService";
        private static string TrayFileName = TrayProcessName + ".exe";
        /// <summary>
        /// Resolves to the application startup folder, then a subfolder named after the process,
        /// then the process name plus ".exe".
        /// </summary>
        private static string TrayFullPathFile = Path.Combine(Application.StartupPath, TrayProcessName, TrayFileName);

        public static void ValidateService()
        {
            try
            {
                if (TrayHelper.IsServiceRunning())
                {
                    return;
                }

                // The shortcut in the user's Startup folder launches the process at sign-in. When
                // the shortcut already exists, only a start is needed, because nothing is running
                // at this point.
                string starupFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Startup), $"{TrayProcessName}.lnk");
                if (File.Exists(starupFile))
                {
                    TrayHelper.RestartTray();
                }
                else
                {
                    // Creates the COM object for that CLSID and casts it to WshShell, which can
                    // create and save .lnk shortcuts.
                    WshShell shell = (WshShell)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8")));
                    IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(starupFile);

                    shortcut.TargetPath = TrayHelper.TrayFullPathFile;
                    shortcut.WorkingDirectory = Path.GetDirectoryName(TrayHelper.TrayFullPathFile);
                    shortcut.Description = "Launch Brideria Service When Windows Start";
                    shortcut.Save();

                    TrayHelper.RestartTray();
                }
            }
            catch (Exception)
            {
            }
        }

        public static void ValidateAppSetting(string serverLinkName, string socketUrl, string ccSocketUrl)
        {
            try
            {
                TrayAppSettingModel model = TrayLocalStorage.LoadAppSetting();
                // A null model or any differing field triggers a save and restart. Unchanged
                // values leave the running process alone.
                if (model == null || model.ServerLinkName != serverLinkName ||
                    model.SocketUrl != socketUrl || model.CCSocketUrl != ccSocketUrl)
                {
                    model = model ?? new TrayAppSettingModel();
                    model.ServerLinkName = serverLinkName;
                    model.SocketUrl = socketUrl;
                    model.CCSocketUrl = ccSocketUrl;

                    TrayLocalStorage.SaveAppSetting(model);
                    TrayHelper.RestartTray();
                }
            }
            catch (Exception)
            {
            }
        }

        public static void ValidateUserProfile(int userId, string fullName, string email, int companyId, string companyCode, string company, int branchId, string branchCode, string branch)
        {
            try
            {
                TrayUserProfile model = TrayLocalStorage.LoadUserProfile();
                // All nine fields are compared. A change in any one of them, or a null model,
                // rewrites the profile and restarts the process.
                if (model == null || model.Id != userId || model.FullName != fullName ||
                    model.Email != email || model.CompanyId != companyId || model.CompanyCode != companyCode || 
                    model.Company != company || model.BranchId != branchId || model.BranchCode != branchCode || 
                    model.Branch != branch)
                {
                    model = model ?? new TrayUserProfile();
                    model.Id = userId;
                    model.FullName = fullName;
                    model.Email = email;
                    model.CompanyId = companyId;
                    model.CompanyCode = companyCode;
                    model.Company = company;
                    model.BranchId = branchId;
                    model.BranchCode = branchCode;
                    model.Branch = branch;

                    TrayLocalStorage.SaveUserProfile(model);
                    TrayHelper.RestartTray();
                }
            }
            catch (Exception)
            {
            }
        }

        public static void ValidateUserSetting(List<int> stationIds, List<int> branchIds)
        {
            try
            {
                TrayUserSettingModel model = TrayLocalStorage.LoadUserSetting();
                // Lists count as unchanged when the counts match and every stored id is in the new
                // list, so order is ignored. For example, stored [1,1,2] against new [1,2,2] also
                // counts as unchanged. A null argument list always forces a rewrite.
                // LoadUserSetting's default leaves BranchIds null, so the first call with no file
                // always saves and restarts.
                if (model == null || model.StationIds == null || stationIds?.Count != model.StationIds.Count || model.StationIds.Any(x => !stationIds.Contains(x)) ||
                    model.BranchIds == null || branchIds?.Count != model.BranchIds.Count || model.BranchIds.Any(x => !branchIds.Contains(x)))
                {
                    model = model ?? new TrayUserSettingModel();
                    model.StationIds = stationIds;
                    model.BranchIds = branchIds;

                    TrayLocalStorage.SaveUserSetting(model);
                    TrayHelper.RestartTray();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Kills each instance in this session and waits for it to exit before starting a new one,
        /// so the old and new instances never overlap. The executable is started even when none was
        /// running.
        /// </summary>
        public static void RestartTray()
        {
            foreach (System.Diagnostics.Process proc in TrayHelper.GetProcess())
            {
                proc.Kill();
                proc.WaitForExit();
                proc.Dispose();
            }

            System.Diagnostics.Process.Start(TrayHelper.TrayFullPathFile);
        }

        public static bool IsServiceRunning()
        {
            return TrayHelper.GetProcess().Count > 0;
        }

        private static List<System.Diagnostics.Process> GetProcess()
        {
            // Filtering by SessionId confines the kill and the running check to the caller's
            // session, leaving instances in other sessions untouched.
            var currenSessionId = System.Diagnostics.Process.GetCurrentProcess().SessionId;
            return System.Diagnostics.Process.GetProcessesByName(TrayHelper.TrayProcessName)?.Where(x => x.SessionId == currenSessionId)?.ToList() ?? new List<System.Diagnostics.Process>();
        }
    }
}
