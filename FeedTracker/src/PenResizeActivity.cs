/*
 * Shows the groups of a newly created batch for one ration so the user can adjust head counts
 * before mixing. OnCreate builds TheBatch from the ration name passed in the intent and binds its
 * Pens to a PenResizeAdapter. Tapping a row stores that row in SelectedFeedSheet and opens
 * PenResizeDetailActivity. OnResume recalculates the batch and redraws the list each time the
 * screen comes back. The Start button checks the connection and the head total, recalculates, then
 * moves on to RationScaleActivity and closes this screen.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using FeedTracker.UI.Adapters;

namespace FeedTracker
{
    [Activity(Label = "PenResizeActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PenResizeActivity : BaseActivity
    {
        #region Private Variables
        private string _rationName;
        private Button _btnStart;
        private TextView _headerText;
        private ListView _penItemListView;
        private PenResizeAdapter _penResizeAdapter;
        #endregion

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Penresize);

            // This is null if the caller put no RationName extra; the value is used as given for
            // the title, the home button description and the new batch.
            _rationName = Intent.GetStringExtra("RationName");

            //Set the normal toolbar
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            SupportActionBar.Title = _rationName;
            SupportActionBar.SetHomeActionContentDescription($@"Cancel mixing preview for {_rationName}");
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            // Generate new batch for this Ration
            TheBatch = new BatchDetail(_rationName);

            // Start button
            _btnStart = FindViewById<Button>(Resource.Id.btnStart);

            // Text Header Display
            _headerText = FindViewById<TextView>(Resource.Id.txtHeader);
            _headerText.Text = @"Touch a group to resize its head count";

            // Pen Item List View
            _penItemListView = FindViewById<ListView>(Resource.Id.listView);
            _penResizeAdapter = new PenResizeAdapter(this, TheBatch.Pens);
            _penItemListView.Adapter = _penResizeAdapter;
            _penItemListView.ItemClick += _penItemListView_ItemClick;

            // Start Button
            GenericOnClickListener gocl = new GenericOnClickListener
            {
                HandleOnClick = (() =>
                {
                    if (!Btm.IsConnected)
                    {
                        Toast.MakeText(this, "No connection. A connected indicator is required to start the mixing process.", ToastLength.Long).Show();
                        return;
                    }
                    // This check comes after the connection test, so with no connection only the
                    // connection message appears.
                    if (TheBatch.TotalHeads == 0)
                    {
                        Toast.MakeText(this, "Head total is 0. Unable to continue.", ToastLength.Long).Show();
                        return;
                    }

                    // Go to RationScaleActivity
                    TheBatch.CalculateRations();
                    var intent = new Android.Content.Intent(this, typeof(RationScaleActivity));
                    intent.AddFlags(Android.Content.ActivityFlags.ReorderToFront); // Do not make another copy of this Activity
                    StartActivity(intent);
                    // Because this screen is finished, Back from the scale screen does not return
                    // to the resize list.
                    Finish();
                })
            };

            _btnStart.SetOnClickListener(gocl);

        }

        protected override void OnResume()
        {
            base.OnResume();
            KeepScreenOn(false);
            // This runs on every return to the foreground, such as after PenResizeDetailActivity
            // closes, so recalculated values show in the list.
            TheBatch.CalculateRations();
            _penResizeAdapter.NotifyDataSetChanged();
        }

        private void _penItemListView_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            // Post queues the work on the list view's message queue, so it runs after the click
            // handling has returned.
            _penItemListView.Post(() => {
                // The as cast yields null if the clicked item is not a FeedSheet; the selection is
                // stored before the detail screen is started.
                SelectedFeedSheet = _penResizeAdapter.Items[e.Position] as FeedSheet;
                var intent = new Android.Content.Intent(this, typeof(PenResizeDetailActivity));
                StartActivity(intent);
            });
        }

        // EditText editor action: hide the keyboard when done
        private void textEdit_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Only the Done action hides the keyboard and consumes the event; other actions are
            // left unhandled.
            if (e.ActionId.Equals(Android.Views.InputMethods.ImeAction.Done))
            {
                var editText = sender as EditText;
                var inputMethodManager = GetSystemService(InputMethodService) as Android.Views.InputMethods.InputMethodManager;
                inputMethodManager?.HideSoftInputFromWindow(editText?.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
                e.Handled = true;
            }
        }

        // EditText Focus
        private void _etTotalWeight_FocusChange(object sender, Android.Views.View.FocusChangeEventArgs e)
        {
            // Selecting all text on focus lets new typing replace the old value instead of
            // appending to it.
            if (e.HasFocus)
            {
                var textView = sender as EditText;
                textView?.SelectAll();
            }
        }

        // EditText Focus
        private void _etTotalHeads_FocusChange(object sender, Android.Views.View.FocusChangeEventArgs e)
        {
            // This has the same select-all behaviour as _etTotalWeight_FocusChange.
            if (e.HasFocus)
            {
                var textView = sender as EditText;
                textView?.SelectAll();
            }
        }
    }
}
