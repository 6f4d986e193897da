/*
 * Records errors as rows in the local log database and builds a text report from them.
 * LogException also sends the exception to crash reporting, while LogError only writes locally.
 * GetLogForExport puts a header of device and app details above the recent entries.
 */
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json.Serialization;
using Plugin.DeviceInfo;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace LorvoNo.Logging
{
    public static class LoggingHelper
    {
        /// <summary>
        /// Being async void, this returns to the caller at the first await. The row may not be
        /// written yet, and a failed insert is not passed back to the caller.
        /// </summary>
        public static async void LogException(string context, Exception ex)
        {
            LoggingCache loggingCache = new LoggingCache();
            loggingCache.Context = context;
            // Local time is stored, and the export filter also compares against DateTime.Now, so
            // the two agree.
            loggingCache.CreatedDateTime = DateTime.Now;
            // With a null exception, the message and details are stored as null instead of
            // throwing.
            loggingCache.ErrorMessage = ex?.Message;
            loggingCache.ErrorDetails = ex?.StackTrace;

            await LocalDatabase.DatabaseInstance.AddErrorLog(loggingCache);

            Crashes.TrackError(ex);
        }

        /// <summary>
        /// Nothing goes to crash reporting here; the error is kept only in the local table.
        /// </summary>
        public static async void LogError(string context, string errorMessage, string errorDetails)
        {
            LoggingCache loggingCache = new LoggingCache();
            loggingCache.Context = context;
            loggingCache.CreatedDateTime = DateTime.Now;
            loggingCache.ErrorMessage = errorMessage;
            loggingCache.ErrorDetails = errorDetails;

            await LocalDatabase.DatabaseInstance.AddErrorLog(loggingCache);
        }

        public static async Task<string> GetLogForExport(TimeSpan timeSpan)
        {
			// Loads every stored log and filters in memory. Only entries newer than now minus
			// timeSpan are kept, e.g. a 1-day span at 10:00 keeps entries after 10:00 yesterday.
			var errorLogs = (await LocalDatabase.DatabaseInstance.GetErrorLogs()).Where(x => x.CreatedDateTime > DateTime.Now - timeSpan);

			StringBuilder sb = new StringBuilder();
            // The header gives the time range, then the device and app details that identify where
            // the log came from.
            sb.AppendLine($"Error Logs from {DateTime.Now} to {DateTime.Now - timeSpan}");
            sb.AppendLine($"OS: {CrossDeviceInfo.Current.Platform}");
            sb.AppendLine($"Device: {CrossDeviceInfo.Current.Idiom}");
            sb.AppendLine($"Device Identifier: {CrossDeviceInfo.Current.Id}");
            sb.AppendLine($"Device Version: {CrossDeviceInfo.Current.Version}");
            sb.AppendLine($"App Build: {CrossDeviceInfo.Current.AppBuild}");
            sb.AppendLine($"App Version: {CrossDeviceInfo.Current.AppVersion}");
            // The username is the agent name that WebViewPage takes from the login cookie; it is
            // blank until a login page has been seen.
            sb.AppendLine($"Username: {LocalAppData.Instance.AgentName}");
            sb.AppendLine();
            sb.AppendLine();
            // Each entry takes four lines and a blank line, in the order the database returned
            // them.
            foreach (LoggingCache loggingCache in errorLogs)
            {
               sb.AppendLine($"Datetime: {loggingCache.CreatedDateTime}");
               sb.AppendLine($"Context: {loggingCache.Context}");
               sb.AppendLine($"Error message: {loggingCache.ErrorMessage}");
               sb.AppendLine($"Error Details: {loggingCache.ErrorDetails}");
               sb.AppendLine();
            }
            return sb.ToString();
        }
    }
}
