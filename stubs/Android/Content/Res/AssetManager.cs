// Stand-in for Android.Content.Res.AssetManager: the handle Typeface.CreateFromAsset takes.
namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object
    {
    }
}
