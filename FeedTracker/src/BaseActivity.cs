/*
 * Base activity for the app's screens. OnCreate reads the package info and builds a button-click
 * animation. The class adds the Bluetooth menu, routes its items, and runs the dialog that scans
 * for indicators. All link state lives in the one BtleManager instance reached through Btm, so
 * every screen sees the same connection. TheBatch and SelectedFeedSheet are static, so a value set
 * on one screen can be read on another. The connect flow subscribes to the scan events and shows a
 * list dialog. It then unsubscribes and stops scanning through one local function when the user
 * picks a device, cancels, or the timeout passes with nothing found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using FeedTracker.Btle;
using FeedTracker.Extensions;
using FeedTracker.UI.Adapters;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace FeedTracker
{
    /// <summary>
    /// Base of the app's screens: the shared Bluetooth link and batch, the Bluetooth menu
    /// (connect, disconnect, change scale) and small helpers.
    /// </summary>
    public abstract class BaseActivity : RootActivity
    {
        /// <summary>
        /// The indicator sends this after the last setting or record of a dump.
        /// </summary>
        public const string strEnd = "<END>";

        /// <summary>
        /// Expected size of a full settings dump (about 200 settings of about 150 bytes).
        /// </summary>
        protected const int MaxExpectedBytes = 30000;

        /// <summary>
        /// Expression-bodied, so every read goes to BtleManager.Instance and no per-activity copy
        /// is kept.
        /// </summary>
        public static BtleManager Btm => BtleManager.Instance;

        /// <summary>
        /// Static, because the screen that builds the batch is not the one that loads it.
        /// </summary>
        protected static BatchDetail TheBatch { get; set; }

        /// <summary>
        /// Static for the same reason as TheBatch: the value is shared across screens.
        /// </summary>
        protected static IFeedSheet SelectedFeedSheet { get; set; }

        protected ProgressBar ProgressIndicator { get; set; }

        protected Android.Support.V7.Widget.Toolbar TopToolbar { get; set; }

        /// <summary>
        /// The root view, the anchor for snackbars.
        /// </summary>
        protected View Layout { get; set; }

        /// <summary>
        /// Read when the options menu is created, so subclasses may set it after base.OnCreate.
        /// </summary>
        protected bool ShowBluetoothMenu { get; set; } = true;

        /// <summary>
        /// Set in OnCreate; ShowDebugPopup reads it with a null check.
        /// </summary>
        protected PackageInfo _packageInfo;

        /// <summary>
        /// Fades from full to half opacity over 100 ms; nothing here starts it.
        /// </summary>
        protected Animation aaButtonClick;

        protected int _maxBytes;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Flags of 0 ask for no extra package details; only VersionName is read later.
            _packageInfo = PackageManager.GetPackageInfo(PackageName, 0);
            aaButtonClick = new AlphaAnimation(1f, 0.5f) { Duration = 100 };
        }

        protected void KeepScreenOn(bool on)
        {
            if (on)
            {
                Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            }
            else
            {
                Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
            }
        }

        /// <summary>
        /// Task.Run moves the connectivity lookup off the caller's thread. Comparing with true
        /// turns a missing service or no active network into false.
        /// </summary>
        protected static Task<bool> IsInternetConnected(Context context)
        {
            return Task.Run(() =>
            {
                var cm = context.GetSystemService(Context.ConnectivityService) as ConnectivityManager;
                return cm?.ActiveNetworkInfo?.IsConnected == true;
            });
        }

        /// <summary>
        /// Toasts "Not connected to a device" when there is no link.
        /// </summary>
        protected bool IsConnected()
        {
            // The toast is a side effect, so callers use this method as a guard that both checks
            // the link and tells the user when there is none.
            if (!Btm.IsConnected)
            {
                Toast.MakeText(this, "Not connected to a device", ToastLength.Short).Show();
            }

            return Btm.IsConnected;
        }

        protected string ConnectedIndicatorName()
        {
            // Falls back to "indicator" when no device is set, so messages still read as a
            // sentence.
            return Btm.CurrentConnectedDevice?.OnlyName() ?? "indicator";
        }

        protected void ShowDebugPopup()
        {
            // Null and empty entries are dropped. The rest are joined with a newline plus ten
            // spaces, which lines each further error up under the first, after the ten-character
            // "Errors:   " label.
            var errors = AppGlobal.errList.Where(s => !string.IsNullOrEmpty(s));
            // Every label is padded to ten characters, so with the monospaced font the values
            // start in one column.
            var text = $"Version:  {_packageInfo?.VersionName}\n"
                       + $"Package:  {PackageName}\n"
                       + $"GUID:     {AppGlobal.GblGuid}\n"
                       + $"Support:  {AppGlobal.CurrentSupportCode}\n"
                       + $"Link:     {AppGlobal.ConnectionType}, Bluetooth {Btm.BluetoothState}\n"
                       + $"Device:   {Btm.CurrentConnectedDevice.NameAndId()}, MTU {Btm.CurrentMtu}\n"
                       + $"Last:     {AppGlobal.LastConnectedBTDevice.ToBtDeviceIdString()}\n"
                       + $"Log:      {Log.Instance.EventLogPath}\n"
                       + $"Errors:   {string.Join("\n          ", errors)}";
            MessageBox("Debug", text, useMonoFont: true);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // When the flag is false no Bluetooth items are added, but the base menu setup still
            // runs.
            if (ShowBluetoothMenu)
            {
                MenuInflater.Inflate(Resource.Menu.menu_bluetooth, menu);
            }

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The toolbar's home button closes the screen instead of navigating to a parent.
                case global::Android.Resource.Id.Home:
                    Finish();
                    return true;
                case Resource.Id.action_connect:
                    ConnectToIndicator();
                    return true;
                case Resource.Id.action_disconnect:
                    // With no link, IsConnected() shows its toast and no disconnect is attempted.
                    if (IsConnected())
                    {
                        Btm.DisconnectDevice();
                    }
                    return true;
                case Resource.Id.action_change_scale:
                    ChangeScale();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        private async void ChangeScale()
        {
            // Waits up to 50 times for 100 ms, about 5 seconds. If the link is still up after
            // that, ConnectToIndicator reports "Already connected" and no scan starts.
            Btm.DisconnectDevice();
            // The disconnect runs in the background; scanning starts once the link is gone.
            for (var i = 0; i < 50 && Btm.IsConnected; i++)
            {
                await Task.Delay(100);
            }

            ConnectToIndicator();
        }

        /// <summary>
        /// Scans and lists the indicators found; tapping one connects to it and remembers it.
        /// </summary>
        private void ConnectToIndicator()
        {
            if (Btm.IsConnected)
            {
                Toast.MakeText(this, $"Already connected to {ConnectedIndicatorName()}", ToastLength.Short).Show();
                return;
            }

            // The list backs the dialog's adapter; rows are added only through the discovery
            // handler on the UI thread.
            var devices = new List<IDevice>();
            var adapter = new DevicesAdapter(this, devices);
            // The dialog and both handlers are declared as null first, so EndScan and the lambdas
            // can refer to each other before they are assigned.
            AlertDialog dialog = null;
            EventHandler<DeviceEventArgs> found = null;
            EventHandler timedOut = null;

            // Removes both handlers before stopping the scan, so the manager's events no longer
            // reach this dialog's list.
            void EndScan()
            {
                Btm.DeviceDiscovered -= found;
                Btm.ScanTimeoutElapsed -= timedOut;
                Btm.StopScanning();
            }

            // The handler is marshalled to the UI thread before touching the list and adapter. A
            // device whose Id is already listed is skipped, so repeated reports of one indicator
            // give a single row.
            found = (s, e) => RunOnUiThread(() =>
            {
                if (devices.All(d => d.Id != e.Device.Id))
                {
                    devices.Add(e.Device);
                    adapter.NotifyDataSetChanged();
                }
            });
            // Acts only when nothing was found. Otherwise the dialog stays open with the scan
            // running until the user picks a device or cancels.
            timedOut = (s, e) => RunOnUiThread(() =>
            {
                if (devices.Count == 0)
                {
                    EndScan();
                    dialog.Dismiss();
                    Toast.MakeText(this, "No indicator found", ToastLength.Long).Show();
                }
            });

            var builder = new AlertDialog.Builder(this);
            builder.SetTitle("Select an indicator");
            builder.SetCancelable(false);
            // Scanning stops before connecting. The device Id is stored before the await, so it is
            // kept even if the connection fails. The second toast reads IsConnected after the
            // attempt ends.
            builder.SetAdapter(adapter, async (s, e) =>
            {
                EndScan();
                var device = devices[e.Which];
                AppGlobal.LastConnectedBTDevice = device.Id;
                Toast.MakeText(this, $"Connecting to {device.OnlyName()}...", ToastLength.Short).Show();
                await Btm.ConnectToDeviceAsync(device);
                Toast.MakeText(this, (Btm.IsConnected ? "Connected to " : "Unable to connect to ") + device.OnlyName(), ToastLength.Short).Show();
            });
            // The dialog cannot be dismissed by back or an outside tap, so Cancel, a pick or an
            // empty timeout are the only ways out, and each one calls EndScan.
            builder.SetNegativeButton("CANCEL", (s, e) => EndScan());
            dialog = builder.Create();

            // The handlers are attached and the dialog is shown before scanning starts, so the
            // first discoveries land in a visible list.
            Btm.DeviceDiscovered += found;
            Btm.ScanTimeoutElapsed += timedOut;
            dialog.Show();
            Btm.StartScanning();
        }
    }
}
