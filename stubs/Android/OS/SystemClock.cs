// Stand-in for Android.OS.SystemClock: a monotonic millisecond clock.
using System.Diagnostics;

namespace Android.OS
{
    public static class SystemClock
    {
        public static long ElapsedRealtime()
        {
            return Stopwatch.GetTimestamp() / (Stopwatch.Frequency / 1000);
        }
    }
}
