/*
 * Copies only ZaldaTra.exe, its config and libkernel32.so into an empty folder and runs it from
 * there. It must print help with exit code 0 and install from a channel folder with -d, so it
 * needs no other build outputs beside it.
 */
using System.IO;
using Xunit;

namespace ZaldaTra.Tests
{
    public class SingleFileTests
    {
        [Fact]
        public void ExeAloneInEmptyFolderShowsHelpAndInstalls()
        {
            var folder = Installer.NewFolder();
            // These three files are the whole set the exe may rely on when run from a folder of
            // its own.
            foreach (var file in new[] { "ZaldaTra.exe", "ZaldaTra.exe.config", "libkernel32.so" })
            {
                File.Copy(Path.Combine(Installer.BuildDirectory, file), Path.Combine(folder, file));
            }
            var exe = Path.Combine(folder, "ZaldaTra.exe");
            var home = Installer.NewFolder();

            var help = Installer.RunExe(exe, home, "--help");
            var install = Installer.RunExe(exe, home, Installer.MakeChannel(), "-d");

            Assert.True(help.ExitCode == 0, help.Output);
            Assert.Contains("Usage: ZaldaTra.exe", help.Output);
            Assert.True(install.ExitCode == 0, install.Output);
            Assert.True(File.Exists(Path.Combine(Installer.AppDirectory(home), "app-1.0.0", "CyvoLioIntegrator.exe")));
        }
    }
}
