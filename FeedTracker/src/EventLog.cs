/*
 * Loads the JSON-lines event log file into an in-memory list on a background task. Each run starts
 * from an empty list, adds one entry per line that parses, and then reverses the list so the lines
 * appended last come first.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace FeedTracker
{
    public class EventLog
    {
        /// <summary>
        /// The same list instance is kept for the object's lifetime and is refilled in place, so
        /// any holder of this reference sees each reload.
        /// </summary>
        public List<EventLogEntry> EventLogEntryList { get; private set; } = new System.Collections.Generic.List<EventLogEntry>();

        public EventLog()
        {
        }

        public Task PopulateEventLog()
        {
            return Task.Run(() => {
                try
                {
                    // Clearing before the read means a failed read leaves an empty list rather
                    // than stale entries.
                    this.EventLogEntryList.Clear();
                    var lines = File.ReadAllLines(Log.Instance.EventLogFile);
                    foreach (var l in lines)
                    {
                        try
                        {
                            var entry = JsonConvert.DeserializeObject<EventLogEntry>(l);
                            this.EventLogEntryList.Add(entry);
                        }
                        catch (JsonException ex)
                        {
                            // A malformed line is skipped, so the lines around it are still shown.
                            Log.Instance.Debug(ex, "PopulateEventLog: Malformed line skipped.");
                        }
                    }

                    // Reversing puts the newest entries first, because the log target appends in
                    // time order.
                    this.EventLogEntryList.Reverse();
                }
                catch (System.Exception ex)
                {
                    // A file that cannot be read leaves the list empty.
                    Log.Instance.Debug(ex, "PopulateEventLog: Exception occurred.");
                }
            });
        }
    }
}
