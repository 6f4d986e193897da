// Stands in for Microsoft.AppCenter, Microsoft.AppCenter.Analytics and Microsoft.AppCenter.Crashes
// (a crash and analytics service): Start does nothing; a tracked error is printed on the console.
using System;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services) { }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics { }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception) =>
            Console.Out.WriteLine($"Error tracked: {(exception == null ? "(no exception)" : $"{exception.GetType().FullName}: {exception.Message}")}");
    }
}
