using System;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using FeedTracker.Extensions;
using Plugin.BLE.Abstractions.EventArgs;

namespace FeedTracker
{
    /// <summary>
    /// Live indicator display: polls the indicator for its display frame, keeps CC_Data filled
    /// from the replies and drives the refresh timers of the screens built on it.
    /// </summary>
    public abstract class CabControlBaseActivity : BaseActivity
    {
        /// <summary>
        /// Poll payload; the indicator answers with a display frame (see CC_Data.Parse).
        /// </summary>
        public const string CmdPoll = "<REQ_CC>";

        // Key payloads; SendKeyPressToIndicator appends the two-digit _cmdCounter.
        public const string CmdTare = "<KEY_TARE>";
        public const string CmdNetGross = "<KEY_NETGROSS>";
        public const string CmdPrint = "<KEY_PRINT>";
        public const string CmdHold = "<KEY_HOLD>";
        public const string CmdEnter = "<KEY_ENTER>";
        public const string CmdZero = "<KEY_ZERO>";

        /// <summary>
        /// Weight text shown while there is no data; not a number, so weight parsing fails.
        /// </summary>
        public const string NoData = "NO DATA";

        private const int RefreshInterval = 500;
        private const int MaxFrameLength = 512;

        protected string _tmpErr;
        protected int _cmdCounter;

        /// <summary>
        /// Flipped once per refresh tick by the subclasses' UiThreadUpdate.
        /// </summary>
        protected bool _blinkState;

        protected Color _topconRed;
        protected Color _topconBlack;
        protected ColorStateList _selvatroRed;
        protected ColorStateList _selvatroGreen3;
        protected ColorStateList _selvatroBlack;
        protected ColorStateList _selvatroWhite;

        /// <summary>
        /// Makes each refresh show NoData; cleared by fresh data or a new connection.
        /// </summary>
        protected bool DisplayNoData { get; set; }

        // The 1st and 3rd timers of ToggleTimers.
        private Timer _timerRefresh;
        private Timer _timerNoConnection;

        private readonly object _rxLock = new object();
        private string _rxBuffer = string.Empty;
        private volatile bool _polling;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _topconRed = ColorOf(Resource.Color.topconRed);
            _topconBlack = ColorOf(Resource.Color.topconBlack);
            _selvatroRed = ColorStateList.ValueOf(ColorOf(Resource.Color.selvatroRed));
            _selvatroGreen3 = ColorStateList.ValueOf(ColorOf(Resource.Color.selvatroGreen3));
            _selvatroBlack = ColorStateList.ValueOf(ColorOf(Resource.Color.selvatroBlack));
            _selvatroWhite = ColorStateList.ValueOf(ColorOf(Resource.Color.selvatroWhite));

            // Once per activity. This runs before the subclass's SetContentView, so it only
            // creates the timers; ToggleTimers starts them from OnResume.
            InitializeTimers();
        }

        protected override void OnResume()
        {
            base.OnResume();
            Btm.DataReceivedHandler += Btm_DataReceived;
            Btm.DeviceConnected += Btm_Connected;
        }

        protected override void OnPause()
        {
            base.OnPause();
            Btm.DataReceivedHandler -= Btm_DataReceived;
            Btm.DeviceConnected -= Btm_Connected;
        }

        private Color ColorOf(int id)
        {
            return new Color(ContextCompat.GetColor(this, id));
        }

        protected virtual void InitializeTimers()
        {
            _timerRefresh = NewTimer(RefreshInterval, RefreshElapsed);
            _timerNoConnection = NewTimer(RefreshInterval, (s, e) => UiThreadUpdate());
        }

        private static Timer NewTimer(int interval, ElapsedEventHandler handler)
        {
            var timer = new Timer(interval);
            timer.Elapsed += handler;
            return timer;
        }

        /// <summary>
        /// Selects the running timers: refresh (poll the indicator, then UiThreadUpdate) and no
        /// connection (UiThreadUpdate only, with DisplayNoData). No screen selects the 2nd or 4th
        /// timer, so those flags select nothing. All false leaves the screen idle.
        /// </summary>
        protected void ToggleTimers(bool refresh, bool timer2, bool noConnection, bool timer4)
        {
            _timerRefresh.Enabled = refresh;
            _timerNoConnection.Enabled = noConnection;
        }

        protected virtual void StopTimers()
        {
            ToggleTimers(false, false, false, false);
        }

        private async void RefreshElapsed(object sender, ElapsedEventArgs e)
        {
            UiThreadUpdate();

            // A poll still waiting for its write is not doubled.
            if (!_polling)
            {
                _polling = true;
                await SendCmdToIndicator(CmdPoll);
                _polling = false;
            }
        }

        /// <summary>
        /// Called on each refresh tick; overrides marshal to the UI thread themselves.
        /// </summary>
        protected virtual void UiThreadUpdate()
        {
        }

        protected virtual void SetWeightTextColor(string weight)
        {
        }

        /// <summary>
        /// Called after each display frame has been stored in CC_Data (not on the UI thread).
        /// </summary>
        protected virtual void PostProcessCcData()
        {
        }

        /// <summary>
        /// Blinks the view with _blinkState while it shows NoData, and shows it steady otherwise.
        /// </summary>
        protected void BlinkNoData(TextView tv)
        {
            tv.Visibility = tv.Text == NoData && !_blinkState ? ViewStates.Invisible : ViewStates.Visible;
        }

        /// <summary>
        /// Sends DLE cmd ETX checksum EOT; false when there is no link or the write fails.
        /// </summary>
        protected Task<bool> SendCmdToIndicator(string cmd)
        {
            if (!Btm.IsConnected || Btm.TX == null)
            {
                return Task.FromResult(false);
            }

            var frame = Control_Chars.dle + cmd + Control_Chars.etx + cmd.Check_Sum() + Control_Chars.eot;
            return Btm.SendBytes(Encoding.ASCII.GetBytes(frame));
        }

        private void Btm_Connected(object sender, DeviceEventArgs e)
        {
            lock (_rxLock)
            {
                _rxBuffer = string.Empty;
            }

            DisplayNoData = false;
        }

        /// <summary>
        /// Collects the notifications into frames (DLE ... EOT) and stores each display frame
        /// with a good checksum in CC_Data; handshakes and other frames are skipped.
        /// </summary>
        private void Btm_DataReceived(object sender, CharacteristicUpdatedEventArgs e)
        {
            lock (_rxLock)
            {
                _rxBuffer += e.Characteristic.StringValue;

                int start, end;
                while ((start = _rxBuffer.IndexOf(Control_Chars.dle, StringComparison.Ordinal)) > -1
                       && (end = _rxBuffer.IndexOf(Control_Chars.eot, start, StringComparison.Ordinal)) > -1)
                {
                    ProcessFrame(_rxBuffer.Substring(start + 1, end - start - 1));
                    _rxBuffer = _rxBuffer.Substring(end + 1);
                }

                // Keep only a frame still arriving.
                _rxBuffer = start < 0 || _rxBuffer.Length - start > MaxFrameLength ? string.Empty : _rxBuffer.Substring(start);
            }
        }

        private void ProcessFrame(string frame)
        {
            // frame = payload ETX checksum(2)
            var etx = frame.Length - 3;
            if (etx < 0 || frame.Substring(etx, 1) != Control_Chars.etx)
            {
                return;
            }

            var payload = frame.Substring(0, etx);
            if (frame.Substring(etx + 1) == payload.Check_Sum() && CC_Data.Parse(payload))
            {
                DisplayNoData = false;
                PostProcessCcData();
            }
        }
    }
}
