/*
 * Application entry point. On start it stores the singleton, brings the database up to spec, then
 * registers AppLifecycleManager so that activity start and stop counts drive Bluetooth reconnect
 * and disconnect.
 */
using Android.App;
using Android.Runtime;

namespace FeedTracker
{
    [Application(Debuggable = false)]
    public class TheApp : global::Android.App.Application
    {
        static TheApp _instance;
        AppLifecycleManager appLifecycleManager;

        /// <summary>
        /// Needed so the runtime can wrap the Java-created application object.
        /// </summary>
        public TheApp(System.IntPtr handle, JniHandleOwnership ownerShip) : base(handle, ownerShip)
        {        
        }

        public override void OnCreate()
        {
            base.OnCreate();
            _instance = this;

            AppGlobal.Database_Up_To_Spec();

            appLifecycleManager = new AppLifecycleManager();
            RegisterActivityLifecycleCallbacks(appLifecycleManager);
        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            UnregisterActivityLifecycleCallbacks(appLifecycleManager);
        }

        public static TheApp GetInstance()
        {
            // Null until OnCreate has run.
            return _instance;
        }
    }
}
