/*
 * Reports errors to Sentry. Initialize starts the SDK with the DSN from SharedAppSettings, so the
 * settings must be loaded first. Capture stamps each exception with the running assembly version
 * before sending it, and Unload disposes the handle that Init returned.
 */
using System;
using System.Reflection;
using Sentry;

namespace ZaldaTra.Model.Services
{
    static class SentryHelper
    {
        static IDisposable _sentryDisposable;

        public static void Capture(Exception exception)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();
            var version = executingAssembly.GetName().Version.ToString();

            exception.Data["Version"] = version;

            SentrySdk.CaptureException(exception);
        }

        public static bool Initialize()
        {
            try
            {
                var dsn = SharedAppSettings.ApplicationSettings.SentryDSN;
                // An empty or missing DSN leaves Sentry off and returns false.
                if (string.IsNullOrEmpty(dsn))
                {
                    return false;
                }

                _sentryDisposable = SentrySdk.Init(o =>
                {
                    o.Dsn = dsn;
                });

                return true;
            }
            catch (Exception ex)
            {
                // Failures here, including a settings object that was never assigned, are logged
                // and reported as false rather than thrown.
                WindowsEventLogHelper.LogError($"Failed to initialize Sentry client. {ex}");
                return false;
            }
        }

        public static void Unload()
        {
            _sentryDisposable?.Dispose();
        }
    }
}
