/*
 * Runs as an installer during uninstall. After the base uninstall finishes, it reads the
 * application's install path from a per-user registry value, deletes folders and files under that
 * path plus a per-user application data folder, then removes the registry value.
 * ClearRegistryEntries opens the key for writing and calls DeleteDownloadedFiles, which opens the
 * same key read-only to get the path. Deletion errors are written to an error log instead of
 * failing the uninstall, and the installer's own dll is deleted last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration.Install;
using System.ComponentModel;
using System.IO;

namespace MCCustomInstall
{
    [RunInstaller(true)]
    public class MCCustomInstall : Installer
    {
        private IContainer components = null;

        public MCCustomInstall()
        {
            InitializeComponent();
        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);
            // Cleanup runs only after the standard uninstall steps have completed.
            ClearRegistryEntries();
        }


        private void ClearRegistryEntries()
        {
            const string registryKey = "Software\\PelnoTro\\ServiceTools";

            Microsoft.Win32.RegistryKey RegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(registryKey, true);

            try
            {
                // With no key there is nothing to clean, so neither files nor the value are
                // touched.
                if (RegKey == null)
                    return;

                // Files must be deleted before the value, because DeleteDownloadedFiles reads the
                // install path from this same value; removing the value first would leave it no
                // path to work from.
                DeleteDownloadedFiles();

                // Passing false means no exception is thrown if the value is already gone.
                RegKey.DeleteValue("ObdaNex", false);
            }
            finally
            {
                if(RegKey != null)
                    RegKey.Dispose();
            }
        }

        /// <summary>
        /// Appends a timestamped line to error.log in a Logs folder under the user's roaming
        /// application data, creating the folder if needed.
        /// </summary>
        private static void WriteMessageToErrorLog(string message)
        {
            try
            {
                string userAppDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Logs");
                if (!Directory.Exists(userAppDirectory))
                    Directory.CreateDirectory(userAppDirectory);

                userAppDirectory = Path.Combine(userAppDirectory, "error.log");
                var logInfo = new FileInfo(userAppDirectory);
                // Once the log exceeds 200000 bytes it is renamed to error.log followed by year,
                // day, month, hour, minute and second digits, and the append below starts a fresh
                // file.
                if (logInfo.Exists && logInfo.Length > 200000)
                    logInfo.MoveTo(userAppDirectory + DateTime.Now.ToString("yyyyddMMHHmmss"));
                var logFile = new StreamWriter(userAppDirectory, true);
                // The milliseconds are inserted into the pattern as literal digits without
                // padding, so 7 ms prints as ss.7.
                logFile.WriteLine(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss." + DateTime.Now.Millisecond) + " : " + message);
                logFile.Close();
            }
            catch (Exception except)
            {
                // If the user log cannot be written, the message goes to a fixed fallback file,
                // which is overwritten rather than appended, and the exception is rethrown to the
                // caller.
                var logFile = new StreamWriter(@"C:\ObdaNex\ErrorLogError.txt"); /*Hard coded path to where error log had write permissions if user folder fails. Not intended to be changed*/
                logFile.WriteLine(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss." + DateTime.Now.Millisecond) + " : " + message);
                logFile.Close();
                throw except;
            }
        }

        private static void DeleteDownloadedFiles()
        {
            const string registryKey = "Software\\PelnoTro\\ServiceTools";

            Microsoft.Win32.RegistryKey RegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(registryKey);

            try
            {
                if (RegKey == null)
                    return;

                // This value holds the full path of ObdaNexApp.exe and is null when absent.
                string installedPath = (string)RegKey.GetValue("ObdaNex");
                if (installedPath == null)
                {
                    WriteMessageToErrorLog("ObdaNex install directory not found.");
                    return;
                }
                // Removing the exe name leaves the folder with its trailing separator, so
                // C:\App\ObdaNexApp.exe becomes C:\App\ and the subfolder names below can be
                // appended directly.
                installedPath = installedPath.Replace("ObdaNexApp.exe", "");
                if (Directory.Exists(installedPath))
                {
                    try
                    {
                        if (Directory.Exists(installedPath + "Hotfixes"))
                            Directory.Delete(installedPath + "Hotfixes", true);
                        if (Directory.Exists(installedPath + "Images"))
                            Directory.Delete(installedPath + "Images", true);
                        if (Directory.Exists(installedPath + "Reports"))
                            Directory.Delete(installedPath + "Reports", true);
                        if (Directory.Exists(installedPath + "setup"))
                            Directory.Delete(installedPath + "setup", true);
                        if (Directory.Exists(installedPath + "logs"))
                            Directory.Delete(installedPath + "logs", true);
                        if (File.Exists(installedPath + "dbinstall.log"))
                            File.Delete(installedPath + "dbinstall.log");
                        // Also removes the per-user PelnoTro\ObdaNex folder under roaming
                        // application data, regardless of the install path.
                        if (Directory.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                            ,"PelnoTro\\ObdaNex")))
                            Directory.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), 
                                "PelnoTro\\ObdaNex"), true);

                        //Deletes files from the root directory first
                        if (Directory.Exists(installedPath))
                        {
                            // Lists only top-level files; subfolders not named above are left in
                            // place.
                            string[] files = Directory.GetFiles(installedPath);
                            foreach (string file in files)
                            {
                                // An exact string match skips the installer dll here so it can be
                                // deleted separately at the end.
                                if (file != installedPath + "MCCustomInstall.dll")
                                    File.Delete(file);
                            }
                        }
                        //Make sure this dll file is the last file deleted
                        if (File.Exists(installedPath + "MCCustomInstall.dll"))
                            File.Delete(installedPath + "MCCustomInstall.dll");
                    }
                    catch (Exception err)
                    {
                        // Any failure stops the remaining deletions, and items already removed
                        // stay deleted.
                        WriteMessageToErrorLog("DeleteDownloadedFiles() " + installedPath + " Uninstall Error: " + err.ToString());
                    }

                }
                else
                {
                    WriteMessageToErrorLog("ObdaNex install directory not found.");
                }
            }
            finally
            {
                if (RegKey != null)
                    RegKey.Dispose();
            }
        }

        /// <summary>
        /// Disposes the container created in InitializeComponent before the base installer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
