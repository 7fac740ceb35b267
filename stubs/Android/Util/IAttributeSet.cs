// Stand-in for Android.Util.IAttributeSet (Mono.Android): the view constructors' attribute set (the inflater applies the attributes itself).
using Android.Runtime;

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject
    {
    }
}
