/*
 * Test helpers that build a one-package release channel from the built CyvoLioIntegrator.exe and
 * run the built ZaldaTra.exe under mono against a private home folder. Run and RunExe point HOME
 * at that folder and remove XDG_DATA_HOME, so Mono's local application data resolves to
 * home/.local/share and the app lands in AppDirectory. Mono's event log is sent to home/eventlog,
 * where EventLog reads it. PlayerStarted waits for the file the player writes when it runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Threading;
using Xunit;

// Installs share the player's process name and port 8000, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZaldaTra.Tests
{
    /// <summary>
    /// Makes release channels from the player stand-in and runs the built ZaldaTra.exe as a user would.
    /// </summary>
    internal static class Installer
    {
        public static readonly string BuildDirectory = AppDomain.CurrentDomain.BaseDirectory;

        public static string NewFolder()
        {
            // A GUID in the name keeps folders from different tests and runs apart.
            var folder = Path.Combine(Path.GetTempPath(), "zaldatra-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A channel folder: RELEASES and cyvolio-1.0.0-full.nupkg with the player under lib/net45/.
        /// </summary>
        public static string MakeChannel()
        {
            var channel = NewFolder();
            // The name must end in -full.nupkg and carry its version as the second-to-last
            // dash-separated part. Splitting cyvolio-1.0.0-full.nupkg at '-' gives 1.0.0, which is
            // why the tests look for app-1.0.0.
            var package = Path.Combine(channel, "cyvolio-1.0.0-full.nupkg");
            using (var archive = ZipFile.Open(package, ZipArchiveMode.Create))
            {
                // The lib/net45/ prefix is what the install strips, leaving CyvoLioIntegrator.exe
                // at the top of the version folder.
                archive.CreateEntryFromFile(Path.Combine(BuildDirectory, "CyvoLioIntegrator.exe"), "lib/net45/CyvoLioIntegrator.exe");
            }
            // One RELEASES line of three space-separated fields; only the second, the package file
            // name, is read back.
            File.WriteAllText(Path.Combine(channel, "RELEASES"), $"0000000000000000000000000000000000000000 cyvolio-1.0.0-full.nupkg {new FileInfo(package).Length}\n");
            return channel;
        }

        public static (int ExitCode, string Output) Run(string home, params string[] arguments)
        {
            return RunExe(Path.Combine(BuildDirectory, "ZaldaTra.exe"), home, arguments);
        }

        public static (int ExitCode, string Output) RunExe(string exe, string home, params string[] arguments)
        {
            // The exe is run through mono so that it runs on the test host.
            var startInfo = new ProcessStartInfo("mono", $"\"{exe}\" {string.Join(" ", arguments)}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            startInfo.EnvironmentVariables["HOME"] = home;
            startInfo.EnvironmentVariables.Remove("XDG_DATA_HOME");
            startInfo.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(home, "eventlog");
            using var process = Process.Start(startInfo);
            // Stderr is read asynchronously while stdout is read to the end, so neither pipe can
            // fill up and stall the child process.
            var error = process.StandardError.ReadToEndAsync();
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            // Stdout comes first, then stderr, in one string for assertions and failure messages.
            return (process.ExitCode, output + error.Result);
        }

        public static string EventLog(string home)
        {
            var folder = Path.Combine(home, "eventlog");
            // Joins every .log file under the folder, or gives an empty string if nothing was
            // logged.
            return Directory.Exists(folder)
                ? string.Concat(Array.ConvertAll(Directory.GetFiles(folder, "*.log", SearchOption.AllDirectories), File.ReadAllText))
                : "";
        }

        public static string AppDirectory(string home) => Path.Combine(home, ".local", "share", "cyvolio");

        /// <summary>
        /// Whether the installed player was started: the stand-in writes started.txt beside itself.
        /// </summary>
        public static bool PlayerStarted(string appDirectory)
        {
            var started = Path.Combine(appDirectory, "started.txt");
            // Polls up to 50 times at 100 ms, about five seconds, because the player is a separate
            // process and may write its file after the installer has returned.
            for (var i = 0; i < 50 && !File.Exists(started); i++)
            {
                Thread.Sleep(100);
            }
            return File.Exists(started);
        }
    }
}
