// Stand-in for Android.Runtime.JValue (Mono.Android): the JNI jvalue union passed to Java calls.
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JValue
    {
        [FieldOffset(0)] long j;

        public JValue(int value)
        {
            j = value;
        }

        public JValue(System.IntPtr value)
        {
            j = (long)value;
        }

        public JValue(IJavaObject value)
        {
            j = value == null ? 0 : (long)value.Handle;
        }
    }
}
