// Stand-in for Android.Views.InputMethods (Mono.Android): the soft keyboard is only a shown/hidden state.
using System;

namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object
    {
        internal static bool Shown;

        internal InputMethodManager()
        {
        }

        public bool HideSoftInputFromWindow(OS.IBinder windowToken, HideSoftInputFlags flags)
        {
            var wasShown = Shown && windowToken != null;
            if (wasShown)
                Shown = false;
            return wasShown;
        }

        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags)
        {
            // Unlike Android, both flag arguments are ignored here; the stub only flips one static
            // shown flag.
            Shown = !Shown;
        }
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0
    }

    [Flags]
    public enum ShowFlags
    {
        Forced = 2
    }

    public enum ImeAction
    {
        Next = 5,
        Done = 6
    }
}
