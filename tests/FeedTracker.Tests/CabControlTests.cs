using System.Linq;
using System.Reflection;
using Android.Views;
using Android.Widget;
using Xunit;

namespace FeedTracker.Tests
{
    public class CabControlTests
    {
        /// <summary>
        /// Every Run starts on a fresh registered phone and connects to the indicator before its
        /// own commands.
        /// </summary>
        private static readonly string[] Connect = { "tap ACCEPT", "tap Cab Control", "menu", "tap Connect", "wait 300", "tap SIMIND01", "wait 800" };

        private static string Run(params string[] commands)
        {
            using (var phone = new Phone().Registered())
            {
                return phone.Run(Connect.Concat(commands).ToArray());
            }
        }

        /// <summary>The screens printed after each command from the first run of command on.</summary>
        private static string[] ScreensFrom(string output, string command)
        {
            // The trailing "\n" keeps "wait 10" from matching "wait 1000". Element 0 still holds
            // the command line, later ones start with the next command's text. A command absent
            // from output makes IndexOf -1, and Substring then throws.
            return output.Substring(output.IndexOf("> " + command + "\n")).Split(new[] { "\n> " }, System.StringSplitOptions.None);
        }

        [Fact]
        public void CabControlShowsTheScaleIdTheWeightAndItsLights()
        {
            // Waits differ by a millisecond only so that each names its own screen, since a lookup
            // takes the first run of a command.
            string output = Run("scale 1250", "wait 1000", "scale -40", "wait 1001");
            string screen = Phone.ScreenAfter(output, "wait 1000");
            Assert.Contains("textConnection TextView \"SCALEID: SIMIND01\"", screen);
            // Weight is right-aligned in six characters; a negative weight turns red (#FFFF0000).
            Assert.Contains("textMain TextView \"  1250\" color=#FF000000", screen);
            Assert.Contains("textAnn15 TextView \"lb\"", screen);
            Assert.Contains("textMain TextView \"   -40\" color=#FFFF0000", Phone.ScreenAfter(output, "wait 1001"));
        }

        [Fact]
        public void TheKeysTareSwitchNetGrossZeroAfterTwoSecondsAndHold()
        {
            // A refresh shows the frame of the poll before it, so a change shows within about a second.
            string output = Run("scale 1250", "wait 1000", "tap btnTare", "wait 1101", "wait 300", "wait 302", "scale 1300", "wait 1103",
                "tap btnNetGross", "wait 1104", "down btnZero", "wait 1000", "up btnZero", "wait 1105", "down btnZero", "wait 2200", "up btnZero", "wait 1106",
                "tap btnHold", "scale 1400", "wait 1107", "tap btnHold", "wait 1108");
            // Tare at 1250 makes the net weight 0.
            Assert.Contains("textMain TextView \"     0\"", Phone.ScreenAfter(output, "wait 1101"));
            // The NET light blinks, so three screens in a row are joined to catch a lit phase.
            Assert.Contains("textAnn6 TextView \"NET\"", string.Join("", ScreensFrom(output, "wait 1101").Take(3)));
            // 1300 on the scale less the 1250 tare gives 50 net.
            Assert.Contains("textMain TextView \"    50\"", Phone.ScreenAfter(output, "wait 1103"));
            Assert.Contains("textMain TextView \"  1300\"", Phone.ScreenAfter(output, "wait 1104"));
            // Zero held for 1000 ms does nothing; only the 2200 ms press in the next step zeroes.
            Assert.Contains("textMain TextView \"  1300\"", Phone.ScreenAfter(output, "wait 1105"));
            Assert.Contains("textMain TextView \"     0\"", Phone.ScreenAfter(output, "wait 1106"));
            // Hold freezes the display at 0 while the scale goes to 1400.
            Assert.Contains("textMain TextView \"     0\"", Phone.ScreenAfter(output, "wait 1107"));
            Assert.Contains("textLine1 TextView \"GROSS HOLD\"", Phone.ScreenAfter(output, "wait 1107"));
            // Released from hold: 1400 less the 1300 zeroed gives 100.
            Assert.Contains("textMain TextView \"   100\"", Phone.ScreenAfter(output, "wait 1108"));
        }

        [Fact]
        public void ScaleOffBlinksNoDataAndShowsNoDeviceConnected()
        {
            // Four screens 300 ms apart catch both blink phases: one with NO DATA, one with no
            // weight view at all.
            string output = Run("scale off", "wait 1000", "wait 300", "wait 300", "wait 300");
            var screens = ScreensFrom(output, "wait 1000").Take(4);
            Assert.All(screens, s => Assert.Contains("textConnection TextView \"NO DEVICE CONNECTED\" color=#FFFF0000", s));
            Assert.Contains(screens, s => s.Contains("textMain TextView \"NO DATA\""));
            Assert.Contains(screens, s => !s.Contains("textMain"));
        }

        [Fact]
        public void TheKeyCounterWrapsFrom99To0()
        {
            // The indicator takes a key only with a two-digit counter, so the 100th press counts only after the wrap.
            string output = Run(Enumerable.Repeat("tap btnPrint", 100).Concat(new[] { "wait 1000" }).ToArray());
            Assert.Contains("textLine3 TextView \"PRINT 100\"", Phone.ScreenAfter(output, "wait 1000"));
        }

        [Fact]
        public void ParseFillsTheDisplayFromAFrame()
        {
            // Fields: tag, weight, three text lines, then 14 digits for posAnnunciator and 14 for
            // negAnnunciator; lb is the one light set in both.
            Assert.True(CC_Data.Parse("<CC>   -40|NET|TARE 1250 LB||00000000100010|00000000000010"));
            Assert.Equal(new[] { "   -40", "NET", "TARE 1250 LB", "" }, new[] { CC_Data.CC_Weight, CC_Data.CC_Line1, CC_Data.CC_Line2, CC_Data.CC_Line3 });
            Assert.True(CC_Data.posAnnunciator[CC_Data.ANNUNCIATOR.NET] && !CC_Data.negAnnunciator[CC_Data.ANNUNCIATOR.NET]);
            Assert.True(CC_Data.posAnnunciator[CC_Data.ANNUNCIATOR.lb] && CC_Data.negAnnunciator[CC_Data.ANNUNCIATOR.lb]);
            Assert.False(CC_Data.posAnnunciator[CC_Data.ANNUNCIATOR.GROSS]);
        }

        [Theory]
        [InlineData("<XX>  1250|a|b|c|00000000000000|00000000000000")]
        [InlineData("<CC>  1250|a|b|00000000000000|00000000000000")]
        [InlineData("<CC>  1250|a|b|c|0000000000000|00000000000000")]
        [InlineData("<CC>  1250|a|b|c|00000000000000|0000000000000x")]
        [InlineData(null)]
        public void ParseRefusesWhatIsNotADisplayFrameAndKeepsTheDisplay(string payload)
        {
            // A known frame first, so the asserts can show a refused one left it untouched.
            CC_Data.Parse("<CC>     7|GROSS|||00000000010000|00000000010000");
            Assert.False(CC_Data.Parse(payload));
            Assert.Equal("     7", CC_Data.CC_Weight);
            Assert.True(CC_Data.posAnnunciator[CC_Data.ANNUNCIATOR.GROSS]);
        }

        [Theory]
        [InlineData(false, false, false, ViewStates.Invisible, ViewStates.Invisible)]
        [InlineData(true, false, false, ViewStates.Visible, ViewStates.Invisible)]
        [InlineData(true, true, false, ViewStates.Visible, ViewStates.Visible)]
        [InlineData(true, true, true, ViewStates.Visible, ViewStates.Invisible)]
        public void ALitLightBlinksUnlessAlsoInNegOrAskedToBlink(bool pos, bool neg, bool blink, ViewStates blinkOn, ViewStates blinkOff)
        {
            string error = null;
            // CC_Data is static; resetting it keeps lights set by other tests out of this one.
            CC_Data.Initialize_CC(ref error);
            CC_Data.posAnnunciator[CC_Data.ANNUNCIATOR.NET] = pos;
            CC_Data.negAnnunciator[CC_Data.ANNUNCIATOR.NET] = neg;
            var activity = new CabControlActivity();
            var light = new TextView(null, null);
            // Private members are reached by name; a rename fails here only at run time, as a null
            // from GetField or GetMethod.
            var blinkState = typeof(CabControlBaseActivity).GetField("_blinkState", BindingFlags.NonPublic | BindingFlags.Instance);
            var setVisibility = typeof(CabControlActivity).GetMethod("SetVisibility", BindingFlags.NonPublic | BindingFlags.Instance);
            // Select is lazy: the ToArray below runs it once, setting and reading the blink state
            // true, then false.
            var seen = new[] { true, false }.Select(state =>
            {
                blinkState.SetValue(activity, state);
                setVisibility.Invoke(activity, new object[] { light, CC_Data.ANNUNCIATOR.NET, blink });
                return light.Visibility;
            });
            Assert.Equal(new[] { blinkOn, blinkOff }, seen.ToArray());
        }
    }
}
