/*
 * Holds the state the installer window binds and runs the install itself. InstallCommand can run
 * only while the licence is agreed and no install is running. Every property set goes through
 * SetField, which raises PropertyChanged and then CanExecuteChanged, so the command re-checks that
 * condition after each change. Running it clears the last error and refuses a 32-bit system or a
 * running CyvoLioIntegrator process. It then awaits InstallHelper.InstallPlatform with the shared
 * settings' default channel, feeding its progress into Progress. Success raises InstallCompleted;
 * any exception becomes ErrorMessage, ExceptionText and an event-log entry, and IsInstalling is
 * cleared either way.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using ZaldaTra.Model;
using ZaldaTra.Model.Services;
using ZaldaTra.Model.Texts;

namespace ZaldaTra.ViewModel
{
    /// <summary>
    /// What MainWindow binds: the licence texts, the agreement, the install command, its progress and its error.
    /// It uses no WPF type, so that it runs under Mono too.
    /// </summary>
    public class MainWindowViewModel : INotifyPropertyChanged
    {
        private const string IntegratorProcessName = "CyvoLioIntegrator";

        private readonly TextHelper _texts = new TextHelper();
        private bool _isLicenseAgreed;
        private bool _isInstalling;
        private int _progress;
        private string _errorMessage;
        private string _exceptionText;

        public MainWindowViewModel()
        {
            // The window re-reads this condition only when CanExecuteChanged fires, which SetField
            // does after every property set, so the button follows both IsLicenseAgreed and
            // IsInstalling.
            InstallCommand = new Command(InstallPlatform, () => IsLicenseAgreed && !IsInstalling);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised when the installation has completed, so that the window closes.
        /// </summary>
        public event EventHandler InstallCompleted;

        public string WelcomeLicenseAgreement => _texts.WelcomeLicenseAgreement;
        public string LicenseAgreement => _texts.LicenseAgreement;
        public string AgreeLicense => _texts.AgreeLicense;
        public string Install => _texts.Install;
        public string InstallProgress => _texts.InstallProgress;
        public string ToolTipCopyToClipboard => _texts.ToolTipCopyToClipboard;

        public Command InstallCommand { get; }

        public bool IsLicenseAgreed
        {
            get => _isLicenseAgreed;
            set => SetField(ref _isLicenseAgreed, value);
        }

        public bool IsInstalling
        {
            get => _isInstalling;
            private set => SetField(ref _isInstalling, value);
        }

        public int Progress
        {
            get => _progress;
            private set => SetField(ref _progress, value);
        }

        public string ErrorMessage
        {
            get => _errorMessage;
            private set => SetField(ref _errorMessage, value);
        }

        public string ExceptionText
        {
            get => _exceptionText;
            private set => SetField(ref _exceptionText, value);
        }

        /// <summary>
        /// This is async void so it fits Command's Action. Exceptions from the install are caught
        /// below. Callers learn that it has ended only through IsInstalling, InstallCompleted or
        /// ErrorMessage.
        /// </summary>
        private async void InstallPlatform()
        {
            // Clears the previous attempt's error, so a retry starts with none shown.
            ErrorMessage = null;
            ExceptionText = null;

            // Both early checks run before any await, so they finish inside Execute and leave
            // IsInstalling false; the command therefore stays enabled for a retry.
            if (!Environment.Is64BitOperatingSystem)
            {
                ShowError(_texts.UnableToInstallOn32bitSystem, "Unable to install on a 32-bit operating system.");
                return;
            }

            if (Process.GetProcessesByName(IntegratorProcessName).Length > 0)
            {
                ShowError(_texts.InstallAppRunningError, "Unable to install while " + IntegratorProcessName + " is running.");
                return;
            }

            // Makes CanExecute false, so a second click cannot start a parallel install until the
            // finally block clears it.
            IsInstalling = true;
            try
            {
                // Each progress value is written to Progress, which raises PropertyChanged for the
                // bar. The channel comes from the shared settings, not from anything the window
                // holds.
                await InstallHelper.InstallPlatform(SharedAppSettings.ApplicationSettings.DefaultChannel, autoStart: true, progress => Progress = progress);
                InstallCompleted?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception exception)
            {
                // The log gets the whole exception text, including its stack, while the window's
                // ExceptionText gets only the message.
                ShowError(_texts.InstallError, $"Installation error: {exception}");
                ExceptionText = exception.Message;
            }
            finally
            {
                IsInstalling = false;
            }
        }

        private void ShowError(string message, string logMessage)
        {
            ErrorMessage = message;
            WindowsEventLogHelper.LogError(logMessage);
        }

        /// <summary>
        /// Raises PropertyChanged even when the value is unchanged, then re-raises
        /// CanExecuteChanged. The null check covers a set made before the constructor has assigned
        /// InstallCommand.
        /// </summary>
        private void SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            InstallCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// A command that runs an action when its condition holds.
        /// </summary>
        public class Command : ICommand
        {
            private readonly Action _execute;
            private readonly Func<bool> _canExecute;

            public Command(Action execute, Func<bool> canExecute)
            {
                _execute = execute;
                _canExecute = canExecute;
            }

            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Evaluates the condition afresh on each call; nothing is cached.
            /// </summary>
            public bool CanExecute(object parameter) => _canExecute();

            public void Execute(object parameter) => _execute();

            public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
