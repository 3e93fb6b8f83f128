/*
 * Runs the built ZaldaTra.exe as a separate mono process and checks its exit code, its output and
 * what it leaves under a fresh home folder. The tests expect exit code 0 for help and success, 1
 * for bad arguments and 2 for a failed install. They also check the files, the desktop shortcut
 * and the uninstall entry an install creates, and whether the player is started. With -d the
 * player is not started, and with -s the install uses the default channel.
 */
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace ZaldaTra.Tests
{
    public class CommandLineTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty home folder.
        /// </summary>
        private readonly string _home = Installer.NewFolder();

        [Fact]
        public void HelpIsPrinted()
        {
            var (exitCode, output) = Installer.Run(_home, "/?");

            Assert.Equal(0, exitCode);
            Assert.Contains("Usage: ZaldaTra.exe <channel-url> [options]", output);
            // Help must not install anything.
            Assert.False(Directory.Exists(Installer.AppDirectory(_home)));
        }

        /// <summary>
        /// Three positional arguments, or a channel followed by an unknown option, must both give
        /// exit code 1, the usage text and no install.
        /// </summary>
        [Theory]
        [InlineData("a", "b", "c")]
        [InlineData("channel", "-x")]
        public void BadArgumentsExitWithOne(params string[] arguments)
        {
            var (exitCode, output) = Installer.Run(_home, arguments);

            Assert.Equal(1, exitCode);
            Assert.Contains("Usage: ZaldaTra.exe", output);
            Assert.False(Directory.Exists(Installer.AppDirectory(_home)));
        }

        [Fact]
        public void InstallsFromChannelFolderAndStartsPlayer()
        {
            var (exitCode, output) = Installer.Run(_home, Installer.MakeChannel());

            Assert.True(exitCode == 0, output);
            var appDirectory = Installer.AppDirectory(_home);
            // The package's lib/net45/ prefix is dropped, so the exe lands directly in the version
            // folder named after the package version.
            Assert.True(File.Exists(Path.Combine(appDirectory, "app-1.0.0", "CyvoLioIntegrator.exe")));
            Assert.True(File.Exists(Path.Combine(appDirectory, "CyvoLioIntegrator.exe")));
            Assert.True(File.Exists(Path.Combine(appDirectory, "Update.exe")));
            Assert.Contains(appDirectory, File.ReadAllText(Path.Combine(_home, "Desktop", "CyvoLioIntegrator.url")));
            // Mono keeps the registry as files under HOME/.mono/registry; the key names in this
            // path are lowercase.
            var registry = File.ReadAllText(Path.Combine(_home, ".mono", "registry", "CurrentUser", "software", "microsoft",
                "windows", "currentversion", "uninstall", "cyvolio", "values.xml"));
            Assert.Contains("DisplayIcon", registry);
            Assert.Contains(Path.Combine(appDirectory, "Update.exe") + " --uninstall", registry);
            // The player counts as started once started.txt appears beside the installed exe.
            Assert.True(Installer.PlayerStarted(appDirectory));
            Assert.Contains("successfully completed", Installer.EventLog(_home));
        }

        [Fact]
        public void DisableAutostartInstallsWithoutStartingPlayer()
        {
            var (exitCode, output) = Installer.Run(_home, Installer.MakeChannel(), "-d");

            Assert.True(exitCode == 0, output);
            var appDirectory = Installer.AppDirectory(_home);
            Assert.True(File.Exists(Path.Combine(appDirectory, "CyvoLioIntegrator.exe")));
            Assert.False(Installer.PlayerStarted(appDirectory));
        }

        [Fact]
        public void SilentInstallsFromDefaultChannel()
        {
            var channel = Installer.MakeChannel();
            // Serves the channel folder over HTTP on port 8000. For a request to /RELEASES,
            // Url.Segments is ["/", "RELEASES"], so Segments[1] is the file name.
            using var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:8000/");
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    var context = await listener.GetContextAsync();
                    var bytes = File.ReadAllBytes(Path.Combine(channel, context.Request.Url.Segments[1]));
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            });

            var (exitCode, output) = Installer.Run(_home, "-s");

            Assert.True(exitCode == 0, output);
            Assert.Contains("http://localhost:8000/", output);
            Assert.True(Installer.PlayerStarted(Installer.AppDirectory(_home)));
        }

        [Fact]
        public void MissingChannelExitsWithTwoAndLogsError()
        {
            // A folder that does not exist, so reading RELEASES fails and the install ends with
            // exit code 2.
            var channel = Path.Combine(_home, "no-such-channel");

            var (exitCode, output) = Installer.Run(_home, channel);

            Assert.Equal(2, exitCode);
            Assert.Contains("Installation error: ", output);
            // The output must name the missing channel, both on the console and in the event log.
            Assert.Contains(channel, output);
            Assert.Contains("Installation error: ", Installer.EventLog(_home));
        }
    }
}
