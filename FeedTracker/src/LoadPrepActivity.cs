/*
 * Shows a mixing preview for the ration named in the launching intent. OnCreate reads that name,
 * sets up the toolbar and three buttons, and then builds a BatchDetail for the ration into
 * TheBatch. The Resize button opens PenResizeActivity with the same name, and Start opens
 * RationScaleActivity. Android calls OnResume after OnCreate, so TheBatch is already set when
 * OnResume recalculates targets and shows the total ingredient weight. This happens again each
 * time the user comes back from another screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;
using FeedTracker.Extensions;

namespace FeedTracker
{
    [Activity(Label = "LoadPrepActivity")]
    public class LoadPrepActivity : BaseActivity
    {
        /// <summary>
        /// The ration name serves both as the toolbar title and as the key that BatchDetail loads
        /// its feed sheet lines by.
        /// </summary>
        private string _rationName;
        private Button _btnResize;
        private Button _btnStart;
        private ImageButton _btnLoadSettings;
        private TextView _tvTotalIngWt;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.layout_load_prep);

            // A missing extra gives null, and then BatchDetail throws ArgumentException.
            _rationName = this.Intent.GetStringExtra("RationName");

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            // SetSupportActionBar must run before SupportActionBar is used below; until then
            // SupportActionBar is null.
            SetSupportActionBar(toolbar);

            SupportActionBar.Title = _rationName;
            // This is the text accessibility services read for the Up button.
            SupportActionBar.SetHomeActionContentDescription(string.Format("Cancel mixing preview for {0}", _rationName));
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            _tvTotalIngWt = FindViewById<TextView>(Resource.Id.tvTotalIngWt);

            _btnResize = FindViewById<Button>(Resource.Id.btnResize);
            GenericOnClickListener onClickListenerResize = new GenericOnClickListener
                                                               {
                                                                   HandleOnClick = () =>
                                                                                       {
                                                                                           Intent resizeActivity = new Intent(this, typeof(PenResizeActivity));                                                                                       
                                                                                           // Uses the same "RationName" key that this activity
                                                                                           // reads from its own intent in OnCreate.
                                                                                           resizeActivity.PutExtra("RationName", _rationName);
                                                                                           // Only the ration name is passed. The resize screen
                                                                                           // works from its own data, which is why OnResume
                                                                                           // recalculates.
                                                                                           StartActivity(resizeActivity);
                                                                                       }
                                                               };
            _btnResize.SetOnClickListener(onClickListenerResize);

            _btnLoadSettings = FindViewById<ImageButton>(Resource.Id.btnLoadSettings);
            GenericOnClickListener btnLoadSettingsListener = new GenericOnClickListener
                                                            {
                                                                HandleOnClick = () => Toast.MakeText(this, "TODO: Implement LoadSettings", ToastLength.Short).Show()
                                                            };
            _btnLoadSettings.SetOnClickListener(btnLoadSettingsListener);



            _btnStart = FindViewById<Button>(Resource.Id.btnStart);
            GenericOnClickListener onClickListenerStart = new GenericOnClickListener
                                                             {
                                                                 HandleOnClick = () =>
                                                                                     {
                                                                                         // No extras are put on this intent.
                                                                                         Intent scaleActivity = new Intent(this, typeof (RationScaleActivity));
                                                                                         StartActivity(scaleActivity);
                                                                                     }
                                                             };
            _btnStart.SetOnClickListener(onClickListenerStart);

            // TheBatch is created after the listeners are set up. The Start button uses it through
            // the scale activity.
            TheBatch = new BatchDetail(_rationName);
            
        }

        /// <summary>
        /// Targets are recomputed on every return, so head-count changes made in the resize screens
        /// show up here.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            // On the first resume this repeats the calculation the BatchDetail constructor already
            // ran. Later resumes pick up head-count or settings changes.
            TheBatch.CalculateRations();

            // The displayed total is heads times per-head weight, unrounded. For example, 120 ×
            // 12.5 = 1500.0.
            decimal totalW = TheBatch.TotalHeads * TheBatch.TotalRecipeWeightPerHead;
            // Formatting uses the device culture, unlike BatchDetail's report, which uses en-US,
            // so 1500.5 can show as 1500,5.
            _tvTotalIngWt.Text = string.Format("{0}", totalW);
        }
    }
}
