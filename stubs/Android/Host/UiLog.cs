// Part of the Android stand-in: the window token of a screen and the toasts/snackbars shown since the last screen print.
using System.Collections.Generic;
using Android.OS;

namespace Android.Host
{
    internal sealed class WindowToken : Java.Lang.Object, IBinder
    {
    }

    internal static class UiLog
    {
        static readonly List<string> lines = new List<string>();

        internal static void Add(string line)
        {
            lock (lines)
                lines.Add(line);
        }

        internal static string[] Drain()
        {
            lock (lines)
            {
                var all = lines.ToArray();
                lines.Clear();
                return all;
            }
        }
    }
}
