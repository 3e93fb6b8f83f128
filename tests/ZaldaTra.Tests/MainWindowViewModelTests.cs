/*
 * Drives MainWindowViewModel as the window would: it sets IsLicenseAgreed, executes
 * InstallCommand, then polls IsInstalling, since the command's method returns at its first await.
 * Each test points XDG_DATA_HOME at its own temp folder, so an install lands in that folder's
 * cyvolio subfolder. The tests cover a full install, the command's enablement, an unreadable
 * channel, a running player that blocks the install, and the texts for two cultures.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZaldaTra.Model;
using ZaldaTra.ViewModel;

namespace ZaldaTra.Tests
{
    /// <summary>
    /// The installer window's jobs, through the view model that MainWindow binds (WPF does not run here).
    /// </summary>
    public class MainWindowViewModelTests
    {
        private readonly string _localAppData = Installer.NewFolder();

        public MainWindowViewModelTests()
        {
            // The test host's HOME is a temporary folder (test.runsettings); each test installs into its own folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _localAppData);
        }

        private static async Task Install(MainWindowViewModel viewModel, string channel)
        {
            // The install reads its channel from this shared static setting, so each run replaces
            // it before executing.
            SharedAppSettings.ApplicationSettings = new AppSettings { DefaultChannel = channel };
            viewModel.IsLicenseAgreed = true;
            viewModel.InstallCommand.Execute(null);
            // Waits at most 200 × 50 ms, ten seconds. When the install is refused before it
            // starts, IsInstalling is never set and the loop ends at once.
            for (var i = 0; i < 200 && viewModel.IsInstalling; i++)
            {
                await Task.Delay(50);
            }
        }

        [Fact]
        public async Task InstallsFromDefaultChannelAndCloses()
        {
            var viewModel = new MainWindowViewModel();
            var completed = false;
            viewModel.InstallCompleted += (sender, e) => completed = true;

            await Install(viewModel, Installer.MakeChannel());

            // ExceptionText is the failure message, so a failed install shows why.
            Assert.True(completed, viewModel.ExceptionText);
            Assert.Equal(100, viewModel.Progress);
            Assert.Null(viewModel.ErrorMessage);
            var appDirectory = Path.Combine(_localAppData, "cyvolio");
            Assert.True(File.Exists(Path.Combine(appDirectory, "app-1.0.0", "CyvoLioIntegrator.exe")));
            Assert.True(Installer.PlayerStarted(appDirectory));
        }

        [Fact]
        public void InstallCommandWaitsForLicenceAgreement()
        {
            var viewModel = new MainWindowViewModel();
            var changes = 0;
            viewModel.InstallCommand.CanExecuteChanged += (sender, e) => changes++;

            Assert.False(viewModel.InstallCommand.CanExecute(null));
            viewModel.IsLicenseAgreed = true;
            Assert.True(viewModel.InstallCommand.CanExecute(null));
            // Setting IsLicenseAgreed goes through SetField, which must raise CanExecuteChanged at
            // least once.
            Assert.True(changes > 0);
        }

        [Fact]
        public async Task FailedInstallShowsErrorWithExceptionText()
        {
            var viewModel = new MainWindowViewModel();
            var channel = Path.Combine(_localAppData, "no-such-channel");

            await Install(viewModel, channel);

            Assert.Equal("An error occurred during installation.", viewModel.ErrorMessage);
            // ExceptionText holds only the exception's message, which is expected to name the
            // channel that could not be read.
            Assert.Contains(channel, viewModel.ExceptionText);
            Assert.False(viewModel.IsInstalling);
            // IsInstalling is cleared in finally, so the command is enabled again for a retry.
            Assert.True(viewModel.InstallCommand.CanExecute(null));
        }

        [Fact]
        public async Task RunningPlayerStopsInstall()
        {
            // Mono finds a native process by its file name, so a copy of sleep stands for the running player.
            var player = Path.Combine(Installer.NewFolder(), "CyvoLioIntegrator");
            // A copy of /bin/sleep named CyvoLioIntegrator and run for 30 seconds is what
            // GetProcessesByName finds.
            File.Copy("/bin/sleep", player);
            using var process = Process.Start(new ProcessStartInfo(player, "30") { UseShellExecute = false });
            try
            {
                var viewModel = new MainWindowViewModel();

                await Install(viewModel, Installer.MakeChannel());

                Assert.Equal("The application cannot be installed because it is currently running.", viewModel.ErrorMessage);
                // The refusal happens before any install work, so no app folder may exist.
                Assert.False(Directory.Exists(Path.Combine(_localAppData, "cyvolio")));
                Assert.True(viewModel.InstallCommand.CanExecute(null));
            }
            finally
            {
                // The process is killed in finally so it cannot outlive the test and block
                // installs in later tests.
                process.Kill();
                process.WaitForExit();
            }
        }

        [Theory]
        [InlineData("cs-CZ", "Instalovat", "Souhlasím s licenčními podmínkami", "Přečtěte si prosím a potvrďte licenční podmínky")]
        [InlineData("en-US", "Install", "I agree with the license agreement", "Please, read and confirm license agreement")]
        public void TextsFollowCulture(string culture, string install, string agreeLicense, string title)
        {
            var previous = Thread.CurrentThread.CurrentCulture;
            // The culture is set before the view model is built, and the previous one is restored
            // afterwards so later tests on this thread keep theirs.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            try
            {
                var viewModel = new MainWindowViewModel();

                Assert.Equal(install, viewModel.Install);
                Assert.Equal(agreeLicense, viewModel.AgreeLicense);
                Assert.Equal(title, viewModel.WelcomeLicenseAgreement);
                Assert.StartsWith("LARKSPUR MEDIA END USER LICENSE AGREEMENT", viewModel.LicenseAgreement);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = previous;
            }
        }
    }
}
