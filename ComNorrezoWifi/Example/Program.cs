// An example of the Wi-Fi bindings library's calls, made as its caller makes them. It is not a test.
// Every value printed is read from the Java side (com.norrezo.wifi) through JNI.
using System;
using System.Linq;
using Indicator;

namespace Com.Norrezo.Wifi.Example
{
    public static class Program
    {
        /// <summary>
        /// Runs the link, enum, alarm and annunciator calls in a fixed order, printing after each
        /// step so that the states before and after can be compared line by line.
        /// </summary>
        public static void Main()
        {
            // The simulated indicator, switched on, takes Wi-Fi connections on 127.0.0.1.
            SimulatedIndicator.Install();

            // The port is taken from the simulated indicator, so the wrapper dials the same
            // address and port that the indicator installed just above is listening on.
            CabControl cc = new CabControl("127.0.0.1", SimulatedIndicator.WifiPort);
            // IsConnected is read before Connect, after Connect and after Disconnect, so the three
            // printed lines show the state that each call leaves.
            Console.WriteLine($"CabControl.IsConnected before Connect: {cc.IsConnected}");
            cc.Connect();
            Console.WriteLine($"CabControl.IsConnected after Connect: {cc.IsConnected}");
            cc.Disconnect();
            Console.WriteLine($"CabControl.IsConnected after Disconnect: {cc.IsConnected}");

            // Each constant is printed through its ToString, joined with commas in the order
            // Values() returns them.
            Console.WriteLine("Models.Values(): " + string.Join(", ", Models.Values().Select(m => m.ToString())));
            Console.WriteLine("ScaleCommands.CC.Values(): " + string.Join(", ", ScaleCommands.CC.Values().Select(c => c.ToString())));
            Console.WriteLine($"Countries.ValueOf(\"NEW_ZEALAND\"): {Countries.ValueOf("NEW_ZEALAND")}");
            try
            {
                // The result is discarded; catching Exception keeps the example running if the
                // name is rejected, and prints the message in place of a value.
                Countries.ValueOf("ATLANTIS");
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Countries.ValueOf(\"ATLANTIS\"): {ex.Message}");
            }

            // Lamp is left out of the initializer, so the first print shows its starting value
            // next to the three that were set.
            ScaleAlarms alarms = new ScaleAlarms { Horn = true, Relay = true, Oscillation = ScaleAlarms.Rate.Fast };
            PrintAlarms("set", alarms);
            alarms.Reset();
            PrintAlarms("after Reset", alarms);

            // Positive and negative flags are set together, so the prints after ResetPositive and
            // ResetAll show which of the four each reset leaves on.
            ScaleAnnunciators lights = new ScaleAnnunciators { Lb5Pos = true, NetDown1Pos = true, Lb5Neg = true, MotionUp1Neg = true };
            PrintLights("set", lights);
            lights.ResetPositive();
            PrintLights("after ResetPositive", lights);
            lights.ResetAll();
            PrintLights("after ResetAll", lights);
        }

        private static void PrintAlarms(string when, ScaleAlarms alarms)
        {
            Console.WriteLine($"ScaleAlarms {when}: Horn={alarms.Horn} Lamp={alarms.Lamp} Relay={alarms.Relay} Oscillation={alarms.Oscillation}");
        }

        private static void PrintLights(string when, ScaleAnnunciators lights)
        {
            // lb+, net+, lb- and motion- are short labels for the four properties set in Main; no
            // other light is printed.
            Console.WriteLine($"ScaleAnnunciators {when}: lb+={lights.Lb5Pos} net+={lights.NetDown1Pos} lb-={lights.Lb5Neg} motion-={lights.MotionUp1Neg}");
        }
    }
}
