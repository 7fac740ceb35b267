// The simulated scale indicator (stands in for the indicator at the mixer): a BRSP peripheral answering the app's frames from its own state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using FeedTracker;
using FeedTracker.Btle;
using FeedTracker.Extensions;
using Plugin.BLE.Simulation;

namespace Indicator
{
    internal class ScaleIndicator : Peripheral
    {
        private static readonly Guid Brsp = new Guid(BtleManager.StrGuidBrspService);
        private static readonly Guid Mode = new Guid("a87988b9-694c-479c-900e-95dfa6c00a24");
        private static readonly Guid Tx = new Guid("bf03260c-7205-4c25-af43-93b1c299d159");
        private static readonly Guid Rx = new Guid("18cda784-4bd3-4370-85bb-bfed91ec86af");
        private static readonly Guid Rts = new Guid("fdd6b4d3-046d-4330-bdec-1fd0c90cb43b");

        private static readonly string Ack = Control_Chars.dle + Control_Chars.ack + Control_Chars.eot + Control_Chars.cr + Control_Chars.lf;
        private static readonly string Nak = Control_Chars.dle + Control_Chars.nak + Control_Chars.eot + Control_Chars.cr + Control_Chars.lf;
        private static readonly string[] Keys =
        {
            CabControlBaseActivity.CmdTare, CabControlBaseActivity.CmdNetGross, CabControlBaseActivity.CmdZero,
            CabControlBaseActivity.CmdPrint, CabControlBaseActivity.CmdHold, CabControlBaseActivity.CmdEnter
        };

        private const double KgPerLb = 0.45359237;
        private static readonly TimeSpan MotionTime = TimeSpan.FromSeconds(1);
        private static readonly TimeSpan RecordTime = TimeSpan.FromMilliseconds(600);

        private readonly object _lock = new object();
        private List<XElement> _settings;
        private List<string> _loads;
        private List<string> _history;
        private string _received = string.Empty;
        private bool _dataMode;

        // The weighing state, in pounds: what lies on the load cells, the zero reference and the tare.
        private double _cells;
        private double _zero;
        private double _tare;
        private bool _net;
        private string _held;
        private string _message;
        private int _prints;
        private DateTime _changed = DateTime.MinValue;

        /// <param name="wifiPort">The TCP port of its Wi-Fi side on 127.0.0.1 (0: any free port).</param>
        public ScaleIndicator(int wifiPort) : base("SIMIND01", new Guid("00000000-0000-0000-0000-001ec0a10001"), 100)
        {
            AddService(Brsp, new[] { Tx, Rx, Mode, Rts }, Rx, Rts);
            Wifi = new WifiLink(this, wifiPort);
        }

        public WifiLink Wifi { get; }

        /// <summary>Fills its memory from the data file: settings and RPM records.</summary>
        public void Load(string file)
        {
            var root = XElement.Load(file);
            lock (_lock)
            {
                _settings = root.Elements("Setting").ToList();
                _loads = root.Elements("RR").Select(e => e.Value).ToList();
                _history = root.Elements("LR").Select(e => e.Value).ToList();
            }
        }

        /// <summary>Power on: the display starts in gross with no tare, hold or message.</summary>
        public void PowerOn()
        {
            lock (_lock)
            {
                _tare = 0;
                _net = false;
                _held = null;
                _message = string.Empty;
            }

            PoweredOn = true;
            Wifi.Start();
        }

        public void PowerOff()
        {
            PoweredOn = false;
            Wifi.Stop();
        }

        /// <summary>Puts a weight (in the units shown) on the load cells.</summary>
        public void Weigh(double weight)
        {
            lock (_lock)
            {
                var cells = weight / Factor;
                if (cells != _cells)
                {
                    _cells = cells;
                    _changed = DateTime.UtcNow;
                }
            }
        }

        protected override void OnConnected()
        {
            lock (_lock)
            {
                _received = string.Empty;
                _dataMode = false;
            }
        }

        protected override void OnWrite(Guid characteristic, byte[] data)
        {
            var replies = new StringBuilder();
            lock (_lock)
            {
                if (characteristic == Mode)
                {
                    _dataMode = data.Length > 0 && data[0] == 0x01;
                    return;
                }

                if (characteristic != Tx || !_dataMode)
                {
                    return;
                }

                _received += Encoding.ASCII.GetString(data);
                int eot;
                while ((eot = _received.IndexOf(Control_Chars.eot, StringComparison.Ordinal)) >= 0)
                {
                    replies.Append(Receive(_received.Substring(0, eot)));
                    _received = _received.Substring(eot + 1);
                }
            }

            var reply = replies.ToString();
            if (reply.StartsWith("<RR>", StringComparison.Ordinal) || reply.StartsWith("<LR>", StringComparison.Ordinal))
            {
                SendLog(reply);
            }
            else
            {
                Send(reply);
            }
        }

        /// <summary>A log dump leaves a record at a time, each read from its memory in RecordTime; the end marker follows the last.</summary>
        private async void SendLog(string dump)
        {
            var records = dump.Split(Control_Chars.etx[0]);
            for (var i = 0; i < records.Length - 1; i++)
            {
                await Task.Delay(RecordTime);
                Send(records[i] + Control_Chars.etx + (i == records.Length - 2 ? records[i + 1] : string.Empty));
            }
        }

        /// <summary>The reply goes out as notifications on RX, split to the link's MTU.</summary>
        private void Send(string reply)
        {
            var bytes = Encoding.ASCII.GetBytes(reply);
            for (var i = 0; i < bytes.Length; i += Mtu - 3)
            {
                Notify(Rx, bytes.Skip(i).Take(Mtu - 3).ToArray());
            }
        }

        /// <summary>Answers one frame (DLE payload ETX checksum, EOT removed); empty when there is nothing to answer.</summary>
        internal string Receive(string frame)
        {
            lock (_lock)
            {
                var dle = frame.LastIndexOf(Control_Chars.dle, StringComparison.Ordinal);
                var etx = frame.LastIndexOf(Control_Chars.etx, StringComparison.Ordinal);
                if (dle < 0 || etx < dle)
                {
                    return string.Empty;
                }

                var payload = frame.Substring(dle + 1, etx - dle - 1);
                var good = frame.Substring(etx + 1) == payload.Check_Sum();
                var key = Keys.FirstOrDefault(k => payload.StartsWith(k, StringComparison.Ordinal));
                if (key != null)
                {
                    // A key frame with a bad checksum is ignored: a key is never pressed on a doubt.
                    return !good ? string.Empty : Press(key, payload.Substring(key.Length)) ? Ack : Nak;
                }

                if (!good)
                {
                    return Nak;
                }

                if (payload == CabControlBaseActivity.CmdPoll)
                {
                    return DisplayFrame();
                }

                if (payload == "<REQ_ALL>")
                {
                    return string.Concat(_settings.Select(s => s.ToString(SaveOptions.DisableFormatting))) + BaseActivity.strEnd;
                }

                if (payload.StartsWith("<REQ_SET>", StringComparison.Ordinal))
                {
                    return Setting(payload.Substring(9))?.ToString(SaveOptions.DisableFormatting) + BaseActivity.strEnd;
                }

                if (payload.StartsWith("<SET_SETTING>", StringComparison.Ordinal))
                {
                    return Store(payload.Substring(13)) ? Ack : Nak;
                }

                if (payload == "<RRL3L>")
                {
                    return string.Concat(_loads.Select(r => "<RR>" + r + Control_Chars.etx)) + BaseActivity.strEnd;
                }

                if (payload == "<RRALR>")
                {
                    return string.Concat(_history.Select(r => "<LR>" + r + Control_Chars.etx)) + BaseActivity.strEnd;
                }

                return Nak;
            }
        }

        private XElement Setting(string id)
        {
            return _settings.FirstOrDefault(s => (string)s.Element("Id") == id);
        }

        private string SettingValue(string id)
        {
            return (string)Setting(id)?.Element("CValue");
        }

        /// <summary>Stores the CValue of a pushed setting; false for a code it does not have.</summary>
        private bool Store(string xml)
        {
            try
            {
                var pushed = XElement.Parse(xml);
                var setting = Setting((string)pushed.Element("Id"));
                if (setting == null)
                {
                    return false;
                }

                setting.SetElementValue("CValue", (string)pushed.Element("CValue") ?? string.Empty);
                return true;
            }
            catch (System.Xml.XmlException)
            {
                return false;
            }
        }

        private bool Kg => SettingValue("1001") == "1";

        private double Factor => Kg ? KgPerLb : 1;

        /// <summary>The display division from its setting (1 when unset).</summary>
        private double Division
        {
            get
            {
                var values = ((string)Setting("1002")?.Element("Values") ?? string.Empty).Split(',');
                int.TryParse(SettingValue("1002"), out var index);
                return index >= 0 && index < values.Length && double.TryParse(values[index], NumberStyles.Float, CultureInfo.InvariantCulture, out var division) && division > 0 ? division : 1;
            }
        }

        /// <summary>A weight in pounds as the 6-character display shows it: units, division, right-aligned.</summary>
        private string Show(double pounds)
        {
            var text = ((long)(Math.Round(pounds * Factor / Division, MidpointRounding.AwayFromZero) * Division)).ToString(CultureInfo.InvariantCulture);
            return text.Length > 6 ? "  OVER" : text.PadLeft(6);
        }

        private bool Press(string key, string counter)
        {
            if (counter.Length != 2 || !counter.All(char.IsDigit))
            {
                return false;
            }

            var gross = _cells - _zero;
            if (key == CabControlBaseActivity.CmdTare)
            {
                _tare = gross;
                _net = true;
                _message = "TARE";
            }
            else if (key == CabControlBaseActivity.CmdNetGross)
            {
                _net = !_net;
            }
            else if (key == CabControlBaseActivity.CmdZero)
            {
                _zero = _cells;
                _message = "ZERO";
            }
            else if (key == CabControlBaseActivity.CmdPrint)
            {
                _message = "PRINT " + ++_prints;
            }
            else if (key == CabControlBaseActivity.CmdHold)
            {
                _held = _held == null ? Show(gross - (_net ? _tare : 0)) : null;
            }
            else
            {
                // Enter accepts the message shown, which clears it.
                _message = string.Empty;
            }

            return true;
        }

        /// <summary>DLE &lt;CC&gt;W|L1|L2|L3|P|N ETX checksum EOT, from the weighing state.</summary>
        private string DisplayFrame()
        {
            var gross = _cells - _zero;
            var weight = _held ?? Show(gross - (_net ? _tare : 0));
            var line1 = (_net ? "NET" : "GROSS") + (_held != null ? " HOLD" : string.Empty);
            var line2 = _tare != 0 ? $"TARE {Show(_tare).Trim()} {(Kg ? "KG" : "LB")}" : string.Empty;
            var lit = new HashSet<CC_Data.ANNUNCIATOR> { _net ? CC_Data.ANNUNCIATOR.NET : CC_Data.ANNUNCIATOR.GROSS, Kg ? CC_Data.ANNUNCIATOR.kg : CC_Data.ANNUNCIATOR.lb };
            if (DateTime.UtcNow - _changed < MotionTime)
            {
                lit.Add(CC_Data.ANNUNCIATOR.MOTION);
            }

            // Lit annunciators are steady: set in both pos and neg.
            var states = string.Concat(Enum.GetValues(typeof(CC_Data.ANNUNCIATOR)).Cast<CC_Data.ANNUNCIATOR>().Select(a => lit.Contains(a) ? "1" : "0"));
            var payload = CC_Data.DisplayTag + $"{weight}|{line1}|{line2}|{_message}|{states}|{states}";
            return Control_Chars.dle + payload + Control_Chars.etx + payload.Check_Sum() + Control_Chars.eot;
        }
    }
}
