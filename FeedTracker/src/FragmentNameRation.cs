/*
 * Dialog fragment that inflates the fragment_ration_name layout; setting Cancelable in OnCreate
 * lets the user cancel it like an ordinary dialog.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using FeedTracker.Extensions;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace FeedTracker
{
    public class FragmentNameRation : Android.App.DialogFragment
    {
        public string RationName { get; set; }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cancelable = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_ration_name, container, false);
        }
    }
}
