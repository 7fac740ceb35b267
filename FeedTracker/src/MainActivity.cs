/*
 * Main menu screen with buttons that open the scale tracker settings, the feed sheets list and cab
 * control, plus a navigation drawer with three more screens. A background service is started in
 * OnStart and stopped in OnDestroy. In Wi-Fi mode ("WF"), a shared cab connection object and a
 * one-second timer are set up. The timer runs only between OnResume and OnPause. On each tick it
 * connects or disconnects the cab to match Wi-Fi connectivity, then shows the oldest queued error
 * on the UI thread.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using FeedTracker.Extensions;
using System;
using System.Timers;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace FeedTracker
{
    /// <summary>
    /// Activity managing the following apps:
    /// 1. Scale Tracker - Open the main app screen containing Wifi interface controls.
    /// 2. Feed Sheets   - open the Feedsheets list screen.
    /// 3. Cab Control   - Navigate to Cab controls screen.
    /// </summary>
    [Activity(Label = "Main Menu", ScreenOrientation = ScreenOrientation.Landscape)]
    public class MainActivity : BaseActivity
    {
        public const string FormatLoggedInUser = "Registered email: {0}";
        public const string FormatVersion = "Version {0}";

        Button btnScaleTracker;
        Button btnFeedSheets;
        Button btnCabControl;
        
        DrawerLayout drawerLayout;
        NavigationView navigationView;

        TextView currentUserEmail;
        TextView versionName;
        TextView nameOfApp;

        Intent _serviceIntent;

        /// <summary>
        /// Runs OnCheckOnlineEvent while the main menu is up, when the connect method is Wi-Fi.
        /// </summary>
        Timer _checkOnlineTimer;

        protected override void OnStart()
        {
            base.OnStart();
            // OnStart runs each time the activity becomes visible, so the service gets a start
            // command every time, and the last intent made is the one OnDestroy stops.
            _serviceIntent = new Intent(this, typeof(BtleManagerService));
            StartService(_serviceIntent);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            try
            {
                SetContentView(Resource.Layout.screen_container);
            }
            catch (Exception exc)
            {
                throw exc.GetInnermostException();
            }

            TopToolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(TopToolbar);
 
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            // A long press on the toolbar opens the debug popup.
            TopToolbar.SetOnLongClickListener(new OnToolbarTouchListener(() =>
            {
                ShowDebugPopup();
            }));

            navigationView = FindViewById<NavigationView>(Resource.Id.navigation_view);
            navigationView.NavigationItemSelected += NavigationView_NavigationItemSelected;
            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawerLayout);

            var drawerToggle = new ActionBarDrawerToggle(
                this, drawerLayout, TopToolbar,
                Resource.String.drawer_open,
                Resource.String.drawer_close);
            drawerLayout.AddDrawerListener(drawerToggle);
            drawerToggle.SyncState();

            View viewHeader = navigationView.GetHeaderView(0);
            currentUserEmail = viewHeader.FindViewById<TextView>(Resource.Id.tvNavigationHeaderEmailSubTitle);
            nameOfApp = viewHeader.FindViewById<TextView>(Resource.Id.tvNavigationHeaderTitle);
            versionName = viewHeader.FindViewById<TextView>(Resource.Id.tvNavigationHeaderVersion);
            nameOfApp.Text = "FEED";
            versionName.Text = string.Format(FormatVersion, $"{_packageInfo.VersionName}");

            btnScaleTracker = FindViewById<Button>(Resource.Id.btnWeightTracker);
            // Each button's listener ignores repeat clicks within a second, so a double tap does
            // not start two activities.
            GenericOnClickListener weightTrackerListener = new GenericOnClickListener
            {
                HandleOnClick = () => StartActivity(typeof(SettingsActivity))
            };
            btnScaleTracker.SetOnClickListener(weightTrackerListener);

            btnFeedSheets = FindViewById<Button>(Resource.Id.btnFeedSheets);
            GenericOnClickListener feedSheetsListener = new GenericOnClickListener
            {
                HandleOnClick = () => StartActivity(typeof(FeedSheetsActivity))
            };
            btnFeedSheets.SetOnClickListener(feedSheetsListener);

            btnCabControl = FindViewById<Button>(Resource.Id.btnCabControl);
            GenericOnClickListener cabControlListener = new GenericOnClickListener
            {
                HandleOnClick = () => StartActivity(typeof(CabControlActivity))
            };
            btnCabControl.SetOnClickListener(cabControlListener);

            if (AppGlobal.ConnectionType == "WF")
            {
                // The cab object is shared through AppGlobal and created only if none exists yet,
                // so recreating this activity reuses the existing connection.
                AppGlobal.cc = AppGlobal.cc ?? new Com.Norrezo.Wifi.CabControl(AppGlobal.IPAddress, AppGlobal.IPPort);
                // System.Timers.Timer raises Elapsed on a thread-pool thread, which is why
                // OnCheckOnlineEvent posts its UI work back with RunOnUiThread.
                _checkOnlineTimer = new Timer(1000);
                _checkOnlineTimer.Elapsed += OnCheckOnlineEvent;
            }
        }

        public override void OnBackPressed()
        {
            // Back sends the whole task to the background instead of finishing the main menu.
            MoveTaskToBack(true);
        }

        private void NavigationView_NavigationItemSelected(object sender, NavigationView.NavigationItemSelectedEventArgs e)
        {
            Type targetActivity = null;

            switch (e.MenuItem.ItemId)
            {
                case Resource.Id.nav_erm_setup:
                    targetActivity = typeof(ERMSelectionActivity);
                    break;
                case Resource.Id.nav_event_viewer:
                    targetActivity = typeof(EventLogActivity);
                    break;
                case Resource.Id.nav_rpm_transfers:
                    targetActivity = typeof(RPM_Transfers);
                    break;
            }

            // The drawer closes for any selection, but only the three listed items open a screen
            // and mark the event handled.
            drawerLayout.CloseDrawers();
            
            if (targetActivity != null)
            {
                StartActivity(targetActivity);
                e.Handled = true;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            KeepScreenOn(false);
            Log.Instance.Trace("MainActivity.OnResume");

            var email = AppGlobal.UserEmail;
            // Shows "Not registered" when no email is stored.
            currentUserEmail.Text = string.Format(FormatLoggedInUser, (string.IsNullOrWhiteSpace(email) ? "Not registered" : email));
            // The timer exists only in Wi-Fi mode, so in other modes these null-conditional calls
            // do nothing.
            _checkOnlineTimer?.Start();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            StopService(_serviceIntent);
            base.OnDestroy();
        }

        protected override void OnPause()
        {
            base.OnPause();
            _checkOnlineTimer?.Stop();
        }

        protected void OnCheckOnlineEvent(object sender, ElapsedEventArgs e)
        {
            try
            {
                ConnectivityManager cm = (ConnectivityManager)GetSystemService(ConnectivityService);
                NetworkInfo info = cm.ActiveNetworkInfo;
                // With no active network, info is null and the cab link is treated as offline.
                bool isOnline = info != null && info.IsConnected;
                // With no active network, or an active Wi-Fi network, the cab link is made to
                // match: it connects when the network is connected and disconnects otherwise. When
                // another network type is active, the cab link is left alone.
                if (info == null || info.Type == ConnectivityType.Wifi)
                {
                    if (info != null && info.IsConnected)
                    {
                        if (AppGlobal.cc.IsConnected == false)
                        {
                            AppGlobal.cc.Connect();
                        }
                    }
                    else
                    {   // Not connected to the cab
                        if (AppGlobal.cc.IsConnected == true)
                        {
                            AppGlobal.cc.Disconnect();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are queued in the shared error list instead of being thrown, because
                // this runs on a timer thread.
                AppGlobal.Add_Error_To_List("Online Check " + ex.Message);
            }
            finally
            {
                // Runs whether or not the check failed, so a queued error is shown on the same
                // tick.
                this.RunOnUiThread(() =>
                {
                    UiThreadUpdate();
                });
            }
        }

        /// <summary>
        /// Shows at most one error per tick. It treats errList as a ten-slot queue where an empty
        /// string marks a free slot. For example, ["a", "b", "", …] shows "a" and becomes ["b", "",
        /// …, ""], so "b" is shown a second later. It also records the current screen rotation in
        /// AppGlobal.
        /// </summary>
        private void UiThreadUpdate()
        {
            bool conn = AppGlobal.cc.IsConnected;
            if (AppGlobal.errList[0] != "")
            {
                Toast.MakeText(this, AppGlobal.errList[0], ToastLength.Short).Show();

                string[] tmpList = new string[10];
                Array.Copy(AppGlobal.errList, 1, tmpList, 0, AppGlobal.errList.Length - 1);
                Array.Copy(tmpList, AppGlobal.errList, tmpList.Length);
                AppGlobal.errList[9] = "";
            }
            var orientation = WindowManager.DefaultDisplay.Rotation;
            AppGlobal.ScreenOrientation = orientation.ToString();
        }
    }
}
