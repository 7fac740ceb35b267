// Stand-in for Android.Content.PM: the package manager answers for the app's own package, from its AndroidManifest.xml.
using System;

namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // Another package throws InvalidOperationException here, where Android throws
            // PackageManager.NameNotFoundException; the flags are ignored.
            if (packageName != Host.Host.PackageName)
            {
                throw new InvalidOperationException("Package not installed: " + packageName);
            }
            return new PackageInfo(Host.Host.VersionName);
        }
    }

    public class PackageInfo : Java.Lang.Object
    {
        internal PackageInfo(string versionName)
        {
            VersionName = versionName;
        }

        public string VersionName { get; }
    }

    [Flags]
    public enum PackageInfoFlags
    {
    }

    public enum ScreenOrientation
    {
        Landscape = 0,
        Portrait = 1
    }
}
