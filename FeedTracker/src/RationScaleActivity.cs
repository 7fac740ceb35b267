using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace FeedTracker
{
    /// <summary>
    /// Drives loading of ingredients ("I" lines) and unloading of pen groups ("P" lines) against
    /// live indicator weight, optionally advancing automatically after a delay within tolerance.
    /// </summary>
    [Activity(Label = "RationScaleActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RationScaleActivity : CabControlBaseActivity
    {
        CountdownTimer _batchDelayCountdown;

        Button _btnIngredient;
        Spinner _spinnerIngPen;
        ImageButton _btnEnter, _btnCancel;
        TextView _tvWeight;
        TextView _tvStatus;
        TextView _tvDelayCountDown;
        TextView _tvOver;
        TextView _tvScale;
        TextView _tvRecipeName;
        ProgressBar _progressBar1;

        /// <summary>
        /// Written on the tare task and read on the UI thread, hence volatile. Holds the negated
        /// scale reading at tare time, e.g. scale 120 gives -120.
        /// </summary>
        volatile int _tareWt;
        /// <summary>
        /// Set true whenever the spinner is rebuilt, so every new line re-tares before weights are
        /// shown.
        /// </summary>
        volatile bool _tareRequired;
        volatile bool _obtainingTare;
        /// <summary>
        /// Set by the countdown's expiry on a timer thread and consumed on the UI thread in
        /// UiThreadUpdate.
        /// </summary>
        volatile bool _performingAdvance;

        const string StrLoading = "Loading...";
        const string StrUnloading = "Unloading...";
        
        List<IFeedSheet> _currentList;
        volatile IFeedSheet _selectedFeedSheet;

        int? _scaleWeight;

        /// <summary>
        /// Once true it stays true, so the change-over toast is shown only once per activity.
        /// </summary>
        bool loadingGroups;

        volatile bool blinkState;

        #region Lifecycle events and methods

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.RationScale);

            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.Title = "Load/Unload";

            // Must run before any weight is read, since GetScaleWeight parses CC_Data.CC_Weight.
            CC_Data.Initialize_CC(ref _tmpErr);

            _spinnerIngPen = FindViewById<Spinner>(Resource.Id.spinner1);
            _btnIngredient = FindViewById<Button>(Resource.Id.btnIng);
            _btnEnter = FindViewById<ImageButton>(Resource.Id.btnEnter1);
            _btnCancel = FindViewById<ImageButton>(Resource.Id.btnCancel);
            _tvWeight = FindViewById<TextView>(Resource.Id.tvWeight);
            _progressBar1 = FindViewById<ProgressBar>(Resource.Id.progressBar1);
            _tvStatus = FindViewById<TextView>(Resource.Id.tvStatus);
            _tvDelayCountDown = FindViewById<TextView>(Resource.Id.tvCountdown);
            _tvOver = FindViewById<TextView>(Resource.Id.tvOver);
            _tvScale = FindViewById<TextView>(Resource.Id.textViewScale);
            _tvRecipeName = FindViewById<TextView>(Resource.Id.txtRecipeName);

            _tvRecipeName.Text = TheBatch.RecipeName;

            _spinnerIngPen.ItemSelected += _spinnerIngPen_ItemSelected;
            _btnIngredient.Click += _btnIngredient_Click;
            _btnEnter.Click += _btnEnter_Click;
            _btnCancel.Click += _btnCancel_Click;


            InitializeControls();
        }

        /// <summary>
        /// Method to initialize the UI controls to their launch status (nothing loaded...)
        /// </summary>
        private void InitializeControls()
        {
            _tvWeight.Text = string.Empty;
            _progressBar1.Progress = 0;
            _tvStatus.Text = StrLoading;
            _tvDelayCountDown.Text = string.Empty;

            InitSpinner();
        }

        /// <summary>
        /// Method to initialize the spinner based on the batch's working list
        /// </summary>
        private void InitSpinner()
        {
            // Rebuilding the list means a new line is about to be worked, so the next update takes
            // a fresh tare first.
            _tareRequired = true;
            _currentList = TheBatch.GetWorkingList();

            // Show toast when ingredient loading is complete
            // but before starting to unload pens...
            if (!loadingGroups)
            {
                // The working list is taken to hold pen lines only after all ingredients are done,
                // so the first "P" seen marks the switch.
                loadingGroups = _currentList.Any(i => i.LineType == "P");
                if (loadingGroups)
                {
                    Log.Instance.Trace("RationScaleActivity.InitSpinner: Begin loading pens");
                    Toast.MakeText(this, "Ingredients are complete--Beginning groups", ToastLength.Short).Show();
                }
            }

            Log.Instance.Debug($"RationScaleActivity.InitSpinner: {_currentList.Count} items remaining...");

            var adapter = new ArrayAdapter<IFeedSheet>(this, Resource.Layout.spinner_ing_pen,
                _currentList);
            adapter.SetDropDownViewResource(Resource.Layout.spinner_ing_pen);
            // Resetting the adapter fires ItemSelected for position 0, which sets
            // _selectedFeedSheet; with an empty list no selection is made.
            _spinnerIngPen.Adapter = adapter;
        }
         
        protected override void OnResume()
        {
            base.OnResume();

            // Added to address non-resetting issue, 6/28/2017
            KeepScreenOn(true);

            // Subscribed on resume and removed on pause so a paused activity never reacts to
            // connection changes or stays referenced by Btm.
            Btm.DeviceConnectionLost += Btm_DeviceConnectionLost;
            Btm.DeviceDisconnected += Btm_DeviceDisconnected;
            Btm.DeviceConnected += Btm_DeviceConnected;

            ToggleTimers(true, false, false, false);
        }

        protected override void OnPause()
        {
            base.OnPause();

            Btm.DeviceConnectionLost -= Btm_DeviceConnectionLost;
            Btm.DeviceDisconnected -= Btm_DeviceDisconnected;
            Btm.DeviceConnected -= Btm_DeviceConnected;

            StopTimers();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }
        #endregion

        #region Bluetooth connect/disconnect events
        /// <summary>
        /// Runs on a Bluetooth callback thread, so UI changes go through RunOnUiThread.
        /// </summary>
        private void Btm_DeviceConnectionLost(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceErrorEventArgs e)
        {
            ToggleTimers(false, false, false, false);

            RunOnUiThread(() =>
            {
                _progressBar1.Indeterminate = true;
                _tvStatus.Text = "Connection to indicator lost...";
            });
        }

        private void Btm_DeviceDisconnected(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs e)
        {
            ToggleTimers(false, false, false, false);

            RunOnUiThread(() =>
            {
                _progressBar1.Indeterminate = true;
                _tvStatus.Text = "Disconnected from indicator";
            });
        }

        private void Btm_DeviceConnected(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs e)
        {
            SetProgressIndeterminate(false);
            ToggleTimers(true, false, false, false);
        }

        private void SetProgressIndeterminate(bool indeterminate = true)
        {
            RunOnUiThread(() =>
            {
                _progressBar1.Indeterminate = indeterminate;
            });
        }
        #endregion

        #region Spinner control and event handlers
        /// <summary>
        /// Event handler for selecting a new item in Spinner
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _spinnerIngPen_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // e.Position indexes _currentList, which must be the same list the adapter was built
            // from.
            _selectedFeedSheet = _currentList.ElementAt(e.Position);
            Log.Instance.Debug($"RationScaleActivity.ItemSelected: [{_selectedFeedSheet.Ing_Pen}]");

            _btnIngredient.Text = $"{_selectedFeedSheet.ToString()}: {_selectedFeedSheet.WtAdjusted}";

            // The bar's maximum is the target weight, so progress is how much of the target has
            // been moved.
            _progressBar1.Max = _selectedFeedSheet.WtAdjusted;
        }
        #endregion

        #region Button enter/cancel event handlers

        private void _btnIngredient_Click(object sender, EventArgs e)
        {
            _spinnerIngPen.PerformClick();
        }

        private void _btnEnter_Click(object sender, System.EventArgs e)
        {
            _btnEnter.StartAnimation(aaButtonClick);
            DoAdvance();
        }
        #endregion

        #region Timer methods to define and stop timers, and handle batch advancing
        /// <summary>
        /// Initialize timers 
        /// </summary>
        protected override void InitializeTimers()
        {
            base.InitializeTimers();

            // The delay is read once here; a change to the setting takes effect only when timers
            // are initialized again.
            _batchDelayCountdown = new CountdownTimer(TheBatch.AdvanceDelay);

            // Only raises a flag; the advance itself happens on the UI thread in the next
            // UiThreadUpdate, since this runs on a timer thread.
            _batchDelayCountdown.TimeExpired += () =>
            {
                Log.Instance.Trace($"RationScaleActivity._batchDelayCountdown_TimerExpired");
                _performingAdvance = true;
            };
        }

        /// <summary>
        /// Stop Timers method, overridden to also stop the batch delay countdown
        /// </summary>
        protected override void StopTimers()
        {
            base.StopTimers();

            _batchDelayCountdown.Stop();
        }

        private void DoAdvance()
        {
            Log.Instance.Trace("RationScaleActivity.DoAdvance: STARTED");

            // An advance by Enter ends a running countdown, so it cannot expire on the next line.
            _batchDelayCountdown.Stop();

            var scaleWt = GetScaleWeight();
            if (scaleWt != null)
            {
                int actualWt = (int)scaleWt;
                // Adding the tare removes the scale's starting reading, e.g. scale 1520 with tare
                // -1000 records 520; Abs makes unloads, where the scale drops, positive.
                _selectedFeedSheet.WtLoaded = Math.Abs(actualWt + _tareWt);
                _selectedFeedSheet.Status = "D";

                // The finished line ("D") is expected to drop out of the working list, so
                // rebuilding it moves on to the next line and requires a new tare.
                InitSpinner();
                
                // An empty list means every ingredient and group is done, so the report is built
                // and this screen is closed.
                if (!_currentList.Any())
                {
                    StopTimers();

                    var resultsReport = TheBatch.LoadingResults();

                    string report = string.Empty;
                    foreach (var item in resultsReport)
                    {
                        // One report line per result entry, joined with CRLF for the email body
                        // and the text view.
                        report += $"{item}\r\n";
                        Log.Instance.Trace(item);
                    }

                    Intent i = new Intent(this, typeof(SimpleReportDisplayActivity));
                    i.PutExtra("Report", report);
                    StartActivity(i);

                    Finish();
                }

                Log.Instance.Trace("RationScaleActivity.DoAdvance: FINISHED");
            }
            else
            {
                // With no parsable weight the line is left as it was and nothing advances.
                Log.Instance.Trace("RationScaleActivity.DoAdvance: ABORTED -- *** SCALE WEIGHT IS NULL ***");
            }

            // Cleared on every path so a failed advance does not repeat on each update.
            _performingAdvance = false;
        }

        #endregion Timer methods

        #region Cancel button event and onBackPressed handlers; Options item selected handle

        private void _btnCancel_Click(object sender, System.EventArgs e)
        {
            _btnCancel.StartAnimation(aaButtonClick);
            //Apparently, even with the Back button overridden, Android may still allow it
            PromptForAbort();
        }

        /// <summary>
        /// Method to trap the back button and prompt to abort ingredient/group loading or unloading
        /// </summary>
        public override void OnBackPressed()
        {
            PromptForAbort();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // The up arrow asks for confirmation, like Back, rather than leaving the
                    // batch.
                    PromptForAbort();
                    return true;

                // Not applicable on this activity...
                case Resource.Id.action_change_scale:
                    Toast.MakeText(this, "Unsupported action: Unable to change the connected scale during loading/unloading", ToastLength.Short).Show();
                    return true;

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        private void PromptForAbort()
        {
            Log.Instance.Debug("RationScaleActivity.PromptForAbort");

            // Show confirmation prompt...
            RunOnUiThread(() =>
            {
                MessageBox("Abort Mixing Process", "Are you sure you want to abort?",
                    (s, args) => { Finish(); }, "ABORT", allowCancel: true);
            });
        }
        #endregion


        protected override void PostProcessCcData()
        {
            // Refreshed on each data update; the tare task polls this field until it is non-null.
            _scaleWeight = GetScaleWeight();
        }

        #region Weight fetch/display formatting methods
        private void GetTareValue()
        {
            // Guards against starting another tare task while one is still waiting, since each
            // update calls this while tare is pending.
            if (_obtainingTare)
            {
                return;
            }

            _obtainingTare = true;
            Task.Run(async () =>
            {
                SetProgressIndeterminate(true);

                // Waits without limit until a weight parses; if none ever arrives, _tareRequired
                // stays true and the tare never completes. The weight is read once, as the data
                // thread may set the field back to null.
                int? weight;
                while ((weight = _scaleWeight) == null)
                {
                    await Task.Delay(250);
                }

                // Stored negated so adding it cancels the starting reading, e.g. 300 gives -300.
                _tareWt = 0 - weight.Value;
                Log.Instance.Debug($"RationScaleActivity.SetTareWeight: Tare value = {_tareWt}");

                SetProgressIndeterminate(false);
                _obtainingTare = false;
                // Cleared last so the UI does not show tared weights before _tareWt is set.
                _tareRequired = false;
            });
        }

        /// <summary>
        /// Method to format the weight which is displayed in the UI as a positive value when loading ingredients or a negative value when unloading
        /// groups.  E.g., if loading the weight would be the recipe's value MINUS the scale weight MINUS any tare value, so as the user pours
        /// increasing amounts of the ingredient, the displayed value decreases.  Conversely, when user is unloading a group, the displayed weight is
        /// the recipe's value (which in this case is negative) PLUS the scale weight PLUS the tare value so as the user unloads increasing amounts
        /// of the ingredient, the displayed value becomes increasingly negative.  
        /// </summary>
        /// <returns>Display weight as (+) when loading ingredients and (-) when unloading groups</returns>
        private int? GetDisplayWeight()
        {
            int? displayWt = null;
            if (_scaleWeight != null)
            {
                // For pen lines WtAdjusted is negative, per the summary above.
                var recipeValue = _selectedFeedSheet.WtAdjusted;

                if (_selectedFeedSheet.LineType == "I")
                {
                    // Target minus what has gone in, e.g. 500 - (1300 - 1000) = 200 left to load.
                    displayWt = recipeValue - (int)_scaleWeight - _tareWt; // Positive display weight
                    Log.Instance.Trace($"RationScaleActivity.GetDisplayWeight: LineType is {_selectedFeedSheet.LineType}, {displayWt} = ({recipeValue}) - ({_scaleWeight}) - ({_tareWt})");
                }

                if (_selectedFeedSheet.LineType == "P")
                {
                    // Target plus amount removed, e.g. -400 + (700 - 1000) = -700... the scale
                    // falls so reading minus start is negative, giving the remaining amount to
                    // unload as a negative.
                    displayWt = recipeValue + (int)_scaleWeight + _tareWt; // Negative display weight
                    Log.Instance.Trace($"RationScaleActivity.GetDisplayWeight: LineType is {_selectedFeedSheet.LineType}, {displayWt} = ({recipeValue}) + ({_scaleWeight}) + ({_tareWt})");
                }
            }

            return displayWt;
        }

        private int? GetScaleWeight()
        {
            int? weight = null;
            // Any non-numeric indicator text, including blank or a no-data message, gives null.
            if (int.TryParse(CC_Data.CC_Weight, out int result))
            {
                weight = result;
            }
            return weight;
        }
        #endregion

        #region UI and batch loading updates
        /// <summary>
        /// Overridden UIThreadUpdate method to handle lod/unload duties.
        /// </summary>
        protected override void UiThreadUpdate()
        {
            RunOnUiThread(() =>
            {
                try
                {
                    var displayWt = GetDisplayWeight(); // Includes taking tare weight into account
                    if (displayWt != null)
                    {
                        int displayWeight = (int)displayWt;

                        // Weights are not shown until tare is taken, to avoid showing the untared
                        // scale reading.
                        if (_tareRequired)
                        {
                            _tvStatus.Text = "Obtaining tare weight...";
                            GetTareValue();
                        }
                        else
                        {
                            SetProgressIndeterminate(false);
                            // Turns red once remaining weight is at or below the pre-alarm amount.
                            _progressBar1.ProgressTintList = displayWeight <= _selectedFeedSheet.WtPreAlarm ? _selvatroRed : _selvatroGreen3;

                            // Advance delay is zero by default; if set to a non-zero value within Settings, timer will start when weight:
                            //                              1) Is tapped for the appropriate pen/ingredient AND weight is within tolerance 

                            if (_batchDelayCountdown.IsRunning)
                            {
                                // If delay > 0 AND display weight is no longer within tolerance, stop timer...
                                if (TheBatch.AdvanceDelay > 0 && !_selectedFeedSheet.IsWithinTolerance(displayWeight))
                                {
                                    _batchDelayCountdown.Stop();
                                }
                            }
                            else
                            {
                                Log.Instance.Trace($"RationScaleActivity.UIThreadUpdate: Status = \"{_selectedFeedSheet.Status}\"");
                                if (_selectedFeedSheet.Status != "D")
                                {
                                    Log.Instance.Trace($"RationScaleActivity.UIThreadUpdate: displayWt = {displayWt}");

                                    // Starts only on a line not yet marked done and not while an
                                    // advance is pending, so one tolerance hit triggers one
                                    // advance.
                                    if (TheBatch.AdvanceDelay > 0 && _selectedFeedSheet.IsWithinTolerance(displayWeight) && !_performingAdvance)
                                    {
                                        _batchDelayCountdown.Start();
                                    }
                                }
                            }


                            // Show over the current recipe line tolerance on an ingredient and/or the entire group tolerance 
                            if (((_selectedFeedSheet.LineType == "I") && (TheBatch.IngTolerance > 0)) ||
                                ((_selectedFeedSheet.LineType == "P") && (TheBatch.PenTolerance > 0)))
                            {
                                ShowOver(_selectedFeedSheet.IsOverTolerance(displayWeight));
                            }
                            else
                            {
                                ShowOver(false);
                            }


                            _tvDelayCountDown.Text = _batchDelayCountdown.IsRunning ? _batchDelayCountdown.TimeRemaining.ToString() : string.Empty;

                            ColorStateList cslMain = _selvatroBlack;
                            // Negative remaining means overshoot on loading, shown in red.
                            if (displayWeight < 0)
                            {
                                cslMain = _selvatroRed;
                            }
                            _tvWeight.SetTextColor(cslMain);

                            _tvWeight.Text = displayWeight.ToString();

                            string action = _selectedFeedSheet.LineType == "I" ? "Loading" : "Unloading";

                            _tvStatus.Text = $"{action} {_selectedFeedSheet.ToString()}...";

                            // Remaining is subtracted from the target, e.g. max 500, remaining 200
                            // gives 300; overshoot past zero remaining can exceed Max and
                            // negatives are clamped to 0.
                            int progress = _progressBar1.Max - displayWeight;
                            _progressBar1.Progress = progress <= 0 ? 0 : progress;
                        }
                    }
                    else
                    {
                        Log.Instance.Trace("RationScaleActivity.UIThreadUpdate: *** Weight is null ***");
                    }
                }
                catch (Exception xcp)
                {
                    Log.Instance.Error(xcp, $"RationScaleActivity.UIThreadUpdate: Exception occurred.");
                    Toast.MakeText(this, xcp.Message, ToastLength.Short).Show();
                }
                finally
                {
                    // Track as indeterminate until the advance is complete...
                    if (_performingAdvance)
                    {
                        // The flag is cleared before DoAdvance so a nested update cannot start a
                        // second advance.
                        SetProgressIndeterminate(true);
                        _performingAdvance = false;
                        DoAdvance();
                    }

                    if (DisplayNoData)
                    {
                        CC_Data.Init_CC_Text(NoData);
                    }

                    // _blinkState handled here but not referenced again, because the scale display weight defaults to blinking, and
                    // this method cancels that (see below)
                    _blinkState = !_blinkState;
                    SetWeightTextColor(CC_Data.CC_Weight);
                    
                    // Show scale weight if detected
                    _tvScale.Text = CC_Data.CC_Weight;

                    BlinkNoData(_tvScale);
                }
            });
        }

        /// <summary>
        /// Force method to blink the over message or show it solid for up to 1 second after tolerance is asserted...
        /// </summary>
        /// <param name="onOff"></param>
        private void ShowOver(bool onOff = true)
        {
            // Toggled on every call, so with the warning on the text alternates visible/invisible
            // at the update rate.
            blinkState = !blinkState;

            if (onOff)
            {
                _tvOver.Visibility = blinkState ? ViewStates.Invisible : ViewStates.Visible;
            }
            else
            {
                _tvOver.Visibility = ViewStates.Invisible;
            }
        }

        protected override void SetWeightTextColor(string weight)
        {
            RunOnUiThread(() =>
            {
                ColorStateList cslScale = _selvatroWhite;
                // Non-numeric scale text keeps the white colour; only negative readings turn red.
                if (int.TryParse(weight, out int scaleWeight))
                {
                    if (scaleWeight < 0)
                    {
                        cslScale = _selvatroRed;
                    }
                }
                _tvScale.SetTextColor(cslScale);

            });
        }
        #endregion
    }
}
