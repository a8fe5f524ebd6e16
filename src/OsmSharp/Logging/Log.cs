using System.Diagnostics;

namespace OsmSharp.Logging
{
    /// <summary>
    /// The kinds of event the parser logs.
    /// </summary>
    public enum TraceEventType
    {
        Error
    }

    /// <summary>
    /// Writes the parser's log events to System.Diagnostics.Trace.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Writes one event, with its kind and message, under the given source name.
        /// </summary>
        public static void TraceEvent(string name, TraceEventType type, string message)
        {
            Trace.WriteLine(type + ": " + message, name);
        }
    }
}
