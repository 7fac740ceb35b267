/*
 * Defines six severity levels in declared order and a log entry with settable text timestamp,
 * level, message and exception text.
 */
namespace FeedTracker
{
    public enum EventLevel
    {
        TRACE,
        DEBUG,
        INFO,
        WARN,
        ERROR,
        FATAL,
    }


    public interface IEventLogEntry
    {
        string TimeStamp { get; set; }
        EventLevel Level { get; set; }
        string Message { get; set; }
        string ExceptionString { get; set; }
    }
}
