/*
 * Edit form for one pen's head count. It shows the selected feed sheet's HeadsAdjusted in a text
 * field. Through the base class save path, it validates the field and writes the new count back to
 * that same object. The keyboard's Done key triggers the same save as the menu item.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using FeedTracker.Extensions;
using Android.Support.V7.Widget;

namespace FeedTracker
{
    [Activity(Label = "PenResizeDetailActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PenResizeDetailActivity : BaseInputFormActivity
    {
        private IFeedSheet _feedSheet;
        private TextView _lblText1;
        private TextView _tvHeads;
        private EditText _etNoOfHeads;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Must come before SupportActionBar is used, because the base SetContentView is what
            // installs the toolbar as the action bar.
            SetContentView(Resource.Layout.layout_resize_detail);

            _feedSheet = SelectedFeedSheet;

            this.SupportActionBar.Title = "Resize Heads";

            _lblText1 = FindViewById<TextView>(Resource.Id.lblText1);
            _tvHeads = FindViewById<TextView>(Resource.Id.tvHeads);
            _etNoOfHeads = FindViewById<EditText>(Resource.Id.etNoOfHeads);

            // Done on the keyboard runs MenuSaveHandler, so validating, saving and closing work
            // without the menu.
            _etNoOfHeads.SetKeyboardDoneActionToMethod(MenuSaveHandler);
            _etNoOfHeads.ImeOptions = ImeAction.Done;
            // AdjustResize shrinks the window when the keyboard opens, so the field stays visible.
            Window.SetSoftInputMode(SoftInput.AdjustResize);

            PopulateForm();
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void PopulateForm()
        {
            _lblText1.Text = string.Format("Resize heads in {0}:", _feedSheet.Ing_Pen);
            _tvHeads.Text = string.Format("Heads in {0}", _feedSheet.Ing_Pen);
            _etNoOfHeads.Text = string.Format("{0}", _feedSheet.HeadsAdjusted);
        }

        protected override bool IsValid()
        {
            if (string.IsNullOrWhiteSpace(_etNoOfHeads.Text))
            {
                // A blank field counts as zero heads rather than as an error.
                _etNoOfHeads.Text = "0";
            }

            int result;
            // Non-integer text and negative numbers both show the same error on the field and keep
            // the form open.
            if (int.TryParse(_etNoOfHeads.Text, out result))
            {
                if (result < 0)
                {
                    _etNoOfHeads.Error = "Head count must be 0 or greater";
                    return false;
                }
            }
            else
            {
                _etNoOfHeads.Error = "Head count must be 0 or greater";
                return false;
            }

            return true;
        }

        protected override void Save()
        {
            int result;
            if (int.TryParse(_etNoOfHeads.Text, out result))
            {
                // Reached only after IsValid has passed, so the parse succeeds. A count of 0 is
                // allowed, and BatchDetail.GetWorkingList skips pens whose HeadsAdjusted is 0.
                _feedSheet.HeadsAdjusted = result;
            }
        }
    }
}
