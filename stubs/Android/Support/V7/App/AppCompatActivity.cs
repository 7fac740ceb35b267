// Stand-in for Android.Support.V7.App AppCompatActivity, ActionBar and ActionBarDrawerToggle (support library).
using Android.App;
using Android.Support.V4.Widget;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Activity
    {
        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(Toolbar toolbar)
        {
            SupportActionBar = toolbar == null ? null : new ActionBar(toolbar) { Title = Title };
        }
    }

    /// <summary>The support action bar over a Toolbar; Home is the toolbar's navigation button.</summary>
    public class ActionBar : Java.Lang.Object
    {
        internal readonly Toolbar Toolbar;
        internal string HomeDescription;

        internal ActionBar(Toolbar toolbar)
        {
            Toolbar = toolbar;
        }

        public string Title
        {
            get { return Toolbar.Title; }
            set { Toolbar.Title = value; }
        }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp)
        {
            Toolbar.ShowNavigation = showHomeAsUp;
        }

        /// <summary>
        /// Does nothing here; the support library enables or disables the home button.
        /// </summary>
        public void SetHomeButtonEnabled(bool enabled)
        {
        }

        /// <summary>
        /// The indicator resource is ignored; the support library shows it as the up icon.
        /// </summary>
        public void SetHomeAsUpIndicator(int resId)
        {
        }

        public void SetHomeActionContentDescription(string description)
        {
            HomeDescription = description;
        }
    }

    /// <summary>Makes the toolbar's navigation button open and close the drawer.</summary>
    public class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.IDrawerListener
    {
        readonly Toolbar toolbar;

        public ActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
            this.toolbar = toolbar;
            toolbar.NavigationClick = () => drawerLayout.IsOpen = !drawerLayout.IsOpen;
        }

        public void SyncState()
        {
            toolbar.ShowNavigation = true;
        }
    }
}
