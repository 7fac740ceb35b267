// Stand-in for the Android system side of a phone: the app's activity stack, its services and the main thread's message loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Runtime;

namespace Android.Host
{
    public static partial class Host
    {
        const int Initial = 0, Created = 1, Started = 2, Resumed = 3;

        static readonly Queue<Action> queue = new Queue<Action>();
        static readonly List<Activity> stack = new List<Activity>();
        static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        static readonly Dictionary<string, Java.Lang.Object> systemServices = new Dictionary<string, Java.Lang.Object>();
        static readonly SynchronizationContext context = new UiSynchronizationContext();
        static Thread uiThread;
        static int depth;
        static int startId;
        static bool killed;

        public static Assembly AppAssembly { get; private set; }

        /// <summary>The app's project folder: Resources/, Assets/, Properties/AndroidManifest.xml.</summary>
        public static string AppDir { get; private set; }

        public static Application App { get; private set; }

        public static Activity Top => stack.Count == 0 ? null : stack[stack.Count - 1];

        /// <summary>The app's task is behind the home screen (home, or another app opened).</summary>
        public static bool InBackground { get; private set; }

        /// <summary>The app has no activity left (the last one finished, or the process was killed).</summary>
        public static bool Finished => stack.Count == 0;

        internal static string PackageName { get; private set; }
        internal static string VersionName { get; private set; }
        internal static bool IsUiThread => Thread.CurrentThread == uiThread;

        /// <summary>A fresh phone for the app: the calling thread becomes the UI thread.</summary>
        public static void Init(Assembly app, string appDir)
        {
            lock (queue)
            {
                queue.Clear();
                killed = false;
            }
            stack.Clear();
            services.Clear();
            systemServices.Clear();
            InBackground = false;
            App = null;
            AppAssembly = app;
            AppDir = appDir;
            XElement manifest = XDocument.Load(Path.Combine(appDir, "Properties", "AndroidManifest.xml")).Root;
            PackageName = (string)manifest.Attribute("package");
            VersionName = (string)manifest.Attribute(XNamespace.Get("http://schemas.android.com/apk/res/android") + "versionName");
            uiThread = Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(context);
            OnInit();
        }

        static partial void OnInit();

        public static T StartApplication<T>() where T : Application
        {
            var app = (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                                                  null, new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null);
            App = app;
            app.OnCreate();
            return app;
        }

        /// <summary>Starts an activity of the app, as `am start` does.</summary>
        public static void Start(Type activity)
        {
            Run(() => Launch(new Intent(App, activity)));
        }

        /// <summary>The back key: the window (dialog, menu, drawer) takes it first, else the top activity's OnBackPressed.</summary>
        public static void Back()
        {
            Run(() =>
            {
                if (!InBackground && Top != null && !UiCommands.Back())
                {
                    Top.OnBackPressed();
                }
            });
        }

        public static void Home()
        {
            Run(GoBackground);
        }

        public static void Open()
        {
            Run(() =>
            {
                if (InBackground)
                {
                    InBackground = false;
                    if (Top != null)
                    {
                        MoveTo(Top, Resumed);
                    }
                }
            });
        }

        public static void Post(Action action)
        {
            lock (queue)
            {
                if (!killed)
                {
                    queue.Enqueue(action);
                    Monitor.PulseAll(queue);
                }
            }
        }

        /// <summary>Runs the UI thread's messages for ms milliseconds, then those still queued; exceptions from a message come out here.</summary>
        public static void RunUntilIdle(int ms)
        {
            SynchronizationContext.SetSynchronizationContext(context);
            DateTime end = DateTime.UtcNow.AddMilliseconds(ms);
            while (true)
            {
                Action action;
                lock (queue)
                {
                    while (queue.Count == 0)
                    {
                        TimeSpan left = end - DateTime.UtcNow;
                        if (left <= TimeSpan.Zero)
                        {
                            return;
                        }
                        Monitor.Wait(queue, left);
                    }
                    action = queue.Dequeue();
                }
                depth++;
                try
                {
                    action();
                }
                finally
                {
                    depth--;
                }
            }
        }

        static void Run(Action action)
        {
            Post(action);
            if (IsUiThread && depth == 0)
            {
                RunUntilIdle(0);
            }
        }

        internal static void Launch(Intent intent)
        {
            if (intent.Component == null)
            {
                // Another app (e.g. the browser) comes to the front.
                GoBackground();
                return;
            }
            InBackground = false;
            Activity top = Top;
            Activity existing = stack.LastOrDefault(a => a.GetType() == intent.Component);
            if (existing != null && (intent.Flags & ActivityFlags.ReorderToFront) != 0 && (intent.Flags & ActivityFlags.ClearTop) == 0)
            {
                if (existing != top)
                {
                    Pause(top);
                    stack.Remove(existing);
                    stack.Add(existing);
                    MoveTo(existing, Resumed);
                    Stop(top);
                }
                return;
            }
            var cleared = new List<Activity>();
            if (existing != null && (intent.Flags & ActivityFlags.ClearTop) != 0)
            {
                cleared = stack.Skip(stack.IndexOf(existing)).Reverse().ToList();
            }
            // The activity's LaunchMode (SingleTop, SingleTask, SingleInstance) is not read, so
            // each launch that is not a reorder creates a new instance, unlike Android.
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            Pause(top);
            stack.Add(activity);
            MoveTo(activity, Resumed);
            if (activity.Finishing)
            {
                return;
            }
            foreach (Activity a in cleared)
            {
                stack.Remove(a);
                MoveTo(a, Initial);
            }
            if (top != null && !cleared.Contains(top))
            {
                Stop(top);
            }
        }

        internal static void FinishActivity(Activity activity)
        {
            if (!stack.Contains(activity))
            {
                return;
            }
            bool wasTop = activity == Top;
            Pause(activity);
            stack.Remove(activity);
            if (wasTop && !InBackground && Top != null)
            {
                MoveTo(Top, Resumed);
            }
            MoveTo(activity, Initial);
        }

        internal static bool MoveTaskToBack(Activity activity, bool nonRoot)
        {
            if (!nonRoot && stack.FirstOrDefault() != activity)
            {
                return false;
            }
            Post(GoBackground);
            return true;
        }

        static void GoBackground()
        {
            if (!InBackground && Top != null)
            {
                InBackground = true;
                Stop(Top);
            }
        }

        static void Pause(Activity activity)
        {
            if (activity?.State == Resumed)
            {
                MoveTo(activity, Started);
            }
        }

        /// <summary>Stops an activity; a NoHistory one is then finished by the system (its Finish override is not called).</summary>
        static void Stop(Activity activity)
        {
            MoveTo(activity, Created);
            if (activity.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true && stack.Remove(activity))
            {
                MoveTo(activity, Initial);
            }
        }

        /// <summary>Walks an activity through Android's lifecycle to the target state (Initial after Created means destroyed).</summary>
        static void MoveTo(Activity a, int target)
        {
            while (a.State < target && !a.Finishing && !a.Destroyed)
            {
                a.State++;
                if (a.State == Created)
                {
                    a.PerformCreate();
                }
                else if (a.State == Started)
                {
                    a.PerformStart();
                }
                else
                {
                    a.PerformResume();
                }
            }
            while (a.State > target)
            {
                a.State--;
                if (a.State == Started)
                {
                    a.PerformPause();
                }
                else if (a.State == Created)
                {
                    a.PerformStop();
                }
                else
                {
                    a.PerformDestroy();
                }
            }
        }

        internal static ComponentName StartService(Intent intent)
        {
            Service service;
            if (!services.TryGetValue(intent.Component, out service))
            {
                // There is no manifest check, so any Service type is created here, where Android
                // returns null for a service not declared in the manifest.
                service = (Service)Activator.CreateInstance(intent.Component);
                services[intent.Component] = service;
                Post(service.OnCreate);
            }
            int id = ++startId;
            Post(() => service.OnStartCommand(intent, 0, id));
            return new ComponentName(PackageName, intent.Component.FullName);
        }

        internal static bool StopService(Type type)
        {
            Service service;
            if (!services.TryGetValue(type, out service))
            {
                return false;
            }
            services.Remove(type);
            Post(service.OnDestroy);
            return true;
        }

        internal static Java.Lang.Object GetSystemService(string name)
        {
            lock (systemServices)
            {
                Java.Lang.Object service;
                if (!systemServices.TryGetValue(name, out service))
                {
                    // Only connectivity and input_method are provided; any other name gives null,
                    // where Android returns its service for each known name.
                    if (name == Context.ConnectivityService)
                    {
                        service = new ConnectivityManager();
                    }
                    else if (name == Context.InputMethodService)
                    {
                        service = new Android.Views.InputMethods.InputMethodManager();
                    }
                    systemServices[name] = service;
                }
                return service;
            }
        }

        /// <summary>The process dies: no more callbacks, the stack and the queue are gone.</summary>
        internal static void Kill()
        {
            lock (queue)
            {
                killed = true;
                queue.Clear();
            }
            // Sticky services are not restarted after this, unlike Android, which recreates them
            // and calls OnStartCommand with a null intent.
            stack.Clear();
            services.Clear();
        }

        sealed class UiSynchronizationContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state)
            {
                Host.Post(() => d(state));
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}
