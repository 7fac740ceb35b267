using System.IO;
using Xunit;

namespace FeedTracker.Tests
{
    public class BluetoothTests
    {
        /// <summary>
        /// The value the app keeps under lastConnectedBTDevice for the simulated indicator; the
        /// connect test expects this exact string written back.
        /// </summary>
        private const string IndicatorId = "00000000-0000-0000-0000-001ec0a10001";
        /// <summary>
        /// A substring of the printed screen, so a screen with other attributes on the same view
        /// still matches.
        /// </summary>
        private const string Connected = "textConnection TextView \"SCALEID: SIMIND01\"";
        private const string NotConnected = "textConnection TextView \"NO DEVICE CONNECTED\"";

        /// <summary>A registered phone that remembers the simulated indicator, with the reconnect settings (null: as a new install has them).</summary>
        internal static Phone Remembering(bool atStartup = true, bool? onLost = false)
        {
            var phone = new Phone().Registered();
            // bool.ToString gives "True" or "False", the same spelling the app writes into
            // Defaults.
            phone.SetDefaults(("lastConnectedBTDevice", IndicatorId), ("reconnectLastBTDeviceAtStartup", atStartup.ToString()));
            // Null leaves reconnectBTOnLostConnection unset, so the app's own default decides;
            // ALostLinkComesBackByItselfOnlyWhenSet expects that default to reconnect.
            if (onLost != null)
            {
                phone.SetDefaults(("reconnectBTOnLostConnection", onLost.ToString()));
            }
            return phone;
        }

        [Fact]
        public void ConnectListsTheIndicatorByNameAndIdConnectsAndRemembersIt()
        {
            using (var phone = new Phone().Registered())
            {
                // The 300 ms wait lets the scan list the indicator before its row is tapped.
                string output = phone.Run("tap ACCEPT", "tap btnCabControl", "menu", "tap Connect", "wait 300", "tap SIMIND01", "wait 1000");
                Assert.Contains(NotConnected, Phone.ScreenAfter(output, "tap btnCabControl"));
                Assert.Contains("[0] \"SIMIND01\" \"00:1E:C0:A1:00:01\"", Phone.ScreenAfter(output, "wait 300"));
                string screen = Phone.ScreenAfter(output, "wait 1000");
                Assert.Contains(Connected, screen);
                Assert.Contains("toast \"Connected to SIMIND01\"", screen);
                Assert.Equal(IndicatorId, phone.Scalar("SELECT Val FROM Defaults WHERE Descript = 'lastConnectedBTDevice'"));
            }
        }

        [Fact]
        public void ConnectWithTheIndicatorOffFindsNothingAndSaysSo()
        {
            using (var phone = new Phone().Registered())
            {
                // The wait has to outlast the app's scan; a shorter one would read the screen
                // before the "No indicator found" toast.
                string screen = Phone.ScreenAfter(phone.Run("scale off", "tap ACCEPT", "tap btnCabControl", "menu", "tap Connect", "wait 10500"), "wait 10500");
                Assert.Contains("toast \"No indicator found\"", screen);
                Assert.DoesNotContain("Select an indicator", screen);
                Assert.Contains(NotConnected, screen);
            }
        }

        [Fact]
        public void DisconnectFromTheMenuDropsTheLinkAndNothingReconnects()
        {
            using (var phone = Remembering(onLost: true))
            {
                // Reconnect-on-loss is on, so NOT CONNECTED after 4600 ms shows that a disconnect
                // from the menu does not count as a lost link.
                string output = phone.Run("tap ACCEPT", "tap btnCabControl", "wait 500", "menu", "tap Disconnect", "wait 4600");
                Assert.Contains(Connected, Phone.ScreenAfter(output, "wait 500"));
                Assert.Contains(NotConnected, Phone.ScreenAfter(output, "wait 4600"));
            }
        }

        [Fact]
        public void ChangeScaleDisconnectsThenListsAndConnectsTheTappedIndicator()
        {
            using (var phone = Remembering())
            {
                string output = phone.Run("tap ACCEPT", "tap btnCabControl", "wait 400", "menu", "tap Change Scale", "wait 500", "tap SIMIND01", "wait 1000");
                Assert.Contains(Connected, Phone.ScreenAfter(output, "wait 400"));
                string list = Phone.ScreenAfter(output, "wait 500");
                Assert.Contains(NotConnected, list);
                Assert.Contains("[0] \"SIMIND01\" \"00:1E:C0:A1:00:01\"", list);
                Assert.Contains(Connected, Phone.ScreenAfter(output, "wait 1000"));
            }
        }

        [Fact]
        public void InputFormsHaveNoBluetoothMenuAndLoadingRefusesToChangeScale()
        {
            using (var phone = Remembering())
            {
                // "wait 10" only names the form screen with its menu open; the two backs return to
                // the main screen, then a ration is added from the cloud list and loading is
                // started.
                string output = phone.Run("tap ACCEPT", "start BatchSettingsActivity", "menu", "wait 10", "back", "back", "tap btnFeedSheets", "tap btnRefresh",
                    "wait 1500", "tap btn_fsi_add 0", "tap btnStart", "menu", "tap Change Scale");
                string form = Phone.ScreenAfter(output, "wait 10");
                Assert.Contains("action_save MenuItem \"Save\"", form);
                Assert.DoesNotContain("action_connect", form);
                string loading = Phone.ScreenAfter(output, "tap Change Scale");
                Assert.Contains("toast \"Unsupported action: Unable to change the connected scale during loading/unloading\"", loading);
                Assert.DoesNotContain("Select an indicator", loading);
            }
        }

        [Theory]
        [InlineData(true, Connected)]
        [InlineData(false, NotConnected)]
        public void TheRememberedIndicatorIsConnectedAtStartupOnlyWhenSet(bool atStartup, string line)
        {
            using (var phone = Remembering(atStartup))
            {
                Assert.Contains(line, Phone.ScreenAfter(phone.Run("tap ACCEPT", "tap btnCabControl", "wait 800"), "wait 800"));
            }
        }

        [Theory]
        [InlineData(true, Connected)]
        [InlineData(false, NotConnected)]
        [InlineData(null, Connected)]
        public void ALostLinkComesBackByItselfOnlyWhenSet(bool? onLost, string line)
        {
            using (var phone = Remembering(onLost: onLost))
            {
                // Turning the indicator off and on drops the link; 5500 ms gives a reconnect time
                // to happen when the setting allows it.
                string output = phone.Run("tap ACCEPT", "tap btnCabControl", "wait 500", "scale off", "scale on", "wait 5500");
                Assert.Contains(Connected, Phone.ScreenAfter(output, "wait 500"));
                Assert.Contains(NotConnected, Phone.ScreenAfter(output, "scale off"));
                Assert.Contains(line, Phone.ScreenAfter(output, "wait 5500"));
            }
        }

        [Fact]
        public void GoingToTheBackgroundDisconnectsAndComingBackReconnects()
        {
            using (var phone = Remembering(atStartup: false))
            {
                // Reconnect at startup is off, so the link seen after "wait 1000" comes only from
                // the menu, and the one after "open" only from coming back.
                string output = phone.Run("tap ACCEPT", "tap btnCabControl", "menu", "tap Connect", "wait 300", "tap SIMIND01", "wait 1000",
                    "home", "wait 200", "open", "wait 800");
                Assert.Contains(Connected, Phone.ScreenAfter(output, "wait 1000"));
                // The disconnect happens out of sight; the app's event log tells of it.
                Assert.Contains("BtleManager.DeviceDisconnected: SIMIND01", File.ReadAllText(Path.Combine(phone.Home, "EventLog", "log.json")));
                Assert.Contains(Connected, Phone.ScreenAfter(output, "wait 800"));
            }
        }
    }
}
