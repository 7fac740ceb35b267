/*
 * Checks the Scale Settings screen against the simulated indicator. The tests pull its settings
 * into CurrentSettings, edit them and push them back, and retry refused codes. When local support
 * is off, they upload the settings to the server and restore them from there. Every test makes a
 * registered phone through NewPhone, which fixes allowLocalSupport before the app starts, and most
 * prefix their commands with the licence tap and Connect. A separate collection holds the test
 * that supplies its own indicator data through INDICATOR_DATA. The last theory calls the Check_Sum
 * extension directly, without the app.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using FeedTracker.Extensions;
using Xunit;

namespace FeedTracker.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Kept apart from the licence tap so a second run on the same phone can reconnect without
        /// it, as the restore test does.
        /// </summary>
        private static readonly string[] Connect = { "menu", "tap Connect", "wait 300", "tap SIMIND01", "wait 800", "tap btnWeightTracker" };

        /// <summary>A registered phone, with local support as the PIN would have set it.</summary>
        private static Phone NewPhone(bool localSupport)
        {
            var phone = new Phone().Registered();
            phone.SetDefaults(("allowLocalSupport", localSupport.ToString()));
            return phone;
        }

        private static string Run(Phone phone, params string[] commands)
        {
            return phone.Run(new[] { "tap ACCEPT" }.Concat(Connect).Concat(commands).ToArray());
        }

        [Fact]
        public void PullAllListsTheIndicatorsSettingsGroupedByThousands()
        {
            using (var phone = NewPhone(true))
            {
                // After the pull, group rows such as 1xxx gather codes by their thousands digit,
                // and children print indented under them as code NAME = value.
                string output = Run(phone, "tap btnPullAll", "wait 2200", "tap settingsELV 1", "tap settingsELV 5", "tap settingsELV 3");
                string screen = Phone.ScreenAfter(output, "tap settingsELV 1");
                Assert.Contains("[0] \"1xxx\"\n    [1] \"2xxx\"\n    [2]   \"2001 RPM LOW ALARM = 300\"", screen);
                Assert.Contains("[4]   \"2003 PRINT HEADER = FEED MIXER 1\"\n    [5] \"9xxx\"", screen);
                // A row opens its editor by the four-digit code the row starts with.
                string editor = Phone.ScreenAfter(output, "tap settingsELV 3");
                Assert.StartsWith("== 9001 SETUP ACCESS ==", editor);
                Assert.Contains("editString EditText \"0\"", editor);
                // The pull stores twelve rows under the farm GUID set by Registered.
                Assert.Equal(12L, phone.Scalar("SELECT count(*) FROM CurrentSettings WHERE GUID = @g", ("@g", Phone.FarmGuid)));
            }
        }

        [Fact]
        public void EditedChoiceDecimalAndTextComeBackFromTheIndicator()
        {
            using (var phone = NewPhone(true))
            {
                // Three edits of different editor kinds are saved in turn: a choice list, a
                // decimal field and a text field. A second pull then reads them back.
                string output = Run(phone, "tap btnPullAll", "wait 2200", "tap settingsELV 0", "tap settingsELV 2", "tap 5", "tap Save", "wait 800",
                    "tap settingsELV 6", "type editDecimal 1.2345", "tap Save", "wait 800",
                    "tap settingsELV 9", "tap settingsELV 4", "type editString NEW HEADER", "tap Save", "wait 800",
                    "tap btnPullAll", "wait 2200", "tap settingsELV 0");
                // The toast checked is the one from the last of the three saves, since ScreenAfter
                // finds the last echo of a command.
                Assert.Contains("toast \"Send complete with 0 errors\"", Phone.ScreenAfter(output, "tap Save"));
                string screen = Phone.ScreenAfter(output, "tap settingsELV 0");
                Assert.Contains("\"1002 DISPLAY DIVISION = 5\"", screen);
                Assert.Contains("\"1101 CAL SPAN = 1.2345\"", screen);
                // Mod 'N': the rows were stored again by the pull, from what the indicator sent.
                Assert.Equal("2|1.2345|NEW HEADER|N", phone.Scalar("SELECT group_concat(CValue, '|') || '|' || max(Mod) FROM (SELECT * FROM CurrentSettings WHERE ID IN ('1002', '1101', '2003') ORDER BY ID)"));
            }
        }

        [Fact]
        public void PushAllSendsEverySettingWithoutErrors()
        {
            using (var phone = NewPhone(true))
            {
                string output = Run(phone, "tap btnPullAll", "wait 2200", "tap btnPushAll", "wait 2500");
                Assert.Contains("toast \"Send complete with 0 errors\"", Phone.ScreenAfter(output, "wait 2500"));
            }
        }

        [Fact]
        public void NakedSettingsAreRetriedThenSkippedAndTheRestStillSent()
        {
            using (var phone = NewPhone(true))
            {
                // Creating the table by hand lets the push run with no earlier pull; each inserted
                // row is marked Mod Y under the farm GUID.
                phone.Scalar("CREATE TABLE CurrentSettings (SettingName ntext, Val ntext, Range text, CValue ntext, ID text, Type text, GUID text, Mod text)");
                foreach (var (id, value) in new[] { ("0998", "1"), ("0999", "1"), ("1004", "7") })
                {
                    phone.Scalar("INSERT INTO CurrentSettings VALUES ('S', '', '', @v, @id, 'INT', @g, 'Y')", ("@v", value), ("@id", id), ("@g", Phone.FarmGuid));
                }
                string output = Run(phone, "tap btnPushAll", "wait 3500", "tap btnPullAll", "wait 2200");
                // The indicator NAKs the two codes it lacks; the count leaves out one skipped setting, as the code does.
                Assert.Contains("toast \"Send complete with 1 errors\"", Phone.ScreenAfter(output, "wait 3500"));
                // The pull after the push reads 1004 back from the indicator, so a CValue of 7
                // shows the pushed value reached it.
                Assert.Equal("7", phone.Scalar("SELECT CValue FROM CurrentSettings WHERE ID = '1004'"));
            }
        }

        [Fact]
        public void PullOneByItsCodeOpensItAndAnUnknownCodeAnsweredByTheEndMarkerAloneIsInvalid()
        {
            using (var phone = NewPhone(true))
            {
                // A long press on Pull All asks for a single code; back leaves the 1004 editor
                // before the second request.
                string output = Run(phone, "long btnPullAll", "type userEntry 1004", "tap OK", "wait 2000", "back",
                    "long btnPullAll", "type userEntry 5555", "tap OK", "wait 2001");
                Assert.Contains("editString EditText \"2\"", Phone.ScreenAfter(output, "wait 2000"));
                // Distinct wait lengths keep the two screens apart in ScreenAfter.
                Assert.Contains("toast \"Invalid selection number.\"", Phone.ScreenAfter(output, "wait 2001"));
            }
        }

        [Fact]
        public void ScalidAndPrgIdAreRefusedAsEdits()
        {
            using (var phone = NewPhone(true))
            {
                string output = Run(phone, "tap btnPullAll", "wait 2200", "tap settingsELV 0", "tap settingsELV 3", "tap Save", "back", "tap settingsELV 8", "tap Save");
                // Save appears twice and ScreenAfter would return only the second screen, so the
                // SCALID toast is sought in the whole output.
                Assert.Contains("toast \"SCALID cannot be changed remotely.\"", output);
                Assert.Contains("toast \"PRG ID cannot be changed.\"", Phone.ScreenAfter(output, "tap Save"));
            }
        }

        [Fact]
        public void WithoutLocalSupportPullAllUploadsAndRestoreBringsTheSettingsBack()
        {
            using (var phone = NewPhone(false))
            {
                // With local support off, Help Support runs the pull and uploads the settings
                // under a support code kept in Defaults.
                string output = Run(phone, "tap btnHelpSupport", "wait 2200");
                string code = (string)phone.Scalar("SELECT Val FROM Defaults WHERE Descript = 'currentSupportCode'");
                // The doubled backslash matches the two characters backslash and n as the launcher
                // prints the text.
                Assert.Contains($"Your support code for this incident is: {code}\\n", Phone.ScreenAfter(output, "wait 2200"));
                Assert.True(File.Exists(Path.Combine(phone.ServerData, "settings", code + ".CurrentSettings.xml")));
                // Emptying the table proves that the restored rows come from the uploaded file and
                // not from the earlier pull.
                phone.Scalar("DELETE FROM CurrentSettings");
                output = phone.Run(Connect.Concat(new[] { "tap btnRestore", "wait 2500", "tap readOnlySettingsELV 0" }).ToArray());
                Assert.Contains("toast \"Send complete with 0 errors\"", Phone.ScreenAfter(output, "wait 2500"));
                Assert.Contains("\"1003 SCALID = SIMIND01\"", Phone.ScreenAfter(output, "tap readOnlySettingsELV 0"));
                Assert.Equal(12L, phone.Scalar("SELECT count(*) FROM CurrentSettings"));
            }
        }

        [Fact]
        public void ARestoredFileTheLoaderRejectsIsNotSentToTheScale()
        {
            using (var phone = NewPhone(false))
            {
                // The file under support code 1001 holds a Setting with an Id and no other fields.
                phone.SetDefaults(("currentSupportCode", "1001"));
                File.WriteAllText(Path.Combine(phone.ServerData, "settings", "1001.CurrentSettings.xml"), "<Indicator_Settings><Setting><Id>1001</Id></Setting></Indicator_Settings>");
                // The restore may end before the tap's own screen is printed, so the whole run is read.
                string output = Run(phone, "tap btnRestore", "wait 2500");
                Assert.Contains("toast \"Load Settings into Database: ", output);
                // No Send complete anywhere in the output shows that the push to the scale never
                // began.
                Assert.DoesNotContain("Send complete", output);
            }
        }

        [Collection("IndicatorData")]
        public class WithItsOwnSettings
        {
            [Fact]
            public void AnAmpersandInASettingIsUploadedAsWellFormedXml()
            {
                string data = Path.GetTempFileName();
                // CValue holds an escaped ampersand, so the upload has to escape it again for the
                // uploaded file to parse.
                File.WriteAllText(data, "<Indicator><Setting><Name>PRINT HEADER</Name><Values></Values><Range>1-16 characters</Range><CValue>FEED &amp; MIX</CValue><Id>2003</Id><Type>STRING</Type></Setting></Indicator>");
                Environment.SetEnvironmentVariable("INDICATOR_DATA", data);
                try
                {
                    using (var phone = NewPhone(false))
                    {
                        Run(phone, "tap btnHelpSupport", "wait 2200");
                        string code = (string)phone.Scalar("SELECT Val FROM Defaults WHERE Descript = 'currentSupportCode'");
                        // XDocument.Load throws on malformed XML, so loading alone checks the
                        // escaping, and the value must come back as FEED & MIX.
                        var file = XDocument.Load(Path.Combine(phone.ServerData, "settings", code + ".CurrentSettings.xml"));
                        Assert.Equal("FEED & MIX", (string)file.Root.Element("Setting").Element("CValue"));
                    }
                }
                finally
                {
                    Environment.SetEnvironmentVariable("INDICATOR_DATA", null);
                    File.Delete(data);
                }
            }
        }

        [Fact]
        public void WithoutAnIndicatorPullAndPushSayNotConnected()
        {
            using (var phone = NewPhone(true))
            {
                // There are no Connect taps here, so the screen opens with no indicator linked.
                string output = phone.Run("tap ACCEPT", "tap btnWeightTracker", "tap btnPullAll", "tap btnPushAll");
                Assert.Contains("toast \"Not connected to a device\"", Phone.ScreenAfter(output, "tap btnPullAll"));
                Assert.Contains("toast \"Not connected to a device\"", Phone.ScreenAfter(output, "tap btnPushAll"));
            }
        }

        [Theory]
        [InlineData("<REQ_ALL>", "9A")]
        [InlineData("AAAA", "04")]
        [InlineData("zz", "F4")]
        [InlineData("", "00")]
        public void TheChecksumIsTheByteSumMod256InTwoUpperCaseHexDigits(string payload, string sum)
        {
            // Bytes are summed and taken mod 256. AAAA is 4 × 65 = 260, leaving 4, printed 04. zz
            // is 2 × 122 = 244, printed F4. Empty gives 00.
            Assert.Equal(sum, payload.Check_Sum());
        }
    }
}
