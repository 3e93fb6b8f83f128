/*
 * Writes messages to the Windows Application event log, each prefixed with the executing
 * assembly's name. Every call opens and disposes its own EventLog, so the cached name is the only
 * state shared between calls.
 */
using System.Diagnostics;
using System.Reflection;

namespace ZaldaTra.Model.Services
{
    class WindowsEventLogHelper
    {
        private static readonly string AppName = Assembly.GetExecutingAssembly().GetName().Name;

        /// <summary>
        /// One name serves as both the log and the source, so entries appear under the source
        /// "Application".
        /// </summary>
        private const string SourceName = "Application";
        private const int InfoEventId = 101;
        private const int InfoCategory = 1;

        /// <summary>
        /// Errors use ID 102 and category 2; LogWarn reuses these, so warnings differ from errors
        /// only by their entry type.
        /// </summary>
        private const int ErrorEventId = 102;
        private const int ErrorCategory = 2;

        public static void LogInfo(string message)
        {
            using (EventLog eventLog = new EventLog(SourceName))
            {
                eventLog.Source = SourceName;
                eventLog.WriteEntry($"{AppName}: {message}", EventLogEntryType.Information, InfoEventId, InfoCategory);
            }
        }

        public static void LogError(string message)
        {
            using (EventLog eventLog = new EventLog(SourceName))
            {
                eventLog.Source = SourceName;
                eventLog.WriteEntry($"{AppName}: {message}", EventLogEntryType.Error, ErrorEventId, ErrorCategory);
            }
        }

        public static void LogWarn(string message)
        {
            using (EventLog eventLog = new EventLog(SourceName))
            {
                eventLog.Source = SourceName;
                eventLog.WriteEntry($"{AppName}: {message}", EventLogEntryType.Warning, ErrorEventId, ErrorCategory);
            }
        }
    }
}
