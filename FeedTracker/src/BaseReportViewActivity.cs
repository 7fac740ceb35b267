using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;

namespace FeedTracker
{
    /// <summary>
    /// Base class for reporting activities such as complete report view activity or simple report view activity
    /// </summary>
    [Activity(Label = "BaseReportViewActivity")]
    public abstract class BaseReportViewActivity : RootActivity
    {
        /// <summary>
        /// Null when the inflated layout has no view with the toolbar id.
        /// </summary>
        protected Android.Support.V7.Widget.Toolbar toolbar;

        protected abstract void PopulateForm();
        protected abstract void Send();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Protected method to determine whether or not to use toolbar or not.  Returns true.
        /// </summary>
        /// <returns>Boolean flag whether tool bar will be used (default is true)</returns>
        protected bool UseToolbar() => (true);

        /// <summary>
        /// Override on SetContentView
        /// </summary>
        /// <param name="layoutResID"></param>
        public override void SetContentView(int layoutResID)
        {
            // Inflated without a parent so the toolbar can be configured before the view is
            // attached; every layout set through here gets this treatment.
            var view = LayoutInflater.Inflate(layoutResID, null);
            ConfigureToolbar(view);

            base.SetContentView(view);
        }

        /// <summary>
        /// Protected method to deal with addition of the toolbar and to set up back button
        /// </summary>
        /// <param name="view"></param>
        protected void ConfigureToolbar(View view)
        {
            // Support Toolbar...
            toolbar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            // Layouts lacking a toolbar are allowed and simply get no action bar setup.
            if (toolbar != null)
            {
                // Always true here, so the Gone branch is never taken as written.
                if (UseToolbar())
                {
                    SetSupportActionBar(toolbar);
                    SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_arrow_back);
                    SupportActionBar.SetHomeActionContentDescription("Exit report view");
                    SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                    SupportActionBar.SetHomeButtonEnabled(true);
                }
                else
                {
                    toolbar.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Result for when the send button is tapped
        /// </summary>
        /// <param name="menu"></param>
        /// <returns></returns>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.report_view_menu, menu);

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            return base.OnPrepareOptionsMenu(menu);
        }

        /// <summary>
        /// OnOptionsItemSelected to handle the toolbar back button as well as other work once selected (i.e. send option to email report)
        /// </summary>
        /// <param name="item">Menu Item selected</param>
        /// <returns>Full supper (defalt) path</returns>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Home (the up arrow) finishes the activity directly instead of navigating to a
                // parent.
                case Android.Resource.Id.Home: // i.e. back arrow button
                    Finish();
                    break;

                case Resource.Id.action_send: // Send button
                    Send();
                    break;

                default:
                    return base.OnOptionsItemSelected(item);
            }

            // Returning true marks Home and Send as consumed so the base handler does not act on
            // them again.
            return true;
        }

    }
}
