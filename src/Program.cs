/*
 * Entry point that runs either the WPF installer window or a command-line install. Main prepares
 * in a fixed order: it drops the console when there are no arguments, hooks embedded-assembly
 * resolution and unhandled-exception reporting, and sets TLS versions. It then loads the settings
 * before starting Sentry, which reads them. After that it either runs App.Main on an STA thread
 * and waits, or hands the arguments to ParseArguments; bad arguments and install failures end the
 * process through ExitApp.
 */
using ZaldaTra.Model;
using ZaldaTra.Model.Services;
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.Net;

namespace ZaldaTra
{
    internal class Program
    {
        /// <summary>
        /// Exit codes for ExitApp: 1 for unusable arguments, 2 when the install throws; a normal
        /// finish returns 0.
        /// </summary>
        private const int BadArgumentsErrorCode = 1;
        private const int InstallErrorCode = 2;

        private const string Help = @"
Usage: ZaldaTra.exe [options]

    options:
        {none}                      Run GUI installer app. Installation will be completed from default channel uri.
        -s, \s, --silent            Run silent installation of LorvaLor Player from default channel uri.
        -h, \h, --help, /?          Show help.

Usage: ZaldaTra.exe <channel-url> [options]

    options:
        {none}                      Run silent installation of LorvaLor Player from <channel-url>.
        -d, \d, --disableAutostart  Run silent installation of LorvaLor Player from <channel-url> and disable start of LorvaLor Player after installation completes. This option immediately free console.
";

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool FreeConsole();

        [STAThread]
        public static async Task Main(string[] args)
        {
            if (args.Length == 0)
            {
                // No arguments. Console is not need.
                FreeConsole();
            }

            // Hooked before any later call needs a dependency, so assemblies the runtime cannot
            // find on disk can be loaded from resources embedded in this executable.
            AppDomain.CurrentDomain.AssemblyResolve += OnResolveAssembly;

            // Setup unhandled exception handling
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;

            // Set before any network use by the install.
            SetTlsVersions();

            // Settings must be loaded before SentryHelper.Initialize, which reads the DSN from
            // them.
            LoadAppSettings();
            SentryHelper.Initialize();

            if (args.Length == 0)
            {
                //GUI install
                var thread = new Thread(App.Main);
                // WPF needs a single-threaded apartment, so the GUI runs on its own STA thread;
                // Join blocks Main until the GUI returns, which keeps Sentry loaded for it.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
            }
            else
            {
                await ParseArguments(args);
            }

            SentryHelper.Unload();
        }

        /// <summary>
        /// Checked in this order: more than two arguments is an error; with two arguments and -d,
        /// \d or --disableAutostart second, it installs from the first without starting the app;
        /// one of -s, \s or --silent installs from the configured default channel; -h, \h, --help
        /// or /? prints help; any other single argument is taken as the channel URL; anything left,
        /// such as two arguments with an unknown second, is invalid.
        /// </summary>
        private static async Task ParseArguments(string[] args)
        {
            var standardOutput = new StreamWriter(Console.OpenStandardOutput());
            var standardError = new StreamWriter(Console.OpenStandardError()) { AutoFlush = true };

            if (args.Length > 2)
            {
                standardError.WriteLine("Invalid number of arguments.");
                WindowsEventLogHelper.LogError("Invalid number of arguments.");

                Console.WriteLine("Invalid number of arguments.");
                Console.WriteLine(Help);
                ExitApp(BadArgumentsErrorCode);
                return;
            }

            if (args.Length == 2)
            {
                if (args[1] == "-d" || args[1] == "\\d" || args[1] == "--disableAutostart")
                {
                    // Released before installing, so a calling console is freed at once, as the
                    // help text says.
                    FreeConsole();
                    await InstallPlatform(args[0], standardOutput, standardError, autoStart: false);
                    return;
                }
            }

            if (args.Length == 1 && (args[0] == "-s" || args[0] == "\\s" || args[0] == "--silent"))
            {
                await InstallPlatform(SharedAppSettings.ApplicationSettings.DefaultChannel, standardOutput, standardError);
                return;
            }

            if (args.Length == 1 && (args[0] == "-h" || args[0] == "\\h" || args[0] == "--help" || args[0] == "/?"))
            {
                Console.WriteLine(Help);
                return;
            }

            if (args.Length == 1)
            {
                await InstallPlatform(args[0], standardOutput, standardError);
                return;
            }

            standardError.WriteLine("Invalid arguments.");
            WindowsEventLogHelper.LogError("Invalid arguments.");

            Console.WriteLine("Invalid arguments.");
            Console.WriteLine(Help);
            ExitApp(BadArgumentsErrorCode);
            return;
        }

        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var exception = e.ExceptionObject as Exception;
            // Exact type check: an AbandonedMutexException is neither logged nor reported, while
            // types derived from it still would be.
            if (exception.GetType() == typeof(AbandonedMutexException))
            {
                return;
            }

            WindowsEventLogHelper.LogError($"UnhandledException: {exception}");
            SentryHelper.Capture(exception);
        }

        /// <summary>
        /// Wraps InstallHelper.InstallPlatform with console and event-log reporting; autoStart
        /// stays true except for the -d option. On failure, the short message goes to the console
        /// and standard error, the full exception goes to the event log, and the process exits with
        /// code 2. Because Environment.Exit runs inside the catch, the finally is skipped on that
        /// path.
        /// </summary>
        private static async Task InstallPlatform(
            string downloadPath, StreamWriter standardOutput, StreamWriter standardError,
            bool autoStart = true
        )
        {
            try
            {
                Console.WriteLine("Starting the LorvaLor Player Windows installation from " + downloadPath + ".");
                await InstallHelper.InstallPlatform(downloadPath, autoStart);
                Console.WriteLine("Installation completed.");
            }
            catch (Exception exception)
            {
                Console.WriteLine("Installation error: " + exception.Message);
                standardError?.WriteLine("Installation error: " + exception.Message);

                WindowsEventLogHelper.LogError($"Installation error: {exception}");
                ExitApp(InstallErrorCode);
            }
            finally
            {
                standardOutput?.Close();
                standardOutput?.Dispose();

                standardError?.Close();
                standardError?.Dispose();
            }
        }

        private static void LoadAppSettings()
        {
            var serializer = new XmlSerializer(typeof(AppSettings));

            using var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ZaldaTra.Configuration.xml");
            if (stream == null)
            {
                var message = "Error: configuration file not found.";

                Console.WriteLine(message);
                WindowsEventLogHelper.LogError(message);
            }
            SharedAppSettings.ApplicationSettings = (AppSettings)serializer.Deserialize(stream);
        }

        #region Utils

        /// <summary>
        /// Loads an assembly the runtime could not find from an embedded resource named after it.
        /// For example, "Foo, Culture=neutral" maps to "Foo.dll", and "Foo.resources, Culture=fr"
        /// maps to "fr\Foo.resources.dll". A missing resource or any exception yields null, which
        /// leaves the runtime to report the load failure.
        /// </summary>
        private static Assembly OnResolveAssembly(object sender, ResolveEventArgs args)
        {
            try
            {
                var thisAssembly = Assembly.GetExecutingAssembly();

                //Get the Name of the DLL
                var assemblyName = new AssemblyName(args.Name);
                var name = assemblyName.Name + ".dll";
                if (!assemblyName.CultureInfo.Equals(CultureInfo.InvariantCulture))
                {
                    name = $"{assemblyName.CultureInfo}\\{name}";
                }

                using var stream = thisAssembly.GetManifestResourceStream(name);
                if (stream == null)
                {
                    return null;
                }

                //Read the bytes from the resource
                var buffer = new byte[stream.Length];
                stream.Read(buffer, 0, buffer.Length);
                return Assembly.Load(buffer);
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Tries protocol sets from widest to narrowest: TLS 1.0 to 1.3, then up to 1.2, then up to
        /// 1.1, then 1.0 alone. It moves on only when the runtime throws NotSupportedException and
        /// logs a warning at each step.
        /// </summary>
        private static void SetTlsVersions()
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
            }
            catch (NotSupportedException exception)
            {
                WindowsEventLogHelper.LogWarn("Unable to set SecurityProtocol up to TLS 1.3. Exception: " + exception.Message);

                try
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                }
                catch (NotSupportedException)
                {
                    WindowsEventLogHelper.LogWarn("Unable to set SecurityProtocol up to TLS 1.2. Exception: " + exception.Message);

                    try
                    {
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11;
                    }
                    catch (NotSupportedException)
                    {
                        WindowsEventLogHelper.LogWarn("Unable to set SecurityProtocol up to TLS 1.1. Exception: " + exception.Message);
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                    }
                }
            }
        }

        /// <summary>
        /// Environment.Exit ends the process at once with this code, so no code after the call
        /// runs, including Sentry unloading in Main.
        /// </summary>
        private static void ExitApp(int errorCode)
        {
            Environment.Exit(errorCode);
        }
        #endregion
    }
}
