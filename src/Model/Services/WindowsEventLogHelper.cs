using System.Diagnostics;
using System.Reflection;

namespace ZaldaTra.Model.Services
{
    class WindowsEventLogHelper
    {
        private static readonly string AppName = Assembly.GetExecutingAssembly().GetName().Name;

        private const string SourceName = "Application";
        private const int InfoLevelId = 101;
        private const int InfoCategory = 1;

        private const int ErrorLevelId = 102;
        private const int ErrorCategory = 2;

        public static void LogInfo(string message)
        {
            using (EventLog eventLog = new EventLog(SourceName))
            {
                eventLog.Source = SourceName;
                eventLog.WriteEntry($"{AppName}: {message}", EventLogEntryType.Information, InfoLevelId, InfoCategory);
            }
        }

        public static void LogError(string message)
        {
            using (EventLog eventLog = new EventLog(SourceName))
            {
                eventLog.Source = SourceName;
                eventLog.WriteEntry($"{AppName}: {message}", EventLogEntryType.Error, ErrorLevelId, ErrorCategory);
            }
        }

        public static void LogWarn(string message)
        {
            using (EventLog eventLog = new EventLog(SourceName))
            {
                eventLog.Source = SourceName;
                eventLog.WriteEntry($"{AppName}: {message}", EventLogEntryType.Warning, ErrorLevelId, ErrorCategory);
            }
        }
    }
}
