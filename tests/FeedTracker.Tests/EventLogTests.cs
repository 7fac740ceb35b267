/*
 * Drives the app's event log screen through scripted phone runs and checks the printed screens.
 * The first test seeds a log file in the phone's home folder and works through the level menu and
 * a row's detail view. The second logs a scale disconnect after the screen has opened, and checks
 * that only a pull to refresh brings it into the list.
 */
using System.IO;
using Xunit;

namespace FeedTracker.Tests
{
    public class EventLogTests
    {
        [Fact]
        public void TheLevelFilterChangesTheListAndARowOpensItsDetail()
        {
            using (var phone = new Phone().Registered())
            {
                string folder = Directory.CreateDirectory(Path.Combine(phone.Home, "EventLog")).FullName;
                // One JSON object per line: a DEBUG entry one second older than an ERROR entry, so
                // both the level filter and the newest-first order can be told apart.
                File.WriteAllText(Path.Combine(folder, "log.json"),
                    "{ \"timestamp\": \"2024-01-01 06:00:00.000\", \"level\": \"DEBUG\", \"message\": \"Scale found\" }\n"
                    + "{ \"timestamp\": \"2024-01-01 06:00:01.000\", \"level\": \"ERROR\", \"message\": \"Scale lost\" }\n");
                string output = phone.Run("tap ACCEPT", "tap Home", "tap Event Log", "wait 1000", "menu", "tap TRACE", "menu", "tap ERROR", "tap listView 0");
                string info = Phone.ScreenAfter(output, "wait 1000");
                Assert.Contains("\"Scale lost\"", info);
                Assert.DoesNotContain("\"Scale found\"", info);
                string trace = Phone.ScreenAfter(output, "tap TRACE");
                // Under TRACE both rows show and the newer ERROR comes first; the screen is passed
                // as the message so that a failure prints it.
                Assert.True(trace.IndexOf("\"Scale lost\"") < trace.IndexOf("\"Scale found\""), trace);
                string error = Phone.ScreenAfter(output, "tap ERROR");
                Assert.Contains("[0] \"2024-01-01 06:00:01.000\" \"ERROR\" \"Scale lost\"", error);
                Assert.DoesNotContain("[1] \"", error);
                string detail = Phone.ScreenAfter(output, "tap listView 0");
                Assert.Contains("tvMessage TextView \"Scale lost\"", detail);
                Assert.Contains("tvException TextView \"None.\"", detail);
            }
        }

        [Fact]
        public void APullReloadsTheLogWithWhatWasLoggedSinceItOpened()
        {
            using (var phone = BluetoothTests.Remembering())
            {
                string output = phone.Run("tap ACCEPT", "wait 1000", "tap Home", "tap Event Log", "wait 500", "scale off", "wait 500", "pull swipe_refresh_layout");
                // Before the pull, the disconnect logged after the screen opened is not yet
                // listed; after it, it is row 0 and the refresh indicator is gone.
                Assert.DoesNotContain("DeviceConnectionLost", Phone.ScreenAfter(output, "wait 500"));
                string pulled = Phone.ScreenAfter(output, "pull swipe_refresh_layout");
                Assert.Matches("\\[0\\] \"[^\"]*\" \"INFO\" \"BtleManager.DeviceConnectionLost: SIMIND01", pulled);
                Assert.DoesNotContain("[refreshing]", pulled);
            }
        }
    }
}
