/*
 * Installs the application for the current user with Squirrel's UpdateManager, under the local
 * application data folder. InstallPlatform makes sure the target folder exists and writes
 * Update.exe into it from a gzip resource embedded in this assembly. It then runs the full
 * install, registers the uninstaller and creates Start menu and desktop shortcuts. Finally it sets
 * the uninstall entry's icon and, when asked, launches the integrator executable; failures reach
 * the caller as exceptions.
 */
using Microsoft.Win32;
using Squirrel;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading.Tasks;

namespace ZaldaTra.Model.Services
{
    public static class InstallHelper
    {
        private const string AppName = "cyvolio";
        private const string IntegratorExeName = "CyvoLioIntegrator.exe";

        private const string UninstallRegistryPath = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\cyvolio";

        public static bool SilentInstall = false;

        public static async Task InstallPlatform(string channelUrl, bool autoStart, Action<int> progress = null)
        {
            WindowsEventLogHelper.LogInfo("Starting the LorvaLor Player Windows installation from " + channelUrl + ".");
            var localAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            var lorvalorDirectory = Path.Combine(localAppDataPath, AppName);

            if (!Directory.Exists(lorvalorDirectory))
            {
                Directory.CreateDirectory(lorvalorDirectory);
            }

            ExtractUpdateExe(lorvalorDirectory);

            // The third argument is the root under which Squirrel keeps the AppName folder, so the
            // install lands in the folder that was just prepared.
            using (var mgr = new UpdateManager(channelUrl, AppName, localAppDataPath))
            {
                await mgr.FullInstall(true, progress);
                await mgr.CreateUninstallerRegistryEntry();
                // Passing false as the update-only flag means the shortcuts are created even when
                // none exist yet.
                mgr.CreateShortcutsForExecutable(IntegratorExeName, ShortcutLocation.StartMenu | ShortcutLocation.Desktop, false);
            }

            // DisplayIcon is the value Windows reads for the entry's icon in the installed
            // programs list.
            SetUninstallAppIcon(Path.Combine(lorvalorDirectory, IntegratorExeName));

            WindowsEventLogHelper.LogInfo("Instalation from " + channelUrl + " successfully completed.");

            if (autoStart)
            {
                Process.Start(Path.Combine(lorvalorDirectory, IntegratorExeName));
            }
        }

        public static void ExtractUpdateExe(string destDirectory)
        {
            using (var resFilestream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ZaldaTra.Update.exe.gz"))
            {
                if (resFilestream == null)
                {
                    WindowsEventLogHelper.LogError("Installation error: Update.exe not found.");
                }

                // File.Create overwrites an Update.exe left by an earlier run instead of failing.
                using var outputFileStream = File.Create(Path.Combine(destDirectory, "Update.exe"));
                using var zippedFileStream = new GZipStream(resFilestream, CompressionMode.Decompress);
                zippedFileStream.CopyTo(outputFileStream);
            }
        }

        private static void SetUninstallAppIcon(string iconPath)
        {
            using var key = Registry.CurrentUser.OpenSubKey(UninstallRegistryPath, writable: true);
            key.SetValue("DisplayIcon", iconPath);
        }
    }
}
