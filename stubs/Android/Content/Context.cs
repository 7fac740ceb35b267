// Stand-in for Android.Content.Context: package, assets, preferences, system services, activities and services (UI members in Context.Ui.cs).
using System;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AssetManager Assets => new AssetManager();

        public string PackageName => Host.Host.PackageName;

        public PackageManager PackageManager => new PackageManager();

        public Java.Lang.Object GetSystemService(string name)
        {
            return Host.Host.GetSystemService(name);
        }

        /// <summary>
        /// The mode is ignored and each call reads the file into a new object, so changes made
        /// through one are not seen by another until they are committed and the name is opened
        /// again, unlike Android, which shares one instance per name.
        /// </summary>
        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return new SharedPreferences(name);
        }

        public void StartActivity(Intent intent)
        {
            Host.Host.Post(() => Host.Host.Launch(intent));
        }

        public void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }

        public ComponentName StartService(Intent service)
        {
            return Host.Host.StartService(service);
        }

        public bool StopService(Intent service)
        {
            return Host.Host.StopService(service.Component);
        }
    }

    public enum FileCreationMode
    {
        Private = 0
    }
}
