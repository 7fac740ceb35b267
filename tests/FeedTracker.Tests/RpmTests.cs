/*
 * Drives the app through the launcher into the RPM transfer screen and checks what an indicator
 * import leaves on screen and in the RPM and RPM_History tables. Each test starts a Phone and runs
 * the Open taps ahead of its own commands. It then reads the screen after a chosen command. That
 * lookup takes the last echo of a command, so repeated waits are given distinct lengths such as
 * 3600 and 3601. The test that points INDICATOR_DATA at its own records sits in a collection run
 * without parallelism, because an environment variable is process-wide and every launched process
 * inherits it.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace FeedTracker.Tests
{
    /// <summary>
    /// The class has no members; it only supplies the name that the Collection attributes refer to.
    /// </summary>
    [CollectionDefinition("IndicatorData", DisableParallelization = true)]
    public class IndicatorDataCollection
    {
    }

    public class RpmTests
    {
        /// <summary>
        /// Accepts the licence, connects to the simulated indicator SIMIND01 from the menu with
        /// waits for the scan and the link, then opens RPM Transfers from Home.
        /// </summary>
        private static readonly string[] Open = { "tap ACCEPT", "menu", "tap Connect", "wait 300", "tap SIMIND01", "wait 800", "tap Home", "tap RPM Transfers" };

        private static string Run(Phone phone, params string[] commands)
        {
            return phone.Run(Open.Concat(commands).ToArray());
        }

        [Fact]
        public void LoadsArriveRecordByRecordAndAreStoredFieldForField()
        {
            using (var phone = new Phone().Registered())
            {
                // Choosing RPM Loads sends the import to the RPM table; the first wait catches the
                // transfer still in progress, the second its end.
                string output = Run(phone, "tap btnChooseRpmType", "tap RPM Loads", "tap btnImportFromIndicator", "wait 2000", "wait 1500");
                Assert.Contains("txtStatus TextView \"Bytes received: ", Phone.ScreenAfter(output, "wait 2000"));
                Assert.Contains("txtStatus TextView \"3 received / 0 errors\"", Phone.ScreenAfter(output, "wait 1500"));
                Assert.Equal(3L, phone.Scalar("SELECT count(*) FROM RPM"));
                // One concatenated row checks every field of load 2 at once; numeric columns come
                // back with .0, so they are stored as reals, and GUID is the farm set by
                // Registered.
                Assert.Equal("2024-03-04 09:42:55|560.0|12380.0|SIMIND01|2.0|1525.1|10877.0|" + Phone.FarmGuid,
                    phone.Scalar("SELECT EDate || '|' || RPM || '|' || GrossWt || '|' || ScaleID || '|' || LoadNum || '|' || HourMeter || '|' || RotationCtr || '|' || GUID FROM RPM WHERE LoadNum = 2"));
            }
        }

        [Fact]
        public void HistoryIsStoredAndASecondImportReplacesIt()
        {
            using (var phone = new Phone().Registered())
            {
                // No type is chosen, so the import fills RPM_History; three rows after two full
                // imports shows the second replaced the first rather than appending to it.
                string output = Run(phone, "tap btnImportFromIndicator", "wait 3600", "tap btnImportFromIndicator", "wait 3601");
                Assert.Contains("txtStatus TextView \"3 received / 0 errors\"", Phone.ScreenAfter(output, "wait 3601"));
                Assert.Equal(3L, phone.Scalar("SELECT count(*) FROM RPM_History"));
                Assert.Equal("SIMIND01|450.0|980.0|1850.0|" + Phone.FarmGuid,
                    phone.Scalar("SELECT ScaleID || '|' || RPMLow || '|' || RPMHigh || '|' || Seconds || '|' || GUID FROM RPM_History WHERE RPMLow = 450"));
            }
        }

        [Fact]
        public void ImportWithTheIndicatorOffIsRefused()
        {
            using (var phone = new Phone().Registered())
            {
                string screen = Phone.ScreenAfter(Run(phone, "scale off", "wait 300", "tap btnImportFromIndicator"), "tap btnImportFromIndicator");
                Assert.Contains("toast \"Not connected to a device\"", screen);
                Assert.Equal(0L, phone.Scalar("SELECT count(*) FROM RPM_History"));
            }
        }

        [Fact]
        public void ALinkLostMidImportKeepsTheLastWholeImport()
        {
            using (var phone = new Phone().Registered())
            {
                // The link is cut 800 ms into the second import, and the three rows of the first
                // import must survive.
                string screen = Phone.ScreenAfter(Run(phone, "tap btnImportFromIndicator", "wait 3600", "tap btnImportFromIndicator", "wait 800", "scale off", "wait 1600"), "wait 1600");
                Assert.Contains("txtStatus TextView \"0 received / 1 errors\"", screen);
                Assert.Equal(3L, phone.Scalar("SELECT count(*) FROM RPM_History"));
            }
        }

        [Collection("IndicatorData")]
        public class WithItsOwnRecords
        {
            [Fact]
            public void ACorruptRecordCountsAsAnErrorAndTheRestAreStored()
            {
                string data = Path.GetTempFileName();
                // Record 2 carries one field more than records 1 and 3, which have eight each; the
                // test expects it counted as an error while the other two are stored.
                File.WriteAllText(data, "<Indicator><RR>1,2024-03-04,06:15:10,540,8450,1523.4,10234,SIMIND01</RR>"
                    + "<RR>2,2024-03-04,09:42:55,560,8,12380,1525.1,10877,SIMIND01</RR><RR>3,2024-03-05,06:05:31,535,9015,1531.8,11502,SIMIND01</RR></Indicator>");
                // Set before the Phone is built, so the server process and each launcher run
                // inherit the path.
                Environment.SetEnvironmentVariable("INDICATOR_DATA", data);
                try
                {
                    using (var phone = new Phone().Registered())
                    {
                        string screen = Phone.ScreenAfter(Run(phone, "tap btnChooseRpmType", "tap RPM Loads", "tap btnImportFromIndicator", "wait 3600"), "wait 3600");
                        Assert.Contains("txtStatus TextView \"2 received / 1 errors\"", screen);
                        // LoadNum is cast to int before sorting and joining, so the stored loads
                        // read as 1,3.
                        Assert.Equal("1,3", phone.Scalar("SELECT group_concat(LoadNum) FROM (SELECT CAST(LoadNum AS int) AS LoadNum FROM RPM ORDER BY LoadNum)"));
                    }
                }
                finally
                {
                    Environment.SetEnvironmentVariable("INDICATOR_DATA", null);
                    File.Delete(data);
                }
            }
        }
    }
}
