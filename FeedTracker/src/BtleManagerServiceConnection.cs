/*
 * Tracks the binding to BtleManagerService. OnServiceConnected stores the binder and marks the
 * connection live, OnServiceDisconnected clears both, and IsConnected tells callers whether Binder
 * can be used.
 */
using Android.Content;
using Android.OS;

namespace FeedTracker
{
    public class BtleManagerServiceConnection : Java.Lang.Object, IServiceConnection
    {
        private MainActivity _mainActivity;

        public BtleManagerServiceConnection(MainActivity activity)
        {
            IsConnected = false;
            Binder = null;
            _mainActivity = activity;
        }

        public bool IsConnected { get; private set; }

        public BtleManagerBinder Binder { get; private set; }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            Binder = service as BtleManagerBinder;
            // The cast gives null for any binder that is not a BtleManagerBinder, so IsConnected
            // is true only when Binder.Service can be reached.
            IsConnected = Binder != null;

            string message = string.Empty;
            if (IsConnected)
            {
                message = message + "Bound to service " + name.ClassName;
            }
            else
            {
                message = message + "Not bound to service " + name.ClassName;
            }

            Log.Instance.Trace(string.Format("BtleManagerServiceConnection.OnServiceConnected: {0}", message));
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            Log.Instance.Trace(string.Format("BtleManagerServiceConnection.OnServiceDisconnected: {0}", name.ClassName));
            // Android calls this when the service's process is lost. Resetting the state stops
            // callers from using the stale binder.
            IsConnected = false;
            Binder = null;
        }
    }
}
