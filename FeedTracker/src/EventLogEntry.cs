/*
 * Holds one parsed log line, and Json.NET matches its properties to the lowercase JSON keys
 * without regard to case.
 */
namespace FeedTracker
{
    using Newtonsoft.Json;

    [JsonObject(MemberSerialization.OptOut)]
    public class EventLogEntry : Java.Lang.Object, IEventLogEntry
    {
        public string TimeStamp { get; set; }
        public EventLevel Level { get; set; }
        public string Message { get; set; }
        public string ExceptionString { get; set; }

        public EventLogEntry()
        {
        }
    }
}
