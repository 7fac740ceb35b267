// Stand-in for Android.Content.Intent, ActivityFlags and ComponentName: which activity or service to start, with its extras.
using System;
using Android.OS;

namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";

        readonly Bundle extras = new Bundle();

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        /// <summary>An intent for another app (no component of this one).</summary>
        public Intent(string action, Android.Net.Uri uri)
        {
        }

        internal Type Component { get; }

        internal ActivityFlags Flags { get; private set; }

        public string GetStringExtra(string name)
        {
            return extras.Get(name) as string;
        }

        public Intent PutExtra(string name, string value)
        {
            extras.Put(name, value);
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }
    }

    /// <summary>
    /// Only two of Android's activity flags are defined here.
    /// </summary>
    [Flags]
    public enum ActivityFlags
    {
        ReorderToFront = 0x20000,
        ClearTop = 0x4000000
    }

    public class ComponentName : Java.Lang.Object
    {
        /// <summary>
        /// The package name is dropped here; Android's ComponentName keeps it as PackageName.
        /// </summary>
        public ComponentName(string pkg, string cls)
        {
            ClassName = cls;
        }

        public string ClassName { get; }
    }
}
