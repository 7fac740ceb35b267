/*
 * Checks the Wi-Fi link to the simulated indicator through the app. Then it exercises the
 * Com.Norrezo.Wifi types directly: enum helpers, flag resets and a CabControl against a local
 * TcpListener.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Com.Norrezo.Wifi;
using Xunit;

namespace FeedTracker.Tests
{
    public class WifiTests
    {
        [Fact]
        public void WifiChosenInErmSetupConnectsOnTheNextStartAndScaleOffShowsTheDisconnect()
        {
            using (var phone = new Phone().Registered().IndicatorOnWifi())
            {
                // Selecting Wi-Fi in ERM Setup makes no connection in that run; the next launcher
                // run on the same phone is expected to connect.
                Assert.DoesNotContain("Wi-Fi connection from", phone.Run("tap ACCEPT", "tap Home", "tap ERM Setup", "tap rbWifiERM", "back", "wait 1500"));
                string output = phone.Run("wait 2000", "scale off", "wait 1500");
                Assert.Contains("Indicator: Wi-Fi connection from 127.0.0.1:", output);
                Assert.Contains("Indicator: Wi-Fi connection closed", output);
                Assert.Contains("toast \"Online Check java.net.ConnectException: Connection refused\"", Phone.ScreenAfter(output, "wait 1500"));
            }
        }

        [Fact]
        public void TheEnumsAreJavasOwn()
        {
            // Values lists the commands in this order. ValueOf on an unknown name must throw the
            // base Exception type exactly, as Assert.Throws requires.
            Assert.Equal(new[] { "Enter", "Gross_Net", "Pause", "Print", "Tare", "Zero" }, ScaleCommands.CC.Values().Select(c => c.ToString()));
            Assert.Equal(Countries.Canada, Countries.ValueOf("CANADA"));
            Assert.Throws<Exception>(() => Countries.ValueOf("Atlantis"));
        }

        [Fact]
        public void ResetsClearWhatTheirNamesSay()
        {
            var annunciators = new ScaleAnnunciators { Kg5Pos = true, Lb5Neg = true };
            // ResetNegative clears only the negative flags; ResetAll then clears the rest.
            annunciators.ResetNegative();
            Assert.True(annunciators.Kg5Pos);
            Assert.False(annunciators.Lb5Neg);
            annunciators.ResetAll();
            Assert.False(annunciators.Kg5Pos);

            var alarms = new ScaleAlarms { Horn = true, Lamp = true, Relay = true, Oscillation = ScaleAlarms.Rate.Fast };
            alarms.Reset();
            Assert.False(alarms.Horn || alarms.Lamp || alarms.Relay);
            // Reset clears the three outputs and sets Oscillation back to Continuous, not to Fast.
            Assert.Equal(ScaleAlarms.Rate.Continuous, alarms.Oscillation);
        }

        [Fact]
        public void CabControlConnectsReportsAndDisconnects()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var cc = new CabControl("127.0.0.1", port);
            Assert.False(cc.IsConnected);
            cc.Connect();
            using (listener.AcceptTcpClient())
            {
                Assert.True(cc.IsConnected);
                cc.Disconnect();
                Assert.False(cc.IsConnected);
            }
            listener.Stop();
            // After the listener stops, a reconnect is refused, and the thrown Exception's message
            // names ConnectException.
            Assert.Contains("ConnectException", Assert.Throws<Exception>(() => cc.Connect()).Message);
        }
    }
}
