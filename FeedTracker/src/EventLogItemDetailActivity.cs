/*
 * Read-only screen showing the fields of one log entry received from the list screen. OnCreate
 * reads the entry and looks up the views before PopulateForm fills them.
 */
namespace FeedTracker
{
    using Android.App;
    using Android.OS;
    using Android.Views;
    using Android.Widget;
    using FeedTracker.Extensions;

    [Activity(Label = "EventLogItemDetailActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class EventLogItemDetailActivity : BaseInputFormActivity
    {
        private TextView _tvTimeStamp;
        private TextView _tvLevel;
        private TextView _tvMessage;
        private TextView _tvException;
        private EventLogEntry _item;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            this.SetContentView(Resource.Layout.eventlog_detail);
            // The key must match the one EventLogActivity uses when it puts the entry into the
            // intent.
            _item = this.Intent.GetExtra<EventLogEntry>("eventLogEntry");
            this.Title = "Log Detail";

            _tvTimeStamp = FindViewById<TextView>(Resource.Id.tvTimeStamp);
            _tvLevel = FindViewById<TextView>(Resource.Id.tvLevel);
            _tvMessage = FindViewById<TextView>(Resource.Id.tvMessage);
            _tvException = FindViewById<TextView>(Resource.Id.tvException);

            this.PopulateForm();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Base is not called, so this screen shows no options menu items of its own.
            return true;
        }

        protected override void PopulateForm()
        {
            _tvTimeStamp.Text = _item.TimeStamp;
            _tvLevel.Text = _item.Level.ToString();
            // A blank message or exception shows "None." instead of an empty field.
            _tvMessage.Text = string.IsNullOrWhiteSpace(_item.Message) ? "None." : _item.Message;
            _tvException.Text = string.IsNullOrWhiteSpace(_item.ExceptionString) ? "None." : _item.ExceptionString;
        }

        /// <summary>
        /// Nothing is edited here, so Save does no work and IsValid always passes.
        /// </summary>
        protected override void Save()
        {
        }

        protected override bool IsValid()
        {
            return true;
        }
    }
}
