// Stand-in for Android.App.Service: started and stopped by Context.StartService/StopService, its callbacks run on the UI thread.
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public abstract class Service : Context
    {
        public virtual void OnCreate()
        {
        }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            return StartCommandResult.Sticky;
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnTaskRemoved(Intent rootIntent)
        {
        }

        public abstract IBinder OnBind(Intent intent);

        public void StopSelf()
        {
            Host.Host.StopService(GetType());
        }
    }

    /// <summary>
    /// Only Sticky is defined here; Android also has NotSticky, RedeliverIntent and
    /// StickyCompatibility.
    /// </summary>
    public enum StartCommandResult
    {
        Sticky = 1
    }

    [Flags]
    public enum StartCommandFlags
    {
    }
}
