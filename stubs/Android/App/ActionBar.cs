// Stand-in for Android.App.ActionBar: only named by a `using static` (the app's action bar is the support library's).
namespace Android.App
{
    public abstract class ActionBar : Java.Lang.Object
    {
    }
}
