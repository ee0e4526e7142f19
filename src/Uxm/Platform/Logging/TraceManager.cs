using System.Diagnostics;

namespace Keysight.Uxm.Platform.Logging
{
    /// <summary>
    /// Creates the trace sources of the platform. A source's switch and listeners come from the
    /// system.diagnostics section of the program's config file.
    /// </summary>
    public static class TraceManager
    {
        public static TraceSource Create(string name)
        {
            return new TraceSource(name);
        }
    }

    /// <summary>
    /// Traces a message at one level.
    /// </summary>
    public static class TraceSourceExtensions
    {
        public static void Debug(this TraceSource source, string message)
        {
            source.TraceEvent(TraceEventType.Verbose, 0, message);
        }

        public static void Info(this TraceSource source, string message)
        {
            source.TraceEvent(TraceEventType.Information, 0, message);
        }

        public static void Warning(this TraceSource source, string message)
        {
            source.TraceEvent(TraceEventType.Warning, 0, message);
        }

        public static void Error(this TraceSource source, string message)
        {
            source.TraceEvent(TraceEventType.Error, 0, message);
        }
    }
}
