using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace FeedTracker.Tests
{
    public class ErmTests
    {
        private const string Erm = "start ERMSelectionActivity";

        [Fact]
        public void ErmOptionsAreSavedAndShownOnComingBack()
        {
            using (var phone = new Phone().Registered())
            {
                // Both reconnect settings start off, so the taps below turn them on and
                // "[checked]" proves the save.
                phone.SetDefaults(("reconnectLastBTDeviceAtStartup", "False"), ("reconnectBTOnLostConnection", "False"));
                string output = phone.Run("tap ACCEPT", "tap Home", "tap ERM Setup", "tap rbWifiERM", "tap cbReconnectBTDeviceAtStartup",
                    "tap cbReconnectBTOnLostConnection", "tap rbFeedsheets3610", "back", "tap Home", "tap ERM Setup");
                Assert.Contains("toast \"Wi-Fi selected\"", output);
                Assert.Contains("toast \"EZ3610 feed sheets selected\"", output);
                string screen = Phone.ScreenAfter(output, "tap ERM Setup");
                Assert.Contains("rbWifiERM RadioButton \"Wi-Fi\" [checked]", screen);
                Assert.Contains("cbReconnectBTDeviceAtStartup CheckBox \"Reconnect to the last device at startup\" [checked]", screen);
                Assert.Contains("cbReconnectBTOnLostConnection CheckBox \"Reconnect when the connection is lost\" [checked]", screen);
                Assert.Contains("rbFeedsheets3610 RadioButton \"EZ3610 feed sheets\" [checked]", screen);
                // Wi-Fi is stored as "WF"; a fresh database holds "BT".
                Assert.Equal("WF", phone.Scalar("SELECT Val FROM Defaults WHERE Descript = 'connectMethod'"));
            }
        }

        [Fact]
        public void AWrongPinLeavesLocalSupportOff()
        {
            using (var phone = new Phone())
            {
                // An unregistered phone, with the ERM screen started directly.
                string output = phone.Run(Erm, "tap cbAllowLocalSupport", "type userEntry 1234", "tap OK");
                Assert.Contains("msg TextView \"Enter PIN code\"", Phone.ScreenAfter(output, "tap cbAllowLocalSupport"));
                // The "\n" right after the label proves no "[checked]" follows it.
                Assert.Contains("cbAllowLocalSupport CheckBox \"Allow local support\"\n", Phone.ScreenAfter(output, "tap OK"));
                Assert.Equal("False", phone.Scalar("SELECT Val FROM Defaults WHERE Descript = 'allowLocalSupport'"));
            }
        }

        [Fact]
        public void AnAdvanceDelayOf61IsRefusedAnd30IsKept()
        {
            using (var phone = new Phone())
            {
                // 61 keeps the form open with its error; 30 saves and returns to the main screen.
                string output = phone.Run(Erm, "tap btnBatchSettings", "type etBatchAdvanceDelay 61", "tap Save",
                    "type etBatchAdvanceDelay 30", "tap Save", "tap btnBatchSettings");
                Assert.Contains("etBatchAdvanceDelay EditText \"61\" error=\"Value must be 60 or lower.\"", output);
                Assert.Contains("== FEED ==", Phone.ScreenAfter(output, "tap Save"));
                Assert.Contains("etBatchAdvanceDelay EditText \"30\"", Phone.ScreenAfter(output, "tap btnBatchSettings"));
                Assert.Equal("30", phone.Scalar("SELECT Val FROM Defaults WHERE Descript = 'batchAdvanceDelayValue'"));
            }
        }

        [Theory]
        [InlineData("etBatchAdvanceDelay", "-1", "Value must be 0 or higher.")]
        [InlineData("etBatchPreAlarm", "11", "Value must be 10 or lower.")]
        [InlineData("etIngTolerance", "x", "Value must be a number >= 0 and <= 10")]
        [InlineData("etPenTolerance", "11", "Value must be 10 or lower.")]
        public void BatchValuesOutOfRangeAreRefused(string field, string value, string error)
        {
            using (var phone = new Phone())
            {
                string output = phone.Run("start BatchSettingsActivity", $"type {field} {value}", "tap Save");
                Assert.Contains($"{field} EditText \"{value}\" error=\"{error}\"", Phone.ScreenAfter(output, "tap Save"));
            }
        }

        [Fact]
        public void AnEmptyBatchFieldTakesItsDefaultOnLeavingIt()
        {
            using (var phone = new Phone())
            {
                phone.SetDefaults(("batchAdvanceDelayValue", "7"), ("batchPreAlarmValue", "8"), ("batchIngToleranceValue", "9"), ("batchPenToleranceValue", "10"));
                // A trailing space types an empty value. The last tap moves focus, so every field
                // has been left once. Expected are 0, 5, 5, 5, the fixed defaults, not the stored
                // 7 to 10.
                string output = phone.Run("start BatchSettingsActivity", "type etBatchAdvanceDelay ", "type etBatchPreAlarm ",
                    "type etIngTolerance ", "type etPenTolerance ", "tap etBatchAdvanceDelay");
                string screen = Phone.ScreenAfter(output, "tap etBatchAdvanceDelay");
                Assert.Contains("etBatchAdvanceDelay EditText \"0\"", screen);
                Assert.Contains("etBatchPreAlarm EditText \"5\"", screen);
                Assert.Contains("etIngTolerance EditText \"5\"", screen);
                Assert.Contains("etPenTolerance EditText \"5\"", screen);
            }
        }

        [Fact]
        public void AFreshDatabaseGetsTheSettingsDefaults()
        {
            using (var phone = new Phone())
            {
                // Deleting the SMTP rows, then starting with no commands, shows the app writes its
                // defaults back.
                phone.Scalar("DELETE FROM Defaults WHERE Descript IN ('smtpServer', 'smtpPort')");
                phone.Run();
                var defaults = new[] { ("smtpServer", "smtp.office365.com"), ("smtpPort", "587"), ("connectMethod", "BT"), ("feedsheetsType", "3410"),
                    ("allowLocalSupport", "False"), ("reconnectLastBTDeviceAtStartup", "True"), ("reconnectBTOnLostConnection", "True"),
                    ("batchAdvanceDelayValue", "0"), ("batchPreAlarmValue", "5"), ("batchIngToleranceValue", "5"), ("batchPenToleranceValue", "5") };
                foreach (var (key, value) in defaults)
                {
                    Assert.Equal(value, phone.Scalar("SELECT Val FROM Defaults WHERE Descript = @k", ("@k", key)));
                }
            }
        }

        [Fact]
        public void TheDatabaseAndTheLogsAreMailedWithTheirAttachments()
        {
            using (var phone = new Phone())
            {
                // An archived log beside log.json, so the log mails must carry both files.
                string archives = Directory.CreateDirectory(Path.Combine(phone.Home, "EventLog", "Archives")).FullName;
                File.WriteAllText(Path.Combine(archives, "log.20240101.json"), "");
                string output = phone.Run(Erm, "tap btnEmailDb", "type userEntry a@example.com", "tap SEND",
                    "tap btnEmailLogs", "type userEntry a@example.com", "tap SEND",
                    "start EventLogActivity", "tap Send", "type userEntry a@example.com", "tap SEND");
                Assert.Contains("toast \"Email sent successfully\"", Phone.ScreenAfter(output, "tap SEND"));
                // The SMTP stub numbers files 0001.eml, 0002.eml in arrival order, so sorting by
                // name gives send order, database mail first.
                var mails = Directory.GetFiles(Path.Combine(phone.ServerData, "mail")).OrderBy(f => f).Select(File.ReadAllText).ToArray();
                Assert.Equal(3, mails.Length);
                Assert.Contains("Subject: Database attached", mails[0]);
                Assert.Contains("filename=stm.db3", mails[0]);
                // The second mail comes from the ERM screen, the third from the event log screen.
                foreach (string mail in mails.Skip(1))
                {
                    Assert.Contains("To: a@example.com", mail);
                    Assert.Contains("Subject: FEED Logs", mail);
                    Assert.Contains("filename=log.json", mail);
                    Assert.Contains("filename=log.20240101.json", mail);
                }
            }
        }

        [Fact]
        public void SendStaysDisabledWhileTheAddressIsEmpty()
        {
            using (var phone = new Phone())
            {
                // The final empty type clears the address, which must disable SEND again.
                string output = phone.Run(Erm, "tap btnEmailDb", "type userEntry a@example.com", "type userEntry ");
                Assert.Contains("Button \"SEND\" [disabled]", Phone.ScreenAfter(output, "tap btnEmailDb"));
                Assert.DoesNotContain("[disabled]", Phone.ScreenAfter(output, "type userEntry a@example.com"));
                Assert.Contains("Button \"SEND\" [disabled]", Phone.ScreenAfter(output, "type userEntry "));
            }
        }

        [Fact]
        public void AFailedSendNamesTheFailure()
        {
            using (var phone = new Phone())
            {
                // Port 0 picks a free port; stopping the listener leaves nothing there, so the
                // connect is refused.
                var closed = new TcpListener(IPAddress.Loopback, 0);
                closed.Start();
                phone.SetDefaults(("smtpPort", ((IPEndPoint)closed.LocalEndpoint).Port.ToString()));
                closed.Stop();
                string output = phone.Run(Erm, "tap btnEmailDb", "type userEntry a@example.com", "tap SEND");
                Assert.Contains("toast \"Error sending email: Connection refused\"", Phone.ScreenAfter(output, "tap SEND"));
            }
        }
    }
}
