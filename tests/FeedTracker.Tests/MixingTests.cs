/*
 * Covers the mixing run. Tests seed a ration through MixPhone, join the shared command blocks
 * (open the ration, connect the scale), then feed scale readings and waits and read the screens
 * back. Scale readings are absolute, so each line's loaded or unloaded weight is the change since
 * that line began. The theories call the tolerance checks and CalculateRations directly, the last
 * one on a BatchDetail built by reflection over a temporary database whose Defaults it writes
 * itself.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Mono.Data.Sqlite;
using Xunit;

namespace FeedTracker.Tests
{
    public class MixingTests
    {
        /// <summary>
        /// Accepts the EULA, opens Feed Sheets and taps the add button on the first ration, which
        /// reaches the load screen.
        /// </summary>
        private static readonly string[] Open = { "tap ACCEPT", "tap Feed Sheets", "tap btn_fsi_add 0" };
        /// <summary>
        /// Opens the menu, connects to the listed indicator and waits for it to settle.
        /// </summary>
        private static readonly string[] Connect = { "menu", "tap Connect", "wait 300", "tap SIMIND01", "wait 800" };

        /// <summary>A registered phone with the ration Mix: Hay 10 and Corn 2.5 a head, Pen A of 20 and Pen B of 30 heads.</summary>
        private static Phone MixPhone()
        {
            var phone = new Phone().Registered();
            phone.Scalar("CREATE TABLE Feedsheets (Id INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, Feeding text, Recipe text, Ing_Pen text, Wt text, Heads text, BatchNum text, LineType text, Srt text, Recd_From_TMR text)");
            // Per head, Hay 10 and Corn 2.5 make 12.5. With 20 + 30 = 50 heads that gives Hay 500
            // and Corn 125, 625 in all, shared as Pen A 20 × 12.5 = 250 and Pen B 30 × 12.5 = 375.
            phone.Scalar("INSERT INTO Feedsheets (Feeding, Recipe, Ing_Pen, Wt, Heads, BatchNum, LineType, Srt, Recd_From_TMR) VALUES "
                + "('1', 'Mix', 'Hay', '10', '0', '1', 'I', '1', '1/2/2024 10:00:00 AM'), ('1', 'Mix', 'Corn', '2.5', '0', '1', 'I', '2', '1/2/2024 10:00:00 AM'), "
                + "('1', 'Mix', 'Pen A', '0', '20', '1', 'P', '1', '1/2/2024 10:00:00 AM'), ('1', 'Mix', 'Pen B', '0', '30', '1', 'P', '2', '1/2/2024 10:00:00 AM')");
            return phone;
        }

        private static string[] Mix(params string[][] parts) => parts.SelectMany(p => p).ToArray();

        [Fact]
        public void ResizingAGroupChangesItsShareAndStartNeedsAnIndicatorAndHeads()
        {
            using (var phone = MixPhone())
            {
                // The first Start comes before Connect, so it is refused for lack of an indicator.
                // The second comes after both groups are set to 0 heads, so it is refused for the
                // zero head total.
                string output = phone.Run(Mix(Open, new[] { "tap Start", "tap listView 0", "type etNoOfHeads -3", "tap Save", "type etNoOfHeads 40", "tap Save",
                    "tap listView 0", "type etNoOfHeads 0", "done etNoOfHeads", "tap listView 1", "type etNoOfHeads 0", "done etNoOfHeads" }, Connect, new[] { "tap Start" }));
                Assert.Contains("toast \"No connection. A connected indicator is required to start the mixing process.\"", output);
                Assert.Contains("etNoOfHeads EditText \"-3\" error=\"Head count must be 0 or greater\"", output);
                Assert.Contains("[0] \"Pen A\" \"20 head(s)\" \"250\"", Phone.ScreenAfter(output, "tap btn_fsi_add 0"));
                string resized = Phone.ScreenAfter(output, "tap Save");
                // At 40 heads Pen A takes 40 × 12.5 = 500, while Pen B keeps 375; only the resized
                // group changes.
                Assert.Contains("[0] \"Pen A\" \"40 head(s)\" \"500\"", resized);
                Assert.Contains("[1] \"Pen B\" \"30 head(s)\" \"375\"", resized);
                Assert.Contains("toast \"Head total is 0. Unable to continue.\"", Phone.ScreenAfter(output, "tap Start"));
            }
        }

        [Fact]
        public void MixingFollowsTheScaleThroughEachIngredientAndGroup()
        {
            using (var phone = MixPhone())
            {
                phone.SetDefaults(("batchAdvanceDelayValue", "2"));
                // Hay waits out the countdown; the taps come outside the tolerance, so no countdown races them.
                string output = phone.Run(Mix(Open, Connect, new[] { "scale 1000", "wait 600", "tap Start", "wait 1500", "scale 1470", "wait 1001",
                    "scale 1560", "wait 1002", "wait 300", "wait 301", "scale 1500", "wait 1003", "wait 3000", "scale 1600", "wait 1004", "tap btnEnter1",
                    "wait 1305", "scale 1380", "wait 1006", "tap btnEnter1", "wait 1007", "scale 1000", "wait 1008", "tap btnEnter1" }));
                // The scale reads 1000 at Start, so all 500 of Hay remains: the weight is black
                // and the bar is empty and green.
                string start = Phone.ScreenAfter(output, "wait 1500");
                Assert.Contains("tvWeight TextView \"500\" color=#FF000000", start);
                Assert.Contains("progressBar1 ProgressBar 0/500 tint=#FF00CD00", start);
                Assert.Contains("tvStatus TextView \"Loading Hay...\"", start);
                // At 1470, 470 of 500 is in and 30 remains, and the bar turns red before the
                // target is reached.
                string preAlarm = Phone.ScreenAfter(output, "wait 1001");
                Assert.Contains("tvWeight TextView \"30\"", preAlarm);
                Assert.Contains("progressBar1 ProgressBar 470/500 tint=#FFFF0000", preAlarm);
                // At 1560, the 60 over the target shows as -60 in red.
                Assert.Contains("tvWeight TextView \"-60\" color=#FFFF0000", Phone.ScreenAfter(output, "wait 1002"));
                // The check covers only the span from the wait 1002 prompt up to the scale 1500
                // prompt, so OVER must show while the load is over, not merely somewhere in the
                // run.
                Assert.Contains("tvOver TextView \"OVER\"", output.Substring(output.IndexOf("> wait 1002"), output.IndexOf("> scale 1500") - output.IndexOf("> wait 1002")));
                // At exactly 500 the two-second advance countdown is running and shows 1 or 2,
                // depending on timing; by wait 3000 it has moved on to Corn.
                Assert.Matches("tvCountdown TextView \"[12]\"", Phone.ScreenAfter(output, "wait 1003"));
                Assert.Contains("btnIng Button \"Corn: 125\"", Phone.ScreenAfter(output, "wait 3000"));
                // Enter on Corn moves the run from the ingredients to unloading the first group.
                Assert.Contains("tvStatus TextView \"Unloading Pen A...\"", Phone.ScreenAfter(output, "wait 1305"));
                // Corn ended at 1600, and Pen A unloads from there: at 1380, 1600 − 1380 = 220 of
                // 250 is out and 30 remains.
                Assert.Contains("tvWeight TextView \"30\"", Phone.ScreenAfter(output, "wait 1006"));
                Assert.Contains("btnIng Button \"Pen B: 375\"", Phone.ScreenAfter(output, "wait 1007"));
                Assert.Contains("== Mixing Report ==", Phone.ScreenAfter(output, "tap btnEnter1"));
            }
        }

        [Fact]
        public void EnterEndsTheAdvanceCountdownSoItCannotAdvanceTheNextLine()
        {
            using (var phone = MixPhone())
            {
                // Corn's target of 0 is within tolerance at once, so a countdown left running would advance it when it expires.
                phone.Scalar("UPDATE Feedsheets SET Wt = '0' WHERE Ing_Pen = 'Corn'");
                // The delay is 4 seconds and the wait after Enter is 3500 ms. A countdown started
                // anew for Corn could not expire in that time, so only one left over from Hay
                // could advance it.
                phone.SetDefaults(("batchAdvanceDelayValue", "4"));
                string output = phone.Run(Mix(Open, Connect, new[] { "scale 1000", "wait 600", "tap Start", "wait 1500", "scale 1500", "wait 4000", "tap btnEnter1", "wait 3500" }));
                Assert.Contains("btnIng Button \"Corn: 0\"", Phone.ScreenAfter(output, "wait 3500"));
            }
        }

        [Fact]
        public void TheReportListsEachLineAndIsEmailed()
        {
            using (var phone = MixPhone())
            {
                // From the 1000 start: Hay 1500 − 1000 = 500, Corn 1630 − 1500 = 130, Pen A 1630 −
                // 1400 = 230 and Pen B 1400 − 1030 = 370.
                string output = phone.Run(Mix(Open, Connect, new[] { "scale 1000", "wait 600", "tap Start", "wait 1500", "scale 1500", "wait 1001", "tap btnEnter1",
                    "wait 1002", "scale 1630", "wait 1003", "tap btnEnter1", "wait 1004", "scale 1400", "wait 1005", "tap btnEnter1", "wait 1006", "scale 1030",
                    "wait 1007", "tap btnEnter1", "menu", "tap Send", "type userEntry cook@example.com", "tap SEND", "wait 300" }));
                string report = Phone.ScreenAfter(output, "tap btnEnter1");
                // Each row shows loaded, then target. Pen A, 20 short of 250, is starred, while
                // Pen B (5 short) and Corn (5 over) are not. The screen prints the report's
                // newlines as \n.
                Assert.Contains("\\n  Hay                      500     500  \\n  Corn                     130     125  \\n"
                    + "* Pen A                    230     250  \\n  Pen B                    370     375  \\n", report);
                // 600 is the two groups' 230 + 370 unloaded, against the 625 targeted.
                Assert.Contains("TOTAL     600     625", report);
                Assert.Contains("toast \"Email sent successfully\"", output);
                // Single requires exactly one mail file in the server's mail folder.
                string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(phone.ServerData, "mail")).Single());
                Assert.Contains("To: cook@example.com", mail);
                Assert.Contains("* Pen A                    230     250", mail);
            }
        }

        [Fact]
        public void CancelBackAndHomeAskBeforeAborting()
        {
            using (var phone = MixPhone())
            {
                // Cancel, Back and Home are each tried once. The first two dialogs are dismissed
                // with CANCEL, and the third is confirmed with ABORT.
                string output = phone.Run(Mix(Open, Connect, new[] { "tap Start", "tap btnCancel", "tap CANCEL", "back", "tap CANCEL", "tap Home", "tap ABORT" }));
                foreach (var asked in new[] { "tap btnCancel", "back", "tap Home" })
                {
                    Assert.Contains("-- dialog \"Abort Mixing Process\"", Phone.ScreenAfter(output, asked));
                }
                Assert.StartsWith("== Load/Unload ==", Phone.ScreenAfter(output, "tap CANCEL"));
                Assert.DoesNotContain("-- dialog", Phone.ScreenAfter(output, "tap CANCEL"));
                Assert.StartsWith("== Recipes ==", Phone.ScreenAfter(output, "tap ABORT"));
            }
        }

        /// <summary>
        /// At tolerance 20 a line is within for remaining weights from −20 to 20 and over only at
        /// −21 and below. With 21 still to load it is neither.
        /// </summary>
        [Theory]
        [InlineData(20, 20, true, false)]
        [InlineData(20, -20, true, false)]
        [InlineData(20, -21, false, true)]
        [InlineData(20, 21, false, false)]
        [InlineData(0, -5, true, true)]
        [InlineData(0, 1, false, false)]
        public void TheRemainingWeightIsWithinOrOverTheTolerance(int tolerance, int remaining, bool within, bool over)
        {
            var line = new FeedSheet { WtTolerance = tolerance };
            Assert.Equal(within, line.IsWithinTolerance(remaining));
            Assert.Equal(over, line.IsOverTolerance(remaining));
        }

        /// <summary>
        /// A line is marked only outside 500 ± 25, that is, below 475 or above 525.
        /// </summary>
        [Theory]
        [InlineData(525, false)]
        [InlineData(475, false)]
        [InlineData(526, true)]
        [InlineData(474, true)]
        public void ALoadedWeightOutsideTheTargetsToleranceIsMarked(int loaded, bool outOfTolerance)
        {
            Assert.Equal(outOfTolerance, new FeedSheet { WtAdjusted = 500, WtTolerance = 25, WtLoaded = loaded }.IsOutOfTolerance);
        }

        /// <summary>
        /// In the first row, a setting of 5 gives 5% tolerances: Corn's 125 gives 6.25, kept as 6,
        /// and Pen B's 375 gives 18. In the second row, Corn's 2.5 a head shows as 3, Pen A's 1 ×
        /// 12.5 shows as 13, and Pen B's 0 heads give 0.
        /// </summary>
        [Theory]
        [InlineData(20, 30, "5", "5", "5", "Hay 500±25 pre 50, Corn 125±6 pre 12, Pen A 250±12 pre 24, Pen B 375±18 pre 36")]
        [InlineData(1, 0, "10", "0", "x", "Hay 10±1 pre 1, Corn 3±0 pre 0, Pen A 13±0 pre 0, Pen B 0±0 pre 0")]
        public void EachGroupsShareIsItsHeadsTimesTheRationAHead(int headsA, int headsB, string ingTolerance, string penTolerance, string preAlarm, string expected)
        {
            // Makes a fresh database file per run, named by a GUID, and sets it as the app's
            // global connection string; the three Defaults rows the theory varies are written into
            // it.
            string db = Path.Combine(Path.GetTempPath(), "ft-" + Guid.NewGuid().ToString("N") + ".db3");
            try
            {
                AppGlobal.connectionString = "Data Source=" + db;
                using (var c = new SqliteConnection(AppGlobal.connectionString))
                {
                    c.Open();
                    new SqliteCommand("CREATE TABLE Defaults (Descript ntext, Val ntext)", c).ExecuteNonQuery();
                    var insert = new SqliteCommand("INSERT INTO Defaults VALUES ('batchIngToleranceValue', @i), ('batchPenToleranceValue', @p), ('batchPreAlarmValue', @a)", c);
                    insert.Parameters.AddWithValue("@i", ingTolerance);
                    insert.Parameters.AddWithValue("@p", penTolerance);
                    insert.Parameters.AddWithValue("@a", preAlarm);
                    insert.ExecuteNonQuery();
                }

                var sheets = new FeedSheets();
                sheets.FeedSheetList.AddRange(new[]
                {
                    new FeedSheet { Recipe = "Mix", Ing_Pen = "Hay", Wt = "10", LineType = "I" },
                    new FeedSheet { Recipe = "Mix", Ing_Pen = "Corn", Wt = "2.5", LineType = "I" },
                    new FeedSheet { Recipe = "Mix", Ing_Pen = "Pen A", Wt = "0", LineType = "P", HeadsAdjusted = headsA },
                    new FeedSheet { Recipe = "Mix", Ing_Pen = "Pen B", Wt = "0", LineType = "P", HeadsAdjusted = headsB },
                });
                // Built as its constructor builds it, but from these lines instead of the database.
                var batch = (BatchDetail)FormatterServices.GetUninitializedObject(typeof(BatchDetail));
                // The fields are set by name, so renaming any of these four private fields in
                // BatchDetail makes GetField return null and the test throw.
                foreach (var (field, value) in new (string, object)[] { ("_feedsheets", sheets), ("_batchSettings", new BatchSettings()), ("_recipeName", "Mix"), ("_rationList", sheets["Mix"]) })
                {
                    typeof(BatchDetail).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(batch, value);
                }

                batch.CalculateRations();
                Assert.Equal(expected, string.Join(", ", batch.RationList.Select(l => $"{l.Ing_Pen} {l.WtAdjusted}±{l.WtTolerance} pre {l.WtPreAlarm}")));
            }
            finally
            {
                // This runs even when an assertion fails, so the database file is removed either
                // way.
                File.Delete(db);
            }
        }
    }
}
