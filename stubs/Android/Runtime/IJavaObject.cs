// Stand-in for Android.Runtime.IJavaObject (Mono.Android): a managed peer of a Java object.
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
