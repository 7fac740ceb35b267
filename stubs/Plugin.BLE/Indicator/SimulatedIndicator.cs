// The launcher's handle on the simulated scale indicator (stands in for the person at the mixer).
using System;
using System.Globalization;
using System.IO;
using Plugin.BLE.Simulation;

namespace Indicator
{
    public static class SimulatedIndicator
    {
        private static ScaleIndicator _indicator;

        /// <summary>The TCP port its Wi-Fi side listens on ($INDICATOR_PORT, else the free one it took).</summary>
        public static int WifiPort => _indicator.Wifi.Port;

        /// <summary>Puts the indicator, switched on, in range of the phone; its memory comes from $INDICATOR_DATA or settings.xml beside this assembly.</summary>
        public static void Install()
        {
            if (_indicator == null)
            {
                int.TryParse(Environment.GetEnvironmentVariable("INDICATOR_PORT"), out var port);
                _indicator = new ScaleIndicator(port);
                Peripheral.Register(_indicator);
            }
            else if (_indicator.PoweredOn)
            {
                _indicator.PowerOff();
            }

            _indicator.Load(Environment.GetEnvironmentVariable("INDICATOR_DATA") ?? Path.Combine(Path.GetDirectoryName(typeof(SimulatedIndicator).Assembly.Location), "settings.xml"));
            _indicator.PowerOn();
        }

        /// <summary>The launcher's `scale` command: `on`, `off`, or the weight on the load cells in the units shown.</summary>
        public static void Scale(string arg)
        {
            switch (arg?.Trim().ToLowerInvariant())
            {
                case "on":
                    if (!_indicator.PoweredOn)
                    {
                        _indicator.PowerOn();
                    }

                    break;
                case "off":
                    _indicator.PowerOff();
                    break;
                default:
                    if (!double.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out var weight))
                    {
                        throw new ArgumentException("usage: scale <weight>|on|off");
                    }

                    _indicator.Weigh(weight);
                    break;
            }
        }
    }
}
