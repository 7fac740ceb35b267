// Stand-in for Android.App.DialogFragment (Fragment flattened in): the app subclasses it but never shows one.
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class DialogFragment : Java.Lang.Object
    {
        public bool Cancelable { get; set; }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }
    }
}
