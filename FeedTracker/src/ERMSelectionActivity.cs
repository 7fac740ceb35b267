/*
 * Settings screen for how the app reaches the ERM device, whether Bluetooth reconnects, local
 * support access and which feedsheet type is used. OnCreate looks up the views and joins each one
 * to a click handler, and OnResume reads every stored setting back into the controls through
 * SetUiValuesFromDb. Each click writes one value through AppGlobal.WriteSettingToDefaults, then
 * shows a toast on success or a snackbar on Layout on failure. The local support box works
 * differently: checking it opens a PIN prompt, and the prompt's OK or Cancel delegate decides its
 * final state.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace FeedTracker
{
    [Activity(Label = "ERMSelectionActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ERMSelectionActivity : BaseActivity
    {
        #region "Constants"

        /// <summary>
        /// Wraps a read error reported by AppGlobal.GetSettingFromDefaults into an exception
        /// message, which then lands in the error list shown at the end of SetUiValuesFromDb.
        /// </summary>
        const string errorMsg = "Error retrieving setting: {0}";

        /// <summary>
        /// Stored connectMethod values that SetUiValuesFromDb maps to rbBluetoothERM and rbWifiERM.
        /// Any other stored value leaves both buttons as the layout set them.
        /// </summary>
        const string BT = "BT";
        const string WF = "WF";
        /// <summary>
        /// Stored feedsheetsType values that select rbFeedsheets3410 or rbFeedsheets3610. As with
        /// connectMethod, an unmatched value selects neither button.
        /// </summary>
        const string FS3410 = "3410";
        const string FS3610 = "3610";

        #endregion

        #region "View Members"

        RadioButton rbBluetoothERM;
        RadioButton rbWifiERM;
        CheckBox cbReconnectBTDeviceAtStartup;
        CheckBox cbReconnectBTOnLostConnection;
        CheckBox cbAllowLocalSupport;
        CheckBox cbShowRssi;
        RadioGroup rgFeedsheetType;
        RadioButton rbFeedsheets3410;
        RadioButton rbFeedsheets3610;
        Button btnBatchSettings;
        Button btnEmailDb;
        Button btnEmailLogs;
        #endregion

        #region "Activity Overrides"

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            SetContentView(Resource.Layout.ERMSelection);

            // The content root is kept in Layout because every snackbar on this screen is anchored
            // to it.
            Layout = FindViewById(Android.Resource.Id.Content);

            //setup the action bar
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolBar);
            // The toolbar becomes the support action bar, so the title and the home/up button can
            // be set on SupportActionBar below.
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "FEED";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            rbBluetoothERM = FindViewById<RadioButton>(Resource.Id.rbBluetoothERM);
            rbWifiERM = FindViewById<RadioButton>(Resource.Id.rbWifiERM);
            // Both connection buttons and both feedsheet buttons share RadioButtonClick, which
            // tells them apart by view Id.
            rbBluetoothERM.Click += RadioButtonClick;
            rbWifiERM.Click += RadioButtonClick;
            cbReconnectBTDeviceAtStartup = FindViewById<CheckBox>(Resource.Id.cbReconnectBTDeviceAtStartup);
            cbReconnectBTDeviceAtStartup.Click += CbReconnectBTDeviceAtStartup_Click;
            cbReconnectBTOnLostConnection = FindViewById<CheckBox>(Resource.Id.cbReconnectBTOnLostConnection);
            cbReconnectBTOnLostConnection.Click += CbReconnectBTOnLostConnection_Click;
            cbAllowLocalSupport = FindViewById<CheckBox>(Resource.Id.cbAllowLocalSupport);
            cbAllowLocalSupport.Click += CbAllowLocalSupport_Click;
            // The local support box can be changed only when AppGlobal.RegistrationRequired is
            // true; otherwise it only shows the loaded value.
            cbAllowLocalSupport.Enabled = AppGlobal.RegistrationRequired;
            rgFeedsheetType = FindViewById<RadioGroup>(Resource.Id.rgFeedsheetType);
            rbFeedsheets3410 = FindViewById<RadioButton>(Resource.Id.rbFeedsheets3410);
            rbFeedsheets3610 = FindViewById<RadioButton>(Resource.Id.rbFeedsheets3610);
            rbFeedsheets3410.Click += RadioButtonClick;
            rbFeedsheets3610.Click += RadioButtonClick;

            btnBatchSettings = FindViewById<Button>(Resource.Id.btnBatchSettings);
            btnBatchSettings.Click += BtnBatchSettings_Click;

            btnEmailDb = FindViewById<Button>(Resource.Id.btnEmailDb);
            btnEmailDb.Click += BtnEmailDb_Click;

            btnEmailLogs = FindViewById<Button>(Resource.Id.btnEmailLogs);
            btnEmailLogs.Click += BtnEmailLogs_Click;
        }

        void BtnBatchSettings_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(BatchSettingsActivity));
            StartActivity(intent);
        }

        void BtnEmailDb_Click(object sender, EventArgs e)
        {
            SendEmailWithPrompt(AppGlobal.EmailDb);
        }

        void BtnEmailLogs_Click(object sender, EventArgs e)
        {
            SendEmailWithPrompt(EventLogActivity.EmailLogs);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Settings are reloaded on every resume, not just at creation. Setting Checked from
            // code does not raise Click, so loading never writes the values back through the click
            // handlers.
            this.SetUiValuesFromDb();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        #endregion

        #region "UI Events"

        /// <summary>
        /// Persists the tapped button's Tag, under connectMethod for the two connection buttons or
        /// under feedsheetsType for the two feedsheet buttons. WriteSettingToDefaults reports
        /// failure only through its out string, so an empty string means the save worked and a
        /// toast names the choice by its text.
        /// </summary>
        void RadioButtonClick(object sender, EventArgs e)
        {
            //is this a erm selection or feedsheets type selection
            var rb = (RadioButton)sender;

            var error = string.Empty;
            if (rb.Id == Resource.Id.rbBluetoothERM || rb.Id == Resource.Id.rbWifiERM)
            {
                AppGlobal.WriteSettingToDefaults("connectMethod", rb.Tag.ToString(), out error);

                if (string.IsNullOrEmpty(error))
                {
                    Toast.MakeText(this, string.Format("{0} selected", rb.Text), ToastLength.Short).Show();
                }
                else
                {
                    var snackbar = Snackbar.Make(Layout, string.Format("Error saving ERM: {0}", error), Snackbar.LengthLong);
                    snackbar.Show();
                }
            }
            else
            {
                //only save the feedsheet type when the selection is visible
                if(rgFeedsheetType.Visibility == ViewStates.Visible)
                {
                    if(rb.Id == Resource.Id.rbFeedsheets3410 || rb.Id == Resource.Id.rbFeedsheets3610)
                    {
                        AppGlobal.WriteSettingToDefaults("feedsheetsType", rb.Tag.ToString(), out error);

                        if (string.IsNullOrEmpty(error))
                        {
                            Toast.MakeText(this, string.Format("{0} selected", rb.Text), ToastLength.Short).Show();
                        }
                        else
                        {
                            var snackbar = Snackbar.Make(Layout, string.Format("Error saving Feedsheet Type: {0}", error), Snackbar.LengthLong);
                            snackbar.Show();
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Updates AppGlobal.ReconnectLastBTDeviceAtStartup first, then persists it as
        /// bool.ToString text, "True" or "False", which is the form bool.Parse reads back in
        /// SetUiValuesFromDb. If the write fails, the in-memory value has still changed, so it
        /// holds for this run while the stored value stays as before.
        /// </summary>
        void CbReconnectBTDeviceAtStartup_Click(object sender, EventArgs e)
        {
            var cb = sender as CheckBox;
            var error = string.Empty;
            AppGlobal.ReconnectLastBTDeviceAtStartup = cb.Checked;
            AppGlobal.WriteSettingToDefaults("reconnectLastBTDeviceAtStartup", AppGlobal.ReconnectLastBTDeviceAtStartup.ToString(), out error);

            if (!string.IsNullOrEmpty(error))
            {
                var snackbar = Snackbar.Make(Layout, string.Format("Error saving setting: {0}", error), Snackbar.LengthLong);
                snackbar.Show();
            }
        }

        /// <summary>
        /// Follows the same pattern as the startup reconnect box, for reconnectBTOnLostConnection.
        /// </summary>
        void CbReconnectBTOnLostConnection_Click(object sender, EventArgs e)
        {
            var cb = sender as CheckBox;
            var error = string.Empty;
            AppGlobal.ReconnectBTOnLostConnection = cb.Checked;
            AppGlobal.WriteSettingToDefaults("reconnectBTOnLostConnection", AppGlobal.ReconnectBTOnLostConnection.ToString(), out error);

            if (!string.IsNullOrEmpty(error))
            {
                var snackbar = Snackbar.Make(Layout, string.Format("Error saving setting: {0}", error), Snackbar.LengthLong);
                snackbar.Show();
            }
        }

        /// <summary>
        /// Checking the box does not grant local support by itself: the box shows checked while the
        /// PIN prompt is open, and HandleOkDelegate or HandleCancelDelegate settles it. Unchecking
        /// needs no PIN and sets AppGlobal.AllowLocalSupport to "False" at once.
        /// </summary>
        void CbAllowLocalSupport_Click(object sender, EventArgs e)
        {
            var cb = sender as CheckBox;

            if (cb.Checked)
            {
                // InputTypes.ClassNumber brings up a numeric keyboard for the PIN entry.
                this.UserPrompt("Enter PIN code", InputTypes.ClassNumber, 10, "PIN code", "OK",
                    "CANCEL", HandleOkDelegate, HandleCancelDelegate, "");
            }
            else
            {
                AppGlobal.AllowLocalSupport = cb.Checked.ToString();
            }
        }

        /// <summary>
        /// Cancel undoes the visual check and stores "False", so cancelling leaves local support
        /// off.
        /// </summary>
        private void HandleCancelDelegate(string value)
        {
            // The checkbox is changed through RunOnUiThread, so the delegate can touch the view
            // whatever thread the prompt calls it on.
            RunOnUiThread(() =>
            {
                cbAllowLocalSupport.Checked = false;
                AppGlobal.AllowLocalSupport = cbAllowLocalSupport.Checked.ToString();
            });

        }

        /// <summary>
        /// Keeps the box checked only when the hash code of the entered text equals
        /// AppGlobal.IndFun; any other entry unchecks it without a message. In both cases
        /// AllowLocalSupport is then set from the box, so it becomes "True" only on a match.
        /// </summary>
        private void HandleOkDelegate(string value)
        {
            RunOnUiThread(() =>
            {
                if (value.GetHashCode() != AppGlobal.IndFun)
                {
                    cbAllowLocalSupport.Checked = false;
                }
                else
                {
                    Toast.MakeText(this, "Local Support enabled.", ToastLength.Long).Show();
                }
                AppGlobal.AllowLocalSupport = cbAllowLocalSupport.Checked.ToString();
            });
        }
        #endregion

        #region "Data Methods"

        /// <summary>
        /// Reads connectMethod, the two reconnect flags, allowLocalSupport and feedsheetsType from
        /// the stored defaults into the controls. An empty value with no error leaves the control
        /// unchanged. Read errors and parse failures are logged and collected in errors, and they
        /// are all shown together in one message box at the end.
        /// </summary>
        private void SetUiValuesFromDb()
        {
            StringBuilder errors = new StringBuilder();
            // All control updates run in one UI-thread action, and errors is captured by that
            // action and only read at its end.
            this.RunOnUiThread(() =>
            {
                string error = string.Empty;
                var val = AppGlobal.GetSettingFromDefaults("connectMethod", out error);
                if (!string.IsNullOrEmpty(val))
                {
                    switch (val)
                    {
                        case BT:
                            rbBluetoothERM.Checked = true;
                            break;
                        case WF:
                            rbWifiERM.Checked = true;
                            break;
                    }
                }
                else
                {
                    // connectMethod has no try block because it is matched by a switch rather than
                    // parsed, so only a reported read error is recorded for it.
                    if (!string.IsNullOrEmpty(error))
                    {
                        errors.AppendLine(error);
                        Log.Instance.Error(string.Format("ERMSelectionActivity.SetUiValuesFromDb: {0}", error));
                    }
                }

                // Each remaining setting has its own try block, so one bad value does not stop the
                // rest from loading. For example, a stored "yes" makes bool.Parse throw
                // FormatException; its message is added to errors and the next setting is still
                // read.
                try
                {
                    error = string.Empty;
                    val = AppGlobal.GetSettingFromDefaults("reconnectLastBTDeviceAtStartup", out error);
                    if (!string.IsNullOrEmpty(val))
                    {
                        cbReconnectBTDeviceAtStartup.Checked = bool.Parse(val);
                    }
                    else
                    {
                        //throw error if there is an exception
                        if (!string.IsNullOrEmpty(error))
                            throw new Exception(string.Format(errorMsg, error));
                    }
                }
                catch (Exception ex)
                {
                    errors.AppendLine(ex.Message);
                    Log.Instance.Error(string.Format("ERMSelectionActivity.SetUiValuesFromDb: {0}", ex.Message));
                }

                try
                {
                    error = string.Empty;
                    val = AppGlobal.GetSettingFromDefaults("reconnectBTOnLostConnection", out error);
                    if (!string.IsNullOrEmpty(val))
                    {
                        cbReconnectBTOnLostConnection.Checked = bool.Parse(val);
                    }
                    else
                    {
                        //throw error if there is an exception
                        if (!string.IsNullOrEmpty(error))
                            throw new Exception(string.Format(errorMsg, error));
                    }
                }
                catch (Exception ex)
                {
                    errors.AppendLine(ex.Message);
                    Log.Instance.Error(string.Format("ERMSelectionActivity.SetUiValuesFromDb: {0}", ex.Message));
                }

                try
                {
                    error = string.Empty;
                    val = AppGlobal.GetSettingFromDefaults("allowLocalSupport", out error);
                    if (!string.IsNullOrEmpty(val))
                    {
                        cbAllowLocalSupport.Checked = bool.Parse(val);
                    }
                    else
                    {
                        //throw error if there is an exception
                        if (!string.IsNullOrEmpty(error))
                            throw new Exception(string.Format(errorMsg, error));
                    }
                }
                catch (Exception ex)
                {
                    errors.AppendLine(ex.Message);
                    Log.Instance.Error(string.Format("ERMSelectionActivity.SetUiValuesFromDb: {0}", ex.Message));
                }

                try
                {
                    error = string.Empty;
                    val = AppGlobal.GetSettingFromDefaults("feedsheetsType", out error);
                    if (!string.IsNullOrEmpty(val))
                    {
                        switch (val)
                        {
                            case FS3410:
                                rbFeedsheets3410.Checked = true;
                                break;
                            case FS3610:
                                rbFeedsheets3610.Checked = true;
                                break;
                        }
                    }
                    else
                    {
                        //throw error if there is an exception
                        if (!string.IsNullOrEmpty(error))
                            throw new Exception(string.Format(errorMsg, error));
                    }
                }
                catch (Exception ex)
                {
                    errors.AppendLine(ex.Message);
                    Log.Instance.Error(string.Format("ERMSelectionActivity.SetUiValuesFromDb: {0}", ex.Message));
                }

                // The box appears only when some error text was collected, and it lists each
                // message on its own line because AppendLine was used.
                if (errors.ToString().Length > 0)
                {
                    this.MessageBox("Errors", string.Format("The following error(s) occured:\r\n{0}", errors.ToString()), null, "OK", false, false, 13f);
                }
            });

           
        }

     
        #endregion
    }
}
