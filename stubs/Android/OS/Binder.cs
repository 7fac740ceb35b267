// Stand-in for Android.OS.IBinder and Binder: the handle a bound service gives its clients.
using Android.Runtime;

namespace Android.OS
{
    public interface IBinder : IJavaObject
    {
    }

    public class Binder : Java.Lang.Object, IBinder
    {
    }
}
