using System;
using Android.App;
using Android.OS;
using Java.Lang;
using Object = Java.Lang.Object;

namespace FeedTracker
{
    /// <summary>
    /// This will help us handle app foreground/background transitions
    /// in a robust manner as there are times where OnPause/OnResume are
    /// called in rapid succession that doesn't represent
    /// a foreground/background transition, and we want to quiesce the system
    /// in these instances. 
    /// </summary>
    public class AppLifecycleManager : Object, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Counts started activities. 0 means the app is in the background.
        /// </summary>
        private int _numStarted;
        private bool wasConnected;

        public void OnActivityStarted(Activity activity)
        {
            // A reconnect runs only on the first activity start after the app was fully
            // backgrounded, and never while registration is still required.
            if (_numStarted == 0 && !AppGlobal.IsRegistrationRequired)
            {
                // wasConnected remembers whether the scale was connected when the app last went to
                // the background.
                if (wasConnected || AppGlobal.ReconnectLastBTDeviceAtStartup == true)
                {
                    Btle.BtleManager.Instance.PerformReconnect();
                }
            }
            _numStarted++;

            Log.Instance.Trace(string.Format("AppLifecycleManager.OnActivityStarted: {0}, {1} activities active.",
                                             activity.GetType().Name, _numStarted));   
        }

        public void OnActivityStopped(Activity activity)
        {
            _numStarted--;

            //Instead of suspending when one activity stops, wait for all to stop (Application goes to background)
            if (_numStarted == 0)
            {
                // This is captured before disconnecting, so the next foreground start knows to
                // reconnect.
                wasConnected = Btle.BtleManager.Instance.IsConnected;
                if (wasConnected)
                {
                    Btle.BtleManager.Instance.DisconnectDevice(false);
                }
            }
            
            Log.Instance.Trace(string.Format("AppLifecycleManager.OnActivityStopped: {0}, {1} activities active.",
                                             activity.GetType().Name, _numStarted));
        }

        #region Dont' care
        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            //Do nothing
        }

        public void OnActivityDestroyed(Activity activity)
        {
            //Do nothing
        }

        public void OnActivityPaused(Activity activity)
        {
            //Do nothing
        }

        public void OnActivityResumed(Activity activity)
        {
            //Do nothing
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
            //Do nothing
        }
        #endregion
    }
}
