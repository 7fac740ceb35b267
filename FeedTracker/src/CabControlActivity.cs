/*
 * Drives an Android screen that mirrors a weighing indicator over a Bluetooth LE connection and
 * sends its front-panel keys back to it. OnCreate binds the weight text, three text lines, the
 * annunciator labels and six image buttons. OnResume subscribes to connection events and starts
 * timers, and OnPause undoes both. Each UiThreadUpdate call copies the CC_Data weight, lines and
 * annunciator flags onto the views, flipping _blinkState every pass so that flagged annunciators
 * flash. Five buttons send a command on click, but Zero must be held for two seconds, timed by a
 * stopwatch and polled by a 100 ms timer, before its command is sent.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Timers;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using FeedTracker.Extensions;
using Toolbar = Android.Support.V7.Widget.Toolbar;

// ReSharper disable InconsistentNaming
namespace FeedTracker
{
    /// <summary>
    /// Activity locked to portrait, acting as click listener for five keys and touch listener for
    /// the Zero key.
    /// </summary>
    [Activity(Label = "Cab Control", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class CabControlActivity : CabControlBaseActivity, View.IOnClickListener, View.IOnTouchListener
    {
        /// <summary>
        /// Polling period in milliseconds for checking how long Zero has been held; it is not the
        /// hold threshold, which is the two seconds tested in TimerZeroPressOnElapsed.
        /// </summary>
        protected const int Interval_ZeroPress = 100;

        /// <summary>
        /// Fires repeatedly while Zero is held, since System.Timers.Timer auto-resets by default,
        /// and raises Elapsed on a thread-pool thread, not the UI thread.
        /// </summary>
        private readonly Timer _timerZeroPress = new Timer();
        /// <summary>
        /// Measures the current Zero hold; OnTouch starts it on Down and resets it on Up or Cancel.
        /// </summary>
        private readonly Stopwatch _stopwatch = new Stopwatch();

        private TextView _textMain;
        private TextView _textConnection;

        private TextView _annColon23;
        private TextView _annColon45;
        private TextView _annPer34;
        private TextView _annPer45;
        private TextView _annPer56;
        private TextView _annMotion;
        private TextView _annId;
        private TextView _annLoad;
        private TextView _annNet;
        private TextView _annGross;
        private TextView _annTest;
        private TextView _annCal;
        private TextView _annLb;
        private TextView _annKg;

        private TextView _textLine1;
        private TextView _textLine2;
        private TextView _textLine3;

        private ImageButton _btnTare;
        private ImageButton _btnNetGross;
        private ImageButton _btnZero;
        private ImageButton _btnPrint;
        private ImageButton _btnHold;
        private ImageButton _btnEnter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.CabControl);

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.Title = "Cab Control";

            CC_Data.Initialize_CC(ref _tmpErr);

            var tfWeight = Typeface.CreateFromAsset(Assets, "fonts/Inconsolata-Regular.ttf");
            var tfAnnun = Typeface.CreateFromAsset(Assets, "fonts/Inconsolata-Bold.ttf");

            _textMain = FindViewById<TextView>(Resource.Id.textMain);
            _textMain.Typeface = tfWeight;

            _textConnection = FindViewById<TextView>(Resource.Id.textConnection);
            _textConnection.Typeface = tfAnnun;

            _textLine1 = FindViewById<TextView>(Resource.Id.textLine1);
            _textLine2 = FindViewById<TextView>(Resource.Id.textLine2);
            _textLine3 = FindViewById<TextView>(Resource.Id.textLine3);

            _annColon23 = FindViewById<TextView>(Resource.Id.textAnn9);
            _annColon45 = FindViewById<TextView>(Resource.Id.textAnn10);
            _annPer56 = FindViewById<TextView>(Resource.Id.textAnn11);
            _annPer45 = FindViewById<TextView>(Resource.Id.textAnn12);
            _annPer34 = FindViewById<TextView>(Resource.Id.textAnn13);

            _annMotion = FindViewById<TextView>(Resource.Id.textAnn3);
            _annId = FindViewById<TextView>(Resource.Id.textAnn4);
            _annLoad = FindViewById<TextView>(Resource.Id.textAnn5);
            _annNet = FindViewById<TextView>(Resource.Id.textAnn6);
            _annGross = FindViewById<TextView>(Resource.Id.textAnn7);
            _annTest = FindViewById<TextView>(Resource.Id.textAnn8);
            _annCal = FindViewById<TextView>(Resource.Id.textAnn14);
            _annLb = FindViewById<TextView>(Resource.Id.textAnn15);
            _annKg = FindViewById<TextView>(Resource.Id.textAnn16);

            _btnTare = FindViewById<ImageButton>(Resource.Id.btnTare);
            _btnNetGross = FindViewById<ImageButton>(Resource.Id.btnNetGross);
            _btnZero = FindViewById<ImageButton>(Resource.Id.btnZero);
            _btnPrint = FindViewById<ImageButton>(Resource.Id.btnPrint);
            _btnHold = FindViewById<ImageButton>(Resource.Id.btnHold);
            _btnEnter = FindViewById<ImageButton>(Resource.Id.btnEnter);

            // Every annunciator starts hidden, so nothing stale shows before the first
            // UiThreadUpdate decides each one's visibility from CC_Data.
            _annColon23.Visibility = ViewStates.Invisible;
            _annColon45.Visibility = ViewStates.Invisible;
            _annPer34.Visibility = ViewStates.Invisible;
            _annPer45.Visibility = ViewStates.Invisible;
            _annPer56.Visibility = ViewStates.Invisible;
            _annMotion.Visibility = ViewStates.Invisible;
            _annId.Visibility = ViewStates.Invisible;
            _annLoad.Visibility = ViewStates.Invisible;
            _annNet.Visibility = ViewStates.Invisible;
            _annGross.Visibility = ViewStates.Invisible;
            _annTest.Visibility = ViewStates.Invisible;
            _annCal.Visibility = ViewStates.Invisible;
            _annLb.Visibility = ViewStates.Invisible;
            _annKg.Visibility = ViewStates.Invisible;

            _textLine1.Text = string.Empty;
            _textLine2.Text = string.Empty;
            _textLine3.Text = string.Empty;

            _btnTare.SetOnClickListener(this);
            _btnNetGross.SetOnClickListener(this);
            _btnPrint.SetOnClickListener(this);
            _btnHold.SetOnClickListener(this);
            _btnEnter.SetOnClickListener(this);
            // Zero gets a touch listener rather than a click listener, because a hold needs
            // separate Down and Up events; a click arrives only after release, too late to time
            // the press.
            _btnZero.SetOnTouchListener(this);
        }

        //-----------------------------------------------------------------------------------------
        // Bluetooth Event Handlers
        //-----------------------------------------------------------------------------------------

        private void CabControlActivity_UpdateConnectionIndicator(string str)
        {
            // Posted to the UI thread because Btm events can arrive on other threads and views may
            // only be touched on the UI thread.
            RunOnUiThread(() =>
            {
                // A null or blank id covers the OnResume call where no device is connected, since
                // the null-conditional call then passes null.
                if (string.IsNullOrWhiteSpace(str))
                {
                    _textConnection.SetTextColor(_topconRed);
                    _textConnection.Text = "NO DEVICE CONNECTED";
                }
                else
                {
                    _textConnection.SetTextColor(_topconBlack);
                    _textConnection.Text = $"SCALEID: {str}";
                }
            });
        }

        private void CabControlActivity_EventWeightChangedHandler(string weight)
        {
            SetWeightTextColor(weight);
        }

        //-----------------------------------------------------------------------------------------
        // Lifecycle Overrides
        //-----------------------------------------------------------------------------------------

        protected override void OnResume()
        {
            base.OnResume();
            Log.Instance.Trace("CabControlActivity.OnResume");

            // Sets the label from the current connection right away, so it is correct before any
            // UpdateConnectionIndicator event arrives.
            CabControlActivity_UpdateConnectionIndicator(BaseActivity.Btm.CurrentConnectedDevice?.OnlyName());

            // initialize some labels
            CC_Data.Init_CC_Text("");

            KeepScreenOn(true);

            // Each subscription here has a matching removal in OnPause, so repeated resume/pause
            // cycles never stack duplicate handlers on the shared Btm object.
            BaseActivity.Btm.UpdateConnectionIndicator += CabControlActivity_UpdateConnectionIndicator;

            BaseActivity.Btm.DeviceConnectionLost += Btm_DeviceConnectionLost;
            BaseActivity.Btm.DeviceDisconnected += Btm_DeviceDisconnected;
            BaseActivity.Btm.DeviceConnected += Btm_DeviceConnected;

            ToggleTimers(true, false, false, false);
        }

        protected override void OnPause()
        {
            base.OnPause();

            BaseActivity.Btm.UpdateConnectionIndicator -= CabControlActivity_UpdateConnectionIndicator;

            BaseActivity.Btm.DeviceConnectionLost -= Btm_DeviceConnectionLost;
            BaseActivity.Btm.DeviceDisconnected -= Btm_DeviceDisconnected;
            BaseActivity.Btm.DeviceConnected -= Btm_DeviceConnected;

            // Stopping timers on pause keeps UI updates and a held Zero press from firing while
            // the screen is in the background.
            StopTimers();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        //-----------------------------------------------------------------------------------------
        private void Btm_DeviceConnectionLost(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceErrorEventArgs e)
        {
            SetNoConnection();
        }

        private void Btm_DeviceDisconnected(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs e)
        {
            SetNoConnection();
        }

        private void Btm_DeviceConnected(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs e)
        {
            // A new connection restarts the same timer set that OnResume starts.
            ToggleTimers(true, false, false, false);
        }

        /// <summary>
        /// Shared by lost and disconnected events; DisplayNoData makes the next UiThreadUpdate
        /// overwrite the CC_Data text with NoData.
        /// </summary>
        private void SetNoConnection()
        {
            ToggleTimers(false, false, true, false);
            DisplayNoData = true;
        }

        //-----------------------------------------------------------------------------------------
        // Initialize the Zero Timer (to measure how long the zero key is held)
        //-----------------------------------------------------------------------------------------
        protected override void InitializeTimers()
        {
            base.InitializeTimers();

            _timerZeroPress.Interval = Interval_ZeroPress; // 100ms
            // Subscribed here rather than in OnCreate, so the handler is attached when the base
            // class's timer setup runs.
            _timerZeroPress.Elapsed += TimerZeroPressOnElapsed;
        }

        private async void TimerZeroPressOnElapsed(object sender, ElapsedEventArgs elapsedEventArgs)
        {
            // With 100 ms polling the send happens between 2.0 and about 2.1 seconds into the
            // hold; a release at 1.9 s resets the stopwatch, so nothing is sent.
            if (_stopwatch.Elapsed >= TimeSpan.FromSeconds(2))
            {
                // Stopped before sending so a hold that keeps going past two seconds sends Zero
                // once, not once per 100 ms tick.
                _timerZeroPress.Stop();

                await SendKeyPressToIndicator(CmdZero);
            }
        }

        protected override void StopTimers()
        {
            base.StopTimers();
            _timerZeroPress.Stop();
        }

        //-----------------------------------------------------------------------------------------
        // UI THREAD LOGIC
        //-----------------------------------------------------------------------------------------

        // Set Weight Text Color to red if less than 0, black otherwise.
        protected override void SetWeightTextColor(string weight)
        {
            // int.TryParse accepts only whole numbers with an optional sign, so "-120" turns red,
            // while "-12.5", "" or NoData fail to parse and stay black.
            RunOnUiThread(() =>
             {
                 var txtColor = _topconBlack;
                 if (int.TryParse(weight, out var iWeight))
                     if (iWeight < 0)
                         txtColor = _topconRed;

                 _textMain.SetTextColor(txtColor);
                 // The decimal-point and colon annunciators sit inside the weight digits, so they
                 // are recoloured with the weight to keep the reading one colour.
                 _annPer34.SetTextColor(txtColor);
                 _annPer45.SetTextColor(txtColor);
                 _annPer56.SetTextColor(txtColor);
                 _annColon23.SetTextColor(txtColor);
                 _annColon45.SetTextColor(txtColor);
             });
        }

        protected override void UiThreadUpdate()
        {
            RunOnUiThread(() =>
            {
                try
                {
                    // While disconnected the NoData text is reapplied on every pass, overwriting
                    // whatever CC_Data held before the update below reads it.
                    if (DisplayNoData)
                        CC_Data.Init_CC_Text(NoData);

                    // Flipped once per call, so a blinking annunciator shows on one pass and hides
                    // on the next; its blink rate is half the update rate.
                    _blinkState = !_blinkState; // for blinky Measuring text

                    SetWeightTextColor(CC_Data.CC_Weight);

                    _textMain.Text = CC_Data.CC_Weight;
                    BlinkNoData(_textMain);

                    _textLine1.Text = CC_Data.CC_Line1;
                    _textLine2.Text = CC_Data.CC_Line2;
                    _textLine3.Text = CC_Data.CC_Line3;

                    // annunciator
                    SetVisibility(_annColon23, CC_Data.ANNUNCIATOR.COLON_23);
                    SetVisibility(_annColon45, CC_Data.ANNUNCIATOR.COLON_45);
                    SetVisibility(_annPer34, CC_Data.ANNUNCIATOR.PERIOD_34);
                    SetVisibility(_annPer45, CC_Data.ANNUNCIATOR.PERIOD_45);
                    SetVisibility(_annPer56, CC_Data.ANNUNCIATOR.PERIOD_56);

                    SetVisibility(_annMotion, CC_Data.ANNUNCIATOR.MOTION);
                    SetVisibility(_annId, CC_Data.ANNUNCIATOR.ID);
                    SetVisibility(_annLoad, CC_Data.ANNUNCIATOR.LOAD);

                    // NET and GROSS may only blink while real weight text is shown; with NoData
                    // displayed, a set pair of flags leaves them steadily visible.
                    var textIsSet = (_textMain.Text != NoData);
                    SetVisibility(_annNet, CC_Data.ANNUNCIATOR.NET, textIsSet);
                    SetVisibility(_annGross, CC_Data.ANNUNCIATOR.GROSS, textIsSet);

                    SetVisibility(_annTest, CC_Data.ANNUNCIATOR.TEST);
                    SetVisibility(_annCal, CC_Data.ANNUNCIATOR.CAL);
                    SetVisibility(_annLb, CC_Data.ANNUNCIATOR.lb);
                    SetVisibility(_annKg, CC_Data.ANNUNCIATOR.kg);
                }
                catch (Exception ex)
                {
                    // Any failure ends this pass early and the rest of the views keep their
                    // previous values until the next call.
                    Log.Instance.Warn(ex, "CabControlActivity.UiThreadUpdate: Exception occurred.");
                }
            });
        }

        // method for setting the controls to show the annunciator. Flash mode is for the measuring annunciator.
        private void SetVisibility(TextView tmpTV, CC_Data.ANNUNCIATOR tmpAnnun, bool blink = false)
        {
            try
            {
                // Visibility rules: positive flag clear hides the view; positive set and negative
                // clear blinks it; both set blinks only when blink is true and otherwise shows it
                // steadily. For example NET with both flags set and text present toggles each
                // pass.
                if (CC_Data.posAnnunciator[tmpAnnun])
                {
                    if (!CC_Data.negAnnunciator[tmpAnnun])
                        tmpTV.Visibility = _blinkState ? ViewStates.Visible : ViewStates.Invisible;
                    else if (blink)
                        tmpTV.Visibility = _blinkState ? ViewStates.Visible : ViewStates.Invisible;
                    else
                        tmpTV.Visibility = ViewStates.Visible;
                }
                else
                    tmpTV.Visibility = ViewStates.Invisible;
            }
            catch (Exception ex)
            {
                // If a lookup throws, the view keeps its current visibility and the failure is
                // only traced.
                Log.Instance.Trace(ex, $"CabControlActivity.SetVisibility: [{tmpAnnun}]");
            }
        }

        // Toggle our cab control buttons just for a tactile response
        private void ToggleButtonStates(bool enabled = true)
        {
            // Disables every key, Zero included, while a command is in flight so no second key
            // press can be sent before the first finishes.
            RunOnUiThread(() =>
            {
                _btnTare.Enabled = enabled;
                _btnTare.Clickable = enabled;

                _btnNetGross.Enabled = enabled;
                _btnNetGross.Clickable = enabled;

                _btnZero.Enabled = enabled;
                _btnZero.Clickable = enabled;

                _btnPrint.Enabled = enabled;
                _btnPrint.Clickable = enabled;

                _btnHold.Enabled = enabled;
                _btnHold.Clickable = enabled;

                _btnEnter.Enabled = enabled;
                _btnEnter.Clickable = enabled;

                var toggleStr = enabled ? "ENABLED" : "DISABLED";
                Log.Instance.Trace($"CabControlActivity.ToggleButtonStates: Buttons {toggleStr}");
            });
        }

        //-----------------------------------------------------------------------------------------
        // IOnClickListener Override and Event Handlers
        //-----------------------------------------------------------------------------------------
        public async void OnClick(View v)
        {
            // Buttons stay disabled across the await below and are re-enabled only after the send
            // task completes.
            ToggleButtonStates(false);

            var btn = v as ImageButton;
            // Only ImageButtons register for clicks in OnCreate, so any other view type here is
            // rejected with an exception.
            if (btn == null)
                throw new ArgumentNullException();

            btn.StartAnimation(aaButtonClick);

            var strCmd = string.Empty;
            // Zero has no case because it never registers for clicks; an unmatched id leaves
            // strCmd empty and the send is skipped.
            switch (btn.Id)
            {
                case Resource.Id.btnTare:
                    strCmd = CmdTare;
                    break;
                case Resource.Id.btnNetGross:
                    strCmd = CmdNetGross;
                    break;
                case Resource.Id.btnPrint:
                    strCmd = CmdPrint;
                    break;
                case Resource.Id.btnHold:
                    strCmd = CmdHold;
                    break;
                case Resource.Id.btnEnter:
                    strCmd = CmdEnter;
                    break;
            }

            if (!string.IsNullOrWhiteSpace(strCmd))
                await SendKeyPressToIndicator(strCmd);

            // Re-enables with the default argument of true.
            ToggleButtonStates();
        }

        //-----------------------------------------------------------------------------------
        // Send key presses to Topcon
        //-----------------------------------------------------------------------------------
        private Task SendKeyPressToIndicator(string cmdStr)
        {
            // serial number cycles 0 - 99, in addition to the command text.
            if (++_cmdCounter > 99)
                _cmdCounter = 0;

            // create the sendstring
            var command = $"{cmdStr}{_cmdCounter:0#}";

            // Runs the send on a thread pool thread so the UI thread is free while awaiting
            // callers wait for it to finish.
            return Task.Run(() => { return SendCmdToIndicator(command); });
        }

        //-----------------------------------------------------------------------------
        // IOnTouchListener Override and Event Handlers
        //-----------------------------------------------------------------------------

        //-----------------------------------------------------------------------------------
        // Zero Key Pressed / Released
        // The timer starts on KEYDOWN, and TimerZeroPressOnElapsed will call 
        //      ZERO once the elapsed time has been hit.
        //-----------------------------------------------------------------------------------
        public bool OnTouch(View v, MotionEvent e)
        {
            // Only ImageButtons register for touch in OnCreate, so any other view type here is
            // rejected with an exception.
            var btn = v as ImageButton;
            if (btn == null)
                throw new ArgumentNullException();

            // Returning false for other views leaves their touch events to normal handling.
            if (btn.Id != Resource.Id.btnZero)
                return false;

            switch (e.Action)
            {
                case MotionEventActions.Down:
                    // Dimming the button is the only visual feedback during the hold, and Up or
                    // Cancel restores it.
                    btn.Alpha = 0.5f;
                    // Start() resumes rather than restarts, so this relies on Up or Cancel having
                    // called Reset().
                    _stopwatch.Start();
                    _timerZeroPress.Start();
                    break;

                // A cancelled gesture ends the press as Up does; other actions leave the timer and
                // stopwatch as they are.
                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    btn.Alpha = 1.0f;
                    _stopwatch.Reset();
                    _timerZeroPress.Stop();
                    break;
            }

            // Returning true for Zero consumes the Down event, which Android requires before it
            // delivers the matching Up or Cancel to this listener.
            return true;
        }
    }
}
