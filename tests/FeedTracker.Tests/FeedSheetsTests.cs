/*
 * Checks the ration editor end to end: scripted runs build, open, reorder, edit and delete
 * rations, while direct Scalar queries seed the Feedsheets table and read back each row's type and
 * sort value. WithHeifers stores four rows out of order so that the listing order and any
 * renumbering show. Lines is the read-back used after the runs. The last two tests call the weight
 * sum and the decimal input filter directly.
 */
using Xunit;

namespace FeedTracker.Tests
{
    public class FeedSheetsTests
    {
        /// <summary>A registered phone whose database holds the ration Heifers, stored out of order with sort values past 9.</summary>
        private static Phone WithHeifers()
        {
            var phone = new Phone().Registered();
            phone.Scalar("CREATE TABLE Feedsheets (Id INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, Feeding text, Recipe text, Ing_Pen text, Wt text, Heads text, BatchNum text, LineType text, Srt text, Recd_From_TMR text)");
            // Sort values are stored as text, and "10" sorts before "9" as text, so Corn Silage
            // (9) lists before Hay (10) only when they are compared as numbers.
            foreach (var (name, wt, heads, type, srt) in new[] { ("Pen 1", "0", "40", "P", "5"), ("Hay", "300", "0", "I", "10"), ("Corn Silage", "1250.5", "0", "I", "9"), ("Pen 2", "0", "35", "P", "12") })
            {
                phone.Scalar("INSERT INTO Feedsheets VALUES (NULL, '1', 'Heifers', @n, @w, @h, '1', @t, @s, '3/14/2025 6:30:00 AM')",
                    ("@n", name), ("@w", wt), ("@h", heads), ("@t", type), ("@s", srt));
            }
            return phone;
        }

        /// <summary>
        /// Joins each row as name, colon, type and sort value in insert order, for example Hay:I10
        /// for the seeded Hay row.
        /// </summary>
        private static object Lines(Phone phone) => phone.Scalar("SELECT group_concat(Ing_Pen || ':' || LineType || Srt, ', ') FROM (SELECT * FROM Feedsheets ORDER BY Id)");

        [Fact]
        public void ARationAddedWithTwoIngredientsAndTwoGroupsIsListed()
        {
            using (var phone = new Phone().Registered())
            {
                // The second ingredient and the second group are finished with the keyboard's done
                // action instead of Save; the header after done editHeadCount counts both, so that
                // action stores them too.
                string output = phone.Run("tap ACCEPT", "tap btnFeedSheets", "tap fabAdd", "type etRationName Heifers", "tap NEXT",
                    "tap fab", "type ingPenName Corn Silage", "type editWeight 1250.5", "tap Save",
                    "tap fab", "type ingPenName Hay", "type editWeight 300", "done editWeight",
                    "tap fab", "tap rbPen", "type ingPenName Pen 1", "type editHeadCount 40", "tap Save",
                    "tap fab", "tap rbPen", "type ingPenName Pen 2", "type editHeadCount 35", "done editHeadCount", "back");
                Assert.DoesNotContain("toast \"A ration requires at least one item", output);
                Assert.Contains("txtHeader TextView \"Heifers has 2 Ingredient(s) / 2 Group(s)\"", Phone.ScreenAfter(output, "done editHeadCount"));
                string list = Phone.ScreenAfter(output, "back");
                Assert.Contains("LoadHeaderText TextView \"1 Ration(s) defined\"", list);
                // The list weight counts the ingredients only, 1250.5 + 300 = 1550.5, and the
                // groups are listed by name.
                Assert.Contains("[0] \"Heifers\" \"1550.5\" \"Pen 1, Pen 2\"", list);
                // New lines are numbered per type in the order they were added: ingredients 1 and
                // 2, groups 1 and 2.
                Assert.Equal("Corn Silage:I1, Hay:I2, Pen 1:P1, Pen 2:P2", Lines(phone));
            }
        }

        [Fact]
        public void EmptyAndDuplicateNamesAreRefusedAndARationOpensAndIsDeleted()
        {
            using (var phone = WithHeifers())
            {
                string output = phone.Run("tap ACCEPT", "tap btnFeedSheets", "tap fabAdd", "type etRationName heifers", "tap NEXT",
                    "tap lvLoads 0", "back", "long lvLoads 0", "tap Delete", "tap YES");
                Assert.Contains("Button \"NEXT\" [disabled]", Phone.ScreenAfter(output, "tap fabAdd"));
                // The typed name differs from the stored Heifers only in case, and it is still
                // refused.
                Assert.Contains("toast \"A ration called 'heifers' already exists\"", Phone.ScreenAfter(output, "tap NEXT"));
                Assert.Contains("txtHeader TextView \"Heifers has 2 Ingredient(s) / 2 Group(s)\"", Phone.ScreenAfter(output, "tap lvLoads 0"));
                Assert.Contains("Message TextView \"Delete recipe Heifers?\"", Phone.ScreenAfter(output, "tap Delete"));
                Assert.Contains("LoadHeaderText TextView \"0 Ration(s) defined\"", Phone.ScreenAfter(output, "tap YES"));
                Assert.Equal(0L, phone.Scalar("SELECT COUNT(*) FROM Feedsheets"));
            }
        }

        [Fact]
        public void IngredientsComeFirstInSortOrderAndADraggedOrderIsKept()
        {
            using (var phone = WithHeifers())
            {
                string output = phone.Run("tap ACCEPT", "tap btnFeedSheets", "tap lvLoads 0", "long listView 1", "up listView 0", "back",
                    "tap lvLoads 0", "tap btn_ingpen_delete 3", "tap YES");
                // Reopened after the drag, Hay leads Corn Silage and both ingredients come before
                // the groups, so row 3 is Pen 2.
                Assert.Contains("[0] \"Hay\" \"ING\" \"300\" <btn_ingpen_edit> <btn_ingpen_delete>\n  [1] \"Corn Silage\" \"ING\" \"1250.5\" <btn_ingpen_edit> <btn_ingpen_delete>\n  [2] \"Pen 1\" \"GRP\" \"40\"",
                    Phone.ScreenAfter(output, "tap lvLoads 0"));
                Assert.Contains("Message TextView \"Delete GRP Pen 2?\"", Phone.ScreenAfter(output, "tap btn_ingpen_delete 3"));
                Assert.Contains("txtHeader TextView \"Heifers has 2 Ingredient(s) / 1 Group(s)\"", Phone.ScreenAfter(output, "tap YES"));
                // Only the dragged ingredients are renumbered, to 1 and 2; Pen 1 keeps 5, and Pen
                // 2's row is gone.
                Assert.Equal("Pen 1:P5, Hay:I1, Corn Silage:I2", Lines(phone));
            }
        }

        [Fact]
        public void AnEditedLineKeepsItsPlaceAndMayBecomeAGroup()
        {
            using (var phone = WithHeifers())
            {
                // Row 0 is Corn Silage, since 9 sorts before 10. Saving it with the weight cleared
                // is refused, and then 1300 is saved. Row 1 is Hay, which becomes a group of 12
                // heads.
                string output = phone.Run("tap ACCEPT", "tap btnFeedSheets", "tap lvLoads 0", "tap btn_ingpen_edit 0", "type editWeight", "tap Save",
                    "type editWeight 13000", "tap Save", "tap btn_ingpen_edit 1", "tap rbPen", "type editHeadCount 12", "tap Save");
                Assert.Contains("ingPenName EditText \"Corn Silage\"", Phone.ScreenAfter(output, "tap btn_ingpen_edit 0"));
                Assert.Contains("editWeight EditText \"\" error=\"Weight is required\"", output);
                // Four digits before the decimal point, so the fifth is not taken.
                Assert.Contains("editWeight EditText \"1300\"", Phone.ScreenAfter(output, "type editWeight 13000"));
                string recipe = Phone.ScreenAfter(output, "tap Save");
                Assert.Contains("txtHeader TextView \"Heifers has 1 Ingredient(s) / 3 Group(s)\"", recipe);
                Assert.Contains("[0] \"Corn Silage\" \"ING\" \"1300\"", recipe);
                // Hay now lists last among the groups, after Pen 1 (5) and Pen 2 (12).
                Assert.Contains("[3] \"Hay\" \"GRP\" \"12\"", recipe);
                // Sort values compare as numbers: the next after 5 and 12 is 13.
                Assert.Equal("Pen 1:P5, Hay:P13, Corn Silage:I9, Pen 2:P12", Lines(phone));
            }
        }

        [Fact]
        public void RefreshReplacesTheRationsWithTheFarmsFromTheCloud()
        {
            using (var phone = WithHeifers())
            {
                string screen = Phone.ScreenAfter(phone.Run("tap ACCEPT", "tap btnFeedSheets", "tap btnRefresh", "wait 2000"), "wait 2000");
                // The refreshed list replaces the local Heifers entirely instead of adding to it.
                Assert.Contains("LoadHeaderText TextView \"3 Ration(s) defined\"", screen);
                Assert.Contains("\"Lactation\" \"4500\" \"Pen 1, Pen 2\"", screen);
                Assert.DoesNotContain("Heifers", screen);
            }
        }

        [Fact]
        public void AnUnknownFarmGetsTheCloudErrorAndKeepsItsRations()
        {
            using (var phone = WithHeifers())
            {
                // A changed farm GUID in Defaults makes the cloud answer with an error dialog, and
                // the local ration list stays as it was.
                phone.SetDefaults(("GUID", "00000000-0000-0000-0000-000000000001"));
                string screen = Phone.ScreenAfter(phone.Run("tap ACCEPT", "tap btnFeedSheets", "tap btnRefresh", "wait 2000"), "wait 2000");
                Assert.Contains("-- dialog \"Cloud Error\"\n  Message TextView \"Farm ID not found\"", screen);
                Assert.Contains("[0] \"Heifers\" \"1550.5\" \"Pen 1, Pen 2\"", screen);
            }
        }

        [Fact]
        public void ARationsWeightIsItsIngredientsSumRoundedAwayFromZero()
        {
            // 1.005 + 0.5 = 1.505, which rounds away from zero to 1.51; rounding to even would
            // give 1.50. The P line's 99 is left out of the sum.
            var load = new Load { RecipeList = new[] { new RecipeItem { LineType = "I", Wt = 1.005m }, new RecipeItem { LineType = "I", Wt = 0.5m }, new RecipeItem { LineType = "P", Wt = 99m } } };
            Assert.Equal(1.51m, load.Wt);
        }

        [Theory]
        [InlineData(1, "")]
        [InlineData(2, null)]
        public void ASeparatorTypedIntoAWeightLeavesAtMostTwoDecimals(int at, string filtered)
        {
            // Typing "." into "1234" at position 1 would leave three digits after the separator,
            // so it is replaced by an empty string and refused. At position 2 it leaves two
            // digits, and the filter returns null, which Android input filters take as keeping the
            // text as typed.
            var result = new DecimalFilter(6, 2).FilterFormatted(new Java.Lang.String("."), 0, 1, new Spanned("1234"), at, at);
            Assert.Equal(filtered, result?.ToString());
        }

        /// <summary>
        /// Lets a plain string serve as the ISpanned destination text that the filter is given.
        /// </summary>
        private sealed class Spanned : Java.Lang.String, Android.Text.ISpanned
        {
            public Spanned(string value) : base(value)
            {
            }
        }
    }
}
