/*
 * Checks the first start and the main navigation by running the launcher on unregistered phones
 * and reading the printed screens. The first test expects the licence screen before Registration.
 * The second walks each main menu entry and back again. It then compares the sequence of every ==
 * title == header in the output, so one extra or missing screen fails it.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace FeedTracker.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartShowsTheEulaThenRegistration()
        {
            using (var phone = new Phone())
            {
                string screen = phone.Run("tap ACCEPT", "back");
                int eula = screen.IndexOf("== End User License Agreement ==");
                int registration = screen.IndexOf("== Registration ==");
                // Passing screen as the message prints the whole run when the order check fails.
                Assert.True(eula >= 0 && registration > eula, screen);
                Assert.Contains("registration_btnRegister Button \"REGISTER\"", screen);
            }
        }

        [Fact]
        public void MainMenuOpensEachScreenAndBackReturnsToIt()
        {
            using (var phone = new Phone())
            {
                string output = phone.Run("start MainActivity", "tap Home", "tap ERM Setup", "back", "tap Home", "tap Event Log", "back",
                    "tap btnWeightTracker", "back", "tap btnFeedSheets", "back", "tap btnCabControl", "back", "long toolbar");
                // The drawer checked comes from the second tap Home, the last one; the phone was
                // never registered.
                string drawer = Phone.ScreenAfter(output, "tap Home");
                Assert.Contains("tvNavigationHeaderEmailSubTitle TextView \"Registered email: Not registered\"", drawer);
                Assert.Contains("tvNavigationHeaderVersion TextView \"Version 1.0\"", drawer);
                var screens = Regex.Matches(output, "^== (.*) ==$", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value);
                Assert.Equal("End User License Agreement,Main Menu,Main Menu,FEED,Main Menu,Main Menu,Event Log,Main Menu,Scale Settings,Main Menu,"
                    + "Recipes,Main Menu,Cab Control,Main Menu,Main Menu", string.Join(",", screens));
                Assert.Contains("-- dialog \"Debug\"", Phone.ScreenAfter(output, "long toolbar"));
                Assert.DoesNotContain("Exception", output);
            }
        }
    }
}
