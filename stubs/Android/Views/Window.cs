// Stand-in for Android.Views.Window, IWindowManager and Display (Mono.Android): window state kept in memory.
using System;
using Android.Runtime;

namespace Android.Views
{
    public class Window : Java.Lang.Object
    {
        internal WindowManagerFlags Flags;

        internal Window()
        {
        }

        public void AddFlags(WindowManagerFlags flags)
        {
            Flags |= flags;
        }

        public void ClearFlags(WindowManagerFlags flags)
        {
            Flags &= ~flags;
        }

        /// <summary>
        /// Empty body: Android applies the soft-input mode, but this stub drops it.
        /// </summary>
        public void SetSoftInputMode(SoftInput mode)
        {
        }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 0x80
    }

    [Flags]
    public enum SoftInput
    {
        AdjustResize = 0x10
    }

    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    internal sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    public class Display : Java.Lang.Object
    {
        internal Display()
        {
        }

        /// <summary>
        /// Fixed at Rotation0 here, unlike Android.
        /// </summary>
        public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
    }

    public enum SurfaceOrientation
    {
        Rotation0 = 0
    }
}
