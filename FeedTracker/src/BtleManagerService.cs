/*
 * Keeps the Bluetooth link alive beyond any single activity. It restarts as sticky, gives bound
 * clients a binder that exposes the service, and disconnects the device and stops itself when the
 * app's task is removed.
 */
using Android.App;
using Android.Content;
using Android.OS;

namespace FeedTracker
{
    [Service]
    [IntentFilter(new[] { "com.Selvatro.BtleManagerService" })]
    public class BtleManagerService : Service
    {
        public IBinder Binder { get; private set; }

        public override void OnCreate()
        {
            base.OnCreate();

            Log.Instance.Debug("BtleManagerService.OnCreate");
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            Log.Instance.Trace("BtleManagerService.StartCommandResult");
            // Sticky asks Android to recreate the service after the system kills it, calling this
            // again with a null intent.
            return StartCommandResult.Sticky;
        }

        public override void OnDestroy()
        {
            Log.Instance.Debug("BtleManagerService.OnDestroy");

            base.OnDestroy();
        }

        /// <summary>
        /// Handles task removal: disconnects the Bluetooth device and stops the service.
        /// </summary>
        /// <param name="rootIntent"></param>
        public override void OnTaskRemoved(Intent rootIntent)
        {
            Log.Instance.Debug("BtleManagerService.OnTaskRemoved");
            // Called when the user removes the app's task, such as by swiping it from recents; the
            // device is disconnected before the service stops itself.
            Btle.BtleManager.Instance.DisconnectDevice(false);
            StopSelf();
        }

        public override IBinder OnBind(Intent intent)
        {
            Log.Instance.Trace("BtleManagerService.OnBind");
            
            // A new binder is created on every bind, and the Binder property keeps the latest one.
            Binder = new BtleManagerBinder(this);
            return Binder;
        }
    }

    public class BtleManagerBinder : Binder
    {
        /// <summary>
        /// Holds the service so that a client bound in the same process can call it directly.
        /// </summary>
        public BtleManagerBinder(BtleManagerService service)
        {
            Service = service;
        }

        public BtleManagerService Service { get; private set; }
    }
}
