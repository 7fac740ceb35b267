/*
 * Base for edit-form screens. Subclasses fill the form in PopulateForm, check it in IsValid and
 * persist it in Save, while this class owns the toolbar and menu. SetContentView sets up the
 * toolbar before attaching the layout, so SupportActionBar is available once a subclass has called
 * it. The save item runs MenuSaveHandler, which calls Save and Finish only when IsValid passes.
 * The home button finishes without saving.
 */
using Android.App;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace FeedTracker
{
    [Activity(Label = "BaseInputFormActivity")]
    public abstract class BaseInputFormActivity : BaseActivity
    {
        protected Android.Support.V7.Widget.Toolbar toolbar;

        protected bool ShowSaveMenu { get; set; } = true;
        protected bool ShowCancelIcon { get; set; } = true;

        protected abstract void PopulateForm();
        protected abstract bool IsValid();
        protected abstract void Save();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Turned off after base.OnCreate has run, so input forms hide the Bluetooth menu.
            ShowBluetoothMenu = false;
        }

        protected bool UseToolbar() { return true; }

        public override void SetContentView(int layoutResID)
        {
            // Inflated with no parent so the toolbar can be found and configured on the view
            // before it is attached to the activity.
            var view = LayoutInflater.Inflate(layoutResID, null);
            ConfigureToolbar(view);
            base.SetContentView(view);
        }

        private void ConfigureToolbar(View view)
        {
            toolbar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            if (toolbar != null)
            {
                if (UseToolbar())
                {
                    SetSupportActionBar(toolbar);

                    if (ShowCancelIcon)
                    {
                        // Replaces the default up arrow with a cancel icon; the content
                        // description below is set either way.
                        SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.Cancel);
                    }

                    SupportActionBar.SetHomeActionContentDescription("Cancel Edit Changes");
                    SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                    SupportActionBar.SetHomeButtonEnabled(true);
                }
                else
                {
                    toolbar.Visibility = ViewStates.Gone;
                }
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // With ShowSaveMenu false nothing is inflated here, so a subclass must set it before
            // the options menu is first built.
            if (ShowSaveMenu)
            {
                this.MenuInflater.Inflate(Resource.Menu.blemenu, menu);
            }

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            return base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case global::Android.Resource.Id.Home:
                    Finish();
                    break;
                case Resource.Id.action_save:
                    MenuSaveHandler();
                    break;
                default:
                    return base.OnOptionsItemSelected(item);
            }

            // Returning true tells Android that the home and save items were handled here.
            return true;
        }

        protected void MenuSaveHandler()
        {
            // An invalid form leaves the activity open; IsValid shows its own error, as
            // PenResizeDetailActivity does on its text field.
            if (IsValid() == true)
            {
                Save();
                Finish();
            }
        }
    }
}
