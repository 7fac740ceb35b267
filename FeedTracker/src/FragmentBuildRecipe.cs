/*
 * Fragment that only inflates the fragment_recipe layout without attaching it to the container,
 * leaving placement to the fragment manager.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;

namespace FeedTracker
{
    public class FragmentBuildRecipe : Fragment
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_recipe, container, false);
        }
    }
}
