// Stand-in for Android.Content.Res.AssetManager: reads the app's files under 001_FeedTracker/Assets.
using System.IO;

namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object
    {
        public Stream Open(string fileName)
        {
            return File.OpenRead(Path.Combine(Host.Host.AppDir, "Assets", fileName));
        }
    }
}
